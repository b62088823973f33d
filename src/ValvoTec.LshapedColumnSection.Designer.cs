using System;
using System.Windows.Forms;
using System.Drawing;

namespace ValvoTec
{
    public partial class ValvoTec : Form
    {
        /// <summary>
        /// Builds L-section and box-steel panels; the add-profile group starts hidden.
        /// </summary>
        void InitializeComponentPart15()
        {
            this.txbTshapedColumnSection_l1.Text = "500"; // l1
            this.txbTshapedColumnSection_l1.TextChanged += new System.EventHandler(txbTshapedColumnSection_l1_TextChanged);
            this.txbTshapedColumnSection_l1.KeyPress += new KeyPressEventHandler(txbIntegerOnly_KeyPress);
            //
            // label109
            //
            this.label109.AutoSize = true;
            this.label109.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label109.Location = new System.Drawing.Point(198, 44);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(53, 12);
            this.label109.TabIndex = 25;
            this.label109.Text = "翼宽l1：";
            //
            // cobTshapedColumnSectionMaxDiameter
            //
            this.cobTshapedColumnSectionMaxDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobTshapedColumnSectionMaxDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobTshapedColumnSectionMaxDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobTshapedColumnSectionMaxDiameter.FormattingEnabled = true;
            this.cobTshapedColumnSectionMaxDiameter.Location = new System.Drawing.Point(720, 40);
            this.cobTshapedColumnSectionMaxDiameter.Name = "cobTshapedColumnSectionMaxDiameter";
            this.cobTshapedColumnSectionMaxDiameter.Size = new System.Drawing.Size(46, 20);
            this.cobTshapedColumnSectionMaxDiameter.TabIndex = 24;
            this.cobTshapedColumnSectionMaxDiameter.TextChanged += new System.EventHandler(this.cobTshapedColumnSectionMinMaxDiameter_TextChanged);
            //
            // btnSaveTshapedColumnSection
            //
            this.btnSaveTshapedColumnSection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveTshapedColumnSection.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaveTshapedColumnSection.ForeColor = System.Drawing.Color.Red;
            this.btnSaveTshapedColumnSection.Location = new System.Drawing.Point(789, 8);
            this.btnSaveTshapedColumnSection.Name = "btnSaveTshapedColumnSection";
            this.btnSaveTshapedColumnSection.Size = new System.Drawing.Size(69, 23);
            this.btnSaveTshapedColumnSection.TabIndex = 23;
            this.btnSaveTshapedColumnSection.Text = "保存截面";
            this.btnSaveTshapedColumnSection.UseVisualStyleBackColor = true;
            this.btnSaveTshapedColumnSection.Click += new System.EventHandler(this.btnSaveTshapedColumnSection_Click);
            //
            // btnTshapedAdvancedOption
            //
            this.btnTshapedAdvancedOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTshapedAdvancedOption.AutoSize = true;
            this.btnTshapedAdvancedOption.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnTshapedAdvancedOption.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTshapedAdvancedOption.Location = new System.Drawing.Point(771, 39);
            this.btnTshapedAdvancedOption.Name = "btnTshapedAdvancedOption";
            this.btnTshapedAdvancedOption.Size = new System.Drawing.Size(87, 22);
            this.btnTshapedAdvancedOption.TabIndex = 22;
            this.btnTshapedAdvancedOption.Text = "显示高级设置";
            this.btnTshapedAdvancedOption.UseVisualStyleBackColor = true;
            this.btnTshapedAdvancedOption.Click += new System.EventHandler(this.btnTshapedAdvancedOption_Click);
            //
            // label111
            //
            this.label111.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label111.AutoSize = true;
            this.label111.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label111.Location = new System.Drawing.Point(589, 44);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(65, 12);
            this.label111.TabIndex = 19;
            this.label111.Text = "钢筋型号：";
            //
            // cobTshapedColumnSectionMinDiameter
            //
            this.cobTshapedColumnSectionMinDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobTshapedColumnSectionMinDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobTshapedColumnSectionMinDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobTshapedColumnSectionMinDiameter.FormattingEnabled = true;
            this.cobTshapedColumnSectionMinDiameter.Location = new System.Drawing.Point(656, 40);
            this.cobTshapedColumnSectionMinDiameter.Name = "cobTshapedColumnSectionMinDiameter";
            this.cobTshapedColumnSectionMinDiameter.Size = new System.Drawing.Size(46, 20);
            this.cobTshapedColumnSectionMinDiameter.TabIndex = 18;
            this.cobTshapedColumnSectionMinDiameter.TextChanged += new System.EventHandler(this.cobTshapedColumnSectionMinMaxDiameter_TextChanged);
            //
            // ckbTshapedColumnSectionLrSame
            //
            this.ckbTshapedColumnSectionLrSame.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbTshapedColumnSectionLrSame.AutoSize = true;
            this.ckbTshapedColumnSectionLrSame.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbTshapedColumnSectionLrSame.Location = new System.Drawing.Point(517, 42);
            this.ckbTshapedColumnSectionLrSame.Name = "ckbTshapedColumnSectionLrSame";
            this.ckbTshapedColumnSectionLrSame.Size = new System.Drawing.Size(72, 16);
            this.ckbTshapedColumnSectionLrSame.TabIndex = 7;
            this.ckbTshapedColumnSectionLrSame.Text = "翼缘对称";
            this.ckbTshapedColumnSectionLrSame.UseVisualStyleBackColor = true;
            this.ckbTshapedColumnSectionLrSame.CheckedChanged += new System.EventHandler(this.ckbTshapedColumnSectionLrSame_CheckedChanged);
            //
            // txbTshapedColumnSection_h
            //
            this.txbTshapedColumnSection_h.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbTshapedColumnSection_h.Location = new System.Drawing.Point(150, 40);
            this.txbTshapedColumnSection_h.MaxLength = 12;
            this.txbTshapedColumnSection_h.Name = "txbTshapedColumnSection_h";
            this.txbTshapedColumnSection_h.Size = new System.Drawing.Size(46, 21);
            this.txbTshapedColumnSection_h.TabIndex = 17;
            this.txbTshapedColumnSection_h.Text = "500"; // h
            this.txbTshapedColumnSection_h.TextChanged += new System.EventHandler(this.tshapedColumnSectionControlsValueChanged);
            this.txbTshapedColumnSection_h.KeyPress += new KeyPressEventHandler(txbIntegerOnly_KeyPress);
            //
            // label112
            //
            this.label112.AutoSize = true;
            this.label112.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label112.Location = new System.Drawing.Point(101, 44);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(47, 12);
            this.label112.TabIndex = 16;
            this.label112.Text = "腹高h：";
            //
            // txbTshapedColumnSection_b
            //
            this.txbTshapedColumnSection_b.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbTshapedColumnSection_b.Location = new System.Drawing.Point(53, 40);
            this.txbTshapedColumnSection_b.MaxLength = 12;
            this.txbTshapedColumnSection_b.Name = "txbTshapedColumnSection_b";
            this.txbTshapedColumnSection_b.Size = new System.Drawing.Size(46, 21);
            this.txbTshapedColumnSection_b.TabIndex = 15;
            this.txbTshapedColumnSection_b.Text = "500"; // b
            this.txbTshapedColumnSection_b.TextChanged += new System.EventHandler(this.tshapedColumnSectionControlsValueChanged);
            this.txbTshapedColumnSection_b.KeyPress += new KeyPressEventHandler(txbIntegerOnly_KeyPress);
            //
            // label113
            //
            this.label113.AutoSize = true;
            this.label113.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label113.Location = new System.Drawing.Point(5, 44);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(47, 12);
            this.label113.TabIndex = 14;
            this.label113.Text = "腹宽b：";
            //
            // txbTshapedColumnSectionMaskant
            //
            this.txbTshapedColumnSectionMaskant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbTshapedColumnSectionMaskant.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbTshapedColumnSectionMaskant.Location = new System.Drawing.Point(567, 9);
            this.txbTshapedColumnSectionMaskant.MaxLength = 12;
            this.txbTshapedColumnSectionMaskant.Name = "txbTshapedColumnSectionMaskant";
            this.txbTshapedColumnSectionMaskant.Size = new System.Drawing.Size(46, 21);
            this.txbTshapedColumnSectionMaskant.TabIndex = 13;
            this.txbTshapedColumnSectionMaskant.Text = "30"; // mm
            this.txbTshapedColumnSectionMaskant.TextChanged += new System.EventHandler(this.tshapedColumnSectionControlsValueChanged);
            this.txbTshapedColumnSectionMaskant.KeyPress += new KeyPressEventHandler(txbIntegerOnly_KeyPress);
            //
            // label114
            //
            this.label114.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label114.AutoSize = true;
            this.label114.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label114.Location = new System.Drawing.Point(512, 13);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(53, 12);
            this.label114.TabIndex = 12;
            this.label114.Text = "保护层：";
            //
            // label115
            //
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label115.Location = new System.Drawing.Point(414, 13);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(41, 12);
            this.label115.TabIndex = 11;
            this.label115.Text = "箍筋：";
            //
            // cobTshapedColumnSectionStirrup
            //
            this.cobTshapedColumnSectionStirrup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobTshapedColumnSectionStirrup.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobTshapedColumnSectionStirrup.FormattingEnabled = true;
            this.cobTshapedColumnSectionStirrup.Location = new System.Drawing.Point(457, 9);
            this.cobTshapedColumnSectionStirrup.Name = "cobTshapedColumnSectionStirrup";
            this.cobTshapedColumnSectionStirrup.Size = new System.Drawing.Size(46, 20);
            this.cobTshapedColumnSectionStirrup.TabIndex = 10;
            this.cobTshapedColumnSectionStirrup.TextChanged += new System.EventHandler(this.tshapedColumnSectionControlsValueChanged);
            //
            // ckbTshapedColumnSectionCheck
            //
            this.ckbTshapedColumnSectionCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbTshapedColumnSectionCheck.AutoSize = true;
            this.ckbTshapedColumnSectionCheck.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbTshapedColumnSectionCheck.Location = new System.Drawing.Point(713, 11);
            this.ckbTshapedColumnSectionCheck.Name = "ckbTshapedColumnSectionCheck";
            this.ckbTshapedColumnSectionCheck.Size = new System.Drawing.Size(72, 16);
            this.ckbTshapedColumnSectionCheck.TabIndex = 9;
            this.ckbTshapedColumnSectionCheck.Text = "截面校核";
            this.ckbTshapedColumnSectionCheck.UseVisualStyleBackColor = true;
            this.ckbTshapedColumnSectionCheck.CheckedChanged += new System.EventHandler(this.ckbTshapedColumnSectionCheck_CheckStateChanged);
            //
            // label116
            //
            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label116.Location = new System.Drawing.Point(266, 13);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(65, 12);
            this.label116.TabIndex = 8;
            this.label116.Text = "钢筋材料：";
            //
            // cobTshapedColumnSectionSteelMaterial
            //
            this.cobTshapedColumnSectionSteelMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobTshapedColumnSectionSteelMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobTshapedColumnSectionSteelMaterial.FormattingEnabled = true;
            this.cobTshapedColumnSectionSteelMaterial.Location = new System.Drawing.Point(333, 9);
            this.cobTshapedColumnSectionSteelMaterial.Name = "cobTshapedColumnSectionSteelMaterial";
            this.cobTshapedColumnSectionSteelMaterial.Size = new System.Drawing.Size(79, 20);
            this.cobTshapedColumnSectionSteelMaterial.TabIndex = 7;
            this.cobTshapedColumnSectionSteelMaterial.TextChanged += new System.EventHandler(this.tshapedColumnSectionControlsValueChanged);
            //
            // label117
            //
            this.label117.AutoSize = true;
            this.label117.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label117.Location = new System.Drawing.Point(163, 13);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(53, 12);
            this.label117.TabIndex = 6;
            this.label117.Text = "混凝土：";
            //
            // txbTshapedColumnSectionName
            //
            this.txbTshapedColumnSectionName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbTshapedColumnSectionName.Location = new System.Drawing.Point(53, 9);
            this.txbTshapedColumnSectionName.MaxLength = 64;
            this.txbTshapedColumnSectionName.Name = "txbTshapedColumnSectionName";
            this.txbTshapedColumnSectionName.Size = new System.Drawing.Size(108, 21);
            this.txbTshapedColumnSectionName.TabIndex = 5;
            this.txbTshapedColumnSectionName.Text = "Tshaped0001";
            this.txbTshapedColumnSectionName.TextChanged += new System.EventHandler(this.tshapedColumnSectionControlsValueChanged);
            //
            // label118
            //
            this.label118.AutoSize = true;
            this.label118.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label118.Location = new System.Drawing.Point(9, 13);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(41, 12);
            this.label118.TabIndex = 4;
            this.label118.Text = "名称：";
            //
            // cobTshapedColumnSectionConcreteMaterial
            //
            this.cobTshapedColumnSectionConcreteMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobTshapedColumnSectionConcreteMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobTshapedColumnSectionConcreteMaterial.FormattingEnabled = true;
            this.cobTshapedColumnSectionConcreteMaterial.Location = new System.Drawing.Point(218, 9);
            this.cobTshapedColumnSectionConcreteMaterial.Name = "cobTshapedColumnSectionConcreteMaterial";
            this.cobTshapedColumnSectionConcreteMaterial.Size = new System.Drawing.Size(46, 20);
            this.cobTshapedColumnSectionConcreteMaterial.TabIndex = 3;
            this.cobTshapedColumnSectionConcreteMaterial.TextChanged += new System.EventHandler(this.tshapedColumnSectionControlsValueChanged);
            //
            // panLshapedColumnSection
            //
            this.panLshapedColumnSection.AutoSize = true;
            this.panLshapedColumnSection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panLshapedColumnSection.Controls.Add(this.gpbLshapedColumnSectionMain);
            this.panLshapedColumnSection.Dock = System.Windows.Forms.DockStyle.Top;
            this.panLshapedColumnSection.Location = new System.Drawing.Point(0, 0);
            this.panLshapedColumnSection.Name = "panLshapedColumnSection";
            this.panLshapedColumnSection.Size = new System.Drawing.Size(867, 115);
            this.panLshapedColumnSection.TabIndex = 3;
            //
            // gpbLshapedColumnSectionMain
            //
            this.gpbLshapedColumnSectionMain.AutoSize = true;
            this.gpbLshapedColumnSectionMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbLshapedColumnSectionMain.Controls.Add(this.gpbLshapedAdvancedOption);
            this.gpbLshapedColumnSectionMain.Controls.Add(this.gpbLshapedColumnSection);
            this.gpbLshapedColumnSectionMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbLshapedColumnSectionMain.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.gpbLshapedColumnSectionMain.Location = new System.Drawing.Point(0, 0);
            this.gpbLshapedColumnSectionMain.Name = "gpbLshapedColumnSectionMain";
            this.gpbLshapedColumnSectionMain.Size = new System.Drawing.Size(867, 98);
            this.gpbLshapedColumnSectionMain.TabIndex = 3;
            this.gpbLshapedColumnSectionMain.TabStop = false;
            this.gpbLshapedColumnSectionMain.Text = "L形截面信息";
            //
            // gpbLshapedAdvancedOption
            //
            this.gpbLshapedAdvancedOption.Controls.Add(this.ckbLshapedColumnSectionCenterSame);
            this.gpbLshapedAdvancedOption.Controls.Add(this.nudLshapedColumnSectionEndNumber_C1);
            this.gpbLshapedAdvancedOption.Controls.Add(this.nudLshapedColumnSectionStartNumber_C1);
            this.gpbLshapedAdvancedOption.Controls.Add(this.lblLshapedColumnSectionEndNumber_C1);
            this.gpbLshapedAdvancedOption.Controls.Add(this.label125);
            this.gpbLshapedAdvancedOption.Controls.Add(this.nudLshapedColumnSectionEndNumber_C0);
            this.gpbLshapedAdvancedOption.Controls.Add(this.nudLshapedColumnSectionStartNumber_C0);
            this.gpbLshapedAdvancedOption.Controls.Add(this.lblLshapedColumnSectionEndNumber_C0);
            this.gpbLshapedAdvancedOption.Controls.Add(this.label127);
            this.gpbLshapedAdvancedOption.Controls.Add(this.nudLshapedColumnSectionEndNumber_B);
            this.gpbLshapedAdvancedOption.Controls.Add(this.nudLshapedColumnSectionStartNumber_B);
            this.gpbLshapedAdvancedOption.Controls.Add(this.lblLshapedColumnSectionEndNumber_B);
            this.gpbLshapedAdvancedOption.Controls.Add(this.lblLshapedColumnSectionEndNumber_A);
            this.gpbLshapedAdvancedOption.Controls.Add(this.nudLshapedColumnSectionEndNumber_A);
            this.gpbLshapedAdvancedOption.Controls.Add(this.nudLshapedColumnSectionStartNumber_A);
            this.gpbLshapedAdvancedOption.Controls.Add(this.label130);
            this.gpbLshapedAdvancedOption.Controls.Add(this.label131);
            this.gpbLshapedAdvancedOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbLshapedAdvancedOption.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gpbLshapedAdvancedOption.Location = new System.Drawing.Point(3, 81);
            this.gpbLshapedAdvancedOption.Name = "gpbLshapedAdvancedOption";
            this.gpbLshapedAdvancedOption.Size = new System.Drawing.Size(861, 31);
            this.gpbLshapedAdvancedOption.TabIndex = 24;
            this.gpbLshapedAdvancedOption.TabStop = false;
            this.gpbLshapedAdvancedOption.Paint += new PaintEventHandler(clearGroupLines_Paint);
            //
            // ckbLshapedColumnSectionCenterSame
            //
            this.ckbLshapedColumnSectionCenterSame.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbLshapedColumnSectionCenterSame.AutoSize = true;
            this.ckbLshapedColumnSectionCenterSame.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbLshapedColumnSectionCenterSame.Location = new System.Drawing.Point(732, 9);
            this.ckbLshapedColumnSectionCenterSame.Name = "ckbLshapedColumnSectionCenterSame";
            this.ckbLshapedColumnSectionCenterSame.Size = new System.Drawing.Size(126, 16);
            this.ckbLshapedColumnSectionCenterSame.TabIndex = 16;
            this.ckbLshapedColumnSectionCenterSame.Text = "C区域钢筋内外对称";
            this.ckbLshapedColumnSectionCenterSame.UseVisualStyleBackColor = true;
            this.ckbLshapedColumnSectionCenterSame.CheckedChanged += new System.EventHandler(this.ckbLshapedColumnSectionCenterSame_CheckedChanged);
            //
            // nudLshapedColumnSectionEndNumber_C1
            //
            this.nudLshapedColumnSectionEndNumber_C1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudLshapedColumnSectionEndNumber_C1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudLshapedColumnSectionEndNumber_C1.Location = new System.Drawing.Point(653, 7);
            this.nudLshapedColumnSectionEndNumber_C1.Name = "nudLshapedColumnSectionEndNumber_C1";
            this.nudLshapedColumnSectionEndNumber_C1.Size = new System.Drawing.Size(42, 21);
            this.nudLshapedColumnSectionEndNumber_C1.TabIndex = 15;
            this.nudLshapedColumnSectionEndNumber_C1.ValueChanged += new System.EventHandler(this.nudLshapedColumnSectionNumberChanged);
            //
            // nudLshapedColumnSectionStartNumber_C1
            //
            this.nudLshapedColumnSectionStartNumber_C1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudLshapedColumnSectionStartNumber_C1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudLshapedColumnSectionStartNumber_C1.Location = new System.Drawing.Point(595, 7);
            this.nudLshapedColumnSectionStartNumber_C1.Name = "nudLshapedColumnSectionStartNumber_C1";
            this.nudLshapedColumnSectionStartNumber_C1.Size = new System.Drawing.Size(42, 21);
            this.nudLshapedColumnSectionStartNumber_C1.TabIndex = 14;
            this.nudLshapedColumnSectionStartNumber_C1.ValueChanged += new System.EventHandler(this.nudLshapedColumnSectionNumberChanged);
            //
            // lblLshapedColumnSectionEndNumber_C1
            //
            this.lblLshapedColumnSectionEndNumber_C1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLshapedColumnSectionEndNumber_C1.AutoSize = true;
            this.lblLshapedColumnSectionEndNumber_C1.Location = new System.Drawing.Point(640, 11);
            this.lblLshapedColumnSectionEndNumber_C1.Name = "lblLshapedColumnSectionEndNumber_C1";
            this.lblLshapedColumnSectionEndNumber_C1.Size = new System.Drawing.Size(11, 12);
            this.lblLshapedColumnSectionEndNumber_C1.TabIndex = 13;
            this.lblLshapedColumnSectionEndNumber_C1.Text = "-";
            //
            // label125
            //
            this.label125.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label125.Location = new System.Drawing.Point(523, 11);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(71, 12);
            this.label125.TabIndex = 12;
            this.label125.Text = "C内侧钢筋：";
            //
            // nudLshapedColumnSectionEndNumber_C0
            //
            this.nudLshapedColumnSectionEndNumber_C0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudLshapedColumnSectionEndNumber_C0.Location = new System.Drawing.Point(462, 7);
            this.nudLshapedColumnSectionEndNumber_C0.Name = "nudLshapedColumnSectionEndNumber_C0";
            this.nudLshapedColumnSectionEndNumber_C0.Size = new System.Drawing.Size(42, 21);
            this.nudLshapedColumnSectionEndNumber_C0.TabIndex = 11;
            this.nudLshapedColumnSectionEndNumber_C0.ValueChanged += new System.EventHandler(this.nudLshapedColumnSectionNumberChanged);
            //
            // nudLshapedColumnSectionStartNumber_C0
            //
            this.nudLshapedColumnSectionStartNumber_C0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudLshapedColumnSectionStartNumber_C0.Location = new System.Drawing.Point(405, 7);
            this.nudLshapedColumnSectionStartNumber_C0.Name = "nudLshapedColumnSectionStartNumber_C0";
            this.nudLshapedColumnSectionStartNumber_C0.Size = new System.Drawing.Size(42, 21);
            this.nudLshapedColumnSectionStartNumber_C0.TabIndex = 10;
            this.nudLshapedColumnSectionStartNumber_C0.ValueChanged += new System.EventHandler(this.nudLshapedColumnSectionNumberChanged);
            //
            // lblLshapedColumnSectionEndNumber_C0
            //
            this.lblLshapedColumnSectionEndNumber_C0.AutoSize = true;
            this.lblLshapedColumnSectionEndNumber_C0.Location = new System.Drawing.Point(449, 11);
            this.lblLshapedColumnSectionEndNumber_C0.Name = "lblLshapedColumnSectionEndNumber_C0";
            this.lblLshapedColumnSectionEndNumber_C0.Size = new System.Drawing.Size(11, 12);
            this.lblLshapedColumnSectionEndNumber_C0.TabIndex = 9;
            this.lblLshapedColumnSectionEndNumber_C0.Text = "-";
            //
            // label127
            //
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label127.Location = new System.Drawing.Point(331, 11);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(71, 12);
            this.label127.TabIndex = 8;
            this.label127.Text = "C外侧钢筋：";
            //
            // nudLshapedColumnSectionEndNumber_B
            //
            this.nudLshapedColumnSectionEndNumber_B.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudLshapedColumnSectionEndNumber_B.Location = new System.Drawing.Point(275, 7);
            this.nudLshapedColumnSectionEndNumber_B.Name = "nudLshapedColumnSectionEndNumber_B";
            this.nudLshapedColumnSectionEndNumber_B.Size = new System.Drawing.Size(42, 21);
            this.nudLshapedColumnSectionEndNumber_B.TabIndex = 6;
            this.nudLshapedColumnSectionEndNumber_B.ValueChanged += new System.EventHandler(this.nudLshapedColumnSectionNumberChanged);
            //
            // nudLshapedColumnSectionStartNumber_B
            //
            this.nudLshapedColumnSectionStartNumber_B.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudLshapedColumnSectionStartNumber_B.Location = new System.Drawing.Point(217, 7);
            this.nudLshapedColumnSectionStartNumber_B.Name = "nudLshapedColumnSectionStartNumber_B";
            this.nudLshapedColumnSectionStartNumber_B.Size = new System.Drawing.Size(42, 21);
            this.nudLshapedColumnSectionStartNumber_B.TabIndex = 5;
            this.nudLshapedColumnSectionStartNumber_B.ValueChanged += new System.EventHandler(this.nudLshapedColumnSectionNumberChanged);
            //
            // lblLshapedColumnSectionEndNumber_B
            //
            this.lblLshapedColumnSectionEndNumber_B.AutoSize = true;
            this.lblLshapedColumnSectionEndNumber_B.Location = new System.Drawing.Point(261, 11);
            this.lblLshapedColumnSectionEndNumber_B.Name = "lblLshapedColumnSectionEndNumber_B";
            this.lblLshapedColumnSectionEndNumber_B.Size = new System.Drawing.Size(11, 12);
            this.lblLshapedColumnSectionEndNumber_B.TabIndex = 4;
            this.lblLshapedColumnSectionEndNumber_B.Text = "-";
            //
            // lblLshapedColumnSectionEndNumber_A
            //
            this.lblLshapedColumnSectionEndNumber_A.AutoSize = true;
            this.lblLshapedColumnSectionEndNumber_A.Location = new System.Drawing.Point(97, 11);
            this.lblLshapedColumnSectionEndNumber_A.Name = "lblLshapedColumnSectionEndNumber_A";
            this.lblLshapedColumnSectionEndNumber_A.Size = new System.Drawing.Size(11, 12);
            this.lblLshapedColumnSectionEndNumber_A.TabIndex = 3;
            this.lblLshapedColumnSectionEndNumber_A.Text = "-";
            //
            // nudLshapedColumnSectionEndNumber_A
            //
            this.nudLshapedColumnSectionEndNumber_A.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudLshapedColumnSectionEndNumber_A.Location = new System.Drawing.Point(109, 7);
            this.nudLshapedColumnSectionEndNumber_A.Name = "nudLshapedColumnSectionEndNumber_A";
            this.nudLshapedColumnSectionEndNumber_A.Size = new System.Drawing.Size(42, 21);
            this.nudLshapedColumnSectionEndNumber_A.TabIndex = 2;
            this.nudLshapedColumnSectionEndNumber_A.ValueChanged += new System.EventHandler(this.nudLshapedColumnSectionNumberChanged);
            //
            // nudLshapedColumnSectionStartNumber_A
            //
            this.nudLshapedColumnSectionStartNumber_A.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudLshapedColumnSectionStartNumber_A.Location = new System.Drawing.Point(53, 7);
            this.nudLshapedColumnSectionStartNumber_A.Name = "nudLshapedColumnSectionStartNumber_A";
            this.nudLshapedColumnSectionStartNumber_A.Size = new System.Drawing.Size(42, 21);
            this.nudLshapedColumnSectionStartNumber_A.TabIndex = 2;
            this.nudLshapedColumnSectionStartNumber_A.ValueChanged += new System.EventHandler(this.nudLshapedColumnSectionNumberChanged);
            //
            // label130
            //
            this.label130.AutoSize = true;
            this.label130.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label130.Location = new System.Drawing.Point(167, 11);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(47, 12);
            this.label130.TabIndex = 1;
            this.label130.Text = "B钢筋：";
            //
            // label131
            //
            this.label131.AutoSize = true;
            this.label131.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label131.Location = new System.Drawing.Point(5, 11);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(47, 12);
            this.label131.TabIndex = 0;
            this.label131.Text = "A钢筋：";
            //
            // gpbLshapedColumnSection
            //
            this.gpbLshapedColumnSection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbLshapedColumnSection.BackColor = System.Drawing.SystemColors.Menu;
            this.gpbLshapedColumnSection.Controls.Add(this.label132);
            this.gpbLshapedColumnSection.Controls.Add(this.cobLshapedColumnSectionAngle);
            this.gpbLshapedColumnSection.Controls.Add(this.lblLshapedColumnSectionMaxDiameter);
            this.gpbLshapedColumnSection.Controls.Add(this.txbLshapedColumnSection_b2);
            this.gpbLshapedColumnSection.Controls.Add(this.label135);
            this.gpbLshapedColumnSection.Controls.Add(this.txbLshapedColumnSection_l2);
            this.gpbLshapedColumnSection.Controls.Add(this.label136);
            this.gpbLshapedColumnSection.Controls.Add(this.cobLshapedColumnSectionMaxDiameter);
            this.gpbLshapedColumnSection.Controls.Add(this.btnSaveLshapedColumnSection);
            this.gpbLshapedColumnSection.Controls.Add(this.btnLshapedAdvancedOption);
            this.gpbLshapedColumnSection.Controls.Add(this.label137);
            this.gpbLshapedColumnSection.Controls.Add(this.cobLshapedColumnSectionMinDiameter);
            this.gpbLshapedColumnSection.Controls.Add(this.ckbLshapedColumnSectionLrSame);
            this.gpbLshapedColumnSection.Controls.Add(this.txbLshapedColumnSection_b1);
            this.gpbLshapedColumnSection.Controls.Add(this.label138);
            this.gpbLshapedColumnSection.Controls.Add(this.txbLshapedColumnSection_l1);
            this.gpbLshapedColumnSection.Controls.Add(this.label139);
            this.gpbLshapedColumnSection.Controls.Add(this.txbLshapedColumnSectionMaskant);
            this.gpbLshapedColumnSection.Controls.Add(this.label140);
            this.gpbLshapedColumnSection.Controls.Add(this.label141);
            this.gpbLshapedColumnSection.Controls.Add(this.cobLshapedColumnSectionStirrup);
            this.gpbLshapedColumnSection.Controls.Add(this.ckbLshapedColumnSectionCheck);
            this.gpbLshapedColumnSection.Controls.Add(this.label142);
            this.gpbLshapedColumnSection.Controls.Add(this.cobLshapedColumnSectionSteelMaterial);
            this.gpbLshapedColumnSection.Controls.Add(this.label143);
            this.gpbLshapedColumnSection.Controls.Add(this.txbLshapedColumnSectionName);
            this.gpbLshapedColumnSection.Controls.Add(this.label144);
            this.gpbLshapedColumnSection.Controls.Add(this.cobLshapedColumnSectionConcreteMaterial);
            this.gpbLshapedColumnSection.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbLshapedColumnSection.Location = new System.Drawing.Point(3, 19);
            this.gpbLshapedColumnSection.Name = "gpbLshapedColumnSection";
            this.gpbLshapedColumnSection.Size = new System.Drawing.Size(861, 62);
            this.gpbLshapedColumnSection.TabIndex = 13;
            this.gpbLshapedColumnSection.TabStop = false;
            this.gpbLshapedColumnSection.Paint += new PaintEventHandler(clearGroupLines_Paint);
            //
            // label132
            //
            this.label132.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label132.AutoSize = true;
            this.label132.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label132.Location = new System.Drawing.Point(618, 13);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(41, 12);
            this.label132.TabIndex = 33;
            this.label132.Text = "角度：";
            //
            // cobLshapedColumnSectionAngle
            //
            this.cobLshapedColumnSectionAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobLshapedColumnSectionAngle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobLshapedColumnSectionAngle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobLshapedColumnSectionAngle.FormattingEnabled = true;
            this.cobLshapedColumnSectionAngle.Location = new System.Drawing.Point(661, 9);
            this.cobLshapedColumnSectionAngle.Name = "cobLshapedColumnSectionAngle";
            this.cobLshapedColumnSectionAngle.Size = new System.Drawing.Size(46, 20);
            this.cobLshapedColumnSectionAngle.TabIndex = 32;
            this.cobLshapedColumnSectionAngle.TextChanged += new System.EventHandler(this.lshapedColumnSectionControlsValueChanged);
            //
            // lblLshapedColumnSectionMaxDiameter
            // 
            this.lblLshapedColumnSectionMaxDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLshapedColumnSectionMaxDiameter.AutoSize = true;
            this.lblLshapedColumnSectionMaxDiameter.Location = new System.Drawing.Point(704, 43);
            this.lblLshapedColumnSectionMaxDiameter.Name = "lblLshapedColumnSectionMaxDiameter";
            this.lblLshapedColumnSectionMaxDiameter.Size = new System.Drawing.Size(15, 14);
            this.lblLshapedColumnSectionMaxDiameter.TabIndex = 31;
            this.lblLshapedColumnSectionMaxDiameter.Text = "-";
            //
            // txbLshapedColumnSection_b2
            //
            this.txbLshapedColumnSection_b2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbLshapedColumnSection_b2.Location = new System.Drawing.Point(457, 40);
            this.txbLshapedColumnSection_b2.MaxLength = 12;
            this.txbLshapedColumnSection_b2.Name = "txbLshapedColumnSection_b2";
            this.txbLshapedColumnSection_b2.Size = new System.Drawing.Size(46, 21);
            this.txbLshapedColumnSection_b2.TabIndex = 28;
            this.txbLshapedColumnSection_b2.Text = "500"; // b2
            this.txbLshapedColumnSection_b2.TextChanged += new System.EventHandler(this.lshapedColumnSectionControlsValueChanged);
            this.txbLshapedColumnSection_b2.KeyPress += new KeyPressEventHandler(txbIntegerOnly_KeyPress);
            //
            // label135
            //
            this.label135.AutoSize = true;
            this.label135.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label135.Location = new System.Drawing.Point(401, 44);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(53, 12);
            this.label135.TabIndex = 27;
            this.label135.Text = "肢长b2：";
            //
            // txbLshapedColumnSection_l2
            //
            this.txbLshapedColumnSection_l2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbLshapedColumnSection_l2.Location = new System.Drawing.Point(323, 40);
            this.txbLshapedColumnSection_l2.MaxLength = 12;
            this.txbLshapedColumnSection_l2.Name = "txbLshapedColumnSection_l2";
            this.txbLshapedColumnSection_l2.Size = new System.Drawing.Size(46, 21);
            this.txbLshapedColumnSection_l2.TabIndex = 26;
            this.txbLshapedColumnSection_l2.Text = "500"; // l2
            this.txbLshapedColumnSection_l2.TextChanged += new System.EventHandler(this.lshapedColumnSectionControlsValueChanged);
            this.txbLshapedColumnSection_l2.KeyPress += new KeyPressEventHandler(txbIntegerOnly_KeyPress);
            //
            // label136
            //
            this.label136.AutoSize = true;
            this.label136.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label136.Location = new System.Drawing.Point(267, 44);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(53, 12);
            this.label136.TabIndex = 25;
            this.label136.Text = "肢长l2：";
            //
            // cobLshapedColumnSectionMaxDiameter
            //
            this.cobLshapedColumnSectionMaxDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobLshapedColumnSectionMaxDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobLshapedColumnSectionMaxDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobLshapedColumnSectionMaxDiameter.FormattingEnabled = true;
            this.cobLshapedColumnSectionMaxDiameter.Location = new System.Drawing.Point(720, 40);
            this.cobLshapedColumnSectionMaxDiameter.Name = "cobLshapedColumnSectionMaxDiameter";
            this.cobLshapedColumnSectionMaxDiameter.Size = new System.Drawing.Size(46, 20);
            this.cobLshapedColumnSectionMaxDiameter.TabIndex = 24;
            this.cobLshapedColumnSectionMaxDiameter.TextChanged += new System.EventHandler(this.cobLshapedColumnSectionMinMaxDiameter_TextChanged);
            //
            // btnSaveLshapedColumnSection
            //
            this.btnSaveLshapedColumnSection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveLshapedColumnSection.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaveLshapedColumnSection.ForeColor = System.Drawing.Color.Red;
            this.btnSaveLshapedColumnSection.Location = new System.Drawing.Point(789, 8);
            this.btnSaveLshapedColumnSection.Name = "btnSaveLshapedColumnSection";
            this.btnSaveLshapedColumnSection.Size = new System.Drawing.Size(69, 23);
            this.btnSaveLshapedColumnSection.TabIndex = 23;
            this.btnSaveLshapedColumnSection.Text = "保存截面";
            this.btnSaveLshapedColumnSection.UseVisualStyleBackColor = true;
            this.btnSaveLshapedColumnSection.Click += new System.EventHandler(this.btnSaveLshapedColumnSection_Click);
            //
            // btnLshapedAdvancedOption
            //
            this.btnLshapedAdvancedOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLshapedAdvancedOption.AutoSize = true;
            this.btnLshapedAdvancedOption.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnLshapedAdvancedOption.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLshapedAdvancedOption.Location = new System.Drawing.Point(771, 39);
            this.btnLshapedAdvancedOption.Name = "btnLshapedAdvancedOption";
            this.btnLshapedAdvancedOption.Size = new System.Drawing.Size(87, 22);
            this.btnLshapedAdvancedOption.TabIndex = 22;
            this.btnLshapedAdvancedOption.Text = "显示高级设置";
            this.btnLshapedAdvancedOption.UseVisualStyleBackColor = true;
            this.btnLshapedAdvancedOption.Click += new System.EventHandler(this.btnLshapedAdvancedOption_Click);
            //
            // label137
            //
            this.label137.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label137.AutoSize = true;
            this.label137.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label137.Location = new System.Drawing.Point(589, 44);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(65, 12);
            this.label137.TabIndex = 19;
            this.label137.Text = "钢筋型号：";
            //
            // cobLshapedColumnSectionMinDiameter
            //
            this.cobLshapedColumnSectionMinDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobLshapedColumnSectionMinDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobLshapedColumnSectionMinDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobLshapedColumnSectionMinDiameter.FormattingEnabled = true;
            this.cobLshapedColumnSectionMinDiameter.Location = new System.Drawing.Point(656, 40);
            this.cobLshapedColumnSectionMinDiameter.Name = "cobLshapedColumnSectionMinDiameter";
            this.cobLshapedColumnSectionMinDiameter.Size = new System.Drawing.Size(46, 20);
            this.cobLshapedColumnSectionMinDiameter.TabIndex = 18;
            this.cobLshapedColumnSectionMinDiameter.TextChanged += new System.EventHandler(this.cobLshapedColumnSectionMinMaxDiameter_TextChanged);
            //
            // ckbLshapedColumnSectionLrSame
            //
            this.ckbLshapedColumnSectionLrSame.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbLshapedColumnSectionLrSame.AutoSize = true;
            this.ckbLshapedColumnSectionLrSame.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbLshapedColumnSectionLrSame.Location = new System.Drawing.Point(517, 42);
            this.ckbLshapedColumnSectionLrSame.Name = "ckbLshapedColumnSectionLrSame";
            this.ckbLshapedColumnSectionLrSame.Size = new System.Drawing.Size(72, 16);
            this.ckbLshapedColumnSectionLrSame.TabIndex = 7;
            this.ckbLshapedColumnSectionLrSame.Text = "两肢对称";
            this.ckbLshapedColumnSectionLrSame.UseVisualStyleBackColor = true;
            this.ckbLshapedColumnSectionLrSame.CheckedChanged += new System.EventHandler(this.ckbLshapedColumnSectionLrSame_CheckedChanged);
            //
            // txbLshapedColumnSection_b1
            //
            this.txbLshapedColumnSection_b1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbLshapedColumnSection_b1.Location = new System.Drawing.Point(185, 40);
            this.txbLshapedColumnSection_b1.MaxLength = 12;
            this.txbLshapedColumnSection_b1.Name = "txbLshapedColumnSection_b1";
            this.txbLshapedColumnSection_b1.Size = new System.Drawing.Size(46, 21);
            this.txbLshapedColumnSection_b1.TabIndex = 17;
            this.txbLshapedColumnSection_b1.Text = "500"; // b1
            this.txbLshapedColumnSection_b1.TextChanged += new System.EventHandler(this.txbLshapedColumnSection_b1l1_TextChanged);
            this.txbLshapedColumnSection_b1.KeyPress += new KeyPressEventHandler(txbIntegerOnly_KeyPress);
            //
            // label138
            //
            this.label138.AutoSize = true;
            this.label138.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label138.Location = new System.Drawing.Point(129, 44);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(53, 12);
            this.label138.TabIndex = 16;
            this.label138.Text = "肢宽b1：";
            //
            // txbLshapedColumnSection_l1
            //
            this.txbLshapedColumnSection_l1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbLshapedColumnSection_l1.Location = new System.Drawing.Point(53, 40);
            this.txbLshapedColumnSection_l1.MaxLength = 12;
            this.txbLshapedColumnSection_l1.Name = "txbLshapedColumnSection_l1";
            this.txbLshapedColumnSection_l1.Size = new System.Drawing.Size(46, 21);
            this.txbLshapedColumnSection_l1.TabIndex = 15;
            this.txbLshapedColumnSection_l1.Text = "500"; // l1
            this.txbLshapedColumnSection_l1.TextChanged += new System.EventHandler(this.txbLshapedColumnSection_b1l1_TextChanged);
            this.txbLshapedColumnSection_l1.KeyPress += new KeyPressEventHandler(txbIntegerOnly_KeyPress);
            //
            // label139
            //
            this.label139.AutoSize = true;
            this.label139.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label139.Location = new System.Drawing.Point(-3, 44);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(53, 12);
            this.label139.TabIndex = 14;
            this.label139.Text = "肢长l1：";
            //
            // txbLshapedColumnSectionMaskant
            //
            this.txbLshapedColumnSectionMaskant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbLshapedColumnSectionMaskant.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbLshapedColumnSectionMaskant.Location = new System.Drawing.Point(567, 9);
            this.txbLshapedColumnSectionMaskant.MaxLength = 12;
            this.txbLshapedColumnSectionMaskant.Name = "txbLshapedColumnSectionMaskant";
            this.txbLshapedColumnSectionMaskant.Size = new System.Drawing.Size(46, 21);
            this.txbLshapedColumnSectionMaskant.TabIndex = 13;
            this.txbLshapedColumnSectionMaskant.Text = "30"; // mm
            this.txbLshapedColumnSectionMaskant.TextChanged += new System.EventHandler(this.lshapedColumnSectionControlsValueChanged);
            this.txbLshapedColumnSectionMaskant.KeyPress += new KeyPressEventHandler(txbIntegerOnly_KeyPress);
            //
            // label140
            //
            this.label140.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label140.AutoSize = true;
            this.label140.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label140.Location = new System.Drawing.Point(512, 13);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(53, 12);
            this.label140.TabIndex = 12;
            this.label140.Text = "保护层：";
            //
            // label141
            //
            this.label141.AutoSize = true;
            this.label141.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label141.Location = new System.Drawing.Point(414, 13);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(41, 12);
            this.label141.TabIndex = 11;
            this.label141.Text = "箍筋：";
            //
            // cobLshapedColumnSectionStirrup
            //
            this.cobLshapedColumnSectionStirrup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobLshapedColumnSectionStirrup.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobLshapedColumnSectionStirrup.FormattingEnabled = true;
            this.cobLshapedColumnSectionStirrup.Location = new System.Drawing.Point(457, 9);
            this.cobLshapedColumnSectionStirrup.Name = "cobLshapedColumnSectionStirrup";
            this.cobLshapedColumnSectionStirrup.Size = new System.Drawing.Size(46, 20);
            this.cobLshapedColumnSectionStirrup.TabIndex = 10;
            this.cobLshapedColumnSectionStirrup.TextChanged += new System.EventHandler(this.lshapedColumnSectionControlsValueChanged);
            //
            // ckbLshapedColumnSectionCheck
            //
            this.ckbLshapedColumnSectionCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbLshapedColumnSectionCheck.AutoSize = true;
            this.ckbLshapedColumnSectionCheck.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbLshapedColumnSectionCheck.Location = new System.Drawing.Point(713, 11);
            this.ckbLshapedColumnSectionCheck.Name = "ckbLshapedColumnSectionCheck";
            this.ckbLshapedColumnSectionCheck.Size = new System.Drawing.Size(72, 16);
            this.ckbLshapedColumnSectionCheck.TabIndex = 9;
            this.ckbLshapedColumnSectionCheck.Text = "截面校核";
            this.ckbLshapedColumnSectionCheck.UseVisualStyleBackColor = true;
            this.ckbLshapedColumnSectionCheck.CheckedChanged += new System.EventHandler(this.ckbLshapedColumnSectionCheck_CheckStateChanged);
            //
            // label142
            //
            this.label142.AutoSize = true;
            this.label142.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label142.Location = new System.Drawing.Point(266, 13);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(65, 12);
            this.label142.TabIndex = 8;
            this.label142.Text = "钢筋材料：";
            //
            // cobLshapedColumnSectionSteelMaterial
            //
            this.cobLshapedColumnSectionSteelMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobLshapedColumnSectionSteelMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobLshapedColumnSectionSteelMaterial.FormattingEnabled = true;
            this.cobLshapedColumnSectionSteelMaterial.Location = new System.Drawing.Point(333, 9);
            this.cobLshapedColumnSectionSteelMaterial.Name = "cobLshapedColumnSectionSteelMaterial";
            this.cobLshapedColumnSectionSteelMaterial.Size = new System.Drawing.Size(79, 20);
            this.cobLshapedColumnSectionSteelMaterial.TabIndex = 7;
            this.cobLshapedColumnSectionSteelMaterial.TextChanged += new System.EventHandler(this.lshapedColumnSectionControlsValueChanged);
            //
            // label143
            //
            this.label143.AutoSize = true;
            this.label143.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label143.Location = new System.Drawing.Point(163, 13);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(53, 12);
            this.label143.TabIndex = 6;
            this.label143.Text = "混凝土：";
            //
            // txbLshapedColumnSectionName
            //
            this.txbLshapedColumnSectionName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbLshapedColumnSectionName.Location = new System.Drawing.Point(53, 9);
            this.txbLshapedColumnSectionName.MaxLength = 64;
            this.txbLshapedColumnSectionName.Name = "txbLshapedColumnSectionName";
            this.txbLshapedColumnSectionName.Size = new System.Drawing.Size(108, 21);
            this.txbLshapedColumnSectionName.TabIndex = 5;
            this.txbLshapedColumnSectionName.Text = "Lshaped0001";
            this.txbLshapedColumnSectionName.TextChanged += new System.EventHandler(this.lshapedColumnSectionControlsValueChanged);
            //
            // label144
            //
            this.label144.AutoSize = true;
            this.label144.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label144.Location = new System.Drawing.Point(9, 13);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(41, 12);
            this.label144.TabIndex = 4;
            this.label144.Text = "名称：";
            //
            // cobLshapedColumnSectionConcreteMaterial
            //
            this.cobLshapedColumnSectionConcreteMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobLshapedColumnSectionConcreteMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobLshapedColumnSectionConcreteMaterial.FormattingEnabled = true;
            this.cobLshapedColumnSectionConcreteMaterial.Location = new System.Drawing.Point(218, 9);
            this.cobLshapedColumnSectionConcreteMaterial.Name = "cobLshapedColumnSectionConcreteMaterial";
            this.cobLshapedColumnSectionConcreteMaterial.Size = new System.Drawing.Size(46, 20);
            this.cobLshapedColumnSectionConcreteMaterial.TabIndex = 3;
            this.cobLshapedColumnSectionConcreteMaterial.TextChanged += new System.EventHandler(this.lshapedColumnSectionControlsValueChanged);
            //
            // panRectangleSteel
            //
            this.panRectangleSteel.Controls.Add(this.gpbRectangleButtonsGroup);
            this.panRectangleSteel.Controls.Add(this.gpbRectangleNew);
            this.panRectangleSteel.Controls.Add(this.grdRectangleSteel);
            this.panRectangleSteel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panRectangleSteel.Location = new System.Drawing.Point(0, 0);
            this.panRectangleSteel.Name = "panRectangleSteel";
            this.panRectangleSteel.Size = new System.Drawing.Size(860, 704);
            this.panRectangleSteel.TabIndex = 1;
            //
            // gpbRectangleButtonsGroup
            //
            this.gpbRectangleButtonsGroup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbRectangleButtonsGroup.BackColor = System.Drawing.SystemColors.Menu;
            this.gpbRectangleButtonsGroup.Controls.Add(this.btnDelRectangleSteel);
            this.gpbRectangleButtonsGroup.Controls.Add(this.btnSaveRectangleSteel);
            this.gpbRectangleButtonsGroup.Controls.Add(this.btnAddRectangleSteel);
            this.gpbRectangleButtonsGroup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbRectangleButtonsGroup.Location = new System.Drawing.Point(0, 514);
            this.gpbRectangleButtonsGroup.Name = "gpbRectangleButtonsGroup";
            this.gpbRectangleButtonsGroup.Size = new System.Drawing.Size(860, 49);
            this.gpbRectangleButtonsGroup.TabIndex = 5;
            this.gpbRectangleButtonsGroup.TabStop = false;
            this.gpbRectangleButtonsGroup.Paint += new PaintEventHandler(gpbRectangleButtonsGroup_Paint);
            //
            // btnDelRectangleSteel
            //
            this.btnDelRectangleSteel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelRectangleSteel.AutoSize = true;
            this.btnDelRectangleSteel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDelRectangleSteel.Location = new System.Drawing.Point(6, 11);
            this.btnDelRectangleSteel.Name = "btnDelRectangleSteel";
            this.btnDelRectangleSteel.Size = new System.Drawing.Size(63, 22);
            this.btnDelRectangleSteel.TabIndex = 2;
            this.btnDelRectangleSteel.Text = "删除型钢";
            this.btnDelRectangleSteel.UseVisualStyleBackColor = true;
            this.btnDelRectangleSteel.Click += new System.EventHandler(this.btnDelRectangleSteel_Click);
            //
            // btnSaveRectangleSteel
            //
            this.btnSaveRectangleSteel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveRectangleSteel.AutoSize = true;
            this.btnSaveRectangleSteel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSaveRectangleSteel.Location = new System.Drawing.Point(753, 11);
            this.btnSaveRectangleSteel.Name = "btnSaveRectangleSteel";
            this.btnSaveRectangleSteel.Size = new System.Drawing.Size(99, 22);
            this.btnSaveRectangleSteel.TabIndex = 1;
            this.btnSaveRectangleSteel.Text = "保存型钢到文件";
            this.btnSaveRectangleSteel.UseVisualStyleBackColor = true;
            this.btnSaveRectangleSteel.Click += new System.EventHandler(this.btnSaveRectangleSteel_Click);
            //
            // btnAddRectangleSteel
            //
            this.btnAddRectangleSteel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddRectangleSteel.AutoSize = true;
            this.btnAddRectangleSteel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddRectangleSteel.Location = new System.Drawing.Point(686, 11);
            this.btnAddRectangleSteel.Name = "btnAddRectangleSteel";
            this.btnAddRectangleSteel.Size = new System.Drawing.Size(63, 22);
            this.btnAddRectangleSteel.TabIndex = 0;
            this.btnAddRectangleSteel.Text = "添加型钢";
            this.btnAddRectangleSteel.UseVisualStyleBackColor = true;
            this.btnAddRectangleSteel.Click += new System.EventHandler(this.btnAddRectangleSteel_Click);
            //
            // gpbRectangleNew
            //
            this.gpbRectangleNew.AutoSize = true;
            this.gpbRectangleNew.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbRectangleNew.Controls.Add(this.btnCancelAddRectangleSteel);
            this.gpbRectangleNew.Controls.Add(this.btnSaveAddRectangleSteel);
            this.gpbRectangleNew.Controls.Add(this.label10);
            this.gpbRectangleNew.Controls.Add(this.txbRectangleAdd_t1);
            this.gpbRectangleNew.Controls.Add(this.label11);
            this.gpbRectangleNew.Controls.Add(this.txbRectangleAdd_t2);
            this.gpbRectangleNew.Controls.Add(this.label12);
            this.gpbRectangleNew.Controls.Add(this.txbRectangleAdd_h);
            this.gpbRectangleNew.Controls.Add(this.label13);
            this.gpbRectangleNew.Controls.Add(this.txbRectangleAdd_w);
            this.gpbRectangleNew.Controls.Add(this.label14);
            this.gpbRectangleNew.Controls.Add(this.txbRectangleAdd_name);
            this.gpbRectangleNew.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbRectangleNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gpbRectangleNew.Location = new System.Drawing.Point(0, 563);
            this.gpbRectangleNew.Name = "gpbRectangleNew";
            this.gpbRectangleNew.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gpbRectangleNew.Size = new System.Drawing.Size(860, 141);
            this.gpbRectangleNew.TabIndex = 3;
            this.gpbRectangleNew.TabStop = false;
            this.gpbRectangleNew.Text = "添加箱型钢(长度单位：mm)";
            this.gpbRectangleNew.Visible = false;
            //
            // btnCancelAddRectangleSteel
            //
            this.btnCancelAddRectangleSteel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelAddRectangleSteel.Location = new System.Drawing.Point(678, 97);
            this.btnCancelAddRectangleSteel.Name = "btnCancelAddRectangleSteel";
            this.btnCancelAddRectangleSteel.Size = new System.Drawing.Size(84, 24);
            this.btnCancelAddRectangleSteel.TabIndex = 14;
            this.btnCancelAddRectangleSteel.Text = "取消添加";
            this.btnCancelAddRectangleSteel.UseVisualStyleBackColor = true;
            this.btnCancelAddRectangleSteel.Click += new System.EventHandler(this.btnCancelAddRectangleSteel_Click);
        }
    }
}
