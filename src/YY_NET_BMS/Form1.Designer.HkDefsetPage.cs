/*
 * Lays out the threshold and output settings controls from localized resources, wiring their click
 * and mouse-leave events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace YY_NET_BMS
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Most threshold text boxes share the one ovWarn_textBox_MouseLeave handler.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.groupBox30.Controls.Add(this.userSetOcChrgNotice_button5);
            this.groupBox30.Controls.Add(this.userSetOtrMos_button13);
            this.groupBox30.Controls.Add(this.userSetUtrDsg_button12);
            this.groupBox30.Controls.Add(this.userSetOtrDsg_button11);
            this.groupBox30.Controls.Add(this.userSetUtrChrg_button10);
            this.groupBox30.Controls.Add(this.userSetOtrChrg_button9);
            this.groupBox30.Controls.Add(this.userSetSumUvr_button14);
            this.groupBox30.Controls.Add(this.userSetSumOvr_button7);
            this.groupBox30.Controls.Add(this.userSetUvr_button6);
            this.groupBox30.Controls.Add(this.userSetOvr_button5);
            this.groupBox30.Controls.Add(this.ovrWarn_textBox);
            this.groupBox30.Controls.Add(this.utrDsgWarn_textBox);
            this.groupBox30.Controls.Add(this.label215);
            this.groupBox30.Controls.Add(this.label175);
            this.groupBox30.Controls.Add(this.utrChrgWarn_textBox);
            this.groupBox30.Controls.Add(this.sumOvrWarn_textBox);
            this.groupBox30.Controls.Add(this.ovrWarn_label2);
            this.groupBox30.Controls.Add(this.sumUvrWarn_label2);
            this.groupBox30.Controls.Add(this.label213);
            this.groupBox30.Controls.Add(this.sumOvrWarn_label2);
            this.groupBox30.Controls.Add(this.label199);
            this.groupBox30.Controls.Add(this.otrChrgWarn_label2);
            this.groupBox30.Controls.Add(this.otrDsgWarn_textBox);
            this.groupBox30.Controls.Add(this.label177);
            this.groupBox30.Controls.Add(this.label242);
            this.groupBox30.Controls.Add(this.label233);
            this.groupBox30.Controls.Add(this.label81);
            this.groupBox30.Controls.Add(this.otrDsgWarn_label2);
            this.groupBox30.Controls.Add(this.uvrWarn_label2);
            this.groupBox30.Controls.Add(this.label209);
            this.groupBox30.Controls.Add(this.utrDsgWarn_label2);
            this.groupBox30.Controls.Add(this.otrChrgWarn_textBox);
            this.groupBox30.Controls.Add(this.uvrWarn_textBox);
            this.groupBox30.Controls.Add(this.ocDsgNotice_label241);
            this.groupBox30.Controls.Add(this.sumUvrWarn_textBox);
            this.groupBox30.Controls.Add(this.ocChrgNotice_label203);
            this.groupBox30.Controls.Add(this.label197);
            this.groupBox30.Controls.Add(this.otrMosWarn_label2);
            this.groupBox30.Controls.Add(this.ocDsgNotice_textBox2);
            this.groupBox30.Controls.Add(this.utrChrgWarn_label2);
            this.groupBox30.Controls.Add(this.ocChrgNotice_textBox1);
            this.groupBox30.Controls.Add(this.label211);
            this.groupBox30.Controls.Add(this.otrMosWarn_textBox);
            resources.ApplyResources(this.groupBox30, "groupBox30");
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.TabStop = false;
            // 
            // userSetOcDsgNotice_button6
            // 
            resources.ApplyResources(this.userSetOcDsgNotice_button6, "userSetOcDsgNotice_button6");
            this.userSetOcDsgNotice_button6.Name = "userSetOcDsgNotice_button6";
            this.userSetOcDsgNotice_button6.UseVisualStyleBackColor = true;
            this.userSetOcDsgNotice_button6.Click += new System.EventHandler(this.userSetOcDsgNotice_button6_Click);
            // 
            // userSetOcChrgNotice_button5
            // 
            resources.ApplyResources(this.userSetOcChrgNotice_button5, "userSetOcChrgNotice_button5");
            this.userSetOcChrgNotice_button5.Name = "userSetOcChrgNotice_button5";
            this.userSetOcChrgNotice_button5.UseVisualStyleBackColor = true;
            this.userSetOcChrgNotice_button5.Click += new System.EventHandler(this.userSetOcChrgNotice_button5_Click);
            // 
            // userSetOtrMos_button13
            // 
            resources.ApplyResources(this.userSetOtrMos_button13, "userSetOtrMos_button13");
            this.userSetOtrMos_button13.Name = "userSetOtrMos_button13";
            this.userSetOtrMos_button13.UseVisualStyleBackColor = true;
            this.userSetOtrMos_button13.Click += new System.EventHandler(this.userSetOtrMos_button13_Click);
            // 
            // userSetUtrDsg_button12
            // 
            resources.ApplyResources(this.userSetUtrDsg_button12, "userSetUtrDsg_button12");
            this.userSetUtrDsg_button12.Name = "userSetUtrDsg_button12";
            this.userSetUtrDsg_button12.UseVisualStyleBackColor = true;
            this.userSetUtrDsg_button12.Click += new System.EventHandler(this.userSetUtrDsg_button12_Click);
            // 
            // userSetOtrDsg_button11
            // 
            resources.ApplyResources(this.userSetOtrDsg_button11, "userSetOtrDsg_button11");
            this.userSetOtrDsg_button11.Name = "userSetOtrDsg_button11";
            this.userSetOtrDsg_button11.UseVisualStyleBackColor = true;
            this.userSetOtrDsg_button11.Click += new System.EventHandler(this.userSetOtrDsg_button11_Click);
            // 
            // userSetUtrChrg_button10
            // 
            resources.ApplyResources(this.userSetUtrChrg_button10, "userSetUtrChrg_button10");
            this.userSetUtrChrg_button10.Name = "userSetUtrChrg_button10";
            this.userSetUtrChrg_button10.UseVisualStyleBackColor = true;
            this.userSetUtrChrg_button10.Click += new System.EventHandler(this.userSetUtrChrg_button10_Click);
            // 
            // userSetOtrChrg_button9
            // 
            resources.ApplyResources(this.userSetOtrChrg_button9, "userSetOtrChrg_button9");
            this.userSetOtrChrg_button9.Name = "userSetOtrChrg_button9";
            this.userSetOtrChrg_button9.UseVisualStyleBackColor = true;
            this.userSetOtrChrg_button9.Click += new System.EventHandler(this.userSetOtrChrg_button9_Click);
            // 
            // userSetSumUvr_button14
            // 
            resources.ApplyResources(this.userSetSumUvr_button14, "userSetSumUvr_button14");
            this.userSetSumUvr_button14.Name = "userSetSumUvr_button14";
            this.userSetSumUvr_button14.UseVisualStyleBackColor = true;
            this.userSetSumUvr_button14.Click += new System.EventHandler(this.userSetSumUvr_button14_Click);
            // 
            // userSetSumOvr_button7
            // 
            resources.ApplyResources(this.userSetSumOvr_button7, "userSetSumOvr_button7");
            this.userSetSumOvr_button7.Name = "userSetSumOvr_button7";
            this.userSetSumOvr_button7.UseVisualStyleBackColor = true;
            this.userSetSumOvr_button7.Click += new System.EventHandler(this.userSetSumOvr_button7_Click);
            // 
            // userSetUvr_button6
            // 
            resources.ApplyResources(this.userSetUvr_button6, "userSetUvr_button6");
            this.userSetUvr_button6.Name = "userSetUvr_button6";
            this.userSetUvr_button6.UseVisualStyleBackColor = true;
            this.userSetUvr_button6.Click += new System.EventHandler(this.userSetUvr_button6_Click);
            // 
            // userSetOvr_button5
            // 
            resources.ApplyResources(this.userSetOvr_button5, "userSetOvr_button5");
            this.userSetOvr_button5.Name = "userSetOvr_button5";
            this.userSetOvr_button5.UseVisualStyleBackColor = true;
            this.userSetOvr_button5.Click += new System.EventHandler(this.userSetOvr_button5_Click);
            // 
            // ovrWarn_textBox
            // 
            resources.ApplyResources(this.ovrWarn_textBox, "ovrWarn_textBox");
            this.ovrWarn_textBox.Name = "ovrWarn_textBox";
            this.ovrWarn_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // utrDsgWarn_textBox
            // 
            resources.ApplyResources(this.utrDsgWarn_textBox, "utrDsgWarn_textBox");
            this.utrDsgWarn_textBox.Name = "utrDsgWarn_textBox";
            this.utrDsgWarn_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // label215
            // 
            resources.ApplyResources(this.label215, "label215");
            this.label215.BackColor = System.Drawing.Color.Transparent;
            this.label215.Name = "label215";
            // 
            // label175
            // 
            resources.ApplyResources(this.label175, "label175");
            this.label175.BackColor = System.Drawing.Color.Transparent;
            this.label175.Name = "label175";
            // 
            // utrChrgWarn_textBox
            // 
            resources.ApplyResources(this.utrChrgWarn_textBox, "utrChrgWarn_textBox");
            this.utrChrgWarn_textBox.Name = "utrChrgWarn_textBox";
            this.utrChrgWarn_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // sumOvrWarn_textBox
            // 
            resources.ApplyResources(this.sumOvrWarn_textBox, "sumOvrWarn_textBox");
            this.sumOvrWarn_textBox.Name = "sumOvrWarn_textBox";
            this.sumOvrWarn_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // ovrWarn_label2
            // 
            resources.ApplyResources(this.ovrWarn_label2, "ovrWarn_label2");
            this.ovrWarn_label2.ForeColor = System.Drawing.Color.Green;
            this.ovrWarn_label2.Name = "ovrWarn_label2";
            // 
            // sumUvrWarn_label2
            // 
            resources.ApplyResources(this.sumUvrWarn_label2, "sumUvrWarn_label2");
            this.sumUvrWarn_label2.ForeColor = System.Drawing.Color.Green;
            this.sumUvrWarn_label2.Name = "sumUvrWarn_label2";
            // 
            // label213
            // 
            resources.ApplyResources(this.label213, "label213");
            this.label213.BackColor = System.Drawing.Color.Transparent;
            this.label213.Name = "label213";
            // 
            // sumOvrWarn_label2
            // 
            resources.ApplyResources(this.sumOvrWarn_label2, "sumOvrWarn_label2");
            this.sumOvrWarn_label2.ForeColor = System.Drawing.Color.Green;
            this.sumOvrWarn_label2.Name = "sumOvrWarn_label2";
            // 
            // label199
            // 
            resources.ApplyResources(this.label199, "label199");
            this.label199.BackColor = System.Drawing.Color.Transparent;
            this.label199.Name = "label199";
            // 
            // otrChrgWarn_label2
            // 
            resources.ApplyResources(this.otrChrgWarn_label2, "otrChrgWarn_label2");
            this.otrChrgWarn_label2.ForeColor = System.Drawing.Color.Green;
            this.otrChrgWarn_label2.Name = "otrChrgWarn_label2";
            // 
            // otrDsgWarn_textBox
            // 
            resources.ApplyResources(this.otrDsgWarn_textBox, "otrDsgWarn_textBox");
            this.otrDsgWarn_textBox.Name = "otrDsgWarn_textBox";
            this.otrDsgWarn_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // label177
            // 
            resources.ApplyResources(this.label177, "label177");
            this.label177.BackColor = System.Drawing.Color.Transparent;
            this.label177.Name = "label177";
            // 
            // label242
            // 
            resources.ApplyResources(this.label242, "label242");
            this.label242.BackColor = System.Drawing.Color.Transparent;
            this.label242.Name = "label242";
            // 
            // label233
            // 
            resources.ApplyResources(this.label233, "label233");
            this.label233.BackColor = System.Drawing.Color.Transparent;
            this.label233.Name = "label233";
            // 
            // label81
            // 
            resources.ApplyResources(this.label81, "label81");
            this.label81.BackColor = System.Drawing.Color.Transparent;
            this.label81.Name = "label81";
            // 
            // otrDsgWarn_label2
            // 
            resources.ApplyResources(this.otrDsgWarn_label2, "otrDsgWarn_label2");
            this.otrDsgWarn_label2.ForeColor = System.Drawing.Color.Green;
            this.otrDsgWarn_label2.Name = "otrDsgWarn_label2";
            // 
            // uvrWarn_label2
            // 
            resources.ApplyResources(this.uvrWarn_label2, "uvrWarn_label2");
            this.uvrWarn_label2.ForeColor = System.Drawing.Color.Green;
            this.uvrWarn_label2.Name = "uvrWarn_label2";
            // 
            // label209
            // 
            resources.ApplyResources(this.label209, "label209");
            this.label209.BackColor = System.Drawing.Color.Transparent;
            this.label209.Name = "label209";
            // 
            // utrDsgWarn_label2
            // 
            resources.ApplyResources(this.utrDsgWarn_label2, "utrDsgWarn_label2");
            this.utrDsgWarn_label2.ForeColor = System.Drawing.Color.Green;
            this.utrDsgWarn_label2.Name = "utrDsgWarn_label2";
            // 
            // otrChrgWarn_textBox
            // 
            resources.ApplyResources(this.otrChrgWarn_textBox, "otrChrgWarn_textBox");
            this.otrChrgWarn_textBox.Name = "otrChrgWarn_textBox";
            this.otrChrgWarn_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // uvrWarn_textBox
            // 
            resources.ApplyResources(this.uvrWarn_textBox, "uvrWarn_textBox");
            this.uvrWarn_textBox.Name = "uvrWarn_textBox";
            this.uvrWarn_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // ocDsgNotice_label241
            // 
            resources.ApplyResources(this.ocDsgNotice_label241, "ocDsgNotice_label241");
            this.ocDsgNotice_label241.ForeColor = System.Drawing.Color.Green;
            this.ocDsgNotice_label241.Name = "ocDsgNotice_label241";
            // 
            // sumUvrWarn_textBox
            // 
            resources.ApplyResources(this.sumUvrWarn_textBox, "sumUvrWarn_textBox");
            this.sumUvrWarn_textBox.Name = "sumUvrWarn_textBox";
            this.sumUvrWarn_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // ocChrgNotice_label203
            // 
            resources.ApplyResources(this.ocChrgNotice_label203, "ocChrgNotice_label203");
            this.ocChrgNotice_label203.ForeColor = System.Drawing.Color.Green;
            this.ocChrgNotice_label203.Name = "ocChrgNotice_label203";
            // 
            // label197
            // 
            resources.ApplyResources(this.label197, "label197");
            this.label197.BackColor = System.Drawing.Color.Transparent;
            this.label197.Name = "label197";
            // 
            // otrMosWarn_label2
            // 
            resources.ApplyResources(this.otrMosWarn_label2, "otrMosWarn_label2");
            this.otrMosWarn_label2.ForeColor = System.Drawing.Color.Green;
            this.otrMosWarn_label2.Name = "otrMosWarn_label2";
            // 
            // ocDsgNotice_textBox2
            // 
            resources.ApplyResources(this.ocDsgNotice_textBox2, "ocDsgNotice_textBox2");
            this.ocDsgNotice_textBox2.Name = "ocDsgNotice_textBox2";
            this.ocDsgNotice_textBox2.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // utrChrgWarn_label2
            // 
            resources.ApplyResources(this.utrChrgWarn_label2, "utrChrgWarn_label2");
            this.utrChrgWarn_label2.ForeColor = System.Drawing.Color.Green;
            this.utrChrgWarn_label2.Name = "utrChrgWarn_label2";
            // 
            // ocChrgNotice_textBox1
            // 
            resources.ApplyResources(this.ocChrgNotice_textBox1, "ocChrgNotice_textBox1");
            this.ocChrgNotice_textBox1.Name = "ocChrgNotice_textBox1";
            this.ocChrgNotice_textBox1.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // label211
            // 
            resources.ApplyResources(this.label211, "label211");
            this.label211.BackColor = System.Drawing.Color.Transparent;
            this.label211.Name = "label211";
            // 
            // otrMosWarn_textBox
            // 
            resources.ApplyResources(this.otrMosWarn_textBox, "otrMosWarn_textBox");
            this.otrMosWarn_textBox.Name = "otrMosWarn_textBox";
            this.otrMosWarn_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.do2AlgIo_label244);
            this.groupBox31.Controls.Add(this.do2AlgSoc_label243);
            this.groupBox31.Controls.Add(this.do2AlgMode_label242);
            this.groupBox31.Controls.Add(this.do1AlgIo_label241);
            this.groupBox31.Controls.Add(this.do1AlgSoc_label233);
            this.groupBox31.Controls.Add(this.do1AlgMode_label203);
            this.groupBox31.Controls.Add(this.acc2_label127);
            this.groupBox31.Controls.Add(this.label158);
            this.groupBox31.Controls.Add(this.Acc2_button2);
            this.groupBox31.Controls.Add(this.Acc2_comboBox1);
            this.groupBox31.Controls.Add(this.sa_button3);
            this.groupBox31.Controls.Add(this.hk_sleepT_label132);
            this.groupBox31.Controls.Add(this.canBaud_button2);
            this.groupBox31.Controls.Add(this.sa_label146);
            this.groupBox31.Controls.Add(this.label147);
            this.groupBox31.Controls.Add(this.sa_comboBox2);
            this.groupBox31.Controls.Add(this.label129);
            this.groupBox31.Controls.Add(this.canBaud_label127);
            this.groupBox31.Controls.Add(this.hk_sleepT_button3);
            this.groupBox31.Controls.Add(this.do2Io_comboBox6);
            this.groupBox31.Controls.Add(this.do1Io_comboBox3);
            this.groupBox31.Controls.Add(this.do2Soc_comboBox5);
            this.groupBox31.Controls.Add(this.do1Soc_comboBox2);
            this.groupBox31.Controls.Add(this.do2Alg_comboBox4);
            this.groupBox31.Controls.Add(this.do1alg_comboBox1);
            this.groupBox31.Controls.Add(this.canbaud_comboBox1);
            this.groupBox31.Controls.Add(this.hk_SleepT_textBox3);
            this.groupBox31.Controls.Add(this.label132);
            this.groupBox31.Controls.Add(this.label157);
            this.groupBox31.Controls.Add(this.label146);
            this.groupBox31.Controls.Add(this.label155);
            this.groupBox31.Controls.Add(this.label133);
            this.groupBox31.Controls.Add(this.label149);
            this.groupBox31.Controls.Add(this.label127);
            this.groupBox31.Controls.Add(this.label148);
            this.groupBox31.Controls.Add(this.do2Set_button5);
            this.groupBox31.Controls.Add(this.label145);
            this.groupBox31.Controls.Add(this.do1set__button1);
            resources.ApplyResources(this.groupBox31, "groupBox31");
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.TabStop = false;
            // 
            // do2AlgIo_label244
            // 
            resources.ApplyResources(this.do2AlgIo_label244, "do2AlgIo_label244");
            this.do2AlgIo_label244.ForeColor = System.Drawing.Color.Green;
            this.do2AlgIo_label244.Name = "do2AlgIo_label244";
            // 
            // do2AlgSoc_label243
            // 
            resources.ApplyResources(this.do2AlgSoc_label243, "do2AlgSoc_label243");
            this.do2AlgSoc_label243.ForeColor = System.Drawing.Color.Green;
            this.do2AlgSoc_label243.Name = "do2AlgSoc_label243";
            // 
            // do2AlgMode_label242
            // 
            resources.ApplyResources(this.do2AlgMode_label242, "do2AlgMode_label242");
            this.do2AlgMode_label242.ForeColor = System.Drawing.Color.Green;
            this.do2AlgMode_label242.Name = "do2AlgMode_label242";
            // 
            // do1AlgIo_label241
            // 
            resources.ApplyResources(this.do1AlgIo_label241, "do1AlgIo_label241");
            this.do1AlgIo_label241.ForeColor = System.Drawing.Color.Green;
            this.do1AlgIo_label241.Name = "do1AlgIo_label241";
            // 
            // do1AlgSoc_label233
            // 
            resources.ApplyResources(this.do1AlgSoc_label233, "do1AlgSoc_label233");
            this.do1AlgSoc_label233.ForeColor = System.Drawing.Color.Green;
            this.do1AlgSoc_label233.Name = "do1AlgSoc_label233";
            // 
            // do1AlgMode_label203
            // 
            resources.ApplyResources(this.do1AlgMode_label203, "do1AlgMode_label203");
            this.do1AlgMode_label203.ForeColor = System.Drawing.Color.Green;
            this.do1AlgMode_label203.Name = "do1AlgMode_label203";
            // 
            // acc2_label127
            // 
            resources.ApplyResources(this.acc2_label127, "acc2_label127");
            this.acc2_label127.ForeColor = System.Drawing.Color.Green;
            this.acc2_label127.Name = "acc2_label127";
            // 
            // label158
            // 
            resources.ApplyResources(this.label158, "label158");
            this.label158.Name = "label158";
            // 
            // Acc2_button2
            // 
            resources.ApplyResources(this.Acc2_button2, "Acc2_button2");
            this.Acc2_button2.Name = "Acc2_button2";
            this.Acc2_button2.UseVisualStyleBackColor = true;
            this.Acc2_button2.Click += new System.EventHandler(this.Acc2_button2_Click);
            // 
            // Acc2_comboBox1
            // 
            this.Acc2_comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Acc2_comboBox1, "Acc2_comboBox1");
            this.Acc2_comboBox1.FormattingEnabled = true;
            this.Acc2_comboBox1.Items.AddRange(new object[] {
            resources.GetString("Acc2_comboBox1.Items"),
            resources.GetString("Acc2_comboBox1.Items1"),
            resources.GetString("Acc2_comboBox1.Items2"),
            resources.GetString("Acc2_comboBox1.Items3")});
            this.Acc2_comboBox1.Name = "Acc2_comboBox1";
            // 
            // sa_button3
            // 
            resources.ApplyResources(this.sa_button3, "sa_button3");
            this.sa_button3.Name = "sa_button3";
            this.sa_button3.UseVisualStyleBackColor = true;
            this.sa_button3.Click += new System.EventHandler(this.sa_button3_Click);
            // 
            // hk_sleepT_label132
            // 
            resources.ApplyResources(this.hk_sleepT_label132, "hk_sleepT_label132");
            this.hk_sleepT_label132.ForeColor = System.Drawing.Color.Green;
            this.hk_sleepT_label132.Name = "hk_sleepT_label132";
            // 
            // canBaud_button2
            // 
            resources.ApplyResources(this.canBaud_button2, "canBaud_button2");
            this.canBaud_button2.Name = "canBaud_button2";
            this.canBaud_button2.UseVisualStyleBackColor = true;
            this.canBaud_button2.Click += new System.EventHandler(this.canBaud_button2_Click);
            // 
            // sa_label146
            // 
            resources.ApplyResources(this.sa_label146, "sa_label146");
            this.sa_label146.ForeColor = System.Drawing.Color.Green;
            this.sa_label146.Name = "sa_label146";
            // 
            // label147
            // 
            resources.ApplyResources(this.label147, "label147");
            this.label147.Name = "label147";
            // 
            // sa_comboBox2
            // 
            this.sa_comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.sa_comboBox2, "sa_comboBox2");
            this.sa_comboBox2.FormattingEnabled = true;
            this.sa_comboBox2.Items.AddRange(new object[] {
            resources.GetString("sa_comboBox2.Items"),
            resources.GetString("sa_comboBox2.Items1"),
            resources.GetString("sa_comboBox2.Items2"),
            resources.GetString("sa_comboBox2.Items3"),
            resources.GetString("sa_comboBox2.Items4"),
            resources.GetString("sa_comboBox2.Items5"),
            resources.GetString("sa_comboBox2.Items6"),
            resources.GetString("sa_comboBox2.Items7"),
            resources.GetString("sa_comboBox2.Items8"),
            resources.GetString("sa_comboBox2.Items9"),
            resources.GetString("sa_comboBox2.Items10"),
            resources.GetString("sa_comboBox2.Items11"),
            resources.GetString("sa_comboBox2.Items12"),
            resources.GetString("sa_comboBox2.Items13"),
            resources.GetString("sa_comboBox2.Items14"),
            resources.GetString("sa_comboBox2.Items15"),
            resources.GetString("sa_comboBox2.Items16"),
            resources.GetString("sa_comboBox2.Items17"),
            resources.GetString("sa_comboBox2.Items18"),
            resources.GetString("sa_comboBox2.Items19"),
            resources.GetString("sa_comboBox2.Items20"),
            resources.GetString("sa_comboBox2.Items21"),
            resources.GetString("sa_comboBox2.Items22"),
            resources.GetString("sa_comboBox2.Items23"),
            resources.GetString("sa_comboBox2.Items24"),
            resources.GetString("sa_comboBox2.Items25"),
            resources.GetString("sa_comboBox2.Items26"),
            resources.GetString("sa_comboBox2.Items27"),
            resources.GetString("sa_comboBox2.Items28"),
            resources.GetString("sa_comboBox2.Items29"),
            resources.GetString("sa_comboBox2.Items30"),
            resources.GetString("sa_comboBox2.Items31"),
            resources.GetString("sa_comboBox2.Items32"),
            resources.GetString("sa_comboBox2.Items33"),
            resources.GetString("sa_comboBox2.Items34"),
            resources.GetString("sa_comboBox2.Items35"),
            resources.GetString("sa_comboBox2.Items36"),
            resources.GetString("sa_comboBox2.Items37"),
            resources.GetString("sa_comboBox2.Items38"),
            resources.GetString("sa_comboBox2.Items39"),
            resources.GetString("sa_comboBox2.Items40"),
            resources.GetString("sa_comboBox2.Items41"),
            resources.GetString("sa_comboBox2.Items42"),
            resources.GetString("sa_comboBox2.Items43"),
            resources.GetString("sa_comboBox2.Items44"),
            resources.GetString("sa_comboBox2.Items45"),
            resources.GetString("sa_comboBox2.Items46"),
            resources.GetString("sa_comboBox2.Items47"),
            resources.GetString("sa_comboBox2.Items48"),
            resources.GetString("sa_comboBox2.Items49"),
            resources.GetString("sa_comboBox2.Items50"),
            resources.GetString("sa_comboBox2.Items51"),
            resources.GetString("sa_comboBox2.Items52"),
            resources.GetString("sa_comboBox2.Items53"),
            resources.GetString("sa_comboBox2.Items54"),
            resources.GetString("sa_comboBox2.Items55"),
            resources.GetString("sa_comboBox2.Items56"),
            resources.GetString("sa_comboBox2.Items57"),
            resources.GetString("sa_comboBox2.Items58"),
            resources.GetString("sa_comboBox2.Items59"),
            resources.GetString("sa_comboBox2.Items60"),
            resources.GetString("sa_comboBox2.Items61"),
            resources.GetString("sa_comboBox2.Items62"),
            resources.GetString("sa_comboBox2.Items63"),
            resources.GetString("sa_comboBox2.Items64"),
            resources.GetString("sa_comboBox2.Items65"),
            resources.GetString("sa_comboBox2.Items66"),
            resources.GetString("sa_comboBox2.Items67"),
            resources.GetString("sa_comboBox2.Items68"),
            resources.GetString("sa_comboBox2.Items69"),
            resources.GetString("sa_comboBox2.Items70"),
            resources.GetString("sa_comboBox2.Items71"),
            resources.GetString("sa_comboBox2.Items72"),
            resources.GetString("sa_comboBox2.Items73"),
            resources.GetString("sa_comboBox2.Items74"),
            resources.GetString("sa_comboBox2.Items75"),
            resources.GetString("sa_comboBox2.Items76"),
            resources.GetString("sa_comboBox2.Items77"),
            resources.GetString("sa_comboBox2.Items78"),
            resources.GetString("sa_comboBox2.Items79"),
            resources.GetString("sa_comboBox2.Items80"),
            resources.GetString("sa_comboBox2.Items81"),
            resources.GetString("sa_comboBox2.Items82"),
            resources.GetString("sa_comboBox2.Items83"),
            resources.GetString("sa_comboBox2.Items84"),
            resources.GetString("sa_comboBox2.Items85"),
            resources.GetString("sa_comboBox2.Items86"),
            resources.GetString("sa_comboBox2.Items87"),
            resources.GetString("sa_comboBox2.Items88"),
            resources.GetString("sa_comboBox2.Items89"),
            resources.GetString("sa_comboBox2.Items90"),
            resources.GetString("sa_comboBox2.Items91"),
            resources.GetString("sa_comboBox2.Items92"),
            resources.GetString("sa_comboBox2.Items93"),
            resources.GetString("sa_comboBox2.Items94"),
            resources.GetString("sa_comboBox2.Items95"),
            resources.GetString("sa_comboBox2.Items96"),
            resources.GetString("sa_comboBox2.Items97"),
            resources.GetString("sa_comboBox2.Items98"),
            resources.GetString("sa_comboBox2.Items99"),
            resources.GetString("sa_comboBox2.Items100"),
            resources.GetString("sa_comboBox2.Items101"),
            resources.GetString("sa_comboBox2.Items102"),
            resources.GetString("sa_comboBox2.Items103"),
            resources.GetString("sa_comboBox2.Items104"),
            resources.GetString("sa_comboBox2.Items105"),
            resources.GetString("sa_comboBox2.Items106"),
            resources.GetString("sa_comboBox2.Items107"),
            resources.GetString("sa_comboBox2.Items108"),
            resources.GetString("sa_comboBox2.Items109"),
            resources.GetString("sa_comboBox2.Items110"),
            resources.GetString("sa_comboBox2.Items111"),
            resources.GetString("sa_comboBox2.Items112"),
            resources.GetString("sa_comboBox2.Items113"),
            resources.GetString("sa_comboBox2.Items114"),
            resources.GetString("sa_comboBox2.Items115"),
            resources.GetString("sa_comboBox2.Items116"),
            resources.GetString("sa_comboBox2.Items117"),
            resources.GetString("sa_comboBox2.Items118"),
            resources.GetString("sa_comboBox2.Items119")});
            this.sa_comboBox2.Name = "sa_comboBox2";
            // 
            // label129
            // 
            resources.ApplyResources(this.label129, "label129");
            this.label129.Name = "label129";
            // 
            // canBaud_label127
            // 
            resources.ApplyResources(this.canBaud_label127, "canBaud_label127");
            this.canBaud_label127.ForeColor = System.Drawing.Color.Green;
            this.canBaud_label127.Name = "canBaud_label127";
            // 
            // hk_sleepT_button3
            // 
            resources.ApplyResources(this.hk_sleepT_button3, "hk_sleepT_button3");
            this.hk_sleepT_button3.Name = "hk_sleepT_button3";
            this.hk_sleepT_button3.UseVisualStyleBackColor = true;
            this.hk_sleepT_button3.Click += new System.EventHandler(this.hk_sleepT_button3_Click);
            // 
            // do2Io_comboBox6
            // 
            this.do2Io_comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.do2Io_comboBox6, "do2Io_comboBox6");
            this.do2Io_comboBox6.FormattingEnabled = true;
            this.do2Io_comboBox6.Items.AddRange(new object[] {
            resources.GetString("do2Io_comboBox6.Items"),
            resources.GetString("do2Io_comboBox6.Items1")});
            this.do2Io_comboBox6.Name = "do2Io_comboBox6";
            // 
            // do1Io_comboBox3
            // 
            this.do1Io_comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.do1Io_comboBox3, "do1Io_comboBox3");
            this.do1Io_comboBox3.FormattingEnabled = true;
            this.do1Io_comboBox3.Items.AddRange(new object[] {
            resources.GetString("do1Io_comboBox3.Items"),
            resources.GetString("do1Io_comboBox3.Items1")});
            this.do1Io_comboBox3.Name = "do1Io_comboBox3";
            // 
            // do2Soc_comboBox5
            // 
            this.do2Soc_comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.do2Soc_comboBox5, "do2Soc_comboBox5");
            this.do2Soc_comboBox5.FormattingEnabled = true;
            this.do2Soc_comboBox5.Items.AddRange(new object[] {
            resources.GetString("do2Soc_comboBox5.Items"),
            resources.GetString("do2Soc_comboBox5.Items1"),
            resources.GetString("do2Soc_comboBox5.Items2"),
            resources.GetString("do2Soc_comboBox5.Items3"),
            resources.GetString("do2Soc_comboBox5.Items4"),
            resources.GetString("do2Soc_comboBox5.Items5"),
            resources.GetString("do2Soc_comboBox5.Items6"),
            resources.GetString("do2Soc_comboBox5.Items7"),
            resources.GetString("do2Soc_comboBox5.Items8"),
            resources.GetString("do2Soc_comboBox5.Items9"),
            resources.GetString("do2Soc_comboBox5.Items10"),
            resources.GetString("do2Soc_comboBox5.Items11"),
            resources.GetString("do2Soc_comboBox5.Items12"),
            resources.GetString("do2Soc_comboBox5.Items13"),
            resources.GetString("do2Soc_comboBox5.Items14"),
            resources.GetString("do2Soc_comboBox5.Items15"),
            resources.GetString("do2Soc_comboBox5.Items16"),
            resources.GetString("do2Soc_comboBox5.Items17"),
            resources.GetString("do2Soc_comboBox5.Items18"),
            resources.GetString("do2Soc_comboBox5.Items19"),
            resources.GetString("do2Soc_comboBox5.Items20"),
            resources.GetString("do2Soc_comboBox5.Items21"),
            resources.GetString("do2Soc_comboBox5.Items22"),
            resources.GetString("do2Soc_comboBox5.Items23"),
            resources.GetString("do2Soc_comboBox5.Items24"),
            resources.GetString("do2Soc_comboBox5.Items25"),
            resources.GetString("do2Soc_comboBox5.Items26"),
            resources.GetString("do2Soc_comboBox5.Items27"),
            resources.GetString("do2Soc_comboBox5.Items28"),
            resources.GetString("do2Soc_comboBox5.Items29"),
            resources.GetString("do2Soc_comboBox5.Items30"),
            resources.GetString("do2Soc_comboBox5.Items31"),
            resources.GetString("do2Soc_comboBox5.Items32"),
            resources.GetString("do2Soc_comboBox5.Items33"),
            resources.GetString("do2Soc_comboBox5.Items34"),
            resources.GetString("do2Soc_comboBox5.Items35"),
            resources.GetString("do2Soc_comboBox5.Items36"),
            resources.GetString("do2Soc_comboBox5.Items37"),
            resources.GetString("do2Soc_comboBox5.Items38"),
            resources.GetString("do2Soc_comboBox5.Items39"),
            resources.GetString("do2Soc_comboBox5.Items40"),
            resources.GetString("do2Soc_comboBox5.Items41"),
            resources.GetString("do2Soc_comboBox5.Items42"),
            resources.GetString("do2Soc_comboBox5.Items43"),
            resources.GetString("do2Soc_comboBox5.Items44"),
            resources.GetString("do2Soc_comboBox5.Items45"),
            resources.GetString("do2Soc_comboBox5.Items46"),
            resources.GetString("do2Soc_comboBox5.Items47"),
            resources.GetString("do2Soc_comboBox5.Items48"),
            resources.GetString("do2Soc_comboBox5.Items49"),
            resources.GetString("do2Soc_comboBox5.Items50"),
            resources.GetString("do2Soc_comboBox5.Items51"),
            resources.GetString("do2Soc_comboBox5.Items52"),
            resources.GetString("do2Soc_comboBox5.Items53"),
            resources.GetString("do2Soc_comboBox5.Items54"),
            resources.GetString("do2Soc_comboBox5.Items55"),
            resources.GetString("do2Soc_comboBox5.Items56"),
            resources.GetString("do2Soc_comboBox5.Items57"),
            resources.GetString("do2Soc_comboBox5.Items58"),
            resources.GetString("do2Soc_comboBox5.Items59"),
            resources.GetString("do2Soc_comboBox5.Items60"),
            resources.GetString("do2Soc_comboBox5.Items61"),
            resources.GetString("do2Soc_comboBox5.Items62"),
            resources.GetString("do2Soc_comboBox5.Items63"),
            resources.GetString("do2Soc_comboBox5.Items64"),
            resources.GetString("do2Soc_comboBox5.Items65"),
            resources.GetString("do2Soc_comboBox5.Items66"),
            resources.GetString("do2Soc_comboBox5.Items67"),
            resources.GetString("do2Soc_comboBox5.Items68"),
            resources.GetString("do2Soc_comboBox5.Items69"),
            resources.GetString("do2Soc_comboBox5.Items70"),
            resources.GetString("do2Soc_comboBox5.Items71"),
            resources.GetString("do2Soc_comboBox5.Items72"),
            resources.GetString("do2Soc_comboBox5.Items73"),
            resources.GetString("do2Soc_comboBox5.Items74"),
            resources.GetString("do2Soc_comboBox5.Items75"),
            resources.GetString("do2Soc_comboBox5.Items76"),
            resources.GetString("do2Soc_comboBox5.Items77"),
            resources.GetString("do2Soc_comboBox5.Items78"),
            resources.GetString("do2Soc_comboBox5.Items79"),
            resources.GetString("do2Soc_comboBox5.Items80"),
            resources.GetString("do2Soc_comboBox5.Items81"),
            resources.GetString("do2Soc_comboBox5.Items82"),
            resources.GetString("do2Soc_comboBox5.Items83"),
            resources.GetString("do2Soc_comboBox5.Items84"),
            resources.GetString("do2Soc_comboBox5.Items85"),
            resources.GetString("do2Soc_comboBox5.Items86"),
            resources.GetString("do2Soc_comboBox5.Items87"),
            resources.GetString("do2Soc_comboBox5.Items88"),
            resources.GetString("do2Soc_comboBox5.Items89"),
            resources.GetString("do2Soc_comboBox5.Items90"),
            resources.GetString("do2Soc_comboBox5.Items91"),
            resources.GetString("do2Soc_comboBox5.Items92"),
            resources.GetString("do2Soc_comboBox5.Items93"),
            resources.GetString("do2Soc_comboBox5.Items94"),
            resources.GetString("do2Soc_comboBox5.Items95"),
            resources.GetString("do2Soc_comboBox5.Items96"),
            resources.GetString("do2Soc_comboBox5.Items97"),
            resources.GetString("do2Soc_comboBox5.Items98"),
            resources.GetString("do2Soc_comboBox5.Items99"),
            resources.GetString("do2Soc_comboBox5.Items100")});
            this.do2Soc_comboBox5.Name = "do2Soc_comboBox5";
            // 
            // do1Soc_comboBox2
            // 
            this.do1Soc_comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.do1Soc_comboBox2, "do1Soc_comboBox2");
            this.do1Soc_comboBox2.FormattingEnabled = true;
            this.do1Soc_comboBox2.Items.AddRange(new object[] {
            resources.GetString("do1Soc_comboBox2.Items"),
            resources.GetString("do1Soc_comboBox2.Items1"),
            resources.GetString("do1Soc_comboBox2.Items2"),
            resources.GetString("do1Soc_comboBox2.Items3"),
            resources.GetString("do1Soc_comboBox2.Items4"),
            resources.GetString("do1Soc_comboBox2.Items5"),
            resources.GetString("do1Soc_comboBox2.Items6"),
            resources.GetString("do1Soc_comboBox2.Items7"),
            resources.GetString("do1Soc_comboBox2.Items8"),
            resources.GetString("do1Soc_comboBox2.Items9"),
            resources.GetString("do1Soc_comboBox2.Items10"),
            resources.GetString("do1Soc_comboBox2.Items11"),
            resources.GetString("do1Soc_comboBox2.Items12"),
            resources.GetString("do1Soc_comboBox2.Items13"),
            resources.GetString("do1Soc_comboBox2.Items14"),
            resources.GetString("do1Soc_comboBox2.Items15"),
            resources.GetString("do1Soc_comboBox2.Items16"),
            resources.GetString("do1Soc_comboBox2.Items17"),
            resources.GetString("do1Soc_comboBox2.Items18"),
            resources.GetString("do1Soc_comboBox2.Items19"),
            resources.GetString("do1Soc_comboBox2.Items20"),
            resources.GetString("do1Soc_comboBox2.Items21"),
            resources.GetString("do1Soc_comboBox2.Items22"),
            resources.GetString("do1Soc_comboBox2.Items23"),
            resources.GetString("do1Soc_comboBox2.Items24"),
            resources.GetString("do1Soc_comboBox2.Items25"),
            resources.GetString("do1Soc_comboBox2.Items26"),
            resources.GetString("do1Soc_comboBox2.Items27"),
            resources.GetString("do1Soc_comboBox2.Items28"),
            resources.GetString("do1Soc_comboBox2.Items29"),
            resources.GetString("do1Soc_comboBox2.Items30"),
            resources.GetString("do1Soc_comboBox2.Items31"),
            resources.GetString("do1Soc_comboBox2.Items32"),
            resources.GetString("do1Soc_comboBox2.Items33"),
            resources.GetString("do1Soc_comboBox2.Items34"),
            resources.GetString("do1Soc_comboBox2.Items35"),
            resources.GetString("do1Soc_comboBox2.Items36"),
            resources.GetString("do1Soc_comboBox2.Items37"),
            resources.GetString("do1Soc_comboBox2.Items38"),
            resources.GetString("do1Soc_comboBox2.Items39"),
            resources.GetString("do1Soc_comboBox2.Items40"),
            resources.GetString("do1Soc_comboBox2.Items41"),
            resources.GetString("do1Soc_comboBox2.Items42"),
            resources.GetString("do1Soc_comboBox2.Items43"),
            resources.GetString("do1Soc_comboBox2.Items44"),
            resources.GetString("do1Soc_comboBox2.Items45"),
            resources.GetString("do1Soc_comboBox2.Items46"),
            resources.GetString("do1Soc_comboBox2.Items47"),
            resources.GetString("do1Soc_comboBox2.Items48"),
            resources.GetString("do1Soc_comboBox2.Items49"),
            resources.GetString("do1Soc_comboBox2.Items50"),
            resources.GetString("do1Soc_comboBox2.Items51"),
            resources.GetString("do1Soc_comboBox2.Items52"),
            resources.GetString("do1Soc_comboBox2.Items53"),
            resources.GetString("do1Soc_comboBox2.Items54"),
            resources.GetString("do1Soc_comboBox2.Items55"),
            resources.GetString("do1Soc_comboBox2.Items56"),
            resources.GetString("do1Soc_comboBox2.Items57"),
            resources.GetString("do1Soc_comboBox2.Items58"),
            resources.GetString("do1Soc_comboBox2.Items59"),
            resources.GetString("do1Soc_comboBox2.Items60"),
            resources.GetString("do1Soc_comboBox2.Items61"),
            resources.GetString("do1Soc_comboBox2.Items62"),
            resources.GetString("do1Soc_comboBox2.Items63"),
            resources.GetString("do1Soc_comboBox2.Items64"),
            resources.GetString("do1Soc_comboBox2.Items65"),
            resources.GetString("do1Soc_comboBox2.Items66"),
            resources.GetString("do1Soc_comboBox2.Items67"),
            resources.GetString("do1Soc_comboBox2.Items68"),
            resources.GetString("do1Soc_comboBox2.Items69"),
            resources.GetString("do1Soc_comboBox2.Items70"),
            resources.GetString("do1Soc_comboBox2.Items71"),
            resources.GetString("do1Soc_comboBox2.Items72"),
            resources.GetString("do1Soc_comboBox2.Items73"),
            resources.GetString("do1Soc_comboBox2.Items74"),
            resources.GetString("do1Soc_comboBox2.Items75"),
            resources.GetString("do1Soc_comboBox2.Items76"),
            resources.GetString("do1Soc_comboBox2.Items77"),
            resources.GetString("do1Soc_comboBox2.Items78"),
            resources.GetString("do1Soc_comboBox2.Items79"),
            resources.GetString("do1Soc_comboBox2.Items80"),
            resources.GetString("do1Soc_comboBox2.Items81"),
            resources.GetString("do1Soc_comboBox2.Items82"),
            resources.GetString("do1Soc_comboBox2.Items83"),
            resources.GetString("do1Soc_comboBox2.Items84"),
            resources.GetString("do1Soc_comboBox2.Items85"),
            resources.GetString("do1Soc_comboBox2.Items86"),
            resources.GetString("do1Soc_comboBox2.Items87"),
            resources.GetString("do1Soc_comboBox2.Items88"),
            resources.GetString("do1Soc_comboBox2.Items89"),
            resources.GetString("do1Soc_comboBox2.Items90"),
            resources.GetString("do1Soc_comboBox2.Items91"),
            resources.GetString("do1Soc_comboBox2.Items92"),
            resources.GetString("do1Soc_comboBox2.Items93"),
            resources.GetString("do1Soc_comboBox2.Items94"),
            resources.GetString("do1Soc_comboBox2.Items95"),
            resources.GetString("do1Soc_comboBox2.Items96"),
            resources.GetString("do1Soc_comboBox2.Items97"),
            resources.GetString("do1Soc_comboBox2.Items98"),
            resources.GetString("do1Soc_comboBox2.Items99"),
            resources.GetString("do1Soc_comboBox2.Items100")});
            this.do1Soc_comboBox2.Name = "do1Soc_comboBox2";
            // 
            // do2Alg_comboBox4
            // 
            this.do2Alg_comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.do2Alg_comboBox4, "do2Alg_comboBox4");
            this.do2Alg_comboBox4.FormattingEnabled = true;
            this.do2Alg_comboBox4.Items.AddRange(new object[] {
            resources.GetString("do2Alg_comboBox4.Items"),
            resources.GetString("do2Alg_comboBox4.Items1")});
            this.do2Alg_comboBox4.Name = "do2Alg_comboBox4";
            // 
            // do1alg_comboBox1
            // 
            this.do1alg_comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.do1alg_comboBox1, "do1alg_comboBox1");
            this.do1alg_comboBox1.FormattingEnabled = true;
            this.do1alg_comboBox1.Items.AddRange(new object[] {
            resources.GetString("do1alg_comboBox1.Items"),
            resources.GetString("do1alg_comboBox1.Items1")});
            this.do1alg_comboBox1.Name = "do1alg_comboBox1";
            // 
            // canbaud_comboBox1
            // 
            this.canbaud_comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.canbaud_comboBox1, "canbaud_comboBox1");
            this.canbaud_comboBox1.FormattingEnabled = true;
            this.canbaud_comboBox1.Items.AddRange(new object[] {
            resources.GetString("canbaud_comboBox1.Items"),
            resources.GetString("canbaud_comboBox1.Items1"),
            resources.GetString("canbaud_comboBox1.Items2"),
            resources.GetString("canbaud_comboBox1.Items3"),
            resources.GetString("canbaud_comboBox1.Items4"),
            resources.GetString("canbaud_comboBox1.Items5")});
            this.canbaud_comboBox1.Name = "canbaud_comboBox1";
            // 
            // hk_SleepT_textBox3
            // 
            resources.ApplyResources(this.hk_SleepT_textBox3, "hk_SleepT_textBox3");
            this.hk_SleepT_textBox3.Name = "hk_SleepT_textBox3";
            // 
            // label132
            // 
            resources.ApplyResources(this.label132, "label132");
            this.label132.Name = "label132";
            // 
            // label157
            // 
            resources.ApplyResources(this.label157, "label157");
            this.label157.Name = "label157";
            // 
            // label146
            // 
            resources.ApplyResources(this.label146, "label146");
            this.label146.Name = "label146";
            // 
            // label155
            // 
            resources.ApplyResources(this.label155, "label155");
            this.label155.Name = "label155";
            // 
            // label133
            // 
            resources.ApplyResources(this.label133, "label133");
            this.label133.Name = "label133";
            // 
            // label149
            // 
            resources.ApplyResources(this.label149, "label149");
            this.label149.Name = "label149";
            // 
            // label127
            // 
            resources.ApplyResources(this.label127, "label127");
            this.label127.Name = "label127";
            // 
            // label148
            // 
            resources.ApplyResources(this.label148, "label148");
            this.label148.Name = "label148";
            // 
            // do2Set_button5
            // 
            resources.ApplyResources(this.do2Set_button5, "do2Set_button5");
            this.do2Set_button5.Name = "do2Set_button5";
            this.do2Set_button5.UseVisualStyleBackColor = true;
            this.do2Set_button5.Click += new System.EventHandler(this.do2_button7_Click);
            // 
            // label145
            // 
            resources.ApplyResources(this.label145, "label145");
            this.label145.Name = "label145";
            // 
            // do1set__button1
            // 
            resources.ApplyResources(this.do1set__button1, "do1set__button1");
            this.do1set__button1.Name = "do1set__button1";
            this.do1set__button1.UseVisualStyleBackColor = true;
            this.do1set__button1.Click += new System.EventHandler(this.do1_button1_Click);
            // 
            // tabParaSetPage
            // 
            this.tabParaSetPage.BackColor = System.Drawing.Color.Transparent;
            this.tabParaSetPage.Controls.Add(this.paraSet_groupBox22);
            this.tabParaSetPage.Controls.Add(this.groupBox6);
            this.tabParaSetPage.Controls.Add(this.label31);
            this.tabParaSetPage.Controls.Add(this.label44);
            resources.ApplyResources(this.tabParaSetPage, "tabParaSetPage");
            this.tabParaSetPage.Name = "tabParaSetPage";
            this.tabParaSetPage.UseVisualStyleBackColor = true;
            // 
            // paraSet_groupBox22
            // 
            this.paraSet_groupBox22.Controls.Add(this.paraSetLog_textBox1);
            this.paraSet_groupBox22.Controls.Add(this.groupBox10);
            this.paraSet_groupBox22.Controls.Add(this.groupBox28);
            this.paraSet_groupBox22.Controls.Add(this.groupBox7);
            resources.ApplyResources(this.paraSet_groupBox22, "paraSet_groupBox22");
            this.paraSet_groupBox22.Name = "paraSet_groupBox22";
            this.paraSet_groupBox22.TabStop = false;
            // 
            // paraSetLog_textBox1
            // 
            this.paraSetLog_textBox1.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.paraSetLog_textBox1, "paraSetLog_textBox1");
            this.paraSetLog_textBox1.Name = "paraSetLog_textBox1";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.packSN_label297);
            this.groupBox10.Controls.Add(this.idleTime_label289);
            this.groupBox10.Controls.Add(this.label296);
            this.groupBox10.Controls.Add(this.packSN_button5);
            this.groupBox10.Controls.Add(this.label290);
            this.groupBox10.Controls.Add(this.packSN_textBox1);
            this.groupBox10.Controls.Add(this.idleTime_button5);
            this.groupBox10.Controls.Add(this.idleTime_textBox1);
            this.groupBox10.Controls.Add(this.usSocWarn_label2);
            this.groupBox10.Controls.Add(this.label51);
            this.groupBox10.Controls.Add(this.label160);
            this.groupBox10.Controls.Add(this.usSocWarn_textBox);
            this.groupBox10.Controls.Add(this.usVolWarn_label2);
            this.groupBox10.Controls.Add(this.usVolWarn_textBox);
            this.groupBox10.Controls.Add(this.usWarnMode_comboBox1);
            this.groupBox10.Controls.Add(this.usWarnMode_label163);
            this.groupBox10.Controls.Add(this.label162);
            this.groupBox10.Controls.Add(this.paraUsSocSet_button35);
            this.groupBox10.Controls.Add(this.paraUsVolSet_button34);
            this.groupBox10.Controls.Add(this.paraUsEnModeSet_button33);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // packSN_label297
            // 
            resources.ApplyResources(this.packSN_label297, "packSN_label297");
            this.packSN_label297.ForeColor = System.Drawing.Color.Green;
            this.packSN_label297.Name = "packSN_label297";
            // 
            // idleTime_label289
            // 
            resources.ApplyResources(this.idleTime_label289, "idleTime_label289");
            this.idleTime_label289.ForeColor = System.Drawing.Color.Green;
            this.idleTime_label289.Name = "idleTime_label289";
            // 
            // label296
            // 
            resources.ApplyResources(this.label296, "label296");
            this.label296.Name = "label296";
            // 
            // packSN_button5
            // 
            resources.ApplyResources(this.packSN_button5, "packSN_button5");
            this.packSN_button5.Name = "packSN_button5";
            this.packSN_button5.UseVisualStyleBackColor = true;
            this.packSN_button5.Click += new System.EventHandler(this.packSN_button5_Click);
            // 
            // label290
            // 
            resources.ApplyResources(this.label290, "label290");
            this.label290.Name = "label290";
            // 
            // packSN_textBox1
            // 
            resources.ApplyResources(this.packSN_textBox1, "packSN_textBox1");
            this.packSN_textBox1.Name = "packSN_textBox1";
            // 
            // idleTime_button5
            // 
            resources.ApplyResources(this.idleTime_button5, "idleTime_button5");
            this.idleTime_button5.Name = "idleTime_button5";
            this.idleTime_button5.UseVisualStyleBackColor = true;
            this.idleTime_button5.Click += new System.EventHandler(this.idleTime_button5_Click);
            // 
            // idleTime_textBox1
            // 
            resources.ApplyResources(this.idleTime_textBox1, "idleTime_textBox1");
            this.idleTime_textBox1.Name = "idleTime_textBox1";
            // 
            // usSocWarn_label2
            // 
            resources.ApplyResources(this.usSocWarn_label2, "usSocWarn_label2");
            this.usSocWarn_label2.ForeColor = System.Drawing.Color.Green;
            this.usSocWarn_label2.Name = "usSocWarn_label2";
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // label160
            // 
            resources.ApplyResources(this.label160, "label160");
            this.label160.Name = "label160";
            // 
            // usSocWarn_textBox
            // 
            resources.ApplyResources(this.usSocWarn_textBox, "usSocWarn_textBox");
            this.usSocWarn_textBox.Name = "usSocWarn_textBox";
            this.usSocWarn_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // usVolWarn_label2
            // 
            resources.ApplyResources(this.usVolWarn_label2, "usVolWarn_label2");
            this.usVolWarn_label2.ForeColor = System.Drawing.Color.Green;
            this.usVolWarn_label2.Name = "usVolWarn_label2";
            // 
            // usVolWarn_textBox
            // 
            resources.ApplyResources(this.usVolWarn_textBox, "usVolWarn_textBox");
            this.usVolWarn_textBox.Name = "usVolWarn_textBox";
            this.usVolWarn_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // usWarnMode_comboBox1
            // 
            this.usWarnMode_comboBox1.BackColor = System.Drawing.Color.Ivory;
            this.usWarnMode_comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.usWarnMode_comboBox1.FormattingEnabled = true;
            this.usWarnMode_comboBox1.Items.AddRange(new object[] {
            resources.GetString("usWarnMode_comboBox1.Items"),
            resources.GetString("usWarnMode_comboBox1.Items1"),
            resources.GetString("usWarnMode_comboBox1.Items2"),
            resources.GetString("usWarnMode_comboBox1.Items3")});
            resources.ApplyResources(this.usWarnMode_comboBox1, "usWarnMode_comboBox1");
            this.usWarnMode_comboBox1.Name = "usWarnMode_comboBox1";
            // 
            // usWarnMode_label163
            // 
            resources.ApplyResources(this.usWarnMode_label163, "usWarnMode_label163");
            this.usWarnMode_label163.ForeColor = System.Drawing.Color.Green;
            this.usWarnMode_label163.Name = "usWarnMode_label163";
            // 
            // label162
            // 
            resources.ApplyResources(this.label162, "label162");
            this.label162.Name = "label162";
            // 
            // paraUsSocSet_button35
            // 
            resources.ApplyResources(this.paraUsSocSet_button35, "paraUsSocSet_button35");
            this.paraUsSocSet_button35.Name = "paraUsSocSet_button35";
            this.paraUsSocSet_button35.UseVisualStyleBackColor = true;
            this.paraUsSocSet_button35.Click += new System.EventHandler(this.paraUsSocSet_button35_Click);
            // 
            // paraUsVolSet_button34
            // 
            resources.ApplyResources(this.paraUsVolSet_button34, "paraUsVolSet_button34");
            this.paraUsVolSet_button34.Name = "paraUsVolSet_button34";
            this.paraUsVolSet_button34.UseVisualStyleBackColor = true;
            this.paraUsVolSet_button34.Click += new System.EventHandler(this.paraUsVolSet_button34_Click);
            // 
            // paraUsEnModeSet_button33
            // 
            resources.ApplyResources(this.paraUsEnModeSet_button33, "paraUsEnModeSet_button33");
            this.paraUsEnModeSet_button33.Name = "paraUsEnModeSet_button33";
            this.paraUsEnModeSet_button33.UseVisualStyleBackColor = true;
            this.paraUsEnModeSet_button33.Click += new System.EventHandler(this.paraUsEnModeSet_button33_Click);
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.label301_socGain);
            this.groupBox28.Controls.Add(this.cuSwOff_label100);
            this.groupBox28.Controls.Add(this.sumUvWarn_textBox);
            this.groupBox28.Controls.Add(this.label212);
            this.groupBox28.Controls.Add(this.cuSwOff_comboBox1);
            this.groupBox28.Controls.Add(this.sumUvWarn_label2);
            this.groupBox28.Controls.Add(this.label300_socGain);
            this.groupBox28.Controls.Add(this.label94);
            this.groupBox28.Controls.Add(this.button6_socGain);
            this.groupBox28.Controls.Add(this.button5);
            this.groupBox28.Controls.Add(this.sumOvWarn_label2);
            this.groupBox28.Controls.Add(this.sumOvWarn_textBox);
            this.groupBox28.Controls.Add(this.label214);
            this.groupBox28.Controls.Add(this.ocDsg1Warn_textBox);
            this.groupBox28.Controls.Add(this.balaEnDiff_label2);
            this.groupBox28.Controls.Add(this.Recycle_label311);
            this.groupBox28.Controls.Add(this.otMosWarn_textBox);
            this.groupBox28.Controls.Add(this.balaEnVol_label2);
            this.groupBox28.Controls.Add(this.paraBalaEnDiffSet_button18);
            this.groupBox28.Controls.Add(this.paraBalaEnVolSet_button17);
            this.groupBox28.Controls.Add(this.paraOtMosSet_button14);
            this.groupBox28.Controls.Add(this.paraOcChrg_button13);
            this.groupBox28.Controls.Add(this.paraOcDsg1_button12);
            this.groupBox28.Controls.Add(this.paraUtDsgSet_button11);
            this.groupBox28.Controls.Add(this.paraOtDsgSet_button10);
            this.groupBox28.Controls.Add(this.paraUvChrgSet_button9);
            this.groupBox28.Controls.Add(this.paraOtChrgSet_button7);
            this.groupBox28.Controls.Add(this.paraSumUvSet_button6);
            this.groupBox28.Controls.Add(this.paraSumOvSet_button5);
            this.groupBox28.Controls.Add(this.paraUvSet_button6);
            this.groupBox28.Controls.Add(this.paraOvSet_button5);
            this.groupBox28.Controls.Add(this.textBox1_socGain);
            this.groupBox28.Controls.Add(this.balaEnDiff_textBox);
            this.groupBox28.Controls.Add(this.otMosWarn_label2);
            this.groupBox28.Controls.Add(this.ocChrgWarn_label2);
            this.groupBox28.Controls.Add(this.ocChrgWarn_textBox);
            this.groupBox28.Controls.Add(this.Recycle_button7);
            this.groupBox28.Controls.Add(this.ocDsg1Warn_label2);
            this.groupBox28.Controls.Add(this.otDsgWarn_label2);
            this.groupBox28.Controls.Add(this.balaEnVol_textBox);
            this.groupBox28.Controls.Add(this.utDsgWarn_textBox);
            this.groupBox28.Controls.Add(this.utDsgWarn_label2);
            this.groupBox28.Controls.Add(this.utChrgWarn_label2);
            this.groupBox28.Controls.Add(this.otDsgWarn_textBox);
            this.groupBox28.Controls.Add(this.otChrgWarn_label2);
            this.groupBox28.Controls.Add(this.utChrgWarn_textBox);
            this.groupBox28.Controls.Add(this.otChrgWarn_textBox);
            this.groupBox28.Controls.Add(this.ovWarn_label2);
            this.groupBox28.Controls.Add(this.uvWarn_label2);
            this.groupBox28.Controls.Add(this.label176);
            this.groupBox28.Controls.Add(this.label178);
            this.groupBox28.Controls.Add(this.label182);
            this.groupBox28.Controls.Add(this.label183);
            this.groupBox28.Controls.Add(this.uvWarn_textBox);
            this.groupBox28.Controls.Add(this.label185);
            this.groupBox28.Controls.Add(this.ovWarn_textBox);
            this.groupBox28.Controls.Add(this.label187);
            this.groupBox28.Controls.Add(this.label307);
            this.groupBox28.Controls.Add(this.label191);
            this.groupBox28.Controls.Add(this.label198);
            this.groupBox28.Controls.Add(this.Recycle_textBox3);
            this.groupBox28.Controls.Add(this.label200);
            this.groupBox28.Controls.Add(this.label210);
            this.groupBox28.Controls.Add(this.label216);
            this.groupBox28.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.groupBox28, "groupBox28");
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.TabStop = false;
            // 
            // label301_socGain
            // 
            resources.ApplyResources(this.label301_socGain, "label301_socGain");
            this.label301_socGain.ForeColor = System.Drawing.Color.Green;
            this.label301_socGain.Name = "label301_socGain";
            // 
            // cuSwOff_label100
            // 
            resources.ApplyResources(this.cuSwOff_label100, "cuSwOff_label100");
            this.cuSwOff_label100.ForeColor = System.Drawing.Color.Green;
            this.cuSwOff_label100.Name = "cuSwOff_label100";
            // 
            // sumUvWarn_textBox
            // 
            resources.ApplyResources(this.sumUvWarn_textBox, "sumUvWarn_textBox");
            this.sumUvWarn_textBox.Name = "sumUvWarn_textBox";
            this.sumUvWarn_textBox.MouseLeave += new System.EventHandler(this.sumUvWarn_textBox_MouseLeave);
            // 
            // label212
            // 
            resources.ApplyResources(this.label212, "label212");
            this.label212.BackColor = System.Drawing.Color.Transparent;
            this.label212.Name = "label212";
            // 
            // cuSwOff_comboBox1
            // 
            this.cuSwOff_comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cuSwOff_comboBox1.FormattingEnabled = true;
            this.cuSwOff_comboBox1.Items.AddRange(new object[] {
            resources.GetString("cuSwOff_comboBox1.Items"),
            resources.GetString("cuSwOff_comboBox1.Items1")});
            resources.ApplyResources(this.cuSwOff_comboBox1, "cuSwOff_comboBox1");
            this.cuSwOff_comboBox1.Name = "cuSwOff_comboBox1";
            // 
            // sumUvWarn_label2
            // 
            resources.ApplyResources(this.sumUvWarn_label2, "sumUvWarn_label2");
            this.sumUvWarn_label2.ForeColor = System.Drawing.Color.Green;
            this.sumUvWarn_label2.Name = "sumUvWarn_label2";
            // 
            // label300_socGain
            // 
            resources.ApplyResources(this.label300_socGain, "label300_socGain");
            this.label300_socGain.BackColor = System.Drawing.Color.Transparent;
            this.label300_socGain.Name = "label300_socGain";
            // 
            // label94
            // 
            resources.ApplyResources(this.label94, "label94");
            this.label94.BackColor = System.Drawing.Color.Transparent;
            this.label94.Name = "label94";
            // 
            // button6_socGain
            // 
            resources.ApplyResources(this.button6_socGain, "button6_socGain");
            this.button6_socGain.Name = "button6_socGain";
            this.button6_socGain.UseVisualStyleBackColor = true;
            this.button6_socGain.UseWaitCursor = true;
            this.button6_socGain.Click += new System.EventHandler(this.button6_socGain_Click);
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // sumOvWarn_label2
            // 
            resources.ApplyResources(this.sumOvWarn_label2, "sumOvWarn_label2");
            this.sumOvWarn_label2.ForeColor = System.Drawing.Color.Green;
            this.sumOvWarn_label2.Name = "sumOvWarn_label2";
            // 
            // sumOvWarn_textBox
            // 
            resources.ApplyResources(this.sumOvWarn_textBox, "sumOvWarn_textBox");
            this.sumOvWarn_textBox.Name = "sumOvWarn_textBox";
            this.sumOvWarn_textBox.MouseLeave += new System.EventHandler(this.sumOvWarn_textBox_MouseLeave);
            // 
            // label214
            // 
            resources.ApplyResources(this.label214, "label214");
            this.label214.BackColor = System.Drawing.Color.Transparent;
            this.label214.Name = "label214";
            // 
            // ocDsg1Warn_textBox
            // 
            resources.ApplyResources(this.ocDsg1Warn_textBox, "ocDsg1Warn_textBox");
            this.ocDsg1Warn_textBox.Name = "ocDsg1Warn_textBox";
            this.ocDsg1Warn_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // balaEnDiff_label2
            // 
            resources.ApplyResources(this.balaEnDiff_label2, "balaEnDiff_label2");
            this.balaEnDiff_label2.ForeColor = System.Drawing.Color.Green;
            this.balaEnDiff_label2.Name = "balaEnDiff_label2";
            // 
            // Recycle_label311
            // 
            resources.ApplyResources(this.Recycle_label311, "Recycle_label311");
            this.Recycle_label311.ForeColor = System.Drawing.Color.Green;
            this.Recycle_label311.Name = "Recycle_label311";
            // 
            // otMosWarn_textBox
            // 
            resources.ApplyResources(this.otMosWarn_textBox, "otMosWarn_textBox");
            this.otMosWarn_textBox.Name = "otMosWarn_textBox";
            this.otMosWarn_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // balaEnVol_label2
            // 
            resources.ApplyResources(this.balaEnVol_label2, "balaEnVol_label2");
            this.balaEnVol_label2.ForeColor = System.Drawing.Color.Green;
            this.balaEnVol_label2.Name = "balaEnVol_label2";
            // 
            // paraBalaEnDiffSet_button18
            // 
            resources.ApplyResources(this.paraBalaEnDiffSet_button18, "paraBalaEnDiffSet_button18");
            this.paraBalaEnDiffSet_button18.Name = "paraBalaEnDiffSet_button18";
            this.paraBalaEnDiffSet_button18.UseVisualStyleBackColor = true;
            this.paraBalaEnDiffSet_button18.Click += new System.EventHandler(this.paraBalaEnDiffSet_button18_Click);
            // 
            // paraBalaEnVolSet_button17
            // 
            resources.ApplyResources(this.paraBalaEnVolSet_button17, "paraBalaEnVolSet_button17");
            this.paraBalaEnVolSet_button17.Name = "paraBalaEnVolSet_button17";
            this.paraBalaEnVolSet_button17.UseVisualStyleBackColor = true;
            this.paraBalaEnVolSet_button17.Click += new System.EventHandler(this.paraBalaEnVolSet_button17_Click);
            // 
            // paraOtMosSet_button14
            // 
            resources.ApplyResources(this.paraOtMosSet_button14, "paraOtMosSet_button14");
            this.paraOtMosSet_button14.Name = "paraOtMosSet_button14";
            this.paraOtMosSet_button14.UseVisualStyleBackColor = true;
            this.paraOtMosSet_button14.Click += new System.EventHandler(this.paraOtMosSet_button14_Click);
            // 
            // paraOcChrg_button13
            // 
            resources.ApplyResources(this.paraOcChrg_button13, "paraOcChrg_button13");
            this.paraOcChrg_button13.Name = "paraOcChrg_button13";
            this.paraOcChrg_button13.UseVisualStyleBackColor = true;
            this.paraOcChrg_button13.Click += new System.EventHandler(this.paraOcChrg_button13_Click);
            // 
            // paraOcDsg1_button12
            // 
            resources.ApplyResources(this.paraOcDsg1_button12, "paraOcDsg1_button12");
            this.paraOcDsg1_button12.Name = "paraOcDsg1_button12";
            this.paraOcDsg1_button12.UseVisualStyleBackColor = true;
            this.paraOcDsg1_button12.Click += new System.EventHandler(this.paraOcDsg1_button12_Click);
            // 
            // paraUtDsgSet_button11
            // 
            resources.ApplyResources(this.paraUtDsgSet_button11, "paraUtDsgSet_button11");
            this.paraUtDsgSet_button11.Name = "paraUtDsgSet_button11";
            this.paraUtDsgSet_button11.UseVisualStyleBackColor = true;
            this.paraUtDsgSet_button11.Click += new System.EventHandler(this.paraUtDsgSet_button11_Click);
            // 
            // paraOtDsgSet_button10
            // 
            resources.ApplyResources(this.paraOtDsgSet_button10, "paraOtDsgSet_button10");
            this.paraOtDsgSet_button10.Name = "paraOtDsgSet_button10";
            this.paraOtDsgSet_button10.UseVisualStyleBackColor = true;
            this.paraOtDsgSet_button10.Click += new System.EventHandler(this.paraOtDsgSet_button10_Click);
            // 
            // paraUvChrgSet_button9
            // 
            resources.ApplyResources(this.paraUvChrgSet_button9, "paraUvChrgSet_button9");
            this.paraUvChrgSet_button9.Name = "paraUvChrgSet_button9";
            this.paraUvChrgSet_button9.UseVisualStyleBackColor = true;
            this.paraUvChrgSet_button9.Click += new System.EventHandler(this.paraUvChrgSet_button9_Click);
            // 
            // paraOtChrgSet_button7
            // 
            resources.ApplyResources(this.paraOtChrgSet_button7, "paraOtChrgSet_button7");
            this.paraOtChrgSet_button7.Name = "paraOtChrgSet_button7";
            this.paraOtChrgSet_button7.UseVisualStyleBackColor = true;
            this.paraOtChrgSet_button7.Click += new System.EventHandler(this.paraOtChrgSet_button7_Click);
            // 
            // paraSumUvSet_button6
            // 
            resources.ApplyResources(this.paraSumUvSet_button6, "paraSumUvSet_button6");
            this.paraSumUvSet_button6.Name = "paraSumUvSet_button6";
            this.paraSumUvSet_button6.UseVisualStyleBackColor = true;
            this.paraSumUvSet_button6.Click += new System.EventHandler(this.paraSumUvSet_button6_Click);
            // 
            // paraSumOvSet_button5
            // 
            resources.ApplyResources(this.paraSumOvSet_button5, "paraSumOvSet_button5");
            this.paraSumOvSet_button5.Name = "paraSumOvSet_button5";
            this.paraSumOvSet_button5.UseVisualStyleBackColor = true;
            this.paraSumOvSet_button5.Click += new System.EventHandler(this.paraSumOvSet_button5_Click);
            // 
            // paraUvSet_button6
            // 
            resources.ApplyResources(this.paraUvSet_button6, "paraUvSet_button6");
            this.paraUvSet_button6.Name = "paraUvSet_button6";
            this.paraUvSet_button6.UseVisualStyleBackColor = true;
            this.paraUvSet_button6.Click += new System.EventHandler(this.paraUvSet_button6_Click);
            // 
            // paraOvSet_button5
            // 
            resources.ApplyResources(this.paraOvSet_button5, "paraOvSet_button5");
            this.paraOvSet_button5.Name = "paraOvSet_button5";
            this.paraOvSet_button5.UseVisualStyleBackColor = true;
            this.paraOvSet_button5.Click += new System.EventHandler(this.paraOvSet_button5_Click);
            // 
            // textBox1_socGain
            // 
            resources.ApplyResources(this.textBox1_socGain, "textBox1_socGain");
            this.textBox1_socGain.Name = "textBox1_socGain";
            this.textBox1_socGain.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // balaEnDiff_textBox
            // 
            resources.ApplyResources(this.balaEnDiff_textBox, "balaEnDiff_textBox");
            this.balaEnDiff_textBox.Name = "balaEnDiff_textBox";
            this.balaEnDiff_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // otMosWarn_label2
            // 
            resources.ApplyResources(this.otMosWarn_label2, "otMosWarn_label2");
            this.otMosWarn_label2.ForeColor = System.Drawing.Color.Green;
            this.otMosWarn_label2.Name = "otMosWarn_label2";
            // 
            // ocChrgWarn_label2
            // 
            resources.ApplyResources(this.ocChrgWarn_label2, "ocChrgWarn_label2");
            this.ocChrgWarn_label2.ForeColor = System.Drawing.Color.Green;
            this.ocChrgWarn_label2.Name = "ocChrgWarn_label2";
            // 
            // ocChrgWarn_textBox
            // 
            resources.ApplyResources(this.ocChrgWarn_textBox, "ocChrgWarn_textBox");
            this.ocChrgWarn_textBox.Name = "ocChrgWarn_textBox";
            this.ocChrgWarn_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // Recycle_button7
            // 
            resources.ApplyResources(this.Recycle_button7, "Recycle_button7");
            this.Recycle_button7.Name = "Recycle_button7";
            this.Recycle_button7.UseVisualStyleBackColor = true;
            this.Recycle_button7.Click += new System.EventHandler(this.Recycle_button7_Click);
            // 
            // ocDsg1Warn_label2
            // 
            resources.ApplyResources(this.ocDsg1Warn_label2, "ocDsg1Warn_label2");
            this.ocDsg1Warn_label2.ForeColor = System.Drawing.Color.Green;
            this.ocDsg1Warn_label2.Name = "ocDsg1Warn_label2";
            // 
            // otDsgWarn_label2
            // 
            resources.ApplyResources(this.otDsgWarn_label2, "otDsgWarn_label2");
            this.otDsgWarn_label2.ForeColor = System.Drawing.Color.Green;
            this.otDsgWarn_label2.Name = "otDsgWarn_label2";
            // 
            // balaEnVol_textBox
            // 
            resources.ApplyResources(this.balaEnVol_textBox, "balaEnVol_textBox");
            this.balaEnVol_textBox.Name = "balaEnVol_textBox";
            this.balaEnVol_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // utDsgWarn_textBox
            // 
            resources.ApplyResources(this.utDsgWarn_textBox, "utDsgWarn_textBox");
            this.utDsgWarn_textBox.Name = "utDsgWarn_textBox";
            this.utDsgWarn_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // utDsgWarn_label2
            // 
            resources.ApplyResources(this.utDsgWarn_label2, "utDsgWarn_label2");
            this.utDsgWarn_label2.ForeColor = System.Drawing.Color.Green;
            this.utDsgWarn_label2.Name = "utDsgWarn_label2";
            // 
            // utChrgWarn_label2
            // 
            resources.ApplyResources(this.utChrgWarn_label2, "utChrgWarn_label2");
            this.utChrgWarn_label2.ForeColor = System.Drawing.Color.Green;
            this.utChrgWarn_label2.Name = "utChrgWarn_label2";
            // 
            // otDsgWarn_textBox
            // 
            resources.ApplyResources(this.otDsgWarn_textBox, "otDsgWarn_textBox");
            this.otDsgWarn_textBox.Name = "otDsgWarn_textBox";
            this.otDsgWarn_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // otChrgWarn_label2
            // 
            resources.ApplyResources(this.otChrgWarn_label2, "otChrgWarn_label2");
            this.otChrgWarn_label2.ForeColor = System.Drawing.Color.Green;
            this.otChrgWarn_label2.Name = "otChrgWarn_label2";
            // 
            // utChrgWarn_textBox
            // 
            resources.ApplyResources(this.utChrgWarn_textBox, "utChrgWarn_textBox");
            this.utChrgWarn_textBox.Name = "utChrgWarn_textBox";
            this.utChrgWarn_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // otChrgWarn_textBox
            // 
            resources.ApplyResources(this.otChrgWarn_textBox, "otChrgWarn_textBox");
            this.otChrgWarn_textBox.Name = "otChrgWarn_textBox";
            this.otChrgWarn_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // ovWarn_label2
            // 
            resources.ApplyResources(this.ovWarn_label2, "ovWarn_label2");
            this.ovWarn_label2.ForeColor = System.Drawing.Color.Green;
            this.ovWarn_label2.Name = "ovWarn_label2";
        }




    }
}
