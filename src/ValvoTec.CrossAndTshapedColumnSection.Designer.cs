using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using SAP2000v1;
using ETABSv1;

namespace ValvoTec
{
    public partial class ValvoTec:System.Windows.Forms.Form
    {
        /// <summary>
        /// Controls anchored Top|Right keep their gap to the right edge when the panel is resized.
        /// </summary>
        private void InitializeComponentPart14()
        {
            this.nudCrossColumnSectionStartNumber_D.Location = new System.Drawing.Point(584, 7);
            this.nudCrossColumnSectionStartNumber_D.Name = "nudCrossColumnSectionStartNumber_D";
            this.nudCrossColumnSectionStartNumber_D.Size = new System.Drawing.Size(42, 21);
            this.nudCrossColumnSectionStartNumber_D.TabIndex = 14;
            this.nudCrossColumnSectionStartNumber_D.ValueChanged += new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
            // 
            // lblCrossColumnSectionEndNumber_D
            // 
            this.lblCrossColumnSectionEndNumber_D.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCrossColumnSectionEndNumber_D.AutoSize = true;
            this.lblCrossColumnSectionEndNumber_D.Location = new System.Drawing.Point(629, 11);
            this.lblCrossColumnSectionEndNumber_D.Name = "lblCrossColumnSectionEndNumber_D";
            this.lblCrossColumnSectionEndNumber_D.Size = new System.Drawing.Size(11, 12);
            this.lblCrossColumnSectionEndNumber_D.TabIndex = 13;
            this.lblCrossColumnSectionEndNumber_D.Text = "-";
            // 
            // label168
            // 
            this.label168.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label168.AutoSize = true;
            this.label168.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label168.Location = new System.Drawing.Point(529, 11);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(53, 12);
            this.label168.TabIndex = 12;
            this.label168.Text = "右钢筋：";
            // 
            // nudCrossColumnSectionEndNumber_C
            // 
            this.nudCrossColumnSectionEndNumber_C.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudCrossColumnSectionEndNumber_C.Location = new System.Drawing.Point(459, 7);
            this.nudCrossColumnSectionEndNumber_C.Name = "nudCrossColumnSectionEndNumber_C";
            this.nudCrossColumnSectionEndNumber_C.Size = new System.Drawing.Size(42, 21);
            this.nudCrossColumnSectionEndNumber_C.TabIndex = 11;
            this.nudCrossColumnSectionEndNumber_C.ValueChanged += new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
            // 
            // nudCrossColumnSectionStartNumber_C
            // 
            this.nudCrossColumnSectionStartNumber_C.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudCrossColumnSectionStartNumber_C.Location = new System.Drawing.Point(402, 7);
            this.nudCrossColumnSectionStartNumber_C.Name = "nudCrossColumnSectionStartNumber_C";
            this.nudCrossColumnSectionStartNumber_C.Size = new System.Drawing.Size(42, 21);
            this.nudCrossColumnSectionStartNumber_C.TabIndex = 10;
            this.nudCrossColumnSectionStartNumber_C.ValueChanged += new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
            // 
            // lblCrossColumnSectionEndNumber_C
            // 
            this.lblCrossColumnSectionEndNumber_C.AutoSize = true;
            this.lblCrossColumnSectionEndNumber_C.Location = new System.Drawing.Point(446, 11);
            this.lblCrossColumnSectionEndNumber_C.Name = "lblCrossColumnSectionEndNumber_C";
            this.lblCrossColumnSectionEndNumber_C.Size = new System.Drawing.Size(11, 12);
            this.lblCrossColumnSectionEndNumber_C.TabIndex = 9;
            this.lblCrossColumnSectionEndNumber_C.Text = "-";
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label170.Location = new System.Drawing.Point(346, 11);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(53, 12);
            this.label170.TabIndex = 8;
            this.label170.Text = "左钢筋：";
            // 
            // nudCrossColumnSectionEndNumber_B
            // 
            this.nudCrossColumnSectionEndNumber_B.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudCrossColumnSectionEndNumber_B.Location = new System.Drawing.Point(278, 7);
            this.nudCrossColumnSectionEndNumber_B.Name = "nudCrossColumnSectionEndNumber_B";
            this.nudCrossColumnSectionEndNumber_B.Size = new System.Drawing.Size(42, 21);
            this.nudCrossColumnSectionEndNumber_B.TabIndex = 6;
            this.nudCrossColumnSectionEndNumber_B.ValueChanged += new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
            // 
            // nudCrossColumnSectionStartNumber_B
            // 
            this.nudCrossColumnSectionStartNumber_B.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudCrossColumnSectionStartNumber_B.Location = new System.Drawing.Point(220, 7);
            this.nudCrossColumnSectionStartNumber_B.Name = "nudCrossColumnSectionStartNumber_B";
            this.nudCrossColumnSectionStartNumber_B.Size = new System.Drawing.Size(42, 21);
            this.nudCrossColumnSectionStartNumber_B.TabIndex = 5;
            this.nudCrossColumnSectionStartNumber_B.ValueChanged += new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
            // 
            // lblCrossColumnSectionEndNumber_B
            // 
            this.lblCrossColumnSectionEndNumber_B.AutoSize = true;
            this.lblCrossColumnSectionEndNumber_B.Location = new System.Drawing.Point(264, 11);
            this.lblCrossColumnSectionEndNumber_B.Name = "lblCrossColumnSectionEndNumber_B";
            this.lblCrossColumnSectionEndNumber_B.Size = new System.Drawing.Size(11, 12);
            this.lblCrossColumnSectionEndNumber_B.TabIndex = 4;
            this.lblCrossColumnSectionEndNumber_B.Text = "-";
            // 
            // lblCrossColumnSectionEndNumber_A
            // 
            this.lblCrossColumnSectionEndNumber_A.AutoSize = true;
            this.lblCrossColumnSectionEndNumber_A.Location = new System.Drawing.Point(97, 11);
            this.lblCrossColumnSectionEndNumber_A.Name = "lblCrossColumnSectionEndNumber_A";
            this.lblCrossColumnSectionEndNumber_A.Size = new System.Drawing.Size(11, 12);
            this.lblCrossColumnSectionEndNumber_A.TabIndex = 3;
            this.lblCrossColumnSectionEndNumber_A.Text = "-";
            // 
            // nudCrossColumnSectionEndNumber_A
            // 
            this.nudCrossColumnSectionEndNumber_A.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudCrossColumnSectionEndNumber_A.Location = new System.Drawing.Point(109, 7);
            this.nudCrossColumnSectionEndNumber_A.Name = "nudCrossColumnSectionEndNumber_A";
            this.nudCrossColumnSectionEndNumber_A.Size = new System.Drawing.Size(42, 21);
            this.nudCrossColumnSectionEndNumber_A.TabIndex = 2;
            this.nudCrossColumnSectionEndNumber_A.ValueChanged += new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
            // 
            // nudCrossColumnSectionStartNumber_A
            // 
            this.nudCrossColumnSectionStartNumber_A.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudCrossColumnSectionStartNumber_A.Location = new System.Drawing.Point(53, 7);
            this.nudCrossColumnSectionStartNumber_A.Name = "nudCrossColumnSectionStartNumber_A";
            this.nudCrossColumnSectionStartNumber_A.Size = new System.Drawing.Size(42, 21);
            this.nudCrossColumnSectionStartNumber_A.TabIndex = 2;
            this.nudCrossColumnSectionStartNumber_A.ValueChanged += new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
            // 
            // label173
            // 
            this.label173.AutoSize = true;
            this.label173.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label173.Location = new System.Drawing.Point(170, 11);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(53, 12);
            this.label173.TabIndex = 1;
            this.label173.Text = "下钢筋：";
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label174.Location = new System.Drawing.Point(5, 11);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(53, 12);
            this.label174.TabIndex = 0;
            this.label174.Text = "上钢筋：";
            // 
            // gpbCrossColumnSection
            // 
            this.gpbCrossColumnSection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbCrossColumnSection.BackColor = System.Drawing.SystemColors.Menu;
            this.gpbCrossColumnSection.Controls.Add(this.txbCrossColumnSection_l4);
            this.gpbCrossColumnSection.Controls.Add(this.lblCrossColumnSection_l4);
            this.gpbCrossColumnSection.Controls.Add(this.ckbCrossColumnSectionAllSame);
            this.gpbCrossColumnSection.Controls.Add(this.ckbCrossColumnSectionLrSame);
            this.gpbCrossColumnSection.Controls.Add(this.lblCrossColumnSectionMaxDiameter);
            this.gpbCrossColumnSection.Controls.Add(this.txbCrossColumnSection_l3);
            this.gpbCrossColumnSection.Controls.Add(this.label177);
            this.gpbCrossColumnSection.Controls.Add(this.txbCrossColumnSection_l2);
            this.gpbCrossColumnSection.Controls.Add(this.label178);
            this.gpbCrossColumnSection.Controls.Add(this.txbCrossColumnSection_l1);
            this.gpbCrossColumnSection.Controls.Add(this.label179);
            this.gpbCrossColumnSection.Controls.Add(this.cobCrossColumnSectionMaxDiameter);
            this.gpbCrossColumnSection.Controls.Add(this.btnSaveCrossColumnSection);
            this.gpbCrossColumnSection.Controls.Add(this.btnCrossAdvancedOption);
            this.gpbCrossColumnSection.Controls.Add(this.label180);
            this.gpbCrossColumnSection.Controls.Add(this.cobCrossColumnSectionMinDiameter);
            this.gpbCrossColumnSection.Controls.Add(this.ckbCrossColumnSectionTdSame);
            this.gpbCrossColumnSection.Controls.Add(this.txbCrossColumnSection_h);
            this.gpbCrossColumnSection.Controls.Add(this.label181);
            this.gpbCrossColumnSection.Controls.Add(this.txbCrossColumnSection_b);
            this.gpbCrossColumnSection.Controls.Add(this.label182);
            this.gpbCrossColumnSection.Controls.Add(this.txbCrossColumnSectionMaskant);
            this.gpbCrossColumnSection.Controls.Add(this.label183);
            this.gpbCrossColumnSection.Controls.Add(this.label184);
            this.gpbCrossColumnSection.Controls.Add(this.cobCrossColumnSectionStirrup);
            this.gpbCrossColumnSection.Controls.Add(this.ckbCrossColumnSectionCheck);
            this.gpbCrossColumnSection.Controls.Add(this.label185);
            this.gpbCrossColumnSection.Controls.Add(this.cobCrossColumnSectionSteelMaterial);
            this.gpbCrossColumnSection.Controls.Add(this.label186);
            this.gpbCrossColumnSection.Controls.Add(this.txbCrossColumnSectionName);
            this.gpbCrossColumnSection.Controls.Add(this.label187);
            this.gpbCrossColumnSection.Controls.Add(this.cobCrossColumnSectionConcreteMaterial);
            this.gpbCrossColumnSection.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbCrossColumnSection.Location = new System.Drawing.Point(3, 19);
            this.gpbCrossColumnSection.Name = "gpbCrossColumnSection";
            this.gpbCrossColumnSection.Size = new System.Drawing.Size(861, 92);
            this.gpbCrossColumnSection.TabIndex = 13;
            this.gpbCrossColumnSection.TabStop = false;
            this.gpbCrossColumnSection.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
            // 
            // txbCrossColumnSection_l4
            // 
            this.txbCrossColumnSection_l4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbCrossColumnSection_l4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbCrossColumnSection_l4.Location = new System.Drawing.Point(809, 38);
            this.txbCrossColumnSection_l4.MaxLength = 12;
            this.txbCrossColumnSection_l4.Name = "txbCrossColumnSection_l4";
            this.txbCrossColumnSection_l4.Size = new System.Drawing.Size(46, 21);
            this.txbCrossColumnSection_l4.TabIndex = 35;
            this.txbCrossColumnSection_l4.Text = "500";
            this.txbCrossColumnSection_l4.TextChanged += new System.EventHandler(this.crossColumnSectionControlsValueChanged);
            this.txbCrossColumnSection_l4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // lblCrossColumnSection_l4
            // 
            this.lblCrossColumnSection_l4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCrossColumnSection_l4.AutoSize = true;
            this.lblCrossColumnSection_l4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCrossColumnSection_l4.Location = new System.Drawing.Point(713, 42);
            this.lblCrossColumnSection_l4.Name = "lblCrossColumnSection_l4";
            this.lblCrossColumnSection_l4.Size = new System.Drawing.Size(89, 12);
            this.lblCrossColumnSection_l4.TabIndex = 34;
            this.lblCrossColumnSection_l4.Text = "右翼缘长度l4：";
            // 
            // ckbCrossColumnSectionAllSame
            // 
            this.ckbCrossColumnSectionAllSame.AutoSize = true;
            this.ckbCrossColumnSectionAllSame.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbCrossColumnSectionAllSame.Location = new System.Drawing.Point(270, 68);
            this.ckbCrossColumnSectionAllSame.Name = "ckbCrossColumnSectionAllSame";
            this.ckbCrossColumnSectionAllSame.Size = new System.Drawing.Size(96, 16);
            this.ckbCrossColumnSectionAllSame.TabIndex = 33;
            this.ckbCrossColumnSectionAllSame.Text = "全部翼缘对称";
            this.ckbCrossColumnSectionAllSame.UseVisualStyleBackColor = true;
            this.ckbCrossColumnSectionAllSame.CheckedChanged += new System.EventHandler(this.ckbCrossColumnSectionAllSame_CheckedChanged);
            // 
            // ckbCrossColumnSectionLrSame
            // 
            this.ckbCrossColumnSectionLrSame.AutoSize = true;
            this.ckbCrossColumnSectionLrSame.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbCrossColumnSectionLrSame.Location = new System.Drawing.Point(146, 68);
            this.ckbCrossColumnSectionLrSame.Name = "ckbCrossColumnSectionLrSame";
            this.ckbCrossColumnSectionLrSame.Size = new System.Drawing.Size(96, 16);
            this.ckbCrossColumnSectionLrSame.TabIndex = 32;
            this.ckbCrossColumnSectionLrSame.Text = "左右翼缘对称";
            this.ckbCrossColumnSectionLrSame.UseVisualStyleBackColor = true;
            this.ckbCrossColumnSectionLrSame.CheckedChanged += new System.EventHandler(this.ckbCrossColumnSectionLrSame_CheckedChanged);
            // 
            // lblCrossColumnSectionMaxDiameter
            // 
            this.lblCrossColumnSectionMaxDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCrossColumnSectionMaxDiameter.AutoSize = true;
            this.lblCrossColumnSectionMaxDiameter.Location = new System.Drawing.Point(692, 69);
            this.lblCrossColumnSectionMaxDiameter.Name = "lblCrossColumnSectionMaxDiameter";
            this.lblCrossColumnSectionMaxDiameter.Size = new System.Drawing.Size(15, 14);
            this.lblCrossColumnSectionMaxDiameter.TabIndex = 31;
            this.lblCrossColumnSectionMaxDiameter.Text = "-";
            // 
            // txbCrossColumnSection_l3
            // 
            this.txbCrossColumnSection_l3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbCrossColumnSection_l3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbCrossColumnSection_l3.Location = new System.Drawing.Point(660, 38);
            this.txbCrossColumnSection_l3.MaxLength = 12;
            this.txbCrossColumnSection_l3.Name = "txbCrossColumnSection_l3";
            this.txbCrossColumnSection_l3.Size = new System.Drawing.Size(46, 21);
            this.txbCrossColumnSection_l3.TabIndex = 30;
            this.txbCrossColumnSection_l3.Text = "500";
            this.txbCrossColumnSection_l3.TextChanged += new System.EventHandler(this.txbCrossColumnSection_l3_TextChanged);
            this.txbCrossColumnSection_l3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label177
            // 
            this.label177.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label177.AutoSize = true;
            this.label177.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label177.Location = new System.Drawing.Point(567, 42);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(89, 12);
            this.label177.TabIndex = 29;
            this.label177.Text = "左翼缘长度l3：";
            // 
            // txbCrossColumnSection_l2
            // 
            this.txbCrossColumnSection_l2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbCrossColumnSection_l2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbCrossColumnSection_l2.Location = new System.Drawing.Point(514, 38);
            this.txbCrossColumnSection_l2.MaxLength = 12;
            this.txbCrossColumnSection_l2.Name = "txbCrossColumnSection_l2";
            this.txbCrossColumnSection_l2.Size = new System.Drawing.Size(46, 21);
            this.txbCrossColumnSection_l2.TabIndex = 28;
            this.txbCrossColumnSection_l2.Text = "500";
            this.txbCrossColumnSection_l2.TextChanged += new System.EventHandler(this.crossColumnSectionControlsValueChanged);
            this.txbCrossColumnSection_l2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label178
            // 
            this.label178.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label178.AutoSize = true;
            this.label178.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label178.Location = new System.Drawing.Point(417, 42);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(89, 12);
            this.label178.TabIndex = 27;
            this.label178.Text = "下翼缘长度l2：";
            // 
            // txbCrossColumnSection_l1
            // 
            this.txbCrossColumnSection_l1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbCrossColumnSection_l1.Location = new System.Drawing.Point(366, 38);
            this.txbCrossColumnSection_l1.MaxLength = 12;
            this.txbCrossColumnSection_l1.Name = "txbCrossColumnSection_l1";
            this.txbCrossColumnSection_l1.Size = new System.Drawing.Size(46, 21);
            this.txbCrossColumnSection_l1.TabIndex = 26;
            this.txbCrossColumnSection_l1.Text = "500";
            this.txbCrossColumnSection_l1.TextChanged += new System.EventHandler(this.txbCrossColumnSection_l1_TextChanged);
            this.txbCrossColumnSection_l1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label179.Location = new System.Drawing.Point(272, 42);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(89, 12);
            this.label179.TabIndex = 25;
            this.label179.Text = "上翼缘长度l1：";
            // 
            // cobCrossColumnSectionMaxDiameter
            // 
            this.cobCrossColumnSectionMaxDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobCrossColumnSectionMaxDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobCrossColumnSectionMaxDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobCrossColumnSectionMaxDiameter.FormattingEnabled = true;
            this.cobCrossColumnSectionMaxDiameter.Location = new System.Drawing.Point(708, 66);
            this.cobCrossColumnSectionMaxDiameter.Name = "cobCrossColumnSectionMaxDiameter";
            this.cobCrossColumnSectionMaxDiameter.Size = new System.Drawing.Size(46, 20);
            this.cobCrossColumnSectionMaxDiameter.TabIndex = 24;
            this.cobCrossColumnSectionMaxDiameter.TextChanged += new System.EventHandler(this.cobCrossColumnSectionMinMaxDiameter_TextChanged);
            // 
            // btnSaveCrossColumnSection
            // 
            this.btnSaveCrossColumnSection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveCrossColumnSection.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaveCrossColumnSection.ForeColor = System.Drawing.Color.Red;
            this.btnSaveCrossColumnSection.Location = new System.Drawing.Point(788, 8);
            this.btnSaveCrossColumnSection.Name = "btnSaveCrossColumnSection";
            this.btnSaveCrossColumnSection.Size = new System.Drawing.Size(69, 23);
            this.btnSaveCrossColumnSection.TabIndex = 23;
            this.btnSaveCrossColumnSection.Text = "保存截面";
            this.btnSaveCrossColumnSection.UseVisualStyleBackColor = true;
            this.btnSaveCrossColumnSection.Click += new System.EventHandler(this.btnSaveCrossColumnSection_Click);
            // 
            // btnCrossAdvancedOption
            // 
            this.btnCrossAdvancedOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCrossAdvancedOption.AutoSize = true;
            this.btnCrossAdvancedOption.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCrossAdvancedOption.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCrossAdvancedOption.Location = new System.Drawing.Point(770, 65);
            this.btnCrossAdvancedOption.Name = "btnCrossAdvancedOption";
            this.btnCrossAdvancedOption.Size = new System.Drawing.Size(87, 22);
            this.btnCrossAdvancedOption.TabIndex = 22;
            this.btnCrossAdvancedOption.Text = "显示高级设置";
            this.btnCrossAdvancedOption.UseVisualStyleBackColor = true;
            this.btnCrossAdvancedOption.Click += new System.EventHandler(this.btnCrossAdvancedOption_Click);
            // 
            // label180
            // 
            this.label180.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label180.AutoSize = true;
            this.label180.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label180.Location = new System.Drawing.Point(577, 70);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(65, 12);
            this.label180.TabIndex = 19;
            this.label180.Text = "钢筋型号：";
            // 
            // cobCrossColumnSectionMinDiameter
            // 
            this.cobCrossColumnSectionMinDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobCrossColumnSectionMinDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobCrossColumnSectionMinDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobCrossColumnSectionMinDiameter.FormattingEnabled = true;
            this.cobCrossColumnSectionMinDiameter.Location = new System.Drawing.Point(644, 66);
            this.cobCrossColumnSectionMinDiameter.Name = "cobCrossColumnSectionMinDiameter";
            this.cobCrossColumnSectionMinDiameter.Size = new System.Drawing.Size(46, 20);
            this.cobCrossColumnSectionMinDiameter.TabIndex = 18;
            this.cobCrossColumnSectionMinDiameter.TextChanged += new System.EventHandler(this.cobCrossColumnSectionMinMaxDiameter_TextChanged);
            // 
            // ckbCrossColumnSectionTdSame
            // 
            this.ckbCrossColumnSectionTdSame.AutoSize = true;
            this.ckbCrossColumnSectionTdSame.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbCrossColumnSectionTdSame.Location = new System.Drawing.Point(12, 68);
            this.ckbCrossColumnSectionTdSame.Name = "ckbCrossColumnSectionTdSame";
            this.ckbCrossColumnSectionTdSame.Size = new System.Drawing.Size(96, 16);
            this.ckbCrossColumnSectionTdSame.TabIndex = 7;
            this.ckbCrossColumnSectionTdSame.Text = "上下翼缘对称";
            this.ckbCrossColumnSectionTdSame.UseVisualStyleBackColor = true;
            this.ckbCrossColumnSectionTdSame.CheckedChanged += new System.EventHandler(this.ckbCrossColumnSectionTdSame_CheckedChanged);
            // 
            // txbCrossColumnSection_h
            // 
            this.txbCrossColumnSection_h.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbCrossColumnSection_h.Location = new System.Drawing.Point(218, 38);
            this.txbCrossColumnSection_h.MaxLength = 12;
            this.txbCrossColumnSection_h.Name = "txbCrossColumnSection_h";
            this.txbCrossColumnSection_h.Size = new System.Drawing.Size(46, 21);
            this.txbCrossColumnSection_h.TabIndex = 17;
            this.txbCrossColumnSection_h.Text = "500";
            this.txbCrossColumnSection_h.TextChanged += new System.EventHandler(this.crossColumnSectionControlsValueChanged);
            this.txbCrossColumnSection_h.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            this.label181.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label181.Location = new System.Drawing.Point(145, 42);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(71, 12);
            this.label181.TabIndex = 16;
            this.label181.Text = "左右翼高h：";
            // 
            // txbCrossColumnSection_b
            // 
            this.txbCrossColumnSection_b.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbCrossColumnSection_b.Location = new System.Drawing.Point(84, 38);
            this.txbCrossColumnSection_b.MaxLength = 12;
            this.txbCrossColumnSection_b.Name = "txbCrossColumnSection_b";
            this.txbCrossColumnSection_b.Size = new System.Drawing.Size(46, 21);
            this.txbCrossColumnSection_b.TabIndex = 15;
            this.txbCrossColumnSection_b.Text = "500";
            this.txbCrossColumnSection_b.TextChanged += new System.EventHandler(this.txbCrossColumnSection_b_TextChanged);
            this.txbCrossColumnSection_b.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label182.Location = new System.Drawing.Point(9, 42);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(71, 12);
            this.label182.TabIndex = 14;
            this.label182.Text = "上下翼宽b：";
            // 
            // txbCrossColumnSectionMaskant
            // 
            this.txbCrossColumnSectionMaskant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbCrossColumnSectionMaskant.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbCrossColumnSectionMaskant.Location = new System.Drawing.Point(660, 9);
            this.txbCrossColumnSectionMaskant.MaxLength = 12;
            this.txbCrossColumnSectionMaskant.Name = "txbCrossColumnSectionMaskant";
            this.txbCrossColumnSectionMaskant.Size = new System.Drawing.Size(46, 21);
            this.txbCrossColumnSectionMaskant.TabIndex = 13;
            this.txbCrossColumnSectionMaskant.Text = "30";
            this.txbCrossColumnSectionMaskant.TextChanged += new System.EventHandler(this.crossColumnSectionControlsValueChanged);
            this.txbCrossColumnSectionMaskant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label183
            // 
            this.label183.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label183.AutoSize = true;
            this.label183.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label183.Location = new System.Drawing.Point(603, 13);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(53, 12);
            this.label183.TabIndex = 12;
            this.label183.Text = "保护层：";
            // 
            // label184
            // 
            this.label184.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label184.AutoSize = true;
            this.label184.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label184.Location = new System.Drawing.Point(465, 13);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(41, 12);
            this.label184.TabIndex = 11;
            this.label184.Text = "箍筋：";
            // 
            // cobCrossColumnSectionStirrup
            // 
            this.cobCrossColumnSectionStirrup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobCrossColumnSectionStirrup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobCrossColumnSectionStirrup.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobCrossColumnSectionStirrup.FormattingEnabled = true;
            this.cobCrossColumnSectionStirrup.Location = new System.Drawing.Point(514, 9);
            this.cobCrossColumnSectionStirrup.Name = "cobCrossColumnSectionStirrup";
            this.cobCrossColumnSectionStirrup.Size = new System.Drawing.Size(46, 20);
            this.cobCrossColumnSectionStirrup.TabIndex = 10;
            this.cobCrossColumnSectionStirrup.TextChanged += new System.EventHandler(this.crossColumnSectionControlsValueChanged);
            // 
            // ckbCrossColumnSectionCheck
            // 
            this.ckbCrossColumnSectionCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbCrossColumnSectionCheck.AutoSize = true;
            this.ckbCrossColumnSectionCheck.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbCrossColumnSectionCheck.Location = new System.Drawing.Point(713, 11);
            this.ckbCrossColumnSectionCheck.Name = "ckbCrossColumnSectionCheck";
            this.ckbCrossColumnSectionCheck.Size = new System.Drawing.Size(72, 16);
            this.ckbCrossColumnSectionCheck.TabIndex = 9;
            this.ckbCrossColumnSectionCheck.Text = "截面校核";
            this.ckbCrossColumnSectionCheck.UseVisualStyleBackColor = true;
            this.ckbCrossColumnSectionCheck.CheckedChanged += new System.EventHandler(this.ckbCrossColumnSectionCheck_CheckStateChanged);
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label185.Location = new System.Drawing.Point(266, 13);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(65, 12);
            this.label185.TabIndex = 8;
            this.label185.Text = "钢筋材料：";
            // 
            // cobCrossColumnSectionSteelMaterial
            // 
            this.cobCrossColumnSectionSteelMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobCrossColumnSectionSteelMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobCrossColumnSectionSteelMaterial.FormattingEnabled = true;
            this.cobCrossColumnSectionSteelMaterial.Location = new System.Drawing.Point(333, 9);
            this.cobCrossColumnSectionSteelMaterial.Name = "cobCrossColumnSectionSteelMaterial";
            this.cobCrossColumnSectionSteelMaterial.Size = new System.Drawing.Size(79, 20);
            this.cobCrossColumnSectionSteelMaterial.TabIndex = 7;
            this.cobCrossColumnSectionSteelMaterial.TextChanged += new System.EventHandler(this.crossColumnSectionControlsValueChanged);
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label186.Location = new System.Drawing.Point(163, 13);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(53, 12);
            this.label186.TabIndex = 6;
            this.label186.Text = "混凝土：";
            // 
            // txbCrossColumnSectionName
            // 
            this.txbCrossColumnSectionName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbCrossColumnSectionName.Location = new System.Drawing.Point(53, 9);
            this.txbCrossColumnSectionName.MaxLength = 64;
            this.txbCrossColumnSectionName.Name = "txbCrossColumnSectionName";
            this.txbCrossColumnSectionName.Size = new System.Drawing.Size(108, 21);
            this.txbCrossColumnSectionName.TabIndex = 5;
            this.txbCrossColumnSectionName.Text = "Cross0001";
            this.txbCrossColumnSectionName.TextChanged += new System.EventHandler(this.crossColumnSectionControlsValueChanged);
            // 
            // label187
            // 
            this.label187.AutoSize = true;
            this.label187.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label187.Location = new System.Drawing.Point(9, 13);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(41, 12);
            this.label187.TabIndex = 4;
            this.label187.Text = "名称：";
            // 
            // cobCrossColumnSectionConcreteMaterial
            // 
            this.cobCrossColumnSectionConcreteMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobCrossColumnSectionConcreteMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobCrossColumnSectionConcreteMaterial.FormattingEnabled = true;
            this.cobCrossColumnSectionConcreteMaterial.Location = new System.Drawing.Point(218, 9);
            this.cobCrossColumnSectionConcreteMaterial.Name = "cobCrossColumnSectionConcreteMaterial";
            this.cobCrossColumnSectionConcreteMaterial.Size = new System.Drawing.Size(46, 20);
            this.cobCrossColumnSectionConcreteMaterial.TabIndex = 3;
            this.cobCrossColumnSectionConcreteMaterial.TextChanged += new System.EventHandler(this.crossColumnSectionControlsValueChanged);
            // 
            // panTshapedColumnSection
            // 
            this.panTshapedColumnSection.AutoSize = true;
            this.panTshapedColumnSection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panTshapedColumnSection.Controls.Add(this.gpbTshapedColumnSectionMain);
            this.panTshapedColumnSection.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTshapedColumnSection.Location = new System.Drawing.Point(0, 115);
            this.panTshapedColumnSection.Name = "panTshapedColumnSection";
            this.panTshapedColumnSection.Size = new System.Drawing.Size(867, 115);
            this.panTshapedColumnSection.TabIndex = 2;
            // 
            // gpbTshapedColumnSectionMain
            // 
            this.gpbTshapedColumnSectionMain.AutoSize = true;
            this.gpbTshapedColumnSectionMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbTshapedColumnSectionMain.Controls.Add(this.gpbTshapedAdvancedOption);
            this.gpbTshapedColumnSectionMain.Controls.Add(this.gpbTshapedColumnSection);
            this.gpbTshapedColumnSectionMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbTshapedColumnSectionMain.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.gpbTshapedColumnSectionMain.Location = new System.Drawing.Point(0, 0);
            this.gpbTshapedColumnSectionMain.Name = "gpbTshapedColumnSectionMain";
            this.gpbTshapedColumnSectionMain.Size = new System.Drawing.Size(867, 98);
            this.gpbTshapedColumnSectionMain.TabIndex = 2;
            this.gpbTshapedColumnSectionMain.TabStop = false;
            this.gpbTshapedColumnSectionMain.Text = "T形截面信息";
            // 
            // gpbTshapedAdvancedOption
            // 
            this.gpbTshapedAdvancedOption.Controls.Add(this.nudTshapedColumnSectionEndNumber_D);
            this.gpbTshapedAdvancedOption.Controls.Add(this.nudTshapedColumnSectionStartNumber_D);
            this.gpbTshapedAdvancedOption.Controls.Add(this.lblTshapedColumnSectionEndNumber_D);
            this.gpbTshapedAdvancedOption.Controls.Add(this.label95);
            this.gpbTshapedAdvancedOption.Controls.Add(this.nudTshapedColumnSectionEndNumber_C1);
            this.gpbTshapedAdvancedOption.Controls.Add(this.nudTshapedColumnSectionStartNumber_C1);
            this.gpbTshapedAdvancedOption.Controls.Add(this.lblTshapedColumnSectionEndNumber_C1);
            this.gpbTshapedAdvancedOption.Controls.Add(this.label93);
            this.gpbTshapedAdvancedOption.Controls.Add(this.nudTshapedColumnSectionEndNumber_C0);
            this.gpbTshapedAdvancedOption.Controls.Add(this.nudTshapedColumnSectionStartNumber_C0);
            this.gpbTshapedAdvancedOption.Controls.Add(this.lblTshapedColumnSectionEndNumber_C0);
            this.gpbTshapedAdvancedOption.Controls.Add(this.label90);
            this.gpbTshapedAdvancedOption.Controls.Add(this.nudTshapedColumnSectionEndNumber_B);
            this.gpbTshapedAdvancedOption.Controls.Add(this.nudTshapedColumnSectionStartNumber_B);
            this.gpbTshapedAdvancedOption.Controls.Add(this.lblTshapedColumnSectionEndNumber_B);
            this.gpbTshapedAdvancedOption.Controls.Add(this.lblTshapedColumnSectionEndNumber_A);
            this.gpbTshapedAdvancedOption.Controls.Add(this.nudTshapedColumnSectionEndNumber_A);
            this.gpbTshapedAdvancedOption.Controls.Add(this.nudTshapedColumnSectionStartNumber_A);
            this.gpbTshapedAdvancedOption.Controls.Add(this.label107);
            this.gpbTshapedAdvancedOption.Controls.Add(this.label108);
            this.gpbTshapedAdvancedOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbTshapedAdvancedOption.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gpbTshapedAdvancedOption.Location = new System.Drawing.Point(3, 81);
            this.gpbTshapedAdvancedOption.Name = "gpbTshapedAdvancedOption";
            this.gpbTshapedAdvancedOption.Size = new System.Drawing.Size(861, 31);
            this.gpbTshapedAdvancedOption.TabIndex = 24;
            this.gpbTshapedAdvancedOption.TabStop = false;
            this.gpbTshapedAdvancedOption.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
            // 
            // nudTshapedColumnSectionEndNumber_D
            // 
            this.nudTshapedColumnSectionEndNumber_D.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudTshapedColumnSectionEndNumber_D.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudTshapedColumnSectionEndNumber_D.Location = new System.Drawing.Point(814, 7);
            this.nudTshapedColumnSectionEndNumber_D.Name = "nudTshapedColumnSectionEndNumber_D";
            this.nudTshapedColumnSectionEndNumber_D.Size = new System.Drawing.Size(42, 21);
            this.nudTshapedColumnSectionEndNumber_D.TabIndex = 19;
            this.nudTshapedColumnSectionEndNumber_D.ValueChanged += new System.EventHandler(this.nudTshapedColumnSectionNumberChanged);
            // 
            // nudTshapedColumnSectionStartNumber_D
            // 
            this.nudTshapedColumnSectionStartNumber_D.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudTshapedColumnSectionStartNumber_D.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudTshapedColumnSectionStartNumber_D.Location = new System.Drawing.Point(755, 7);
            this.nudTshapedColumnSectionStartNumber_D.Name = "nudTshapedColumnSectionStartNumber_D";
            this.nudTshapedColumnSectionStartNumber_D.Size = new System.Drawing.Size(42, 21);
            this.nudTshapedColumnSectionStartNumber_D.TabIndex = 18;
            this.nudTshapedColumnSectionStartNumber_D.ValueChanged += new System.EventHandler(this.nudTshapedColumnSectionNumberChanged);
            // 
            // lblTshapedColumnSectionEndNumber_D
            // 
            this.lblTshapedColumnSectionEndNumber_D.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTshapedColumnSectionEndNumber_D.AutoSize = true;
            this.lblTshapedColumnSectionEndNumber_D.Location = new System.Drawing.Point(800, 11);
            this.lblTshapedColumnSectionEndNumber_D.Name = "lblTshapedColumnSectionEndNumber_D";
            this.lblTshapedColumnSectionEndNumber_D.Size = new System.Drawing.Size(11, 12);
            this.lblTshapedColumnSectionEndNumber_D.TabIndex = 17;
            this.lblTshapedColumnSectionEndNumber_D.Text = "-";
            // 
            // label95
            // 
            this.label95.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label95.AutoSize = true;
            this.label95.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label95.Location = new System.Drawing.Point(704, 11);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(47, 12);
            this.label95.TabIndex = 16;
            this.label95.Text = "D钢筋：";
            // 
            // nudTshapedColumnSectionEndNumber_C1
            // 
            this.nudTshapedColumnSectionEndNumber_C1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudTshapedColumnSectionEndNumber_C1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudTshapedColumnSectionEndNumber_C1.Location = new System.Drawing.Point(654, 7);
            this.nudTshapedColumnSectionEndNumber_C1.Name = "nudTshapedColumnSectionEndNumber_C1";
            this.nudTshapedColumnSectionEndNumber_C1.Size = new System.Drawing.Size(42, 21);
            this.nudTshapedColumnSectionEndNumber_C1.TabIndex = 15;
            this.nudTshapedColumnSectionEndNumber_C1.ValueChanged += new System.EventHandler(this.nudTshapedColumnSectionNumberChanged);
            // 
            // nudTshapedColumnSectionStartNumber_C1
            // 
            this.nudTshapedColumnSectionStartNumber_C1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudTshapedColumnSectionStartNumber_C1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudTshapedColumnSectionStartNumber_C1.Location = new System.Drawing.Point(595, 7);
            this.nudTshapedColumnSectionStartNumber_C1.Name = "nudTshapedColumnSectionStartNumber_C1";
            this.nudTshapedColumnSectionStartNumber_C1.Size = new System.Drawing.Size(42, 21);
            this.nudTshapedColumnSectionStartNumber_C1.TabIndex = 14;
            this.nudTshapedColumnSectionStartNumber_C1.ValueChanged += new System.EventHandler(this.nudTshapedColumnSectionNumberChanged);
            // 
            // lblTshapedColumnSectionEndNumber_C1
            // 
            this.lblTshapedColumnSectionEndNumber_C1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTshapedColumnSectionEndNumber_C1.AutoSize = true;
            this.lblTshapedColumnSectionEndNumber_C1.Location = new System.Drawing.Point(640, 11);
            this.lblTshapedColumnSectionEndNumber_C1.Name = "lblTshapedColumnSectionEndNumber_C1";
            this.lblTshapedColumnSectionEndNumber_C1.Size = new System.Drawing.Size(11, 12);
            this.lblTshapedColumnSectionEndNumber_C1.TabIndex = 13;
            this.lblTshapedColumnSectionEndNumber_C1.Text = "-";
            // 
            // label93
            // 
            this.label93.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label93.Location = new System.Drawing.Point(523, 11);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(71, 12);
            this.label93.TabIndex = 12;
            this.label93.Text = "C内侧钢筋：";
            // 
            // nudTshapedColumnSectionEndNumber_C0
            // 
            this.nudTshapedColumnSectionEndNumber_C0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudTshapedColumnSectionEndNumber_C0.Location = new System.Drawing.Point(462, 7);
            this.nudTshapedColumnSectionEndNumber_C0.Name = "nudTshapedColumnSectionEndNumber_C0";
            this.nudTshapedColumnSectionEndNumber_C0.Size = new System.Drawing.Size(42, 21);
            this.nudTshapedColumnSectionEndNumber_C0.TabIndex = 11;
            this.nudTshapedColumnSectionEndNumber_C0.ValueChanged += new System.EventHandler(this.nudTshapedColumnSectionNumberChanged);
            // 
            // nudTshapedColumnSectionStartNumber_C0
            // 
            this.nudTshapedColumnSectionStartNumber_C0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudTshapedColumnSectionStartNumber_C0.Location = new System.Drawing.Point(405, 7);
            this.nudTshapedColumnSectionStartNumber_C0.Name = "nudTshapedColumnSectionStartNumber_C0";
            this.nudTshapedColumnSectionStartNumber_C0.Size = new System.Drawing.Size(42, 21);
            this.nudTshapedColumnSectionStartNumber_C0.TabIndex = 10;
            this.nudTshapedColumnSectionStartNumber_C0.ValueChanged += new System.EventHandler(this.nudTshapedColumnSectionNumberChanged);
            // 
            // lblTshapedColumnSectionEndNumber_C0
            // 
            this.lblTshapedColumnSectionEndNumber_C0.AutoSize = true;
            this.lblTshapedColumnSectionEndNumber_C0.Location = new System.Drawing.Point(449, 11);
            this.lblTshapedColumnSectionEndNumber_C0.Name = "lblTshapedColumnSectionEndNumber_C0";
            this.lblTshapedColumnSectionEndNumber_C0.Size = new System.Drawing.Size(11, 12);
            this.lblTshapedColumnSectionEndNumber_C0.TabIndex = 9;
            this.lblTshapedColumnSectionEndNumber_C0.Text = "-";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label90.Location = new System.Drawing.Point(331, 11);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(71, 12);
            this.label90.TabIndex = 8;
            this.label90.Text = "C外侧钢筋：";
            // 
            // nudTshapedColumnSectionEndNumber_B
            // 
            this.nudTshapedColumnSectionEndNumber_B.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudTshapedColumnSectionEndNumber_B.Location = new System.Drawing.Point(275, 7);
            this.nudTshapedColumnSectionEndNumber_B.Name = "nudTshapedColumnSectionEndNumber_B";
            this.nudTshapedColumnSectionEndNumber_B.Size = new System.Drawing.Size(42, 21);
            this.nudTshapedColumnSectionEndNumber_B.TabIndex = 6;
            this.nudTshapedColumnSectionEndNumber_B.ValueChanged += new System.EventHandler(this.nudTshapedColumnSectionNumberChanged);
            // 
            // nudTshapedColumnSectionStartNumber_B
            // 
            this.nudTshapedColumnSectionStartNumber_B.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudTshapedColumnSectionStartNumber_B.Location = new System.Drawing.Point(217, 7);
            this.nudTshapedColumnSectionStartNumber_B.Name = "nudTshapedColumnSectionStartNumber_B";
            this.nudTshapedColumnSectionStartNumber_B.Size = new System.Drawing.Size(42, 21);
            this.nudTshapedColumnSectionStartNumber_B.TabIndex = 5;
            this.nudTshapedColumnSectionStartNumber_B.ValueChanged += new System.EventHandler(this.nudTshapedColumnSectionNumberChanged);
            // 
            // lblTshapedColumnSectionEndNumber_B
            // 
            this.lblTshapedColumnSectionEndNumber_B.AutoSize = true;
            this.lblTshapedColumnSectionEndNumber_B.Location = new System.Drawing.Point(261, 11);
            this.lblTshapedColumnSectionEndNumber_B.Name = "lblTshapedColumnSectionEndNumber_B";
            this.lblTshapedColumnSectionEndNumber_B.Size = new System.Drawing.Size(11, 12);
            this.lblTshapedColumnSectionEndNumber_B.TabIndex = 4;
            this.lblTshapedColumnSectionEndNumber_B.Text = "-";
            // 
            // lblTshapedColumnSectionEndNumber_A
            // 
            this.lblTshapedColumnSectionEndNumber_A.AutoSize = true;
            this.lblTshapedColumnSectionEndNumber_A.Location = new System.Drawing.Point(97, 11);
            this.lblTshapedColumnSectionEndNumber_A.Name = "lblTshapedColumnSectionEndNumber_A";
            this.lblTshapedColumnSectionEndNumber_A.Size = new System.Drawing.Size(11, 12);
            this.lblTshapedColumnSectionEndNumber_A.TabIndex = 3;
            this.lblTshapedColumnSectionEndNumber_A.Text = "-";
            // 
            // nudTshapedColumnSectionEndNumber_A
            // 
            this.nudTshapedColumnSectionEndNumber_A.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudTshapedColumnSectionEndNumber_A.Location = new System.Drawing.Point(109, 7);
            this.nudTshapedColumnSectionEndNumber_A.Name = "nudTshapedColumnSectionEndNumber_A";
            this.nudTshapedColumnSectionEndNumber_A.Size = new System.Drawing.Size(42, 21);
            this.nudTshapedColumnSectionEndNumber_A.TabIndex = 2;
            this.nudTshapedColumnSectionEndNumber_A.ValueChanged += new System.EventHandler(this.nudTshapedColumnSectionNumberChanged);
            // 
            // nudTshapedColumnSectionStartNumber_A
            // 
            this.nudTshapedColumnSectionStartNumber_A.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudTshapedColumnSectionStartNumber_A.Location = new System.Drawing.Point(53, 7);
            this.nudTshapedColumnSectionStartNumber_A.Name = "nudTshapedColumnSectionStartNumber_A";
            this.nudTshapedColumnSectionStartNumber_A.Size = new System.Drawing.Size(42, 21);
            this.nudTshapedColumnSectionStartNumber_A.TabIndex = 2;
            this.nudTshapedColumnSectionStartNumber_A.ValueChanged += new System.EventHandler(this.nudTshapedColumnSectionNumberChanged);
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label107.Location = new System.Drawing.Point(167, 11);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(47, 12);
            this.label107.TabIndex = 1;
            this.label107.Text = "B钢筋：";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label108.Location = new System.Drawing.Point(5, 11);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(47, 12);
            this.label108.TabIndex = 0;
            this.label108.Text = "A钢筋：";
            // 
            // gpbTshapedColumnSection
            // 
            this.gpbTshapedColumnSection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbTshapedColumnSection.BackColor = System.Drawing.SystemColors.Menu;
            this.gpbTshapedColumnSection.Controls.Add(this.label121);
            this.gpbTshapedColumnSection.Controls.Add(this.cobTshapedColumnSectionAngle);
            this.gpbTshapedColumnSection.Controls.Add(this.lblTshapedColumnSectionMaxDiameter);
            this.gpbTshapedColumnSection.Controls.Add(this.txbTshapedColumnSection_f);
            this.gpbTshapedColumnSection.Controls.Add(this.label119);
            this.gpbTshapedColumnSection.Controls.Add(this.txbTshapedColumnSection_l2);
            this.gpbTshapedColumnSection.Controls.Add(this.label110);
            this.gpbTshapedColumnSection.Controls.Add(this.txbTshapedColumnSection_l1);
            this.gpbTshapedColumnSection.Controls.Add(this.label109);
            this.gpbTshapedColumnSection.Controls.Add(this.cobTshapedColumnSectionMaxDiameter);
            this.gpbTshapedColumnSection.Controls.Add(this.btnSaveTshapedColumnSection);
            this.gpbTshapedColumnSection.Controls.Add(this.btnTshapedAdvancedOption);
            this.gpbTshapedColumnSection.Controls.Add(this.label111);
            this.gpbTshapedColumnSection.Controls.Add(this.cobTshapedColumnSectionMinDiameter);
            this.gpbTshapedColumnSection.Controls.Add(this.ckbTshapedColumnSectionLrSame);
            this.gpbTshapedColumnSection.Controls.Add(this.txbTshapedColumnSection_h);
            this.gpbTshapedColumnSection.Controls.Add(this.label112);
            this.gpbTshapedColumnSection.Controls.Add(this.txbTshapedColumnSection_b);
            this.gpbTshapedColumnSection.Controls.Add(this.label113);
            this.gpbTshapedColumnSection.Controls.Add(this.txbTshapedColumnSectionMaskant);
            this.gpbTshapedColumnSection.Controls.Add(this.label114);
            this.gpbTshapedColumnSection.Controls.Add(this.label115);
            this.gpbTshapedColumnSection.Controls.Add(this.cobTshapedColumnSectionStirrup);
            this.gpbTshapedColumnSection.Controls.Add(this.ckbTshapedColumnSectionCheck);
            this.gpbTshapedColumnSection.Controls.Add(this.label116);
            this.gpbTshapedColumnSection.Controls.Add(this.cobTshapedColumnSectionSteelMaterial);
            this.gpbTshapedColumnSection.Controls.Add(this.label117);
            this.gpbTshapedColumnSection.Controls.Add(this.txbTshapedColumnSectionName);
            this.gpbTshapedColumnSection.Controls.Add(this.label118);
            this.gpbTshapedColumnSection.Controls.Add(this.cobTshapedColumnSectionConcreteMaterial);
            this.gpbTshapedColumnSection.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbTshapedColumnSection.Location = new System.Drawing.Point(3, 19);
            this.gpbTshapedColumnSection.Name = "gpbTshapedColumnSection";
            this.gpbTshapedColumnSection.Size = new System.Drawing.Size(861, 62);
            this.gpbTshapedColumnSection.TabIndex = 13;
            this.gpbTshapedColumnSection.TabStop = false;
            this.gpbTshapedColumnSection.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
            // 
            // label121
            // 
            this.label121.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label121.Location = new System.Drawing.Point(618, 13);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(41, 12);
            this.label121.TabIndex = 33;
            this.label121.Text = "角度：";
            // 
            // cobTshapedColumnSectionAngle
            // 
            this.cobTshapedColumnSectionAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobTshapedColumnSectionAngle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobTshapedColumnSectionAngle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobTshapedColumnSectionAngle.FormattingEnabled = true;
            this.cobTshapedColumnSectionAngle.Location = new System.Drawing.Point(661, 9);
            this.cobTshapedColumnSectionAngle.Name = "cobTshapedColumnSectionAngle";
            this.cobTshapedColumnSectionAngle.Size = new System.Drawing.Size(46, 20);
            this.cobTshapedColumnSectionAngle.TabIndex = 32;
            this.cobTshapedColumnSectionAngle.TextChanged += new System.EventHandler(this.tshapedColumnSectionControlsValueChanged);
            // 
            // lblTshapedColumnSectionMaxDiameter
            // 
            this.lblTshapedColumnSectionMaxDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTshapedColumnSectionMaxDiameter.AutoSize = true;
            this.lblTshapedColumnSectionMaxDiameter.Location = new System.Drawing.Point(704, 43);
            this.lblTshapedColumnSectionMaxDiameter.Name = "lblTshapedColumnSectionMaxDiameter";
            this.lblTshapedColumnSectionMaxDiameter.Size = new System.Drawing.Size(15, 14);
            this.lblTshapedColumnSectionMaxDiameter.TabIndex = 31;
            this.lblTshapedColumnSectionMaxDiameter.Text = "-";
            // 
            // txbTshapedColumnSection_f
            // 
            this.txbTshapedColumnSection_f.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbTshapedColumnSection_f.Location = new System.Drawing.Point(457, 40);
            this.txbTshapedColumnSection_f.MaxLength = 12;
            this.txbTshapedColumnSection_f.Name = "txbTshapedColumnSection_f";
            this.txbTshapedColumnSection_f.Size = new System.Drawing.Size(46, 21);
            this.txbTshapedColumnSection_f.TabIndex = 30;
            this.txbTshapedColumnSection_f.Text = "500";
            this.txbTshapedColumnSection_f.TextChanged += new System.EventHandler(this.tshapedColumnSectionControlsValueChanged);
            this.txbTshapedColumnSection_f.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label119.Location = new System.Drawing.Point(408, 44);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(47, 12);
            this.label119.TabIndex = 29;
            this.label119.Text = "翼高f：";
            // 
            // txbTshapedColumnSection_l2
            // 
            this.txbTshapedColumnSection_l2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbTshapedColumnSection_l2.Location = new System.Drawing.Point(358, 40);
            this.txbTshapedColumnSection_l2.MaxLength = 12;
            this.txbTshapedColumnSection_l2.Name = "txbTshapedColumnSection_l2";
            this.txbTshapedColumnSection_l2.Size = new System.Drawing.Size(46, 21);
            this.txbTshapedColumnSection_l2.TabIndex = 28;
            this.txbTshapedColumnSection_l2.Text = "500";
            this.txbTshapedColumnSection_l2.TextChanged += new System.EventHandler(this.tshapedColumnSectionControlsValueChanged);
            this.txbTshapedColumnSection_l2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label110.Location = new System.Drawing.Point(302, 44);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(53, 12);
            this.label110.TabIndex = 27;
            this.label110.Text = "翼宽l2：";
            // 
            // txbTshapedColumnSection_l1
            // 
            this.txbTshapedColumnSection_l1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbTshapedColumnSection_l1.Location = new System.Drawing.Point(253, 40);
            this.txbTshapedColumnSection_l1.MaxLength = 12;
            this.txbTshapedColumnSection_l1.Name = "txbTshapedColumnSection_l1";
            this.txbTshapedColumnSection_l1.Size = new System.Drawing.Size(46, 21);
            this.txbTshapedColumnSection_l1.TabIndex = 26;
        }
    }
}
