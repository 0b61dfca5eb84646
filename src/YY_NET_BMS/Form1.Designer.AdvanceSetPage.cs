#region Use Statements

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using ZXing.QrCode.Internal;
#endregion

namespace YY_NET_BMS
{	
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Needs every control already created; this only configures, nests and wires them.
		/// </summary>
		private void InitializeComponentPart5()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.label66.BackColor = System.Drawing.Color.Transparent;
			this.label66.Name = "label66";
			resources.ApplyResources(this.label113, "label113");
			this.label113.BackColor = System.Drawing.Color.Transparent;
			this.label113.Name = "label113";
			resources.ApplyResources(this.label110, "label110");
			this.label110.BackColor = System.Drawing.Color.Transparent;
			this.label110.Name = "label110";
			this.groupBox17.Controls.Add(this.dbgOcDsg2V_button28);
			this.groupBox17.Controls.Add(this.dbgOcDsg2T_button27);
			this.groupBox17.Controls.Add(this.dbgChrg2DsgT_button26);
			this.groupBox17.Controls.Add(this.dbgChrg2IdleT_button25);
			this.groupBox17.Controls.Add(this.dbgOcDsg1T_button24);
			this.groupBox17.Controls.Add(this.dbgOcrChrgLimit_button30);
			this.groupBox17.Controls.Add(this.dbgOcrChrgT_button29);
			this.groupBox17.Controls.Add(this.dbgOcChrgT_button23);
			this.groupBox17.Controls.Add(this.dbgOcrDsgLimit_button20);
			this.groupBox17.Controls.Add(this.dbgOcrDsgT_button18);
			this.groupBox17.Controls.Add(this.dbgSpsChrgrCurt_button42);
			this.groupBox17.Controls.Add(this.dbgDsg2ChrgT_button11);
			this.groupBox17.Controls.Add(this.dbgSpsDsgrCurt_button17);
			this.groupBox17.Controls.Add(this.dbgDsg2IdleT_button10);
			this.groupBox17.Controls.Add(this.dbgIdle2ChrgT_button9);
			this.groupBox17.Controls.Add(this.dbgIdle2DsgT_button7);
			this.groupBox17.Controls.Add(this.dbgidle2DsgCurt_button6);
			this.groupBox17.Controls.Add(this.dbgIdle2ChrgCurt_button5);
			this.groupBox17.Controls.Add(this.chrg2DsgDelay_label4);
			this.groupBox17.Controls.Add(this.ocrDsgLimit_label4);
			this.groupBox17.Controls.Add(this.ocrDsgDelay_label4);
			this.groupBox17.Controls.Add(this.chrg2IdleDelay_label4);
			this.groupBox17.Controls.Add(this.dsg2ChrgDelay_label4);
			this.groupBox17.Controls.Add(this.chrg2DsgDelay_textBox);
			this.groupBox17.Controls.Add(this.ocDsg2Delay_label4);
			this.groupBox17.Controls.Add(this.chrg2IdleDelay_textBox);
			this.groupBox17.Controls.Add(this.dsg2IdleDelay_label4);
			this.groupBox17.Controls.Add(this.ocDsg1Delay_label4);
			this.groupBox17.Controls.Add(this.label368);
			this.groupBox17.Controls.Add(this.idle2ChrgDelay_label4);
			this.groupBox17.Controls.Add(this.label369);
			this.groupBox17.Controls.Add(this.ocDsg2Warn_label4);
			this.groupBox17.Controls.Add(this.ocChrgDelay_label4);
			this.groupBox17.Controls.Add(this.ocrDsgChrgCurt_label4);
			this.groupBox17.Controls.Add(this.idle2DsgDelay_label4);
			this.groupBox17.Controls.Add(this.ocrChrgDelay_label4);
			this.groupBox17.Controls.Add(this.ocrChrgLimit_label4);
			this.groupBox17.Controls.Add(this.ocrDsgCurt_textBox4);
			this.groupBox17.Controls.Add(this.ocDsg2Delay_textBox1);
			this.groupBox17.Controls.Add(this.ocDsg1Delay_textBox4);
			this.groupBox17.Controls.Add(this.dealCurtUpper_label4);
			this.groupBox17.Controls.Add(this.ocrDsgChrgCurt_textBox4);
			this.groupBox17.Controls.Add(this.label362);
			this.groupBox17.Controls.Add(this.ocDsg2Warn_textBox4);
			this.groupBox17.Controls.Add(this.ocrDsgCurt_label4);
			this.groupBox17.Controls.Add(this.dsg2ChrgDelay_textBox);
			this.groupBox17.Controls.Add(this.dealCurtLower_label4);
			this.groupBox17.Controls.Add(this.label367);
			this.groupBox17.Controls.Add(this.ocrChrgLimit_textBox4);
			this.groupBox17.Controls.Add(this.dsg2IdleDelay_textBox);
			this.groupBox17.Controls.Add(this.label277);
			this.groupBox17.Controls.Add(this.label361);
			this.groupBox17.Controls.Add(this.label366);
			this.groupBox17.Controls.Add(this.label276);
			this.groupBox17.Controls.Add(this.idle2ChrgDelay_textBox);
			this.groupBox17.Controls.Add(this.label357);
			this.groupBox17.Controls.Add(this.ocrChrgDelay_textBox4);
			this.groupBox17.Controls.Add(this.label365);
			this.groupBox17.Controls.Add(this.ocrDsgLimit_textBox4);
			this.groupBox17.Controls.Add(this.idle2DsgDelay_textBox);
			this.groupBox17.Controls.Add(this.ocChrgDelay_textBox4);
			this.groupBox17.Controls.Add(this.label364);
			this.groupBox17.Controls.Add(this.label269);
			this.groupBox17.Controls.Add(this.label358);
			this.groupBox17.Controls.Add(this.label356);
			this.groupBox17.Controls.Add(this.ocrDsgDelay_textBox4);
			this.groupBox17.Controls.Add(this.label359);
			this.groupBox17.Controls.Add(this.label360);
			this.groupBox17.Controls.Add(this.ocDsg2Delay_comboBox1);
			this.groupBox17.Controls.Add(this.dealCurtUpper_textBox);
			this.groupBox17.Controls.Add(this.dealCurtLower_textBox);
			this.groupBox17.Controls.Add(this.label257);
			this.groupBox17.Controls.Add(this.label258);
			resources.ApplyResources(this.groupBox17, "groupBox17");
			this.groupBox17.Name = "groupBox17";
			this.groupBox17.TabStop = false;
			// 
			// dbgOcDsg2V_button28
			// 
			resources.ApplyResources(this.dbgOcDsg2V_button28, "dbgOcDsg2V_button28");
			this.dbgOcDsg2V_button28.Name = "dbgOcDsg2V_button28";
			this.dbgOcDsg2V_button28.UseVisualStyleBackColor = true;
			this.dbgOcDsg2V_button28.Click += new System.EventHandler(this.dbgOcDsg2V_button28_Click);
			// 
			// dbgOcDsg2T_button27
			// 
			resources.ApplyResources(this.dbgOcDsg2T_button27, "dbgOcDsg2T_button27");
			this.dbgOcDsg2T_button27.Name = "dbgOcDsg2T_button27";
			this.dbgOcDsg2T_button27.UseVisualStyleBackColor = true;
			this.dbgOcDsg2T_button27.Click += new System.EventHandler(this.dbgOcDsg2T_button27_Click);
			// 
			// dbgChrg2DsgT_button26
			// 
			resources.ApplyResources(this.dbgChrg2DsgT_button26, "dbgChrg2DsgT_button26");
			this.dbgChrg2DsgT_button26.Name = "dbgChrg2DsgT_button26";
			this.dbgChrg2DsgT_button26.UseVisualStyleBackColor = true;
			this.dbgChrg2DsgT_button26.Click += new System.EventHandler(this.dbgChrg2DsgT_button26_Click);
			// 
			// dbgChrg2IdleT_button25
			// 
			resources.ApplyResources(this.dbgChrg2IdleT_button25, "dbgChrg2IdleT_button25");
			this.dbgChrg2IdleT_button25.Name = "dbgChrg2IdleT_button25";
			this.dbgChrg2IdleT_button25.UseVisualStyleBackColor = true;
			this.dbgChrg2IdleT_button25.Click += new System.EventHandler(this.dbgChrg2IdleT_button25_Click);
			// 
			// dbgOcDsg1T_button24
			// 
			resources.ApplyResources(this.dbgOcDsg1T_button24, "dbgOcDsg1T_button24");
			this.dbgOcDsg1T_button24.Name = "dbgOcDsg1T_button24";
			this.dbgOcDsg1T_button24.UseVisualStyleBackColor = true;
			this.dbgOcDsg1T_button24.Click += new System.EventHandler(this.dbgOcDsg1T_button24_Click);
			// 
			// dbgOcrChrgLimit_button30
			// 
			resources.ApplyResources(this.dbgOcrChrgLimit_button30, "dbgOcrChrgLimit_button30");
			this.dbgOcrChrgLimit_button30.Name = "dbgOcrChrgLimit_button30";
			this.dbgOcrChrgLimit_button30.UseVisualStyleBackColor = true;
			this.dbgOcrChrgLimit_button30.Click += new System.EventHandler(this.dbgOcrChrgLimit_button30_Click);
			// 
			// dbgOcrChrgT_button29
			// 
			resources.ApplyResources(this.dbgOcrChrgT_button29, "dbgOcrChrgT_button29");
			this.dbgOcrChrgT_button29.Name = "dbgOcrChrgT_button29";
			this.dbgOcrChrgT_button29.UseVisualStyleBackColor = true;
			this.dbgOcrChrgT_button29.Click += new System.EventHandler(this.dbgOcrChrgT_button29_Click);
			// 
			// dbgOcChrgT_button23
			// 
			resources.ApplyResources(this.dbgOcChrgT_button23, "dbgOcChrgT_button23");
			this.dbgOcChrgT_button23.Name = "dbgOcChrgT_button23";
			this.dbgOcChrgT_button23.UseVisualStyleBackColor = true;
			this.dbgOcChrgT_button23.Click += new System.EventHandler(this.dbgOcChrgT_button23_Click);
			// 
			// dbgOcrDsgLimit_button20
			// 
			resources.ApplyResources(this.dbgOcrDsgLimit_button20, "dbgOcrDsgLimit_button20");
			this.dbgOcrDsgLimit_button20.Name = "dbgOcrDsgLimit_button20";
			this.dbgOcrDsgLimit_button20.UseVisualStyleBackColor = true;
			this.dbgOcrDsgLimit_button20.Click += new System.EventHandler(this.dbgOcrDsgLimit_button20_Click);
			// 
			// dbgOcrDsgT_button18
			// 
			resources.ApplyResources(this.dbgOcrDsgT_button18, "dbgOcrDsgT_button18");
			this.dbgOcrDsgT_button18.Name = "dbgOcrDsgT_button18";
			this.dbgOcrDsgT_button18.UseVisualStyleBackColor = true;
			this.dbgOcrDsgT_button18.Click += new System.EventHandler(this.dbgOcrDsgT_button18_Click);
			// 
			// dbgSpsChrgrCurt_button42
			// 
			resources.ApplyResources(this.dbgSpsChrgrCurt_button42, "dbgSpsChrgrCurt_button42");
			this.dbgSpsChrgrCurt_button42.Name = "dbgSpsChrgrCurt_button42";
			this.dbgSpsChrgrCurt_button42.UseVisualStyleBackColor = true;
			this.dbgSpsChrgrCurt_button42.Click += new System.EventHandler(this.dbgSpsChrgrCurt_button42_Click);
			// 
			// dbgDsg2ChrgT_button11
			// 
			resources.ApplyResources(this.dbgDsg2ChrgT_button11, "dbgDsg2ChrgT_button11");
			this.dbgDsg2ChrgT_button11.Name = "dbgDsg2ChrgT_button11";
			this.dbgDsg2ChrgT_button11.UseVisualStyleBackColor = true;
			this.dbgDsg2ChrgT_button11.Click += new System.EventHandler(this.dbgDsg2ChrgT_button11_Click);
			// 
			// dbgSpsDsgrCurt_button17
			// 
			resources.ApplyResources(this.dbgSpsDsgrCurt_button17, "dbgSpsDsgrCurt_button17");
			this.dbgSpsDsgrCurt_button17.Name = "dbgSpsDsgrCurt_button17";
			this.dbgSpsDsgrCurt_button17.UseVisualStyleBackColor = true;
			this.dbgSpsDsgrCurt_button17.Click += new System.EventHandler(this.dbgSpsDsgrCurt_button17_Click);
			// 
			// dbgDsg2IdleT_button10
			// 
			resources.ApplyResources(this.dbgDsg2IdleT_button10, "dbgDsg2IdleT_button10");
			this.dbgDsg2IdleT_button10.Name = "dbgDsg2IdleT_button10";
			this.dbgDsg2IdleT_button10.UseVisualStyleBackColor = true;
			this.dbgDsg2IdleT_button10.Click += new System.EventHandler(this.dbgDsg2IdleT_button10_Click);
			// 
			// dbgIdle2ChrgT_button9
			// 
			resources.ApplyResources(this.dbgIdle2ChrgT_button9, "dbgIdle2ChrgT_button9");
			this.dbgIdle2ChrgT_button9.Name = "dbgIdle2ChrgT_button9";
			this.dbgIdle2ChrgT_button9.UseVisualStyleBackColor = true;
			this.dbgIdle2ChrgT_button9.Click += new System.EventHandler(this.dbgIdle2ChrgT_button9_Click);
			// 
			// dbgIdle2DsgT_button7
			// 
			resources.ApplyResources(this.dbgIdle2DsgT_button7, "dbgIdle2DsgT_button7");
			this.dbgIdle2DsgT_button7.Name = "dbgIdle2DsgT_button7";
			this.dbgIdle2DsgT_button7.UseVisualStyleBackColor = true;
			this.dbgIdle2DsgT_button7.Click += new System.EventHandler(this.dbgIdle2DsgT_button7_Click);
			// 
			// dbgidle2DsgCurt_button6
			// 
			resources.ApplyResources(this.dbgidle2DsgCurt_button6, "dbgidle2DsgCurt_button6");
			this.dbgidle2DsgCurt_button6.Name = "dbgidle2DsgCurt_button6";
			this.dbgidle2DsgCurt_button6.UseVisualStyleBackColor = true;
			this.dbgidle2DsgCurt_button6.Click += new System.EventHandler(this.dbgidle2DsgCurt_button6_Click);
			// 
			// dbgIdle2ChrgCurt_button5
			// 
			resources.ApplyResources(this.dbgIdle2ChrgCurt_button5, "dbgIdle2ChrgCurt_button5");
			this.dbgIdle2ChrgCurt_button5.Name = "dbgIdle2ChrgCurt_button5";
			this.dbgIdle2ChrgCurt_button5.UseVisualStyleBackColor = true;
			this.dbgIdle2ChrgCurt_button5.Click += new System.EventHandler(this.dbgIdle2ChrgCurt_button5_Click);
			// 
			// chrg2DsgDelay_label4
			// 
			resources.ApplyResources(this.chrg2DsgDelay_label4, "chrg2DsgDelay_label4");
			this.chrg2DsgDelay_label4.ForeColor = System.Drawing.Color.Green;
			this.chrg2DsgDelay_label4.Name = "chrg2DsgDelay_label4";
			// 
			// ocrDsgLimit_label4
			// 
			resources.ApplyResources(this.ocrDsgLimit_label4, "ocrDsgLimit_label4");
			this.ocrDsgLimit_label4.ForeColor = System.Drawing.Color.Green;
			this.ocrDsgLimit_label4.Name = "ocrDsgLimit_label4";
			// 
			// ocrDsgDelay_label4
			// 
			resources.ApplyResources(this.ocrDsgDelay_label4, "ocrDsgDelay_label4");
			this.ocrDsgDelay_label4.ForeColor = System.Drawing.Color.Green;
			this.ocrDsgDelay_label4.Name = "ocrDsgDelay_label4";
			// 
			// chrg2IdleDelay_label4
			// 
			resources.ApplyResources(this.chrg2IdleDelay_label4, "chrg2IdleDelay_label4");
			this.chrg2IdleDelay_label4.ForeColor = System.Drawing.Color.Green;
			this.chrg2IdleDelay_label4.Name = "chrg2IdleDelay_label4";
			// 
			// dsg2ChrgDelay_label4
			// 
			resources.ApplyResources(this.dsg2ChrgDelay_label4, "dsg2ChrgDelay_label4");
			this.dsg2ChrgDelay_label4.ForeColor = System.Drawing.Color.Green;
			this.dsg2ChrgDelay_label4.Name = "dsg2ChrgDelay_label4";
			// 
			// chrg2DsgDelay_textBox
			// 
			resources.ApplyResources(this.chrg2DsgDelay_textBox, "chrg2DsgDelay_textBox");
			this.chrg2DsgDelay_textBox.Name = "chrg2DsgDelay_textBox";
			this.chrg2DsgDelay_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
			// 
			// ocDsg2Delay_label4
			// 
			resources.ApplyResources(this.ocDsg2Delay_label4, "ocDsg2Delay_label4");
			this.ocDsg2Delay_label4.ForeColor = System.Drawing.Color.Green;
			this.ocDsg2Delay_label4.Name = "ocDsg2Delay_label4";
			// 
			// chrg2IdleDelay_textBox
			// 
			resources.ApplyResources(this.chrg2IdleDelay_textBox, "chrg2IdleDelay_textBox");
			this.chrg2IdleDelay_textBox.Name = "chrg2IdleDelay_textBox";
			this.chrg2IdleDelay_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
			// 
			// dsg2IdleDelay_label4
			// 
			resources.ApplyResources(this.dsg2IdleDelay_label4, "dsg2IdleDelay_label4");
			this.dsg2IdleDelay_label4.ForeColor = System.Drawing.Color.Green;
			this.dsg2IdleDelay_label4.Name = "dsg2IdleDelay_label4";
			// 
			// ocDsg1Delay_label4
			// 
			resources.ApplyResources(this.ocDsg1Delay_label4, "ocDsg1Delay_label4");
			this.ocDsg1Delay_label4.ForeColor = System.Drawing.Color.Green;
			this.ocDsg1Delay_label4.Name = "ocDsg1Delay_label4";
			// 
			// label368
			// 
			resources.ApplyResources(this.label368, "label368");
			this.label368.BackColor = System.Drawing.Color.Transparent;
			this.label368.Name = "label368";
			// 
			// idle2ChrgDelay_label4
			// 
			resources.ApplyResources(this.idle2ChrgDelay_label4, "idle2ChrgDelay_label4");
			this.idle2ChrgDelay_label4.ForeColor = System.Drawing.Color.Green;
			this.idle2ChrgDelay_label4.Name = "idle2ChrgDelay_label4";
			// 
			// label369
			// 
			resources.ApplyResources(this.label369, "label369");
			this.label369.BackColor = System.Drawing.Color.Transparent;
			this.label369.Name = "label369";
			// 
			// ocDsg2Warn_label4
			// 
			resources.ApplyResources(this.ocDsg2Warn_label4, "ocDsg2Warn_label4");
			this.ocDsg2Warn_label4.ForeColor = System.Drawing.Color.Green;
			this.ocDsg2Warn_label4.Name = "ocDsg2Warn_label4";
			// 
			// ocChrgDelay_label4
			// 
			resources.ApplyResources(this.ocChrgDelay_label4, "ocChrgDelay_label4");
			this.ocChrgDelay_label4.ForeColor = System.Drawing.Color.Green;
			this.ocChrgDelay_label4.Name = "ocChrgDelay_label4";
			// 
			// ocrDsgChrgCurt_label4
			// 
			resources.ApplyResources(this.ocrDsgChrgCurt_label4, "ocrDsgChrgCurt_label4");
			this.ocrDsgChrgCurt_label4.ForeColor = System.Drawing.Color.Green;
			this.ocrDsgChrgCurt_label4.Name = "ocrDsgChrgCurt_label4";
			// 
			// idle2DsgDelay_label4
			// 
			resources.ApplyResources(this.idle2DsgDelay_label4, "idle2DsgDelay_label4");
			this.idle2DsgDelay_label4.ForeColor = System.Drawing.Color.Green;
			this.idle2DsgDelay_label4.Name = "idle2DsgDelay_label4";
			// 
			// ocrChrgDelay_label4
			// 
			resources.ApplyResources(this.ocrChrgDelay_label4, "ocrChrgDelay_label4");
			this.ocrChrgDelay_label4.ForeColor = System.Drawing.Color.Green;
			this.ocrChrgDelay_label4.Name = "ocrChrgDelay_label4";
			// 
			// ocrChrgLimit_label4
			// 
			resources.ApplyResources(this.ocrChrgLimit_label4, "ocrChrgLimit_label4");
			this.ocrChrgLimit_label4.ForeColor = System.Drawing.Color.Green;
			this.ocrChrgLimit_label4.Name = "ocrChrgLimit_label4";
			// 
			// ocrDsgCurt_textBox4
			// 
			resources.ApplyResources(this.ocrDsgCurt_textBox4, "ocrDsgCurt_textBox4");
			this.ocrDsgCurt_textBox4.Name = "ocrDsgCurt_textBox4";
			this.ocrDsgCurt_textBox4.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
			// 
			// ocDsg2Delay_textBox1
			// 
			resources.ApplyResources(this.ocDsg2Delay_textBox1, "ocDsg2Delay_textBox1");
			this.ocDsg2Delay_textBox1.Name = "ocDsg2Delay_textBox1";
			this.ocDsg2Delay_textBox1.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
			// 
			// ocDsg1Delay_textBox4
			// 
			resources.ApplyResources(this.ocDsg1Delay_textBox4, "ocDsg1Delay_textBox4");
			this.ocDsg1Delay_textBox4.Name = "ocDsg1Delay_textBox4";
			this.ocDsg1Delay_textBox4.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
			// 
			// dealCurtUpper_label4
			// 
			resources.ApplyResources(this.dealCurtUpper_label4, "dealCurtUpper_label4");
			this.dealCurtUpper_label4.ForeColor = System.Drawing.Color.Green;
			this.dealCurtUpper_label4.Name = "dealCurtUpper_label4";
			// 
			// ocrDsgChrgCurt_textBox4
			// 
			resources.ApplyResources(this.ocrDsgChrgCurt_textBox4, "ocrDsgChrgCurt_textBox4");
			this.ocrDsgChrgCurt_textBox4.Name = "ocrDsgChrgCurt_textBox4";
			this.ocrDsgChrgCurt_textBox4.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
			// 
			// label362
			// 
			resources.ApplyResources(this.label362, "label362");
			this.label362.BackColor = System.Drawing.Color.Transparent;
			this.label362.Name = "label362";
			// 
			// ocDsg2Warn_textBox4
			// 
			resources.ApplyResources(this.ocDsg2Warn_textBox4, "ocDsg2Warn_textBox4");
			this.ocDsg2Warn_textBox4.Name = "ocDsg2Warn_textBox4";
			this.ocDsg2Warn_textBox4.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
			// 
			// ocrDsgCurt_label4
			// 
			resources.ApplyResources(this.ocrDsgCurt_label4, "ocrDsgCurt_label4");
			this.ocrDsgCurt_label4.ForeColor = System.Drawing.Color.Green;
			this.ocrDsgCurt_label4.Name = "ocrDsgCurt_label4";
			// 
			// dsg2ChrgDelay_textBox
			// 
			resources.ApplyResources(this.dsg2ChrgDelay_textBox, "dsg2ChrgDelay_textBox");
			this.dsg2ChrgDelay_textBox.Name = "dsg2ChrgDelay_textBox";
			this.dsg2ChrgDelay_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
			// 
			// dealCurtLower_label4
			// 
			resources.ApplyResources(this.dealCurtLower_label4, "dealCurtLower_label4");
			this.dealCurtLower_label4.ForeColor = System.Drawing.Color.Green;
			this.dealCurtLower_label4.Name = "dealCurtLower_label4";
			// 
			// label367
			// 
			resources.ApplyResources(this.label367, "label367");
			this.label367.BackColor = System.Drawing.Color.Transparent;
			this.label367.Name = "label367";
			// 
			// ocrChrgLimit_textBox4
			// 
			resources.ApplyResources(this.ocrChrgLimit_textBox4, "ocrChrgLimit_textBox4");
			this.ocrChrgLimit_textBox4.Name = "ocrChrgLimit_textBox4";
			this.ocrChrgLimit_textBox4.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
			// 
			// dsg2IdleDelay_textBox
			// 
			resources.ApplyResources(this.dsg2IdleDelay_textBox, "dsg2IdleDelay_textBox");
			this.dsg2IdleDelay_textBox.Name = "dsg2IdleDelay_textBox";
			this.dsg2IdleDelay_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
			// 
			// label277
			// 
			resources.ApplyResources(this.label277, "label277");
			this.label277.BackColor = System.Drawing.Color.Transparent;
			this.label277.Name = "label277";
			// 
			// label361
			// 
			resources.ApplyResources(this.label361, "label361");
			this.label361.BackColor = System.Drawing.Color.Transparent;
			this.label361.Name = "label361";
			// 
			// label366
			// 
			resources.ApplyResources(this.label366, "label366");
			this.label366.BackColor = System.Drawing.Color.Transparent;
			this.label366.Name = "label366";
			// 
			// label276
			// 
			resources.ApplyResources(this.label276, "label276");
			this.label276.BackColor = System.Drawing.Color.Transparent;
			this.label276.Name = "label276";
			// 
			// idle2ChrgDelay_textBox
			// 
			resources.ApplyResources(this.idle2ChrgDelay_textBox, "idle2ChrgDelay_textBox");
			this.idle2ChrgDelay_textBox.Name = "idle2ChrgDelay_textBox";
			this.idle2ChrgDelay_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
			// 
			// label357
			// 
			resources.ApplyResources(this.label357, "label357");
			this.label357.Name = "label357";
			// 
			// ocrChrgDelay_textBox4
			// 
			resources.ApplyResources(this.ocrChrgDelay_textBox4, "ocrChrgDelay_textBox4");
			this.ocrChrgDelay_textBox4.Name = "ocrChrgDelay_textBox4";
			this.ocrChrgDelay_textBox4.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
			// 
			// label365
			// 
			resources.ApplyResources(this.label365, "label365");
			this.label365.BackColor = System.Drawing.Color.Transparent;
			this.label365.Name = "label365";
			// 
			// ocrDsgLimit_textBox4
			// 
			resources.ApplyResources(this.ocrDsgLimit_textBox4, "ocrDsgLimit_textBox4");
			this.ocrDsgLimit_textBox4.Name = "ocrDsgLimit_textBox4";
			this.ocrDsgLimit_textBox4.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
			// 
			// idle2DsgDelay_textBox
			// 
			resources.ApplyResources(this.idle2DsgDelay_textBox, "idle2DsgDelay_textBox");
			this.idle2DsgDelay_textBox.Name = "idle2DsgDelay_textBox";
			this.idle2DsgDelay_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
			// 
			// ocChrgDelay_textBox4
			// 
			resources.ApplyResources(this.ocChrgDelay_textBox4, "ocChrgDelay_textBox4");
			this.ocChrgDelay_textBox4.Name = "ocChrgDelay_textBox4";
			this.ocChrgDelay_textBox4.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
			// 
			// label364
			// 
			resources.ApplyResources(this.label364, "label364");
			this.label364.BackColor = System.Drawing.Color.Transparent;
			this.label364.Name = "label364";
			// 
			// label269
			// 
			resources.ApplyResources(this.label269, "label269");
			this.label269.BackColor = System.Drawing.Color.Transparent;
			this.label269.Name = "label269";
			// 
			// label358
			// 
			resources.ApplyResources(this.label358, "label358");
			this.label358.Name = "label358";
			// 
			// label356
			// 
			resources.ApplyResources(this.label356, "label356");
			this.label356.BackColor = System.Drawing.Color.Transparent;
			this.label356.Name = "label356";
			// 
			// ocrDsgDelay_textBox4
			// 
			resources.ApplyResources(this.ocrDsgDelay_textBox4, "ocrDsgDelay_textBox4");
			this.ocrDsgDelay_textBox4.Name = "ocrDsgDelay_textBox4";
			this.ocrDsgDelay_textBox4.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
			// 
			// label359
			// 
			resources.ApplyResources(this.label359, "label359");
			this.label359.Name = "label359";
			// 
			// label360
			// 
			resources.ApplyResources(this.label360, "label360");
			this.label360.BackColor = System.Drawing.Color.Transparent;
			this.label360.Name = "label360";
			// 
			// ocDsg2Delay_comboBox1
			// 
			this.ocDsg2Delay_comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ocDsg2Delay_comboBox1.FormattingEnabled = true;
			this.ocDsg2Delay_comboBox1.Items.AddRange(new object[] {
									resources.GetString("ocDsg2Delay_comboBox1.Items"),
									resources.GetString("ocDsg2Delay_comboBox1.Items1"),
									resources.GetString("ocDsg2Delay_comboBox1.Items2"),
									resources.GetString("ocDsg2Delay_comboBox1.Items3"),
									resources.GetString("ocDsg2Delay_comboBox1.Items4"),
									resources.GetString("ocDsg2Delay_comboBox1.Items5"),
									resources.GetString("ocDsg2Delay_comboBox1.Items6"),
									resources.GetString("ocDsg2Delay_comboBox1.Items7")});
			resources.ApplyResources(this.ocDsg2Delay_comboBox1, "ocDsg2Delay_comboBox1");
			this.ocDsg2Delay_comboBox1.Name = "ocDsg2Delay_comboBox1";
			this.ocDsg2Delay_comboBox1.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
			// 
			// dealCurtUpper_textBox
			// 
			resources.ApplyResources(this.dealCurtUpper_textBox, "dealCurtUpper_textBox");
			this.dealCurtUpper_textBox.Name = "dealCurtUpper_textBox";
			this.dealCurtUpper_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
			// 
			// dealCurtLower_textBox
			// 
			resources.ApplyResources(this.dealCurtLower_textBox, "dealCurtLower_textBox");
			this.dealCurtLower_textBox.Name = "dealCurtLower_textBox";
			this.dealCurtLower_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
			// 
			// label257
			// 
			resources.ApplyResources(this.label257, "label257");
			this.label257.BackColor = System.Drawing.Color.Transparent;
			this.label257.Name = "label257";
			// 
			// label258
			// 
			resources.ApplyResources(this.label258, "label258");
			this.label258.BackColor = System.Drawing.Color.Transparent;
			this.label258.Name = "label258";
			// 
			// deepDebug_button6
			// 
			resources.ApplyResources(this.deepDebug_button6, "deepDebug_button6");
			this.deepDebug_button6.Name = "deepDebug_button6";
			this.deepDebug_button6.UseVisualStyleBackColor = true;
			this.deepDebug_button6.Click += new System.EventHandler(this.deepDebug_button6_Click);
			// 
			// button19
			// 
			resources.ApplyResources(this.button19, "button19");
			this.button19.Name = "button19";
			this.button19.UseVisualStyleBackColor = true;
			// 
			// tabAdvanceSetPage
			// 
			this.tabAdvanceSetPage.Controls.Add(this.groupBox23);
			this.tabAdvanceSetPage.Controls.Add(this.groupBox22);
			this.tabAdvanceSetPage.Controls.Add(this.groupBox25);
			this.tabAdvanceSetPage.Controls.Add(this.upgtestPageLog_textBox1);
			this.tabAdvanceSetPage.Controls.Add(this.groupBox29);
			this.tabAdvanceSetPage.Controls.Add(this.groupBox15);
			this.tabAdvanceSetPage.Controls.Add(this.groupBox8);
			this.tabAdvanceSetPage.Controls.Add(this.groupBox12);
			this.tabAdvanceSetPage.Controls.Add(this.groupBox18);
			this.tabAdvanceSetPage.Controls.Add(this.groupBox16);
			resources.ApplyResources(this.tabAdvanceSetPage, "tabAdvanceSetPage");
			this.tabAdvanceSetPage.Name = "tabAdvanceSetPage";
			this.tabAdvanceSetPage.UseVisualStyleBackColor = true;
			// 
			// groupBox23
			// 
			this.groupBox23.Controls.Add(this.label335);
			this.groupBox23.Controls.Add(this.label291);
			this.groupBox23.Controls.Add(this.label294);
			this.groupBox23.Controls.Add(this.custionSN_button7);
			this.groupBox23.Controls.Add(this.customSN_textBox1);
			this.groupBox23.Controls.Add(this.caliVolsEn_button6);
			this.groupBox23.Controls.Add(this.caliVolsEn_comboBox1);
			this.groupBox23.Controls.Add(this.label295);
			resources.ApplyResources(this.groupBox23, "groupBox23");
			this.groupBox23.Name = "groupBox23";
			this.groupBox23.TabStop = false;
			// 
			// label335
			// 
			resources.ApplyResources(this.label335, "label335");
			this.label335.ForeColor = System.Drawing.Color.Green;
			this.label335.Name = "label335";
			// 
			// label291
			// 
			resources.ApplyResources(this.label291, "label291");
			this.label291.ForeColor = System.Drawing.Color.Green;
			this.label291.Name = "label291";
			// 
			// label294
			// 
			resources.ApplyResources(this.label294, "label294");
			this.label294.Name = "label294";
			// 
			// custionSN_button7
			// 
			resources.ApplyResources(this.custionSN_button7, "custionSN_button7");
			this.custionSN_button7.Name = "custionSN_button7";
			this.custionSN_button7.UseVisualStyleBackColor = true;
			this.custionSN_button7.Click += new System.EventHandler(this.custionSN_button7_Click);
			// 
			// customSN_textBox1
			// 
			resources.ApplyResources(this.customSN_textBox1, "customSN_textBox1");
			this.customSN_textBox1.Name = "customSN_textBox1";
			// 
			// caliVolsEn_button6
			// 
			resources.ApplyResources(this.caliVolsEn_button6, "caliVolsEn_button6");
			this.caliVolsEn_button6.Name = "caliVolsEn_button6";
			this.caliVolsEn_button6.UseVisualStyleBackColor = true;
			this.caliVolsEn_button6.Click += new System.EventHandler(this.caliVolsEn_button6_Click);
			// 
			// caliVolsEn_comboBox1
			// 
			this.caliVolsEn_comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.caliVolsEn_comboBox1.FormattingEnabled = true;
			this.caliVolsEn_comboBox1.Items.AddRange(new object[] {
									resources.GetString("caliVolsEn_comboBox1.Items"),
									resources.GetString("caliVolsEn_comboBox1.Items1")});
			resources.ApplyResources(this.caliVolsEn_comboBox1, "caliVolsEn_comboBox1");
			this.caliVolsEn_comboBox1.Name = "caliVolsEn_comboBox1";
			// 
			// label295
			// 
			resources.ApplyResources(this.label295, "label295");
			this.label295.Name = "label295";
			// 
			// groupBox22
			// 
			this.groupBox22.Controls.Add(this.MBSCMD_curtCaliStep1);
			this.groupBox22.Controls.Add(this.curtCaliStep1_comboBox);
			this.groupBox22.Controls.Add(this.MBSCMD_curtCaliStep2);
			this.groupBox22.Controls.Add(this.label220);
			this.groupBox22.Controls.Add(this.curtCaliStep2_comboBox);
			this.groupBox22.Controls.Add(this.label219);
			resources.ApplyResources(this.groupBox22, "groupBox22");
			this.groupBox22.Name = "groupBox22";
			this.groupBox22.TabStop = false;
			// 
			// MBSCMD_curtCaliStep1
			// 
			resources.ApplyResources(this.MBSCMD_curtCaliStep1, "MBSCMD_curtCaliStep1");
			this.MBSCMD_curtCaliStep1.Name = "MBSCMD_curtCaliStep1";
			this.MBSCMD_curtCaliStep1.UseVisualStyleBackColor = true;
			this.MBSCMD_curtCaliStep1.Click += new System.EventHandler(this.MBSCMD_curtCaliStep1_Click);
			// 
			// curtCaliStep1_comboBox
			// 
			this.curtCaliStep1_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.curtCaliStep1_comboBox, "curtCaliStep1_comboBox");
			this.curtCaliStep1_comboBox.FormattingEnabled = true;
			this.curtCaliStep1_comboBox.Items.AddRange(new object[] {
									resources.GetString("curtCaliStep1_comboBox.Items")});
			this.curtCaliStep1_comboBox.Name = "curtCaliStep1_comboBox";
			// 
			// MBSCMD_curtCaliStep2
			// 
			resources.ApplyResources(this.MBSCMD_curtCaliStep2, "MBSCMD_curtCaliStep2");
			this.MBSCMD_curtCaliStep2.Name = "MBSCMD_curtCaliStep2";
			this.MBSCMD_curtCaliStep2.UseVisualStyleBackColor = true;
			this.MBSCMD_curtCaliStep2.Click += new System.EventHandler(this.MBSCMD_curtCaliStep2_Click);
			// 
			// label220
			// 
			resources.ApplyResources(this.label220, "label220");
			this.label220.Name = "label220";
			// 
			// curtCaliStep2_comboBox
			// 
			this.curtCaliStep2_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.curtCaliStep2_comboBox, "curtCaliStep2_comboBox");
			this.curtCaliStep2_comboBox.FormattingEnabled = true;
			this.curtCaliStep2_comboBox.Items.AddRange(new object[] {
									resources.GetString("curtCaliStep2_comboBox.Items"),
									resources.GetString("curtCaliStep2_comboBox.Items1"),
									resources.GetString("curtCaliStep2_comboBox.Items2"),
									resources.GetString("curtCaliStep2_comboBox.Items3"),
									resources.GetString("curtCaliStep2_comboBox.Items4"),
									resources.GetString("curtCaliStep2_comboBox.Items5"),
									resources.GetString("curtCaliStep2_comboBox.Items6"),
									resources.GetString("curtCaliStep2_comboBox.Items7"),
									resources.GetString("curtCaliStep2_comboBox.Items8"),
									resources.GetString("curtCaliStep2_comboBox.Items9"),
									resources.GetString("curtCaliStep2_comboBox.Items10"),
									resources.GetString("curtCaliStep2_comboBox.Items11"),
									resources.GetString("curtCaliStep2_comboBox.Items12"),
									resources.GetString("curtCaliStep2_comboBox.Items13"),
									resources.GetString("curtCaliStep2_comboBox.Items14"),
									resources.GetString("curtCaliStep2_comboBox.Items15"),
									resources.GetString("curtCaliStep2_comboBox.Items16"),
									resources.GetString("curtCaliStep2_comboBox.Items17"),
									resources.GetString("curtCaliStep2_comboBox.Items18"),
									resources.GetString("curtCaliStep2_comboBox.Items19"),
									resources.GetString("curtCaliStep2_comboBox.Items20"),
									resources.GetString("curtCaliStep2_comboBox.Items21"),
									resources.GetString("curtCaliStep2_comboBox.Items22"),
									resources.GetString("curtCaliStep2_comboBox.Items23"),
									resources.GetString("curtCaliStep2_comboBox.Items24")});
			this.curtCaliStep2_comboBox.Name = "curtCaliStep2_comboBox";
			// 
			// label219
			// 
			resources.ApplyResources(this.label219, "label219");
			this.label219.Name = "label219";
			// 
			// groupBox25
			// 
			this.groupBox25.Controls.Add(this.limitC_comboBox1);
			this.groupBox25.Controls.Add(this.limitC_label307);
			this.groupBox25.Controls.Add(this.limitC_label311);
			this.groupBox25.Controls.Add(this.limitC_button7);
			this.groupBox25.Controls.Add(this.label103);
			this.groupBox25.Controls.Add(this.label102);
			this.groupBox25.Controls.Add(this.curtCaliOffset2_textBox);
			this.groupBox25.Controls.Add(this.curtCaliGain2_textBox);
			this.groupBox25.Controls.Add(this.curtCaliOffset2_label4);
			this.groupBox25.Controls.Add(this.curtCaliGain2_label4);
			resources.ApplyResources(this.groupBox25, "groupBox25");
			this.groupBox25.Name = "groupBox25";
			this.groupBox25.TabStop = false;
			// 
			// limitC_comboBox1
			// 
			this.limitC_comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.limitC_comboBox1.FormattingEnabled = true;
			this.limitC_comboBox1.Items.AddRange(new object[] {
									resources.GetString("limitC_comboBox1.Items"),
									resources.GetString("limitC_comboBox1.Items1"),
									resources.GetString("limitC_comboBox1.Items2")});
			resources.ApplyResources(this.limitC_comboBox1, "limitC_comboBox1");
			this.limitC_comboBox1.Name = "limitC_comboBox1";
			// 
			// limitC_label307
			// 
			resources.ApplyResources(this.limitC_label307, "limitC_label307");
			this.limitC_label307.ForeColor = System.Drawing.Color.Green;
			this.limitC_label307.Name = "limitC_label307";
			// 
			// limitC_label311
			// 
			resources.ApplyResources(this.limitC_label311, "limitC_label311");
			this.limitC_label311.BackColor = System.Drawing.Color.Transparent;
			this.limitC_label311.Name = "limitC_label311";
			// 
			// limitC_button7
			// 
			resources.ApplyResources(this.limitC_button7, "limitC_button7");
			this.limitC_button7.Name = "limitC_button7";
			this.limitC_button7.UseVisualStyleBackColor = true;
			this.limitC_button7.Click += new System.EventHandler(this.limitC_button7_Click);
			// 
			// label103
			// 
			resources.ApplyResources(this.label103, "label103");
			this.label103.BackColor = System.Drawing.Color.Transparent;
			this.label103.Name = "label103";
			// 
			// label102
			// 
			resources.ApplyResources(this.label102, "label102");
			this.label102.BackColor = System.Drawing.Color.Transparent;
			this.label102.Name = "label102";
			// 
			// curtCaliOffset2_textBox
			// 
			resources.ApplyResources(this.curtCaliOffset2_textBox, "curtCaliOffset2_textBox");
			this.curtCaliOffset2_textBox.Name = "curtCaliOffset2_textBox";
			// 
			// curtCaliGain2_textBox
			// 
			resources.ApplyResources(this.curtCaliGain2_textBox, "curtCaliGain2_textBox");
			this.curtCaliGain2_textBox.Name = "curtCaliGain2_textBox";
			// 
			// curtCaliOffset2_label4
			// 
			resources.ApplyResources(this.curtCaliOffset2_label4, "curtCaliOffset2_label4");
			this.curtCaliOffset2_label4.ForeColor = System.Drawing.Color.Green;
			this.curtCaliOffset2_label4.Name = "curtCaliOffset2_label4";
			// 
			// curtCaliGain2_label4
			// 
			resources.ApplyResources(this.curtCaliGain2_label4, "curtCaliGain2_label4");
			this.curtCaliGain2_label4.ForeColor = System.Drawing.Color.Green;
			this.curtCaliGain2_label4.Name = "curtCaliGain2_label4";
			// 
			// upgtestPageLog_textBox1
			// 
			this.upgtestPageLog_textBox1.BackColor = System.Drawing.SystemColors.ButtonFace;
			resources.ApplyResources(this.upgtestPageLog_textBox1, "upgtestPageLog_textBox1");
			this.upgtestPageLog_textBox1.Name = "upgtestPageLog_textBox1";
			// 
			// groupBox29
			// 
			this.groupBox29.Controls.Add(this.realCurtCali_button5);
			this.groupBox29.Controls.Add(this.curtCaliGain1_button);
			this.groupBox29.Controls.Add(this.realCurt_textBox1);
			this.groupBox29.Controls.Add(this.curtCaliGain1_textBox);
			this.groupBox29.Controls.Add(this.label293);
			this.groupBox29.Controls.Add(this.label292);
			this.groupBox29.Controls.Add(this.curtOffset_label294);
			this.groupBox29.Controls.Add(this.curtGain_label291);
			this.groupBox29.Controls.Add(this.showCurt_label291);
			this.groupBox29.Controls.Add(this.curtCaliOff1_button);
			this.groupBox29.Controls.Add(this.label48);
			this.groupBox29.Controls.Add(this.label50);
			this.groupBox29.Controls.Add(this.curtCaliOffset1_textBox);
			resources.ApplyResources(this.groupBox29, "groupBox29");
			this.groupBox29.Name = "groupBox29";
			this.groupBox29.TabStop = false;
			// 
			// realCurtCali_button5
			// 
			resources.ApplyResources(this.realCurtCali_button5, "realCurtCali_button5");
			this.realCurtCali_button5.Name = "realCurtCali_button5";
			this.realCurtCali_button5.UseVisualStyleBackColor = true;
			this.realCurtCali_button5.Click += new System.EventHandler(this.realCurtCali_button5_Click);
			// 
			// curtCaliGain1_button
			// 
			resources.ApplyResources(this.curtCaliGain1_button, "curtCaliGain1_button");
			this.curtCaliGain1_button.Name = "curtCaliGain1_button";
			this.curtCaliGain1_button.UseVisualStyleBackColor = true;
			this.curtCaliGain1_button.Click += new System.EventHandler(this.curtCaliGain1_button_Click);
			// 
			// realCurt_textBox1
			// 
			resources.ApplyResources(this.realCurt_textBox1, "realCurt_textBox1");
			this.realCurt_textBox1.Name = "realCurt_textBox1";
			// 
			// curtCaliGain1_textBox
			// 
			resources.ApplyResources(this.curtCaliGain1_textBox, "curtCaliGain1_textBox");
			this.curtCaliGain1_textBox.Name = "curtCaliGain1_textBox";
			// 
			// label293
			// 
			resources.ApplyResources(this.label293, "label293");
			this.label293.Name = "label293";
			// 
			// label292
			// 
			resources.ApplyResources(this.label292, "label292");
			this.label292.Name = "label292";
			// 
			// curtOffset_label294
			// 
			resources.ApplyResources(this.curtOffset_label294, "curtOffset_label294");
			this.curtOffset_label294.Name = "curtOffset_label294";
			// 
			// curtGain_label291
			// 
			resources.ApplyResources(this.curtGain_label291, "curtGain_label291");
			this.curtGain_label291.Name = "curtGain_label291";
			// 
			// showCurt_label291
			// 
			resources.ApplyResources(this.showCurt_label291, "showCurt_label291");
			this.showCurt_label291.Name = "showCurt_label291";
			// 
			// curtCaliOff1_button
			// 
			resources.ApplyResources(this.curtCaliOff1_button, "curtCaliOff1_button");
			this.curtCaliOff1_button.Name = "curtCaliOff1_button";
			this.curtCaliOff1_button.UseVisualStyleBackColor = true;
			this.curtCaliOff1_button.Click += new System.EventHandler(this.curtCaliOff1_button_Click);
			// 
			// label48
			// 
			resources.ApplyResources(this.label48, "label48");
			this.label48.Name = "label48";
			// 
			// label50
			// 
			resources.ApplyResources(this.label50, "label50");
			this.label50.Name = "label50";
			// 
			// curtCaliOffset1_textBox
			// 
			resources.ApplyResources(this.curtCaliOffset1_textBox, "curtCaliOffset1_textBox");
			this.curtCaliOffset1_textBox.Name = "curtCaliOffset1_textBox";
			// 
			// groupBox15
			// 
			this.groupBox15.Controls.Add(this.MBSCMD_staticBala_button);
			this.groupBox15.Controls.Add(this.label58);
			this.groupBox15.Controls.Add(this.label96);
			this.groupBox15.Controls.Add(this.staticBalaVol_textBox);
			resources.ApplyResources(this.groupBox15, "groupBox15");
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.TabStop = false;
			// 
			// MBSCMD_staticBala_button
			// 
			this.MBSCMD_staticBala_button.BackColor = System.Drawing.Color.Gainsboro;
			resources.ApplyResources(this.MBSCMD_staticBala_button, "MBSCMD_staticBala_button");
			this.MBSCMD_staticBala_button.Name = "MBSCMD_staticBala_button";
			this.MBSCMD_staticBala_button.UseVisualStyleBackColor = false;
			this.MBSCMD_staticBala_button.Click += new System.EventHandler(this.MBSCMD_staticBala_button_Click);
			// 
			// label58
			// 
			resources.ApplyResources(this.label58, "label58");
			this.label58.Name = "label58";
			// 
			// label96
			// 
			resources.ApplyResources(this.label96, "label96");
			this.label96.Name = "label96";
			// 
			// staticBalaVol_textBox
			// 
			resources.ApplyResources(this.staticBalaVol_textBox, "staticBalaVol_textBox");
			this.staticBalaVol_textBox.Name = "staticBalaVol_textBox";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.BMSCMD_beepOff);
			this.groupBox8.Controls.Add(this.BMSCMD_chrgOn);
			this.groupBox8.Controls.Add(this.BMSCMD_chrgOff);
			this.groupBox8.Controls.Add(this.BMSCMD_beepOn);
			this.groupBox8.Controls.Add(this.MBSCMD_intoSleep);
			this.groupBox8.Controls.Add(this.BMSCMD_dsgOn);
			this.groupBox8.Controls.Add(this.BMSCMD_dsgOff);
			resources.ApplyResources(this.groupBox8, "groupBox8");
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.TabStop = false;
			// 
			// BMSCMD_beepOff
			// 
			resources.ApplyResources(this.BMSCMD_beepOff, "BMSCMD_beepOff");
			this.BMSCMD_beepOff.Name = "BMSCMD_beepOff";
			this.BMSCMD_beepOff.UseVisualStyleBackColor = true;
			this.BMSCMD_beepOff.Click += new System.EventHandler(this.BMSCMD_beepOff_Click);
			// 
			// BMSCMD_chrgOn
			// 
			resources.ApplyResources(this.BMSCMD_chrgOn, "BMSCMD_chrgOn");
			this.BMSCMD_chrgOn.Name = "BMSCMD_chrgOn";
			this.BMSCMD_chrgOn.UseVisualStyleBackColor = true;
			this.BMSCMD_chrgOn.Click += new System.EventHandler(this.BMSCMD_chrgOn_Click);
			// 
			// BMSCMD_chrgOff
			// 
			resources.ApplyResources(this.BMSCMD_chrgOff, "BMSCMD_chrgOff");
			this.BMSCMD_chrgOff.Name = "BMSCMD_chrgOff";
			this.BMSCMD_chrgOff.UseVisualStyleBackColor = true;
			this.BMSCMD_chrgOff.Click += new System.EventHandler(this.BMSCMD_chrgOff_Click);
			// 
			// BMSCMD_beepOn
			// 
			resources.ApplyResources(this.BMSCMD_beepOn, "BMSCMD_beepOn");
			this.BMSCMD_beepOn.Name = "BMSCMD_beepOn";
			this.BMSCMD_beepOn.UseVisualStyleBackColor = true;
			this.BMSCMD_beepOn.Click += new System.EventHandler(this.BMSCMD_beepOn_Click);
			// 
			// MBSCMD_intoSleep
			// 
			resources.ApplyResources(this.MBSCMD_intoSleep, "MBSCMD_intoSleep");
			this.MBSCMD_intoSleep.Name = "MBSCMD_intoSleep";
			this.MBSCMD_intoSleep.UseVisualStyleBackColor = true;
			this.MBSCMD_intoSleep.Click += new System.EventHandler(this.MBSCMD_intoSleep_Click);
			// 
			// BMSCMD_dsgOn
			// 
			resources.ApplyResources(this.BMSCMD_dsgOn, "BMSCMD_dsgOn");
			this.BMSCMD_dsgOn.Name = "BMSCMD_dsgOn";
			this.BMSCMD_dsgOn.UseVisualStyleBackColor = true;
			this.BMSCMD_dsgOn.Click += new System.EventHandler(this.BMSCMD_dsgOn_Click);
			// 
			// BMSCMD_dsgOff
			// 
			resources.ApplyResources(this.BMSCMD_dsgOff, "BMSCMD_dsgOff");
			this.BMSCMD_dsgOff.Name = "BMSCMD_dsgOff";
			this.BMSCMD_dsgOff.UseVisualStyleBackColor = true;
			this.BMSCMD_dsgOff.Click += new System.EventHandler(this.BMSCMD_dsgOff_Click);
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.button6);
			this.groupBox12.Controls.Add(this.rtcClkCali_button7);
			this.groupBox12.Controls.Add(this.BMSCMD_noDetTemp);
			this.groupBox12.Controls.Add(this.MBSCMD_reBoot);
			this.groupBox12.Controls.Add(this.MBSCMD_clsRunTime);
			this.groupBox12.Controls.Add(this.cfgLockDisEn_button2);
			this.groupBox12.Controls.Add(this.cfgLockEn_button1);
			this.groupBox12.Controls.Add(this.MBSCMD_revertPa);
			this.groupBox12.Controls.Add(this.rtcClk_label302);
			this.groupBox12.Controls.Add(this.label301);
			resources.ApplyResources(this.groupBox12, "groupBox12");
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.TabStop = false;
			// 
			// button6
			// 
			resources.ApplyResources(this.button6, "button6");
			this.button6.Name = "button6";
			this.button6.UseVisualStyleBackColor = true;
			this.button6.Click += new System.EventHandler(this.button6_Click);
			// 
			// rtcClkCali_button7
			// 
			resources.ApplyResources(this.rtcClkCali_button7, "rtcClkCali_button7");
			this.rtcClkCali_button7.Name = "rtcClkCali_button7";
			this.rtcClkCali_button7.UseVisualStyleBackColor = true;
			this.rtcClkCali_button7.Click += new System.EventHandler(this.rtcClkCali_button7_Click);
			// 
			// BMSCMD_noDetTemp
			// 
			resources.ApplyResources(this.BMSCMD_noDetTemp, "BMSCMD_noDetTemp");
			this.BMSCMD_noDetTemp.Name = "BMSCMD_noDetTemp";
			this.BMSCMD_noDetTemp.UseVisualStyleBackColor = true;
			this.BMSCMD_noDetTemp.Click += new System.EventHandler(this.BMSCMD_noDetTemp_Click);
			// 
			// MBSCMD_reBoot
			// 
			resources.ApplyResources(this.MBSCMD_reBoot, "MBSCMD_reBoot");
			this.MBSCMD_reBoot.Name = "MBSCMD_reBoot";
			this.MBSCMD_reBoot.Click += new System.EventHandler(this.MBSCMD_reBoot_Click);
			// 
			// MBSCMD_clsRunTime
			// 
			resources.ApplyResources(this.MBSCMD_clsRunTime, "MBSCMD_clsRunTime");
			this.MBSCMD_clsRunTime.Name = "MBSCMD_clsRunTime";
			this.MBSCMD_clsRunTime.UseVisualStyleBackColor = true;
			this.MBSCMD_clsRunTime.Click += new System.EventHandler(this.MBSCMD_clsRunTime_Click);
			// 
			// cfgLockDisEn_button2
			// 
			resources.ApplyResources(this.cfgLockDisEn_button2, "cfgLockDisEn_button2");
			this.cfgLockDisEn_button2.Name = "cfgLockDisEn_button2";
			this.cfgLockDisEn_button2.UseVisualStyleBackColor = true;
			this.cfgLockDisEn_button2.Click += new System.EventHandler(this.cfgLockDisEn_button2_Click);
			// 
			// cfgLockEn_button1
			// 
			resources.ApplyResources(this.cfgLockEn_button1, "cfgLockEn_button1");
			this.cfgLockEn_button1.Name = "cfgLockEn_button1";
			this.cfgLockEn_button1.UseVisualStyleBackColor = true;
			this.cfgLockEn_button1.Click += new System.EventHandler(this.cfgLockEn_button1_Click);
			// 
			// MBSCMD_revertPa
			// 
			resources.ApplyResources(this.MBSCMD_revertPa, "MBSCMD_revertPa");
			this.MBSCMD_revertPa.Name = "MBSCMD_revertPa";
			this.MBSCMD_revertPa.UseVisualStyleBackColor = true;
			this.MBSCMD_revertPa.Click += new System.EventHandler(this.MBSCMD_revertPa_Click);
			// 
			// rtcClk_label302
			// 
			resources.ApplyResources(this.rtcClk_label302, "rtcClk_label302");
			this.rtcClk_label302.Name = "rtcClk_label302";
			// 
			// label301
			// 
			resources.ApplyResources(this.label301, "label301");
			this.label301.Name = "label301";
			// 
			// groupBox18
			// 
			this.groupBox18.Controls.Add(this.ticks_label2);
			this.groupBox18.Controls.Add(this.label53);
			this.groupBox18.Controls.Add(this.evRecord_button2);
			this.groupBox18.Controls.Add(this.evClear_button1);
			this.groupBox18.Controls.Add(this.evRecord_textBox1);
			resources.ApplyResources(this.groupBox18, "groupBox18");
			this.groupBox18.Name = "groupBox18";
			this.groupBox18.TabStop = false;
			// 
			// ticks_label2
			// 
			resources.ApplyResources(this.ticks_label2, "ticks_label2");
			this.ticks_label2.ForeColor = System.Drawing.Color.Blue;
			this.ticks_label2.Name = "ticks_label2";
			// 
			// label53
			// 
			resources.ApplyResources(this.label53, "label53");
			this.label53.Name = "label53";
			// 
			// evRecord_button2
			// 
			resources.ApplyResources(this.evRecord_button2, "evRecord_button2");
			this.evRecord_button2.Name = "evRecord_button2";
			this.evRecord_button2.UseVisualStyleBackColor = true;
			this.evRecord_button2.Click += new System.EventHandler(this.evRecord_button2_Click);
			// 
			// evClear_button1
			// 
			resources.ApplyResources(this.evClear_button1, "evClear_button1");
			this.evClear_button1.Name = "evClear_button1";
			this.evClear_button1.UseVisualStyleBackColor = true;
			this.evClear_button1.Click += new System.EventHandler(this.evClear_button1_Click);
			// 
			// evRecord_textBox1
			// 
			resources.ApplyResources(this.evRecord_textBox1, "evRecord_textBox1");
			this.evRecord_textBox1.Name = "evRecord_textBox1";
			// 
			// groupBox16
			// 
			this.groupBox16.Controls.Add(this.oneline_checkBox2);
			this.groupBox16.Controls.Add(this.pbar);
			this.groupBox16.Controls.Add(this.label65);
			this.groupBox16.Controls.Add(this.tb_file);
			this.groupBox16.Controls.Add(this.btn_start);
			this.groupBox16.Controls.Add(this.btn_open_file);
			resources.ApplyResources(this.groupBox16, "groupBox16");
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.TabStop = false;
			// 
			// oneline_checkBox2
			// 
			resources.ApplyResources(this.oneline_checkBox2, "oneline_checkBox2");
			this.oneline_checkBox2.Name = "oneline_checkBox2";
			this.oneline_checkBox2.UseVisualStyleBackColor = true;
			// 
			// pbar
			// 
			resources.ApplyResources(this.pbar, "pbar");
			this.pbar.Name = "pbar";
			// 
			// label65
			// 
			resources.ApplyResources(this.label65, "label65");
			this.label65.ForeColor = System.Drawing.Color.Red;
			this.label65.Name = "label65";
			// 
			// tb_file
			// 
			resources.ApplyResources(this.tb_file, "tb_file");
			this.tb_file.Name = "tb_file";
			this.tb_file.Click += new System.EventHandler(this.tb_file_DoubleClick);
			this.tb_file.DoubleClick += new System.EventHandler(this.tb_file_DoubleClick);
			// 
			// btn_start
			// 
			resources.ApplyResources(this.btn_start, "btn_start");
			this.btn_start.Name = "btn_start";
			this.btn_start.UseVisualStyleBackColor = true;
			this.btn_start.Click += new System.EventHandler(this.btn_start_Click);
			// 
			// btn_open_file
			// 
			resources.ApplyResources(this.btn_open_file, "btn_open_file");
			this.btn_open_file.Name = "btn_open_file";
			this.btn_open_file.UseVisualStyleBackColor = true;
			this.btn_open_file.Click += new System.EventHandler(this.btn_open_file_Click);
			// 
			// tabHkDefset
			// 
			this.tabHkDefset.Controls.Add(this.groupBox19);
			this.tabHkDefset.Controls.Add(this.groupBox11);
			this.tabHkDefset.Controls.Add(this.userPageLog_textBox2);
			this.tabHkDefset.Controls.Add(this.groupBox33);
			this.tabHkDefset.Controls.Add(this.groupBox30);
			this.tabHkDefset.Controls.Add(this.groupBox31);
			resources.ApplyResources(this.tabHkDefset, "tabHkDefset");
			this.tabHkDefset.Name = "tabHkDefset";
			this.tabHkDefset.UseVisualStyleBackColor = true;
			// 
			// groupBox19
			// 
			this.groupBox19.Controls.Add(this.label282);
			this.groupBox19.Controls.Add(this.label241);
			this.groupBox19.Controls.Add(this.uvNotice_pictureBox2);
			this.groupBox19.Controls.Add(this.ovNotice_pictureBox3);
			this.groupBox19.Controls.Add(this.label245);
			this.groupBox19.Controls.Add(this.label249);
			this.groupBox19.Controls.Add(this.sumOvNotice_pictureBox5);
			this.groupBox19.Controls.Add(this.sumUvNotice_pictureBox6);
			this.groupBox19.Controls.Add(this.label251);
			this.groupBox19.Controls.Add(this.label253);
			this.groupBox19.Controls.Add(this.ocDsgNotice_pictureBox7);
			this.groupBox19.Controls.Add(this.ocChrgNotice_pictureBox8);
			this.groupBox19.Controls.Add(this.label260);
			this.groupBox19.Controls.Add(this.label248);
			this.groupBox19.Controls.Add(this.utDsgNotice_label243);
			this.groupBox19.Controls.Add(this.label287);
			this.groupBox19.Controls.Add(this.otDsgNotice_pictureBox4);
			this.groupBox19.Controls.Add(this.label288);
			this.groupBox19.Controls.Add(this.utDsgNotice_pictureBox1);
			this.groupBox19.Controls.Add(this.otChrgNotice_pictureBox11);
			this.groupBox19.Controls.Add(this.utChrgNotice_pictureBox12);
			resources.ApplyResources(this.groupBox19, "groupBox19");
			this.groupBox19.ForeColor = System.Drawing.Color.Black;
			this.groupBox19.Name = "groupBox19";
			this.groupBox19.TabStop = false;
			// 
			// label282
			// 
			this.label282.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.label282, "label282");
			this.label282.Name = "label282";
			// 
			// label241
			// 
			resources.ApplyResources(this.label241, "label241");
			this.label241.Name = "label241";
			// 
			// uvNotice_pictureBox2
			// 
			resources.ApplyResources(this.uvNotice_pictureBox2, "uvNotice_pictureBox2");
			this.uvNotice_pictureBox2.Name = "uvNotice_pictureBox2";
			this.uvNotice_pictureBox2.TabStop = false;
			// 
			// ovNotice_pictureBox3
			// 
			resources.ApplyResources(this.ovNotice_pictureBox3, "ovNotice_pictureBox3");
			this.ovNotice_pictureBox3.Name = "ovNotice_pictureBox3";
			this.ovNotice_pictureBox3.TabStop = false;
			// 
			// label245
			// 
			resources.ApplyResources(this.label245, "label245");
			this.label245.Name = "label245";
			// 
			// label249
			// 
			resources.ApplyResources(this.label249, "label249");
			this.label249.Name = "label249";
			// 
			// sumOvNotice_pictureBox5
			// 
			resources.ApplyResources(this.sumOvNotice_pictureBox5, "sumOvNotice_pictureBox5");
			this.sumOvNotice_pictureBox5.Name = "sumOvNotice_pictureBox5";
			this.sumOvNotice_pictureBox5.TabStop = false;
			// 
			// sumUvNotice_pictureBox6
			// 
			resources.ApplyResources(this.sumUvNotice_pictureBox6, "sumUvNotice_pictureBox6");
			this.sumUvNotice_pictureBox6.Name = "sumUvNotice_pictureBox6";
			this.sumUvNotice_pictureBox6.TabStop = false;
			// 
			// label251
			// 
			resources.ApplyResources(this.label251, "label251");
			this.label251.Name = "label251";
			// 
			// label253
			// 
			resources.ApplyResources(this.label253, "label253");
			this.label253.Name = "label253";
			// 
			// ocDsgNotice_pictureBox7
			// 
			resources.ApplyResources(this.ocDsgNotice_pictureBox7, "ocDsgNotice_pictureBox7");
			this.ocDsgNotice_pictureBox7.Name = "ocDsgNotice_pictureBox7";
			this.ocDsgNotice_pictureBox7.TabStop = false;
			// 
			// ocChrgNotice_pictureBox8
			// 
			resources.ApplyResources(this.ocChrgNotice_pictureBox8, "ocChrgNotice_pictureBox8");
			this.ocChrgNotice_pictureBox8.Name = "ocChrgNotice_pictureBox8";
			this.ocChrgNotice_pictureBox8.TabStop = false;
			// 
			// label260
			// 
			resources.ApplyResources(this.label260, "label260");
			this.label260.Name = "label260";
			// 
			// label248
			// 
			resources.ApplyResources(this.label248, "label248");
			this.label248.Name = "label248";
			// 
			// utDsgNotice_label243
			// 
			resources.ApplyResources(this.utDsgNotice_label243, "utDsgNotice_label243");
			this.utDsgNotice_label243.Name = "utDsgNotice_label243";
			// 
			// label287
			// 
			resources.ApplyResources(this.label287, "label287");
			this.label287.Name = "label287";
			// 
			// otDsgNotice_pictureBox4
			// 
			resources.ApplyResources(this.otDsgNotice_pictureBox4, "otDsgNotice_pictureBox4");
			this.otDsgNotice_pictureBox4.Name = "otDsgNotice_pictureBox4";
			this.otDsgNotice_pictureBox4.TabStop = false;
			// 
			// label288
			// 
			resources.ApplyResources(this.label288, "label288");
			this.label288.Name = "label288";
			// 
			// utDsgNotice_pictureBox1
			// 
			resources.ApplyResources(this.utDsgNotice_pictureBox1, "utDsgNotice_pictureBox1");
			this.utDsgNotice_pictureBox1.Name = "utDsgNotice_pictureBox1";
			this.utDsgNotice_pictureBox1.TabStop = false;
			// 
			// otChrgNotice_pictureBox11
			// 
			resources.ApplyResources(this.otChrgNotice_pictureBox11, "otChrgNotice_pictureBox11");
			this.otChrgNotice_pictureBox11.Name = "otChrgNotice_pictureBox11";
			this.otChrgNotice_pictureBox11.TabStop = false;
			// 
			// utChrgNotice_pictureBox12
			// 
			resources.ApplyResources(this.utChrgNotice_pictureBox12, "utChrgNotice_pictureBox12");
			this.utChrgNotice_pictureBox12.Name = "utChrgNotice_pictureBox12";
			this.utChrgNotice_pictureBox12.TabStop = false;
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.importPa_button6);
			this.groupBox11.Controls.Add(this.pafile_textBox1);
			this.groupBox11.Controls.Add(this.openCfg_button1);
			this.groupBox11.Controls.Add(this.exportPa_button4);
			resources.ApplyResources(this.groupBox11, "groupBox11");
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.TabStop = false;
			// 
			// importPa_button6
			// 
			resources.ApplyResources(this.importPa_button6, "importPa_button6");
			this.importPa_button6.Name = "importPa_button6";
			this.importPa_button6.UseVisualStyleBackColor = true;
			this.importPa_button6.Click += new System.EventHandler(this.importPa_button6_Click);
			// 
			// pafile_textBox1
			// 
			resources.ApplyResources(this.pafile_textBox1, "pafile_textBox1");
			this.pafile_textBox1.Name = "pafile_textBox1";
			// 
			// openCfg_button1
			// 
			resources.ApplyResources(this.openCfg_button1, "openCfg_button1");
			this.openCfg_button1.Name = "openCfg_button1";
			this.openCfg_button1.UseVisualStyleBackColor = true;
			this.openCfg_button1.Click += new System.EventHandler(this.openCfg_button1_Click);
			// 
			// exportPa_button4
			// 
			resources.ApplyResources(this.exportPa_button4, "exportPa_button4");
			this.exportPa_button4.Name = "exportPa_button4";
			this.exportPa_button4.UseVisualStyleBackColor = true;
			this.exportPa_button4.Click += new System.EventHandler(this.exportPa_button4_Click);
			// 
			// userPageLog_textBox2
			// 
			this.userPageLog_textBox2.BackColor = System.Drawing.SystemColors.ButtonFace;
			resources.ApplyResources(this.userPageLog_textBox2, "userPageLog_textBox2");
			this.userPageLog_textBox2.Name = "userPageLog_textBox2";
			// 
			// groupBox33
			// 
			this.groupBox33.Controls.Add(this.ledOff_button6);
			this.groupBox33.Controls.Add(this.button2);
			this.groupBox33.Controls.Add(this.do2Off_button11);
			this.groupBox33.Controls.Add(this.Dc_button9);
			this.groupBox33.Controls.Add(this.do3_button9);
			this.groupBox33.Controls.Add(this.do1Off_button9);
			this.groupBox33.Controls.Add(this.button4);
			this.groupBox33.Controls.Add(this.ledOn_button5);
			this.groupBox33.Controls.Add(this.button1);
			this.groupBox33.Controls.Add(this.exitTest_button12);
			this.groupBox33.Controls.Add(this.do2On_button10);
			this.groupBox33.Controls.Add(this.Dc_button7);
			this.groupBox33.Controls.Add(this.do3_button7);
			this.groupBox33.Controls.Add(this.do1On_button7);
			this.groupBox33.Controls.Add(this.button3);
			this.groupBox33.Controls.Add(this.label124);
			this.groupBox33.Controls.Add(this.DC_label301);
			this.groupBox33.Controls.Add(this.label300);
			this.groupBox33.Controls.Add(this.label123);
			this.groupBox33.Controls.Add(this.label109);
			this.groupBox33.Controls.Add(this.label117);
			this.groupBox33.Controls.Add(this.label105);
			resources.ApplyResources(this.groupBox33, "groupBox33");
			this.groupBox33.Name = "groupBox33";
			this.groupBox33.TabStop = false;
			// 
			// ledOff_button6
			// 
			resources.ApplyResources(this.ledOff_button6, "ledOff_button6");
			this.ledOff_button6.Name = "ledOff_button6";
			this.ledOff_button6.UseVisualStyleBackColor = true;
			this.ledOff_button6.Click += new System.EventHandler(this.ledOff_button6_Click);
			// 
			// button2
			// 
			resources.ApplyResources(this.button2, "button2");
			this.button2.Name = "button2";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.BMSCMD_chrgOff_Click);
			// 
			// do2Off_button11
			// 
			resources.ApplyResources(this.do2Off_button11, "do2Off_button11");
			this.do2Off_button11.Name = "do2Off_button11";
			this.do2Off_button11.UseVisualStyleBackColor = true;
			this.do2Off_button11.Click += new System.EventHandler(this.do2Off_button11_Click);
			// 
			// Dc_button9
			// 
			resources.ApplyResources(this.Dc_button9, "Dc_button9");
			this.Dc_button9.Name = "Dc_button9";
			this.Dc_button9.UseVisualStyleBackColor = true;
			this.Dc_button9.Click += new System.EventHandler(this.Dc_button9_Click);
			// 
			// do3_button9
			// 
			resources.ApplyResources(this.do3_button9, "do3_button9");
			this.do3_button9.Name = "do3_button9";
			this.do3_button9.UseVisualStyleBackColor = true;
			this.do3_button9.Click += new System.EventHandler(this.do3_button9_Click);
			// 
			// do1Off_button9
			// 
			resources.ApplyResources(this.do1Off_button9, "do1Off_button9");
			this.do1Off_button9.Name = "do1Off_button9";
			this.do1Off_button9.UseVisualStyleBackColor = true;
			this.do1Off_button9.Click += new System.EventHandler(this.do1Off_button9_Click);
			// 
			// button4
			// 
			resources.ApplyResources(this.button4, "button4");
			this.button4.Name = "button4";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.BMSCMD_dsgOff_Click);
			// 
			// ledOn_button5
			// 
			resources.ApplyResources(this.ledOn_button5, "ledOn_button5");
			this.ledOn_button5.Name = "ledOn_button5";
			this.ledOn_button5.UseVisualStyleBackColor = true;
			this.ledOn_button5.Click += new System.EventHandler(this.ledOn_button5_Click);
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.BMSCMD_chrgOn_Click);
			// 
			// exitTest_button12
			// 
			resources.ApplyResources(this.exitTest_button12, "exitTest_button12");
			this.exitTest_button12.Name = "exitTest_button12";
			this.exitTest_button12.UseVisualStyleBackColor = true;
			this.exitTest_button12.Click += new System.EventHandler(this.exitTest_button12_Click);
			// 
			// do2On_button10
			// 
			resources.ApplyResources(this.do2On_button10, "do2On_button10");
			this.do2On_button10.Name = "do2On_button10";
			this.do2On_button10.UseVisualStyleBackColor = true;
			this.do2On_button10.Click += new System.EventHandler(this.do2On_button10_Click);
			// 
			// Dc_button7
			// 
			resources.ApplyResources(this.Dc_button7, "Dc_button7");
			this.Dc_button7.Name = "Dc_button7";
			this.Dc_button7.UseVisualStyleBackColor = true;
			this.Dc_button7.Click += new System.EventHandler(this.Dc_button7_Click);
			// 
			// do3_button7
			// 
			resources.ApplyResources(this.do3_button7, "do3_button7");
			this.do3_button7.Name = "do3_button7";
			this.do3_button7.UseVisualStyleBackColor = true;
			this.do3_button7.Click += new System.EventHandler(this.do3_button7_Click);
			// 
			// do1On_button7
			// 
			resources.ApplyResources(this.do1On_button7, "do1On_button7");
			this.do1On_button7.Name = "do1On_button7";
			this.do1On_button7.UseVisualStyleBackColor = true;
			this.do1On_button7.Click += new System.EventHandler(this.do1On_button7_Click);
			// 
			// button3
			// 
			resources.ApplyResources(this.button3, "button3");
			this.button3.Name = "button3";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.BMSCMD_dsgOn_Click);
			// 
			// label124
			// 
			resources.ApplyResources(this.label124, "label124");
			this.label124.Name = "label124";
			// 
			// DC_label301
			// 
			resources.ApplyResources(this.DC_label301, "DC_label301");
			this.DC_label301.Name = "DC_label301";
			// 
			// label300
			// 
			resources.ApplyResources(this.label300, "label300");
			this.label300.Name = "label300";
			this.label300.Click += new System.EventHandler(this.label123_Click);
			// 
			// label123
			// 
			resources.ApplyResources(this.label123, "label123");
			this.label123.Name = "label123";
			this.label123.Click += new System.EventHandler(this.label123_Click);
			// 
			// label109
			// 
			resources.ApplyResources(this.label109, "label109");
			this.label109.Name = "label109";
			// 
			// label117
			// 
			resources.ApplyResources(this.label117, "label117");
			this.label117.Name = "label117";
			// 
			// label105
			// 
			resources.ApplyResources(this.label105, "label105");
			this.label105.Name = "label105";
			// 
			// groupBox30
			// 
			this.groupBox30.Controls.Add(this.userSetOcDsgNotice_button6);
		}
	}
}
