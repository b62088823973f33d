using System;
using System.Windows.Forms;
using System.Windows;
using SAP2000v1;

using System.Net.Mail;

using ETABSv1;
using System.Drawing;
using System.Runtime.Remoting.Lifetime;

using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Reflection.Emit;

using System.Security.Policy;
using System.Windows.Forms.VisualStyles;
using Point = System.Drawing.Point;
using System.Windows.Input;
using System.Security.Authentication;
using System.Collections.Generic;


namespace ValvoTec
{
    public partial class ValvoTec:System.Windows.Forms.Form
    {
        #region 结构设计程序ValvoTec初始化.
        /// <summary>
        /// Lays out the T-beam, member, straight-wall and graph panels; each default text is set
        /// before its TextChanged handler attaches, so layout triggers none.
        /// </summary>
        private void InitializeComponentPart12() {
            	this.label205.Location = new System.Drawing.Point(217, 44);
	this.label205.Name = "label205";
	this.label205.Size = new System.Drawing.Size(65, 12);
	this.label205.TabIndex = 24;
	this.label205.Text = "左右翼宽：";
	// 
	// btnSaveTshapedBeamSection
	// 
	this.btnSaveTshapedBeamSection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.btnSaveTshapedBeamSection.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.btnSaveTshapedBeamSection.ForeColor = System.Drawing.Color.Red;
	this.btnSaveTshapedBeamSection.Location = new System.Drawing.Point(789, 8);
	this.btnSaveTshapedBeamSection.Name = "btnSaveTshapedBeamSection";
	this.btnSaveTshapedBeamSection.Size = new System.Drawing.Size(69, 23);
	this.btnSaveTshapedBeamSection.TabIndex = 23;
	this.btnSaveTshapedBeamSection.Text = "保存截面";
	this.btnSaveTshapedBeamSection.UseVisualStyleBackColor = true;
	this.btnSaveTshapedBeamSection.Click += new System.EventHandler(btnSaveTshapedBeamSection_Click);
	// 
	// lblTshapedBeamSectionMaxDiameter
	// 
	this.lblTshapedBeamSectionMaxDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.lblTshapedBeamSectionMaxDiameter.AutoSize = true;
	this.lblTshapedBeamSectionMaxDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.lblTshapedBeamSectionMaxDiameter.Location = new System.Drawing.Point(713, 44);
	this.lblTshapedBeamSectionMaxDiameter.Name = "lblTshapedBeamSectionMaxDiameter";
	this.lblTshapedBeamSectionMaxDiameter.Size = new System.Drawing.Size(65, 12);
	this.lblTshapedBeamSectionMaxDiameter.TabIndex = 21;
	this.lblTshapedBeamSectionMaxDiameter.Text = "最大钢筋：";
	// 
	// cobTshapedBeamSectionMaxDiameter
	// 
	this.cobTshapedBeamSectionMaxDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.cobTshapedBeamSectionMaxDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	this.cobTshapedBeamSectionMaxDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.cobTshapedBeamSectionMaxDiameter.FormattingEnabled = true;
	this.cobTshapedBeamSectionMaxDiameter.Location = new System.Drawing.Point(789, 40);
	this.cobTshapedBeamSectionMaxDiameter.Name = "cobTshapedBeamSectionMaxDiameter";
	this.cobTshapedBeamSectionMaxDiameter.Size = new System.Drawing.Size(69, 20);
	this.cobTshapedBeamSectionMaxDiameter.TabIndex = 20;
	this.cobTshapedBeamSectionMaxDiameter.TextChanged += new System.EventHandler(this.cobTshapedBeamSectionMinMaxDiameter_TextChanged);
	// 
	// lblTshapedBeamSectionMinDiameter
	// 
	this.lblTshapedBeamSectionMinDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.lblTshapedBeamSectionMinDiameter.AutoSize = true;
	this.lblTshapedBeamSectionMinDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.lblTshapedBeamSectionMinDiameter.Location = new System.Drawing.Point(562, 44);
	this.lblTshapedBeamSectionMinDiameter.Name = "lblTshapedBeamSectionMinDiameter";
	this.lblTshapedBeamSectionMinDiameter.Size = new System.Drawing.Size(65, 12);
	this.lblTshapedBeamSectionMinDiameter.TabIndex = 19;
	this.lblTshapedBeamSectionMinDiameter.Text = "最小钢筋：";
	// 
	// cobTshapedBeamSectionMinDiameter
	// 
	this.cobTshapedBeamSectionMinDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.cobTshapedBeamSectionMinDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	this.cobTshapedBeamSectionMinDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.cobTshapedBeamSectionMinDiameter.FormattingEnabled = true;
	this.cobTshapedBeamSectionMinDiameter.Location = new System.Drawing.Point(630, 40);
	this.cobTshapedBeamSectionMinDiameter.Name = "cobTshapedBeamSectionMinDiameter";
	this.cobTshapedBeamSectionMinDiameter.Size = new System.Drawing.Size(61, 20);
	this.cobTshapedBeamSectionMinDiameter.TabIndex = 18;
	this.cobTshapedBeamSectionMinDiameter.TextChanged += new System.EventHandler(this.cobTshapedBeamSectionMinMaxDiameter_TextChanged);
	// 
	// txbTshapedBeamSection_h
	// 
	this.txbTshapedBeamSection_h.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.txbTshapedBeamSection_h.Location = new System.Drawing.Point(164, 40);
	this.txbTshapedBeamSection_h.MaxLength = 12;
	this.txbTshapedBeamSection_h.Name = "txbTshapedBeamSection_h";
	this.txbTshapedBeamSection_h.Size = new System.Drawing.Size(48, 21);
	this.txbTshapedBeamSection_h.TabIndex = 17;
	this.txbTshapedBeamSection_h.Text = "500";
	this.txbTshapedBeamSection_h.TextChanged += new System.EventHandler(this.tshapedBeamSectionControlsValueChanged);
	this.txbTshapedBeamSection_h.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
	// 
	// label198
	// 
	this.label198.AutoSize = true;
	this.label198.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label198.Location = new System.Drawing.Point(106, 44);
	this.label198.Name = "label198";
	this.label198.Size = new System.Drawing.Size(53, 12);
	this.label198.TabIndex = 16;
	this.label198.Text = "腹高bh：";
	// 
	// txbTshapedBeamSection_b
	// 
	this.txbTshapedBeamSection_b.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.txbTshapedBeamSection_b.Location = new System.Drawing.Point(53, 40);
	this.txbTshapedBeamSection_b.MaxLength = 12;
	this.txbTshapedBeamSection_b.Name = "txbTshapedBeamSection_b";
	this.txbTshapedBeamSection_b.Size = new System.Drawing.Size(48, 21);
	this.txbTshapedBeamSection_b.TabIndex = 15;
	this.txbTshapedBeamSection_b.Text = "500";
	this.txbTshapedBeamSection_b.TextChanged += new System.EventHandler(this.tshapedBeamSectionControlsValueChanged);
	this.txbTshapedBeamSection_b.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
	// 
	// label199
	// 
	this.label199.AutoSize = true;
	this.label199.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label199.Location = new System.Drawing.Point(3, 44);
	this.label199.Name = "label199";
	this.label199.Size = new System.Drawing.Size(47, 12);
	this.label199.TabIndex = 14;
	this.label199.Text = "腹宽b：";
	// 
	// txbTshapedBeamSectionMaskant
	// 
	this.txbTshapedBeamSectionMaskant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.txbTshapedBeamSectionMaskant.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.txbTshapedBeamSectionMaskant.Location = new System.Drawing.Point(630, 9);
	this.txbTshapedBeamSectionMaskant.MaxLength = 12;
	this.txbTshapedBeamSectionMaskant.Name = "txbTshapedBeamSectionMaskant";
	this.txbTshapedBeamSectionMaskant.Size = new System.Drawing.Size(61, 21);
	this.txbTshapedBeamSectionMaskant.TabIndex = 13;
	this.txbTshapedBeamSectionMaskant.Text = "30";
	this.txbTshapedBeamSectionMaskant.TextChanged += new System.EventHandler(this.tshapedBeamSectionControlsValueChanged);
	this.txbTshapedBeamSectionMaskant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
	// 
	// label200
	// 
	this.label200.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.label200.AutoSize = true;
	this.label200.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label200.Location = new System.Drawing.Point(574, 13);
	this.label200.Name = "label200";
	this.label200.Size = new System.Drawing.Size(53, 12);
	this.label200.TabIndex = 12;
	this.label200.Text = "保护层：";
	// 
	// label201
	// 
	this.label201.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.label201.AutoSize = true;
	this.label201.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label201.Location = new System.Drawing.Point(463, 13);
	this.label201.Name = "label201";
	this.label201.Size = new System.Drawing.Size(41, 12);
	this.label201.TabIndex = 11;
	this.label201.Text = "箍筋：";
	// 
	// cobTshapedBeamSectionStirrup
	// 
	this.cobTshapedBeamSectionStirrup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.cobTshapedBeamSectionStirrup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	this.cobTshapedBeamSectionStirrup.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.cobTshapedBeamSectionStirrup.FormattingEnabled = true;
	this.cobTshapedBeamSectionStirrup.Location = new System.Drawing.Point(507, 9);
	this.cobTshapedBeamSectionStirrup.Name = "cobTshapedBeamSectionStirrup";
	this.cobTshapedBeamSectionStirrup.Size = new System.Drawing.Size(61, 20);
	this.cobTshapedBeamSectionStirrup.TabIndex = 10;
	this.cobTshapedBeamSectionStirrup.TextChanged += new System.EventHandler(this.tshapedBeamSectionControlsValueChanged);
	// 
	// ckbTshapedBeamSectionCheck
	// 
	this.ckbTshapedBeamSectionCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.ckbTshapedBeamSectionCheck.AutoSize = true;
	this.ckbTshapedBeamSectionCheck.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.ckbTshapedBeamSectionCheck.Location = new System.Drawing.Point(698, 11);
	this.ckbTshapedBeamSectionCheck.Name = "ckbTshapedBeamSectionCheck";
	this.ckbTshapedBeamSectionCheck.Size = new System.Drawing.Size(72, 16);
	this.ckbTshapedBeamSectionCheck.TabIndex = 9;
	this.ckbTshapedBeamSectionCheck.Text = "截面校核";
	this.ckbTshapedBeamSectionCheck.UseVisualStyleBackColor = true;
	this.ckbTshapedBeamSectionCheck.Click += new System.EventHandler(this.ckbTshapedBeamSectionCheck_CheckStateChanged);
	// 
	// label202
	// 
	this.label202.AutoSize = true;
	this.label202.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label202.Location = new System.Drawing.Point(290, 13);
	this.label202.Name = "label202";
	this.label202.Size = new System.Drawing.Size(65, 12);
	this.label202.TabIndex = 8;
	this.label202.Text = "钢筋材料：";
	// 
	// cobTshapedBeamSectionSteelMaterial
	// 
	this.cobTshapedBeamSectionSteelMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	this.cobTshapedBeamSectionSteelMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.cobTshapedBeamSectionSteelMaterial.FormattingEnabled = true;
	this.cobTshapedBeamSectionSteelMaterial.Location = new System.Drawing.Point(358, 9);
	this.cobTshapedBeamSectionSteelMaterial.Name = "cobTshapedBeamSectionSteelMaterial";
	this.cobTshapedBeamSectionSteelMaterial.Size = new System.Drawing.Size(79, 20);
	this.cobTshapedBeamSectionSteelMaterial.TabIndex = 7;
	this.cobTshapedBeamSectionSteelMaterial.TextChanged += new System.EventHandler(this.tshapedBeamSectionControlsValueChanged);
	// 
	// label203
	// 
	this.label203.AutoSize = true;
	this.label203.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label203.Location = new System.Drawing.Point(169, 13);
	this.label203.Name = "label203";
	this.label203.Size = new System.Drawing.Size(53, 12);
	this.label203.TabIndex = 6;
	this.label203.Text = "混凝土：";
	// 
	// txbTshapedBeamSectionName
	// 
	this.txbTshapedBeamSectionName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.txbTshapedBeamSectionName.Location = new System.Drawing.Point(53, 9);
	this.txbTshapedBeamSectionName.MaxLength = 64;
	this.txbTshapedBeamSectionName.Name = "txbTshapedBeamSectionName";
	this.txbTshapedBeamSectionName.Size = new System.Drawing.Size(108, 21);
	this.txbTshapedBeamSectionName.TabIndex = 5;
	this.txbTshapedBeamSectionName.Text = "TshapedBeam0001";
	this.txbTshapedBeamSectionName.TextChanged += new System.EventHandler(this.tshapedBeamSectionControlsValueChanged);
	// 
	// label204
	// 
	this.label204.AutoSize = true;
	this.label204.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label204.Location = new System.Drawing.Point(9, 13);
	this.label204.Name = "label204";
	this.label204.Size = new System.Drawing.Size(41, 12);
	this.label204.TabIndex = 4;
	this.label204.Text = "名称：";
	// 
	// cobTshapedBeamSectionConcreteMaterial
	// 
	this.cobTshapedBeamSectionConcreteMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	this.cobTshapedBeamSectionConcreteMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.cobTshapedBeamSectionConcreteMaterial.FormattingEnabled = true;
	this.cobTshapedBeamSectionConcreteMaterial.Location = new System.Drawing.Point(225, 9);
	this.cobTshapedBeamSectionConcreteMaterial.Name = "cobTshapedBeamSectionConcreteMaterial";
	this.cobTshapedBeamSectionConcreteMaterial.Size = new System.Drawing.Size(61, 20);
	this.cobTshapedBeamSectionConcreteMaterial.TabIndex = 3;
	this.cobTshapedBeamSectionConcreteMaterial.TextChanged += new System.EventHandler(this.tshapedBeamSectionControlsValueChanged);
	// 
	// panMidBeamUnit
	// 
	this.panMidBeamUnit.AutoSize = true;
	this.panMidBeamUnit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	this.panMidBeamUnit.Controls.Add(this.gpbBeamUnit);
	this.panMidBeamUnit.Dock = System.Windows.Forms.DockStyle.Top;
	this.panMidBeamUnit.Location = new System.Drawing.Point(0, 261);
	this.panMidBeamUnit.Name = "panMidBeamUnit";
	this.panMidBeamUnit.Size = new System.Drawing.Size(867, 52);
	this.panMidBeamUnit.TabIndex = 1;
	// 
	// gpbBeamUnit
	// 
	this.gpbBeamUnit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	this.gpbBeamUnit.BackColor = System.Drawing.SystemColors.Menu;
	this.gpbBeamUnit.Controls.Add(this.ckbBeamUnit_position);
	this.gpbBeamUnit.Controls.Add(this.label68);
	this.gpbBeamUnit.Controls.Add(this.cobBeamUnit_antiseismic);
	this.gpbBeamUnit.Controls.Add(this.txbBeamUnit_gama0);
	this.gpbBeamUnit.Controls.Add(this.label74);
	this.gpbBeamUnit.Controls.Add(this.btnBeamUnit_save);
	this.gpbBeamUnit.Controls.Add(this.txbBeamUnit_h);
	this.gpbBeamUnit.Controls.Add(this.label76);
	this.gpbBeamUnit.Controls.Add(this.label77);
	this.gpbBeamUnit.Controls.Add(this.txbBeamUnit_name);
	this.gpbBeamUnit.Controls.Add(this.label78);
	this.gpbBeamUnit.Controls.Add(this.cobBeamUnit_section);
	this.gpbBeamUnit.Dock = System.Windows.Forms.DockStyle.Top;
	this.gpbBeamUnit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.gpbBeamUnit.Location = new System.Drawing.Point(0, 0);
	this.gpbBeamUnit.Name = "gpbBeamUnit";
	this.gpbBeamUnit.Size = new System.Drawing.Size(867, 52);
	this.gpbBeamUnit.TabIndex = 13;
	this.gpbBeamUnit.TabStop = false;
	this.gpbBeamUnit.Text = "梁构件信息";
	// 
	// ckbBeamUnit_position
	// 
	this.ckbBeamUnit_position.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.ckbBeamUnit_position.AutoSize = true;
	this.ckbBeamUnit_position.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.ckbBeamUnit_position.Location = new System.Drawing.Point(426, 22);
	this.ckbBeamUnit_position.Name = "ckbBeamUnit_position";
	this.ckbBeamUnit_position.Size = new System.Drawing.Size(48, 16);
	this.ckbBeamUnit_position.TabIndex = 31;
	this.ckbBeamUnit_position.Text = "梁端";
	this.ckbBeamUnit_position.UseVisualStyleBackColor = true;
	this.ckbBeamUnit_position.CheckedChanged += new System.EventHandler(this.ckbBeamUnit_Controls_CheckedChanged);
	// 
	// label68
	// 
	this.label68.AutoSize = true;
	this.label68.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label68.Location = new System.Drawing.Point(285, 24);
	this.label68.Name = "label68";
	this.label68.Size = new System.Drawing.Size(41, 12);
	this.label68.TabIndex = 30;
	this.label68.Text = "抗震：";
	// 
	// cobBeamUnit_antiseismic
	// 
	this.cobBeamUnit_antiseismic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	this.cobBeamUnit_antiseismic.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.cobBeamUnit_antiseismic.FormattingEnabled = true;
	this.cobBeamUnit_antiseismic.Items.AddRange(new object[] {
            "不抗震"});
	this.cobBeamUnit_antiseismic.Location = new System.Drawing.Point(327, 20);
	this.cobBeamUnit_antiseismic.Name = "cobBeamUnit_antiseismic";
	this.cobBeamUnit_antiseismic.Size = new System.Drawing.Size(72, 20);
	this.cobBeamUnit_antiseismic.TabIndex = 29;
	this.cobBeamUnit_antiseismic.TextChanged += new System.EventHandler(this.txbBeamUnit_Controls_TextChanged);
	// 
	// txbBeamUnit_gama0
	// 
	this.txbBeamUnit_gama0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.txbBeamUnit_gama0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.txbBeamUnit_gama0.Location = new System.Drawing.Point(556, 20);
	this.txbBeamUnit_gama0.MaxLength = 64;
	this.txbBeamUnit_gama0.Name = "txbBeamUnit_gama0";
	this.txbBeamUnit_gama0.Size = new System.Drawing.Size(41, 21);
	this.txbBeamUnit_gama0.TabIndex = 26;
	this.txbBeamUnit_gama0.Text = "1.0";
	this.txbBeamUnit_gama0.TextChanged += new System.EventHandler(this.txbBeamUnit_Controls_TextChanged);
	this.txbBeamUnit_gama0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbFloatOnly_KeyPress);
	// 
	// label74
	// 
	this.label74.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.label74.AutoSize = true;
	this.label74.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label74.Location = new System.Drawing.Point(477, 24);
	this.label74.Name = "label74";
	this.label74.Size = new System.Drawing.Size(77, 12);
	this.label74.TabIndex = 25;
	this.label74.Text = "重要性系数：";
	// 
	// btnBeamUnit_save
	// 
	this.btnBeamUnit_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.btnBeamUnit_save.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.btnBeamUnit_save.ForeColor = System.Drawing.Color.Red;
	this.btnBeamUnit_save.Location = new System.Drawing.Point(792, 19);
	this.btnBeamUnit_save.Name = "btnBeamUnit_save";
	this.btnBeamUnit_save.Size = new System.Drawing.Size(69, 23);
	this.btnBeamUnit_save.TabIndex = 24;
	this.btnBeamUnit_save.Text = "保存构件";
	this.btnBeamUnit_save.UseVisualStyleBackColor = true;
	this.btnBeamUnit_save.Click += new System.EventHandler(this.btnSaveBeamUnit_Click);
	// 
	// txbBeamUnit_h
	// 
	this.txbBeamUnit_h.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.txbBeamUnit_h.Location = new System.Drawing.Point(232, 20);
	this.txbBeamUnit_h.MaxLength = 64;
	this.txbBeamUnit_h.Name = "txbBeamUnit_h";
	this.txbBeamUnit_h.Size = new System.Drawing.Size(41, 21);
	this.txbBeamUnit_h.TabIndex = 8;
	this.txbBeamUnit_h.Text = "3600";
	this.txbBeamUnit_h.TextChanged += new System.EventHandler(this.txbBeamUnit_Controls_TextChanged);
	this.txbBeamUnit_h.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
	// 
	// label76
	// 
	this.label76.AutoSize = true;
	this.label76.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label76.Location = new System.Drawing.Point(158, 24);
	this.label76.Name = "label76";
	this.label76.Size = new System.Drawing.Size(71, 12);
	this.label76.TabIndex = 7;
	this.label76.Text = "长度h(mm)：";
	// 
	// label77
	// 
	this.label77.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.label77.AutoSize = true;
	this.label77.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label77.Location = new System.Drawing.Point(599, 24);
	this.label77.Name = "label77";
	this.label77.Size = new System.Drawing.Size(65, 12);
	this.label77.TabIndex = 6;
	this.label77.Text = "截面名称：";
	// 
	// txbBeamUnit_name
	// 
	this.txbBeamUnit_name.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.txbBeamUnit_name.Location = new System.Drawing.Point(51, 20);
	this.txbBeamUnit_name.MaxLength = 64;
	this.txbBeamUnit_name.Name = "txbBeamUnit_name";
	this.txbBeamUnit_name.Size = new System.Drawing.Size(104, 21);
	this.txbBeamUnit_name.TabIndex = 5;
	this.txbBeamUnit_name.TextChanged += new System.EventHandler(this.txbBeamUnit_Controls_TextChanged);
	// 
	// label78
	// 
	this.label78.AutoSize = true;
	this.label78.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label78.Location = new System.Drawing.Point(6, 24);
	this.label78.Name = "label78";
	this.label78.Size = new System.Drawing.Size(41, 12);
	this.label78.TabIndex = 4;
	this.label78.Text = "名称：";
	// 
	// cobBeamUnit_section
	// 
	this.cobBeamUnit_section.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.cobBeamUnit_section.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	this.cobBeamUnit_section.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.cobBeamUnit_section.FormattingEnabled = true;
	this.cobBeamUnit_section.Location = new System.Drawing.Point(666, 20);
	this.cobBeamUnit_section.Name = "cobBeamUnit_section";
	this.cobBeamUnit_section.Size = new System.Drawing.Size(116, 20);
	this.cobBeamUnit_section.TabIndex = 3;
	this.cobBeamUnit_section.TextChanged += new System.EventHandler(this.cobBeamUnit_section_TextChanged);
	// 
	// panMidWallUnit
	// 
	this.panMidWallUnit.AutoSize = true;
	this.panMidWallUnit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	this.panMidWallUnit.Controls.Add(this.gpbWallUnit);
	this.panMidWallUnit.Dock = System.Windows.Forms.DockStyle.Top;
	this.panMidWallUnit.Location = new System.Drawing.Point(0, 106);
	this.panMidWallUnit.Name = "panMidWallUnit";
	this.panMidWallUnit.Size = new System.Drawing.Size(867, 52);
	this.panMidWallUnit.TabIndex = 2;
	// 
	// gpbWallUnit
	// 
	this.gpbWallUnit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	this.gpbWallUnit.BackColor = System.Drawing.SystemColors.Menu;
	this.gpbWallUnit.Controls.Add(this.label71);
	this.gpbWallUnit.Controls.Add(this.cobWallUnit_antiseismic);
	this.gpbWallUnit.Controls.Add(this.txbWallUnit_gama0);
	this.gpbWallUnit.Controls.Add(this.label72);
	this.gpbWallUnit.Controls.Add(this.btnWallUnit_save);
	this.gpbWallUnit.Controls.Add(this.txbWallUnit_h);
	this.gpbWallUnit.Controls.Add(this.label79);
	this.gpbWallUnit.Controls.Add(this.label80);
	this.gpbWallUnit.Controls.Add(this.txbWallUnit_name);
	this.gpbWallUnit.Controls.Add(this.label81);
	this.gpbWallUnit.Controls.Add(this.cobWallUnit_section);
	this.gpbWallUnit.Dock = System.Windows.Forms.DockStyle.Top;
	this.gpbWallUnit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.gpbWallUnit.Location = new System.Drawing.Point(0, 0);
	this.gpbWallUnit.Name = "gpbWallUnit";
	this.gpbWallUnit.Size = new System.Drawing.Size(867, 52);
	this.gpbWallUnit.TabIndex = 14;
	this.gpbWallUnit.TabStop = false;
	this.gpbWallUnit.Text = "剪力墙构件信息";
	// 
	// label71
	// 
	this.label71.AutoSize = true;
	this.label71.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label71.Location = new System.Drawing.Point(285, 23);
	this.label71.Name = "label71";
	this.label71.Size = new System.Drawing.Size(41, 12);
	this.label71.TabIndex = 30;
	this.label71.Text = "抗震：";
	// 
	// cobWallUnit_antiseismic
	// 
	this.cobWallUnit_antiseismic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	this.cobWallUnit_antiseismic.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.cobWallUnit_antiseismic.FormattingEnabled = true;
	this.cobWallUnit_antiseismic.Items.AddRange(new object[] {
            "不抗震"});
	this.cobWallUnit_antiseismic.Location = new System.Drawing.Point(327, 19);
	this.cobWallUnit_antiseismic.Name = "cobWallUnit_antiseismic";
	this.cobWallUnit_antiseismic.Size = new System.Drawing.Size(72, 20);
	this.cobWallUnit_antiseismic.TabIndex = 29;
	this.cobWallUnit_antiseismic.TextChanged += new System.EventHandler(this.txbWallUnit_Controls_TextChanged);
	// 
	// txbWallUnit_gama0
	// 
	this.txbWallUnit_gama0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.txbWallUnit_gama0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.txbWallUnit_gama0.Location = new System.Drawing.Point(556, 19);
	this.txbWallUnit_gama0.MaxLength = 64;
	this.txbWallUnit_gama0.Name = "txbWallUnit_gama0";
	this.txbWallUnit_gama0.Size = new System.Drawing.Size(41, 21);
	this.txbWallUnit_gama0.TabIndex = 26;
	this.txbWallUnit_gama0.Text = "1.0";
	this.txbWallUnit_gama0.TextChanged += new System.EventHandler(this.txbWallUnit_Controls_TextChanged);
	this.txbWallUnit_gama0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbFloatOnly_KeyPress);
	// 
	// label72
	// 
	this.label72.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.label72.AutoSize = true;
	this.label72.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label72.Location = new System.Drawing.Point(477, 23);
	this.label72.Name = "label72";
	this.label72.Size = new System.Drawing.Size(77, 12);
	this.label72.TabIndex = 25;
	this.label72.Text = "重要性系数：";
	// 
	// btnWallUnit_save
	// 
	this.btnWallUnit_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.btnWallUnit_save.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.btnWallUnit_save.ForeColor = System.Drawing.Color.Red;
	this.btnWallUnit_save.Location = new System.Drawing.Point(792, 18);
	this.btnWallUnit_save.Name = "btnWallUnit_save";
	this.btnWallUnit_save.Size = new System.Drawing.Size(69, 23);
	this.btnWallUnit_save.TabIndex = 24;
	this.btnWallUnit_save.Text = "保存构件";
	this.btnWallUnit_save.UseVisualStyleBackColor = true;
	this.btnWallUnit_save.Click += new System.EventHandler(this.btnSaveWallUnit_Click);
	// 
	// txbWallUnit_h
	// 
	this.txbWallUnit_h.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.txbWallUnit_h.Location = new System.Drawing.Point(232, 19);
	this.txbWallUnit_h.MaxLength = 64;
	this.txbWallUnit_h.Name = "txbWallUnit_h";
	this.txbWallUnit_h.Size = new System.Drawing.Size(41, 21);
	this.txbWallUnit_h.TabIndex = 8;
	this.txbWallUnit_h.Text = "3600";
	this.txbWallUnit_h.TextChanged += new System.EventHandler(this.txbWallUnit_Controls_TextChanged);
	this.txbWallUnit_h.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
	// 
	// label79
	// 
	this.label79.AutoSize = true;
	this.label79.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label79.Location = new System.Drawing.Point(158, 23);
	this.label79.Name = "label79";
	this.label79.Size = new System.Drawing.Size(71, 12);
	this.label79.TabIndex = 7;
	this.label79.Text = "长度h(mm)：";
	// 
	// label80
	// 
	this.label80.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.label80.AutoSize = true;
	this.label80.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label80.Location = new System.Drawing.Point(599, 23);
	this.label80.Name = "label80";
	this.label80.Size = new System.Drawing.Size(65, 12);
	this.label80.TabIndex = 6;
	this.label80.Text = "截面名称：";
	// 
	// txbWallUnit_name
	// 
	this.txbWallUnit_name.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.txbWallUnit_name.Location = new System.Drawing.Point(51, 19);
	this.txbWallUnit_name.MaxLength = 64;
	this.txbWallUnit_name.Name = "txbWallUnit_name";
	this.txbWallUnit_name.Size = new System.Drawing.Size(104, 21);
	this.txbWallUnit_name.TabIndex = 5;
	this.txbWallUnit_name.TextChanged += new System.EventHandler(this.txbWallUnit_Controls_TextChanged);
	// 
	// label81
	// 
	this.label81.AutoSize = true;
	this.label81.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label81.Location = new System.Drawing.Point(6, 23);
	this.label81.Name = "label81";
	this.label81.Size = new System.Drawing.Size(41, 12);
	this.label81.TabIndex = 4;
	this.label81.Text = "名称：";
	// 
	// cobWallUnit_section
	// 
	this.cobWallUnit_section.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.cobWallUnit_section.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	this.cobWallUnit_section.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.cobWallUnit_section.FormattingEnabled = true;
	this.cobWallUnit_section.Location = new System.Drawing.Point(666, 19);
	this.cobWallUnit_section.Name = "cobWallUnit_section";
	this.cobWallUnit_section.Size = new System.Drawing.Size(116, 20);
	this.cobWallUnit_section.TabIndex = 3;
	this.cobWallUnit_section.TextChanged += new System.EventHandler(this.cobWallUnit_section_TextChanged);
	// 
	// panRightTopPmAndFai
	// 
	this.panRightTopPmAndFai.Controls.Add(this.gpbRightTopPmGraph);
	this.panRightTopPmAndFai.Controls.Add(this.gpbRightTopFaiGraph);
	this.panRightTopPmAndFai.Dock = System.Windows.Forms.DockStyle.Fill;
	this.panRightTopPmAndFai.Location = new System.Drawing.Point(0, 0);
	this.panRightTopPmAndFai.Name = "panRightTopPmAndFai";
	this.panRightTopPmAndFai.Size = new System.Drawing.Size(274, 350);
	this.panRightTopPmAndFai.TabIndex = 0;
	// 
	// gpbRightTopPmGraph
	// 
	this.gpbRightTopPmGraph.Controls.Add(this.panRightTopPmGraph);
	this.gpbRightTopPmGraph.Dock = System.Windows.Forms.DockStyle.Fill;
	this.gpbRightTopPmGraph.Location = new System.Drawing.Point(0, 0);
	this.gpbRightTopPmGraph.Name = "gpbRightTopPmGraph";
	this.gpbRightTopPmGraph.Size = new System.Drawing.Size(274, 177);
	this.gpbRightTopPmGraph.TabIndex = 1;
	this.gpbRightTopPmGraph.TabStop = false;
	this.gpbRightTopPmGraph.Text = "P-M曲线";
	// 
	// panRightTopPmGraph
	// 
	this.panRightTopPmGraph.Controls.Add(this.txbRightTopPm_P);
	this.panRightTopPmGraph.Controls.Add(this.lblRightTopPm_P);
	this.panRightTopPmGraph.Controls.Add(this.btnRightTopPm_P);
	this.panRightTopPmGraph.Dock = System.Windows.Forms.DockStyle.Fill;
	this.panRightTopPmGraph.Location = new System.Drawing.Point(3, 17);
	this.panRightTopPmGraph.Name = "panRightTopPmGraph";
	this.panRightTopPmGraph.Size = new System.Drawing.Size(268, 157);
	this.panRightTopPmGraph.TabIndex = 0;
	// 
	// txbRightTopPm_P
	// 
	this.txbRightTopPm_P.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.txbRightTopPm_P.Location = new System.Drawing.Point(177, 2);
	this.txbRightTopPm_P.Name = "txbRightTopPm_P";
	this.txbRightTopPm_P.Size = new System.Drawing.Size(46, 21);
	this.txbRightTopPm_P.TabIndex = 2;
	this.txbRightTopPm_P.Text = "0.0";
	this.txbRightTopPm_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedFloatOnly_KeyPress);
	// 
	// lblRightTopPm_P
	// 
	this.lblRightTopPm_P.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.lblRightTopPm_P.AutoSize = true;
	this.lblRightTopPm_P.BackColor = System.Drawing.Color.White;
	this.lblRightTopPm_P.Location = new System.Drawing.Point(119, 6);
	this.lblRightTopPm_P.Name = "lblRightTopPm_P";
	this.lblRightTopPm_P.Size = new System.Drawing.Size(53, 12);
	this.lblRightTopPm_P.TabIndex = 1;
	this.lblRightTopPm_P.Text = "  轴力：";
	// 
	// btnRightTopPm_P
	// 
	this.btnRightTopPm_P.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.btnRightTopPm_P.AutoSize = true;
	this.btnRightTopPm_P.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	this.btnRightTopPm_P.Location = new System.Drawing.Point(225, 1);
	this.btnRightTopPm_P.Name = "btnRightTopPm_P";
	this.btnRightTopPm_P.Size = new System.Drawing.Size(39, 22);
	this.btnRightTopPm_P.TabIndex = 0;
	this.btnRightTopPm_P.Text = "确定";
	this.btnRightTopPm_P.UseVisualStyleBackColor = true;
	this.btnRightTopPm_P.Click += new System.EventHandler(this.btnRightTopPm_P_Click);
	// 
	// gpbRightTopFaiGraph
	// 
	this.gpbRightTopFaiGraph.Controls.Add(this.panRightTopFaiGraph);
	this.gpbRightTopFaiGraph.Dock = System.Windows.Forms.DockStyle.Bottom;
	this.gpbRightTopFaiGraph.Location = new System.Drawing.Point(0, 177);
	this.gpbRightTopFaiGraph.MinimumSize = new System.Drawing.Size(0, 80);
	this.gpbRightTopFaiGraph.Name = "gpbRightTopFaiGraph";
	this.gpbRightTopFaiGraph.Size = new System.Drawing.Size(274, 173);
	this.gpbRightTopFaiGraph.TabIndex = 0;
	this.gpbRightTopFaiGraph.TabStop = false;
	this.gpbRightTopFaiGraph.Text = "M-φ曲线";
	// 
	// panRightTopFaiGraph
	// 
	this.panRightTopFaiGraph.Dock = System.Windows.Forms.DockStyle.Fill;
	this.panRightTopFaiGraph.Location = new System.Drawing.Point(3, 17);
	this.panRightTopFaiGraph.Name = "panRightTopFaiGraph";
	this.panRightTopFaiGraph.Size = new System.Drawing.Size(268, 153);
	this.panRightTopFaiGraph.TabIndex = 0;
	this.panRightTopFaiGraph.DoubleClick += new System.EventHandler(this.panRightTopFaiGraph_DoubleClick);
	this.panRightTopFaiGraph.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panRightTopFaiGraph_MouseClick);
	this.panRightTopFaiGraph.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panRightTopFaiGraph_MouseMove);
	// 
	// panRightBottomGraph
	// 
	this.panRightBottomGraph.Dock = System.Windows.Forms.DockStyle.Fill;
	this.panRightBottomGraph.Location = new System.Drawing.Point(0, 0);
	this.panRightBottomGraph.Name = "panRightBottomGraph";
	this.panRightBottomGraph.Size = new System.Drawing.Size(274, 350);
	this.panRightBottomGraph.TabIndex = 0;
	// 
	// panRectangleWallSection
	// 
	this.panRectangleWallSection.AutoSize = true;
	this.panRectangleWallSection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	this.panRectangleWallSection.Controls.Add(this.gpbRectangleWallSectionMain);
	this.panRectangleWallSection.Dock = System.Windows.Forms.DockStyle.Top;
	this.panRectangleWallSection.Location = new System.Drawing.Point(0, 261);
	this.panRectangleWallSection.Name = "panRectangleWallSection";
	this.panRectangleWallSection.Size = new System.Drawing.Size(867, 117);
	this.panRectangleWallSection.TabIndex = 3;
	// 
	// gpbRectangleWallSectionMain
	// 
	this.gpbRectangleWallSectionMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	this.gpbRectangleWallSectionMain.Controls.Add(this.groupBox17);
	this.gpbRectangleWallSectionMain.Dock = System.Windows.Forms.DockStyle.Top;
	this.gpbRectangleWallSectionMain.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
	this.gpbRectangleWallSectionMain.Location = new System.Drawing.Point(0, 0);
	this.gpbRectangleWallSectionMain.Name = "gpbRectangleWallSectionMain";
	this.gpbRectangleWallSectionMain.Size = new System.Drawing.Size(867, 117);
	this.gpbRectangleWallSectionMain.TabIndex = 2;
	this.gpbRectangleWallSectionMain.TabStop = false;
	this.gpbRectangleWallSectionMain.Text = "一字型剪力墙截面信息";
	// 
	// groupBox17
	// 
	this.groupBox17.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	this.groupBox17.BackColor = System.Drawing.SystemColors.Menu;
	this.groupBox17.Controls.Add(this.ckbRectangleWallSectionLrSame);
	this.groupBox17.Controls.Add(this.label220);
	this.groupBox17.Controls.Add(this.label196);
	this.groupBox17.Controls.Add(this.label222);
	this.groupBox17.Controls.Add(this.txbRectangleWallSectionLongitudinalBarDistance);
	this.groupBox17.Controls.Add(this.cobRectangleWallSectionLeftRebar);
	this.groupBox17.Controls.Add(this.cobRectangleWallSectionLongitudinalBar);
	this.groupBox17.Controls.Add(this.label197);
	this.groupBox17.Controls.Add(this.label221);
	this.groupBox17.Controls.Add(this.label228);
	this.groupBox17.Controls.Add(this.ckbRectangleWallSectionBottomReinforceArea);
	this.groupBox17.Controls.Add(this.nudRectangleWallSectionLeftLrRebarNumber);
	this.groupBox17.Controls.Add(this.ckbRectangleWallSectionBoundaryRestraintUnit);
	this.groupBox17.Controls.Add(this.txbRectangleWallSection_axialCompressionRatio);
	this.groupBox17.Controls.Add(this.nudRectangleWallSectionLeftTdRebarNumber);
	this.groupBox17.Controls.Add(this.label191);
	this.groupBox17.Controls.Add(this.nudRectangleWallSectionRightLrRebarNumber);
	this.groupBox17.Controls.Add(this.txbRectangleWallSection_ly);
	this.groupBox17.Controls.Add(this.label225);
	this.groupBox17.Controls.Add(this.label192);
	this.groupBox17.Controls.Add(this.cobRectangleWallSectionRightRebar);
	this.groupBox17.Controls.Add(this.btnSaveRectangleWallSection);
	this.groupBox17.Controls.Add(this.label224);
	this.groupBox17.Controls.Add(this.txbRectangleWallSection_bw);
	this.groupBox17.Controls.Add(this.nudRectangleWallSectionRightTdRebarNumber);
	this.groupBox17.Controls.Add(this.label229);
	this.groupBox17.Controls.Add(this.txbRectangleWallSection_hw);
	this.groupBox17.Controls.Add(this.label230);
	this.groupBox17.Controls.Add(this.txbRectangleWallSectionMaskant);
	this.groupBox17.Controls.Add(this.label231);
	this.groupBox17.Controls.Add(this.label232);
	this.groupBox17.Controls.Add(this.cobRectangleWallSectionStirrup);
	this.groupBox17.Controls.Add(this.ckbRectangleWallSectionCheck);
	this.groupBox17.Controls.Add(this.label233);
	this.groupBox17.Controls.Add(this.cobRectangleWallSectionSteelMaterial);
	this.groupBox17.Controls.Add(this.label234);
	this.groupBox17.Controls.Add(this.txbRectangleWallSectionName);
	this.groupBox17.Controls.Add(this.label235);
	this.groupBox17.Controls.Add(this.cobRectangleWallSectionConcreteMaterial);
	this.groupBox17.Dock = System.Windows.Forms.DockStyle.Top;
	this.groupBox17.Location = new System.Drawing.Point(3, 19);
	this.groupBox17.Name = "groupBox17";
	this.groupBox17.Size = new System.Drawing.Size(861, 93);
	this.groupBox17.TabIndex = 13;
	this.groupBox17.TabStop = false;
	// 
	// ckbRectangleWallSectionLrSame
	// 
	this.ckbRectangleWallSectionLrSame.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.ckbRectangleWallSectionLrSame.AutoSize = true;
	this.ckbRectangleWallSectionLrSame.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.ckbRectangleWallSectionLrSame.Location = new System.Drawing.Point(786, 71);
	this.ckbRectangleWallSectionLrSame.Name = "ckbRectangleWallSectionLrSame";
	this.ckbRectangleWallSectionLrSame.Size = new System.Drawing.Size(72, 16);
	this.ckbRectangleWallSectionLrSame.TabIndex = 28;
	this.ckbRectangleWallSectionLrSame.Text = "左右对称";
	this.ckbRectangleWallSectionLrSame.UseVisualStyleBackColor = true;
	this.ckbRectangleWallSectionLrSame.CheckedChanged += new System.EventHandler(this.ckbRectangleWallSectionLrSame_CheckedChanged);
	// 
	// label220
	// 
	this.label220.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.label220.AutoSize = true;
	this.label220.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label220.Location = new System.Drawing.Point(422, 73);
	this.label220.Name = "label220";
	this.label220.Size = new System.Drawing.Size(89, 12);
	this.label220.TabIndex = 25;
	this.label220.Text = "右阴影区钢筋：";
	// 
	// label196
	// 
	this.label196.AutoSize = true;
	this.label196.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label196.Location = new System.Drawing.Point(285, 73);
	this.label196.Name = "label196";
	this.label196.Size = new System.Drawing.Size(89, 12);
	this.label196.TabIndex = 8;
	this.label196.Text = "左右钢筋数量：";
	// 
	// label222
	// 
	this.label222.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.label222.AutoSize = true;
	this.label222.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label222.Location = new System.Drawing.Point(721, 44);
	this.label222.Name = "label222";
	this.label222.Size = new System.Drawing.Size(77, 12);
	this.label222.TabIndex = 27;
	this.label222.Text = "分布筋型号：";
	// 
	// txbRectangleWallSectionLongitudinalBarDistance
	// 
	this.txbRectangleWallSectionLongitudinalBarDistance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.txbRectangleWallSectionLongitudinalBarDistance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.txbRectangleWallSectionLongitudinalBarDistance.Location = new System.Drawing.Point(682, 40);
	this.txbRectangleWallSectionLongitudinalBarDistance.MaxLength = 12;
	this.txbRectangleWallSectionLongitudinalBarDistance.Name = "txbRectangleWallSectionLongitudinalBarDistance";
	this.txbRectangleWallSectionLongitudinalBarDistance.Size = new System.Drawing.Size(33, 21);
	this.txbRectangleWallSectionLongitudinalBarDistance.TabIndex = 32;
	this.txbRectangleWallSectionLongitudinalBarDistance.Text = "500";
	this.txbRectangleWallSectionLongitudinalBarDistance.TextChanged += new System.EventHandler(this.rectangleWallColumnSectionControlsValueChanged);
	this.txbRectangleWallSectionLongitudinalBarDistance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
	// 
	// cobRectangleWallSectionLeftRebar
	// 
	this.cobRectangleWallSectionLeftRebar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	this.cobRectangleWallSectionLeftRebar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.cobRectangleWallSectionLeftRebar.FormattingEnabled = true;
	this.cobRectangleWallSectionLeftRebar.Location = new System.Drawing.Point(97, 69);
	this.cobRectangleWallSectionLeftRebar.Name = "cobRectangleWallSectionLeftRebar";
	this.cobRectangleWallSectionLeftRebar.Size = new System.Drawing.Size(46, 20);
	this.cobRectangleWallSectionLeftRebar.TabIndex = 18;
	this.cobRectangleWallSectionLeftRebar.TextChanged += new System.EventHandler(this.cobRectangleWallSectionLeftRebar_TextChanged);
	// 
	// cobRectangleWallSectionLongitudinalBar
	// 
	this.cobRectangleWallSectionLongitudinalBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.cobRectangleWallSectionLongitudinalBar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	this.cobRectangleWallSectionLongitudinalBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.cobRectangleWallSectionLongitudinalBar.FormattingEnabled = true;
	this.cobRectangleWallSectionLongitudinalBar.Location = new System.Drawing.Point(803, 40);
	this.cobRectangleWallSectionLongitudinalBar.Name = "cobRectangleWallSectionLongitudinalBar";
	this.cobRectangleWallSectionLongitudinalBar.Size = new System.Drawing.Size(54, 20);
	this.cobRectangleWallSectionLongitudinalBar.TabIndex = 26;
	this.cobRectangleWallSectionLongitudinalBar.TextChanged += new System.EventHandler(this.rectangleWallColumnSectionControlsValueChanged);
	// 
	// label197
	// 
	this.label197.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.label197.AutoSize = true;
	this.label197.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label197.Location = new System.Drawing.Point(568, 73);
	this.label197.Name = "label197";
	this.label197.Size = new System.Drawing.Size(65, 12);
	this.label197.TabIndex = 9;
	this.label197.Text = "上下钢筋：";
	// 
	// label221
	// 
	this.label221.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.label221.AutoSize = true;
	this.label221.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label221.Location = new System.Drawing.Point(577, 44);
	this.label221.Name = "label221";
	this.label221.Size = new System.Drawing.Size(101, 12);
	this.label221.TabIndex = 31;
	this.label221.Text = "纵向分布筋间距：";
	// 
	// label228
	// 
	this.label228.AutoSize = true;
	this.label228.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label228.Location = new System.Drawing.Point(3, 73);
	this.label228.Name = "label228";
	this.label228.Size = new System.Drawing.Size(89, 12);
	this.label228.TabIndex = 19;
	this.label228.Text = "左阴影区钢筋：";
	// 
	// ckbRectangleWallSectionBottomReinforceArea
	// 
	this.ckbRectangleWallSectionBottomReinforceArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.ckbRectangleWallSectionBottomReinforceArea.AutoSize = true;
	this.ckbRectangleWallSectionBottomReinforceArea.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.ckbRectangleWallSectionBottomReinforceArea.Location = new System.Drawing.Point(491, 42);
	this.ckbRectangleWallSectionBottomReinforceArea.Name = "ckbRectangleWallSectionBottomReinforceArea";
	this.ckbRectangleWallSectionBottomReinforceArea.Size = new System.Drawing.Size(84, 16);
	this.ckbRectangleWallSectionBottomReinforceArea.TabIndex = 30;
	this.ckbRectangleWallSectionBottomReinforceArea.Text = "底部加强区";
	this.ckbRectangleWallSectionBottomReinforceArea.UseVisualStyleBackColor = true;
	this.ckbRectangleWallSectionBottomReinforceArea.CheckedChanged += new System.EventHandler(this.ckbRectangleWallSectionBottomReinforceArea_CheckedChanged);
	// 
	// nudRectangleWallSectionLeftLrRebarNumber
	// 
	this.nudRectangleWallSectionLeftLrRebarNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.nudRectangleWallSectionLeftLrRebarNumber.Location = new System.Drawing.Point(379, 69);
	this.nudRectangleWallSectionLeftLrRebarNumber.Name = "nudRectangleWallSectionLeftLrRebarNumber";
	this.nudRectangleWallSectionLeftLrRebarNumber.Size = new System.Drawing.Size(35, 21);
	this.nudRectangleWallSectionLeftLrRebarNumber.TabIndex = 2;
	this.nudRectangleWallSectionLeftLrRebarNumber.ValueChanged += new System.EventHandler(this.nudRectangleWallSectionLeftRebarNumber_ValueChanged);
	// 
	// ckbRectangleWallSectionBoundaryRestraintUnit
	// 
	this.ckbRectangleWallSectionBoundaryRestraintUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.ckbRectangleWallSectionBoundaryRestraintUnit.AutoSize = true;
	this.ckbRectangleWallSectionBoundaryRestraintUnit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.ckbRectangleWallSectionBoundaryRestraintUnit.Location = new System.Drawing.Point(395, 42);
	this.ckbRectangleWallSectionBoundaryRestraintUnit.Name = "ckbRectangleWallSectionBoundaryRestraintUnit";
	this.ckbRectangleWallSectionBoundaryRestraintUnit.Size = new System.Drawing.Size(96, 16);
	this.ckbRectangleWallSectionBoundaryRestraintUnit.TabIndex = 29;
	this.ckbRectangleWallSectionBoundaryRestraintUnit.Text = "约束边缘构件";
	this.ckbRectangleWallSectionBoundaryRestraintUnit.UseVisualStyleBackColor = true;
	this.ckbRectangleWallSectionBoundaryRestraintUnit.CheckedChanged += new System.EventHandler(this.ckbRectangleWallSectionBottomReinforceArea_CheckedChanged);
	// 
	// txbRectangleWallSection_axialCompressionRatio
	// 
	this.txbRectangleWallSection_axialCompressionRatio.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.txbRectangleWallSection_axialCompressionRatio.Location = new System.Drawing.Point(357, 40);
	this.txbRectangleWallSection_axialCompressionRatio.MaxLength = 12;
	this.txbRectangleWallSection_axialCompressionRatio.Name = "txbRectangleWallSection_axialCompressionRatio";
	this.txbRectangleWallSection_axialCompressionRatio.Size = new System.Drawing.Size(33, 21);
	this.txbRectangleWallSection_axialCompressionRatio.TabIndex = 27;
	this.txbRectangleWallSection_axialCompressionRatio.Text = "500";
	this.txbRectangleWallSection_axialCompressionRatio.TextChanged += new System.EventHandler(this.rectangleWallColumnSectionControlsValueChanged);
	this.txbRectangleWallSection_axialCompressionRatio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
	// 
	// nudRectangleWallSectionLeftTdRebarNumber
	// 
	this.nudRectangleWallSectionLeftTdRebarNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.nudRectangleWallSectionLeftTdRebarNumber.Location = new System.Drawing.Point(244, 69);
	this.nudRectangleWallSectionLeftTdRebarNumber.Name = "nudRectangleWallSectionLeftTdRebarNumber";
	this.nudRectangleWallSectionLeftTdRebarNumber.Size = new System.Drawing.Size(35, 21);
	this.nudRectangleWallSectionLeftTdRebarNumber.TabIndex = 2;
	this.nudRectangleWallSectionLeftTdRebarNumber.ValueChanged += new System.EventHandler(this.nudRectangleWallSectionLeftRebarNumber_ValueChanged);
	// 
	// label191
	// 
	this.label191.AutoSize = true;
	this.label191.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label191.Location = new System.Drawing.Point(301, 44);
	this.label191.Name = "label191";
	this.label191.Size = new System.Drawing.Size(53, 12);
	this.label191.TabIndex = 26;
	this.label191.Text = "轴压比：";
	// 
	// nudRectangleWallSectionRightLrRebarNumber
	// 
	this.nudRectangleWallSectionRightLrRebarNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.nudRectangleWallSectionRightLrRebarNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.nudRectangleWallSectionRightLrRebarNumber.Location = new System.Drawing.Point(747, 69);
	this.nudRectangleWallSectionRightLrRebarNumber.Name = "nudRectangleWallSectionRightLrRebarNumber";
	this.nudRectangleWallSectionRightLrRebarNumber.Size = new System.Drawing.Size(35, 21);
	this.nudRectangleWallSectionRightLrRebarNumber.TabIndex = 6;
	this.nudRectangleWallSectionRightLrRebarNumber.ValueChanged += new System.EventHandler(this.nudRectangleWallSectionRightRebarNumber_ValueChanged);
	// 
	// txbRectangleWallSection_ly
	// 
	this.txbRectangleWallSection_ly.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.txbRectangleWallSection_ly.Location = new System.Drawing.Point(265, 40);
	this.txbRectangleWallSection_ly.MaxLength = 12;
	this.txbRectangleWallSection_ly.Name = "txbRectangleWallSection_ly";
	this.txbRectangleWallSection_ly.Size = new System.Drawing.Size(33, 21);
	this.txbRectangleWallSection_ly.TabIndex = 25;
	this.txbRectangleWallSection_ly.Text = "500";
	this.txbRectangleWallSection_ly.TextChanged += new System.EventHandler(this.rectangleWallColumnSectionControlsValueChanged);
	this.txbRectangleWallSection_ly.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
	// 
	// label225
	// 
	this.label225.AutoSize = true;
	this.label225.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label225.Location = new System.Drawing.Point(148, 73);
	this.label225.Name = "label225";
	this.label225.Size = new System.Drawing.Size(89, 12);
	this.label225.TabIndex = 0;
	this.label225.Text = "上下钢筋数量：";
	// 
	// label192
	// 
	this.label192.AutoSize = true;
	this.label192.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.label192.Location = new System.Drawing.Point(185, 44);
	this.label192.Name = "label192";
	this.label192.Size = new System.Drawing.Size(77, 12);
	this.label192.TabIndex = 24;
	this.label192.Text = "阴影区长度：";
	// 
	// cobRectangleWallSectionRightRebar
	// 
	this.cobRectangleWallSectionRightRebar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.cobRectangleWallSectionRightRebar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	this.cobRectangleWallSectionRightRebar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.cobRectangleWallSectionRightRebar.FormattingEnabled = true;
	this.cobRectangleWallSectionRightRebar.Location = new System.Drawing.Point(516, 69);
	this.cobRectangleWallSectionRightRebar.Name = "cobRectangleWallSectionRightRebar";
	this.cobRectangleWallSectionRightRebar.Size = new System.Drawing.Size(46, 20);
	this.cobRectangleWallSectionRightRebar.TabIndex = 20;
	this.cobRectangleWallSectionRightRebar.TextChanged += new System.EventHandler(this.rectangleWallColumnSectionControlsValueChanged);
	// 
	// btnSaveRectangleWallSection
	// 
	this.btnSaveRectangleWallSection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.btnSaveRectangleWallSection.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.btnSaveRectangleWallSection.ForeColor = System.Drawing.Color.Red;
	this.btnSaveRectangleWallSection.Location = new System.Drawing.Point(789, 8);
	this.btnSaveRectangleWallSection.Name = "btnSaveRectangleWallSection";
	this.btnSaveRectangleWallSection.Size = new System.Drawing.Size(69, 23);
	this.btnSaveRectangleWallSection.TabIndex = 23;
	this.btnSaveRectangleWallSection.Text = "保存截面";
	this.btnSaveRectangleWallSection.UseVisualStyleBackColor = true;
	this.btnSaveRectangleWallSection.Click += new System.EventHandler(this.btnSaveRectangleWallSection_Click);
        }
        #endregion
    }
}
