#pragma warning disable 1591

namespace ValvoTec
{
    partial class ValvoTec
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>

        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValvoTec));
            this.txbIshapedColumnSection_h.Location = new System.Drawing.Point(137, 40);
            this.txbIshapedColumnSection_h.MaxLength = 12;
            this.txbIshapedColumnSection_h.Name = "txbIshapedColumnSection_h";
            this.txbIshapedColumnSection_h.Size = new System.Drawing.Size(32, 21);
            this.txbIshapedColumnSection_h.TabIndex = 17;
            this.txbIshapedColumnSection_h.Text = "500";
            this.txbIshapedColumnSection_h.TextChanged += new System.EventHandler(this.ishapedColumnSectionControlsValueChanged);
            this.txbIshapedColumnSection_h.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label264
            // 
            this.label264.AutoSize = true;
            this.label264.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label264.Location = new System.Drawing.Point(86, 44);
            this.label264.Name = "label264";
            this.label264.Size = new System.Drawing.Size(47, 12);
            this.label264.TabIndex = 16;
            this.label264.Text = "腹高h：";
            // 
            // txbIshapedColumnSection_b
            // 
            this.txbIshapedColumnSection_b.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbIshapedColumnSection_b.Location = new System.Drawing.Point(51, 40);
            this.txbIshapedColumnSection_b.MaxLength = 12;
            this.txbIshapedColumnSection_b.Name = "txbIshapedColumnSection_b";
            this.txbIshapedColumnSection_b.Size = new System.Drawing.Size(32, 21);
            this.txbIshapedColumnSection_b.TabIndex = 15;
            this.txbIshapedColumnSection_b.Text = "500";
            this.txbIshapedColumnSection_b.TextChanged += new System.EventHandler(this.ishapedColumnSectionControlsValueChanged);
            this.txbIshapedColumnSection_b.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label265
            // 
            this.label265.AutoSize = true;
            this.label265.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label265.Location = new System.Drawing.Point(1, 44);
            this.label265.Name = "label265";
            this.label265.Size = new System.Drawing.Size(47, 12);
            this.label265.TabIndex = 14;
            this.label265.Text = "腹宽b：";
            // 
            // txbIshapedColumnSectionMaskant
            // 
            this.txbIshapedColumnSectionMaskant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbIshapedColumnSectionMaskant.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbIshapedColumnSectionMaskant.Location = new System.Drawing.Point(629, 9);
            this.txbIshapedColumnSectionMaskant.MaxLength = 12;
            this.txbIshapedColumnSectionMaskant.Name = "txbIshapedColumnSectionMaskant";
            this.txbIshapedColumnSectionMaskant.Size = new System.Drawing.Size(61, 21);
            this.txbIshapedColumnSectionMaskant.TabIndex = 13;
            this.txbIshapedColumnSectionMaskant.Text = "30";
            this.txbIshapedColumnSectionMaskant.TextChanged += new System.EventHandler(this.ishapedColumnSectionControlsValueChanged);
            this.txbIshapedColumnSectionMaskant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label266
            // 
            this.label266.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label266.AutoSize = true;
            this.label266.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label266.Location = new System.Drawing.Point(573, 13);
            this.label266.Name = "label266";
            this.label266.Size = new System.Drawing.Size(53, 12);
            this.label266.TabIndex = 12;
            this.label266.Text = "保护层：";
            // 
            // label267
            // 
            this.label267.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label267.AutoSize = true;
            this.label267.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label267.Location = new System.Drawing.Point(462, 13);
            this.label267.Name = "label267";
            this.label267.Size = new System.Drawing.Size(41, 12);
            this.label267.TabIndex = 11;
            this.label267.Text = "箍筋：";
            // 
            // cobIshapedColumnSectionStirrup
            // 
            this.cobIshapedColumnSectionStirrup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobIshapedColumnSectionStirrup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobIshapedColumnSectionStirrup.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobIshapedColumnSectionStirrup.FormattingEnabled = true;
            this.cobIshapedColumnSectionStirrup.Location = new System.Drawing.Point(506, 9);
            this.cobIshapedColumnSectionStirrup.Name = "cobIshapedColumnSectionStirrup";
            this.cobIshapedColumnSectionStirrup.Size = new System.Drawing.Size(61, 20);
            this.cobIshapedColumnSectionStirrup.TabIndex = 10;
            this.cobIshapedColumnSectionStirrup.TextChanged += new System.EventHandler(this.ishapedColumnSectionControlsValueChanged);
            // 
            // ckbIshapedColumnSectionCheck
            // 
            this.ckbIshapedColumnSectionCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbIshapedColumnSectionCheck.AutoSize = true;
            this.ckbIshapedColumnSectionCheck.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbIshapedColumnSectionCheck.Location = new System.Drawing.Point(705, 11);
            this.ckbIshapedColumnSectionCheck.Name = "ckbIshapedColumnSectionCheck";
            this.ckbIshapedColumnSectionCheck.Size = new System.Drawing.Size(72, 16);
            this.ckbIshapedColumnSectionCheck.TabIndex = 9;
            this.ckbIshapedColumnSectionCheck.Text = "截面校核";
            this.ckbIshapedColumnSectionCheck.UseVisualStyleBackColor = true;
            this.ckbIshapedColumnSectionCheck.CheckedChanged += new System.EventHandler(this.ckbIshapedColumnSectionCheck_CheckStateChanged);
            // 
            // label268
            // 
            this.label268.AutoSize = true;
            this.label268.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label268.Location = new System.Drawing.Point(299, 13);
            this.label268.Name = "label268";
            this.label268.Size = new System.Drawing.Size(65, 12);
            this.label268.TabIndex = 8;
            this.label268.Text = "钢筋材料：";
            // 
            // cobIshapedColumnSectionSteelMaterial
            // 
            this.cobIshapedColumnSectionSteelMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobIshapedColumnSectionSteelMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobIshapedColumnSectionSteelMaterial.FormattingEnabled = true;
            this.cobIshapedColumnSectionSteelMaterial.Location = new System.Drawing.Point(366, 9);
            this.cobIshapedColumnSectionSteelMaterial.Name = "cobIshapedColumnSectionSteelMaterial";
            this.cobIshapedColumnSectionSteelMaterial.Size = new System.Drawing.Size(79, 20);
            this.cobIshapedColumnSectionSteelMaterial.TabIndex = 7;
            this.cobIshapedColumnSectionSteelMaterial.TextChanged += new System.EventHandler(this.ishapedColumnSectionControlsValueChanged);
            // 
            // label269
            // 
            this.label269.AutoSize = true;
            this.label269.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label269.Location = new System.Drawing.Point(178, 13);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(53, 12);
            this.label269.TabIndex = 6;
            this.label269.Text = "混凝土：";
            // 
            // txbIshapedColumnSectionName
            // 
            this.txbIshapedColumnSectionName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbIshapedColumnSectionName.Location = new System.Drawing.Point(51, 9);
            this.txbIshapedColumnSectionName.MaxLength = 64;
            this.txbIshapedColumnSectionName.Name = "txbIshapedColumnSectionName";
            this.txbIshapedColumnSectionName.Size = new System.Drawing.Size(108, 21);
            this.txbIshapedColumnSectionName.TabIndex = 5;
            this.txbIshapedColumnSectionName.Text = "Ishaped0001";
            this.txbIshapedColumnSectionName.TextChanged += new System.EventHandler(this.ishapedColumnSectionControlsValueChanged);
            // 
            // label270
            // 
            this.label270.AutoSize = true;
            this.label270.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label270.Location = new System.Drawing.Point(7, 13);
            this.label270.Name = "label270";
            this.label270.Size = new System.Drawing.Size(41, 12);
            this.label270.TabIndex = 4;
            this.label270.Text = "名称：";
            // 
            // cobIshapedColumnSectionConcreteMaterial
            // 
            this.cobIshapedColumnSectionConcreteMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobIshapedColumnSectionConcreteMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobIshapedColumnSectionConcreteMaterial.FormattingEnabled = true;
            this.cobIshapedColumnSectionConcreteMaterial.Location = new System.Drawing.Point(233, 9);
            this.cobIshapedColumnSectionConcreteMaterial.Name = "cobIshapedColumnSectionConcreteMaterial";
            this.cobIshapedColumnSectionConcreteMaterial.Size = new System.Drawing.Size(61, 20);
            this.cobIshapedColumnSectionConcreteMaterial.TabIndex = 3;
            this.cobIshapedColumnSectionConcreteMaterial.TextChanged += new System.EventHandler(this.ishapedColumnSectionControlsValueChanged);
            // 
            // panRectangleColumnSection
            // 
            this.panRectangleColumnSection.AutoSize = true;
            this.panRectangleColumnSection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panRectangleColumnSection.Controls.Add(this.gpbRectangleColumnSectionMain);
            this.panRectangleColumnSection.Dock = System.Windows.Forms.DockStyle.Top;
            this.panRectangleColumnSection.Location = new System.Drawing.Point(0, 0);
            this.panRectangleColumnSection.Name = "panRectangleColumnSection";
            this.panRectangleColumnSection.Size = new System.Drawing.Size(869, 146);
            this.panRectangleColumnSection.TabIndex = 0;
            // 
            // gpbRectangleColumnSectionMain
            // 
            this.gpbRectangleColumnSectionMain.AutoSize = true;
            this.gpbRectangleColumnSectionMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbRectangleColumnSectionMain.Controls.Add(this.gpbRectangleSectionSteelOption);
            this.gpbRectangleColumnSectionMain.Controls.Add(this.gpbRectangleAdvancedOption);
            this.gpbRectangleColumnSectionMain.Controls.Add(this.gpbRectangelColumnSection);
            this.gpbRectangleColumnSectionMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbRectangleColumnSectionMain.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.gpbRectangleColumnSectionMain.Location = new System.Drawing.Point(0, 0);
            this.gpbRectangleColumnSectionMain.Name = "gpbRectangleColumnSectionMain";
            this.gpbRectangleColumnSectionMain.Size = new System.Drawing.Size(869, 129);
            this.gpbRectangleColumnSectionMain.TabIndex = 1;
            this.gpbRectangleColumnSectionMain.TabStop = false;
            this.gpbRectangleColumnSectionMain.Text = "矩形截面信息";
            // 
            // gpbRectangleSectionSteelOption
            // 
            this.gpbRectangleSectionSteelOption.Controls.Add(this.cobRectangleColumnSectionSectionSteelAngle);
            this.gpbRectangleSectionSteelOption.Controls.Add(this.label66);
            this.gpbRectangleSectionSteelOption.Controls.Add(this.txbRectangleColumnSectionSectionSteelY);
            this.gpbRectangleSectionSteelOption.Controls.Add(this.label65);
            this.gpbRectangleSectionSteelOption.Controls.Add(this.txbRectangleColumnSectionSectionSteelX);
            this.gpbRectangleSectionSteelOption.Controls.Add(this.label60);
            this.gpbRectangleSectionSteelOption.Controls.Add(this.cobRectangleColumnSectionSectionSteelMaterial);
            this.gpbRectangleSectionSteelOption.Controls.Add(this.label59);
            this.gpbRectangleSectionSteelOption.Controls.Add(this.cobRectangleColumnSectionSectionSteelName);
            this.gpbRectangleSectionSteelOption.Controls.Add(this.cobRectangleColumnSectionSectionSteelType);
            this.gpbRectangleSectionSteelOption.Controls.Add(this.label63);
            this.gpbRectangleSectionSteelOption.Controls.Add(this.label64);
            this.gpbRectangleSectionSteelOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbRectangleSectionSteelOption.Location = new System.Drawing.Point(3, 112);
            this.gpbRectangleSectionSteelOption.Name = "gpbRectangleSectionSteelOption";
            this.gpbRectangleSectionSteelOption.Size = new System.Drawing.Size(863, 31);
            this.gpbRectangleSectionSteelOption.TabIndex = 27;
            this.gpbRectangleSectionSteelOption.TabStop = false;
            this.gpbRectangleSectionSteelOption.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
            // 
            // cobRectangleColumnSectionSectionSteelAngle
            // 
            this.cobRectangleColumnSectionSectionSteelAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobRectangleColumnSectionSectionSteelAngle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRectangleColumnSectionSectionSteelAngle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobRectangleColumnSectionSectionSteelAngle.FormattingEnabled = true;
            this.cobRectangleColumnSectionSectionSteelAngle.Location = new System.Drawing.Point(799, 8);
            this.cobRectangleColumnSectionSectionSteelAngle.Name = "cobRectangleColumnSectionSectionSteelAngle";
            this.cobRectangleColumnSectionSectionSteelAngle.Size = new System.Drawing.Size(60, 20);
            this.cobRectangleColumnSectionSectionSteelAngle.TabIndex = 28;
            this.cobRectangleColumnSectionSectionSteelAngle.TextChanged += new System.EventHandler(this.rectangleColumnSectionControlsValueChanged);
            // 
            // label66
            // 
            this.label66.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label66.Location = new System.Drawing.Point(728, 12);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(65, 12);
            this.label66.TabIndex = 27;
            this.label66.Text = "旋转角度：";
            // 
            // txbRectangleColumnSectionSectionSteelY
            // 
            this.txbRectangleColumnSectionSectionSteelY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbRectangleColumnSectionSectionSteelY.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbRectangleColumnSectionSectionSteelY.Location = new System.Drawing.Point(653, 8);
            this.txbRectangleColumnSectionSectionSteelY.MaxLength = 12;
            this.txbRectangleColumnSectionSectionSteelY.Name = "txbRectangleColumnSectionSectionSteelY";
            this.txbRectangleColumnSectionSectionSteelY.Size = new System.Drawing.Size(61, 21);
            this.txbRectangleColumnSectionSectionSteelY.TabIndex = 26;
            this.txbRectangleColumnSectionSectionSteelY.Text = "0";
            this.txbRectangleColumnSectionSectionSteelY.TextChanged += new System.EventHandler(this.rectangleColumnSectionControlsValueChanged);
            this.txbRectangleColumnSectionSectionSteelY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedIntegerOnly_KeyPress);
            // 
            // label65
            // 
            this.label65.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label65.Location = new System.Drawing.Point(604, 12);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(47, 12);
            this.label65.TabIndex = 25;
            this.label65.Text = "y坐标：";
            // 
            // txbRectangleColumnSectionSectionSteelX
            // 
            this.txbRectangleColumnSectionSectionSteelX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbRectangleColumnSectionSectionSteelX.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbRectangleColumnSectionSectionSteelX.Location = new System.Drawing.Point(530, 8);
            this.txbRectangleColumnSectionSectionSteelX.MaxLength = 12;
            this.txbRectangleColumnSectionSectionSteelX.Name = "txbRectangleColumnSectionSectionSteelX";
            this.txbRectangleColumnSectionSectionSteelX.Size = new System.Drawing.Size(61, 21);
            this.txbRectangleColumnSectionSectionSteelX.TabIndex = 24;
            this.txbRectangleColumnSectionSectionSteelX.Text = "0";
            this.txbRectangleColumnSectionSectionSteelX.TextChanged += new System.EventHandler(this.rectangleColumnSectionControlsValueChanged);
            this.txbRectangleColumnSectionSectionSteelX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedIntegerOnly_KeyPress);
            // 
            // label60
            // 
            this.label60.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label60.Location = new System.Drawing.Point(472, 12);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(47, 12);
            this.label60.TabIndex = 23;
            this.label60.Text = "x坐标：";
            // 
            // cobRectangleColumnSectionSectionSteelMaterial
            // 
            this.cobRectangleColumnSectionSectionSteelMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRectangleColumnSectionSectionSteelMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobRectangleColumnSectionSectionSteelMaterial.FormattingEnabled = true;
            this.cobRectangleColumnSectionSectionSteelMaterial.Location = new System.Drawing.Point(366, 8);
            this.cobRectangleColumnSectionSectionSteelMaterial.Name = "cobRectangleColumnSectionSectionSteelMaterial";
            this.cobRectangleColumnSectionSectionSteelMaterial.Size = new System.Drawing.Size(61, 20);
            this.cobRectangleColumnSectionSectionSteelMaterial.TabIndex = 22;
            this.cobRectangleColumnSectionSectionSteelMaterial.TextChanged += new System.EventHandler(this.rectangleColumnSectionControlsValueChanged);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label59.Location = new System.Drawing.Point(321, 12);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(41, 12);
            this.label59.TabIndex = 21;
            this.label59.Text = "材料：";
            // 
            // cobRectangleColumnSectionSectionSteelName
            // 
            this.cobRectangleColumnSectionSectionSteelName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRectangleColumnSectionSectionSteelName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobRectangleColumnSectionSectionSteelName.FormattingEnabled = true;
            this.cobRectangleColumnSectionSectionSteelName.Location = new System.Drawing.Point(181, 8);
            this.cobRectangleColumnSectionSectionSteelName.Name = "cobRectangleColumnSectionSectionSteelName";
            this.cobRectangleColumnSectionSectionSteelName.Size = new System.Drawing.Size(113, 20);
            this.cobRectangleColumnSectionSectionSteelName.TabIndex = 20;
            this.cobRectangleColumnSectionSectionSteelName.TextChanged += new System.EventHandler(this.rectangleColumnSectionControlsValueChanged);
            // 
            // cobRectangleColumnSectionSectionSteelType
            // 
            this.cobRectangleColumnSectionSectionSteelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRectangleColumnSectionSectionSteelType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobRectangleColumnSectionSectionSteelType.FormattingEnabled = true;
            this.cobRectangleColumnSectionSectionSteelType.Location = new System.Drawing.Point(69, 8);
            this.cobRectangleColumnSectionSectionSteelType.Name = "cobRectangleColumnSectionSectionSteelType";
            this.cobRectangleColumnSectionSectionSteelType.Size = new System.Drawing.Size(61, 20);
            this.cobRectangleColumnSectionSectionSteelType.TabIndex = 19;
            this.cobRectangleColumnSectionSectionSteelType.SelectedIndexChanged += new System.EventHandler(this.cobRectangleColumnSectionSectionSteelType_SelectedIndexChanged);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label63.Location = new System.Drawing.Point(136, 12);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(41, 12);
            this.label63.TabIndex = 1;
            this.label63.Text = "名称：";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label64.Location = new System.Drawing.Point(3, 12);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(65, 12);
            this.label64.TabIndex = 0;
            this.label64.Text = "型钢类别：";
            // 
            // gpbRectangleAdvancedOption
            // 
            this.gpbRectangleAdvancedOption.Controls.Add(this.ckbRectangleColumnSectionTdLrAllSame);
            this.gpbRectangleAdvancedOption.Controls.Add(this.nudRectangleColumnSectionLrEndNumber);
            this.gpbRectangleAdvancedOption.Controls.Add(this.nudRectangleColumnSectionLrStartNumber);
            this.gpbRectangleAdvancedOption.Controls.Add(this.lblRectangleColumnSectionLrNumber);
            this.gpbRectangleAdvancedOption.Controls.Add(this.lblRectangleColumnSectionTdNumber);
            this.gpbRectangleAdvancedOption.Controls.Add(this.nudRectangleColumnSectionTdEndNumber);
            this.gpbRectangleAdvancedOption.Controls.Add(this.nudRectangleColumnSectionTdStartNumber);
            this.gpbRectangleAdvancedOption.Controls.Add(this.label62);
            this.gpbRectangleAdvancedOption.Controls.Add(this.label61);
            this.gpbRectangleAdvancedOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbRectangleAdvancedOption.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gpbRectangleAdvancedOption.Location = new System.Drawing.Point(3, 81);
            this.gpbRectangleAdvancedOption.Name = "gpbRectangleAdvancedOption";
            this.gpbRectangleAdvancedOption.Size = new System.Drawing.Size(863, 31);
            this.gpbRectangleAdvancedOption.TabIndex = 24;
            this.gpbRectangleAdvancedOption.TabStop = false;
            this.gpbRectangleAdvancedOption.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
            // 
            // ckbRectangleColumnSectionTdLrAllSame
            // 
            this.ckbRectangleColumnSectionTdLrAllSame.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbRectangleColumnSectionTdLrAllSame.AutoSize = true;
            this.ckbRectangleColumnSectionTdLrAllSame.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbRectangleColumnSectionTdLrAllSame.Location = new System.Drawing.Point(787, 10);
            this.ckbRectangleColumnSectionTdLrAllSame.Name = "ckbRectangleColumnSectionTdLrAllSame";
            this.ckbRectangleColumnSectionTdLrAllSame.Size = new System.Drawing.Size(72, 16);
            this.ckbRectangleColumnSectionTdLrAllSame.TabIndex = 7;
            this.ckbRectangleColumnSectionTdLrAllSame.Text = "截面对称";
            this.ckbRectangleColumnSectionTdLrAllSame.UseVisualStyleBackColor = true;
            this.ckbRectangleColumnSectionTdLrAllSame.CheckedChanged += new System.EventHandler(this.ckbRectangleColumnSectionTdLrAllSame_CheckedChanged);
            // 
            // nudRectangleColumnSectionLrEndNumber
            // 
            this.nudRectangleColumnSectionLrEndNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudRectangleColumnSectionLrEndNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudRectangleColumnSectionLrEndNumber.Location = new System.Drawing.Point(605, 8);
            this.nudRectangleColumnSectionLrEndNumber.Name = "nudRectangleColumnSectionLrEndNumber";
            this.nudRectangleColumnSectionLrEndNumber.Size = new System.Drawing.Size(53, 21);
            this.nudRectangleColumnSectionLrEndNumber.TabIndex = 6;
            this.nudRectangleColumnSectionLrEndNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // nudRectangleColumnSectionLrStartNumber
            // 
            this.nudRectangleColumnSectionLrStartNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudRectangleColumnSectionLrStartNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudRectangleColumnSectionLrStartNumber.Location = new System.Drawing.Point(537, 8);
            this.nudRectangleColumnSectionLrStartNumber.Name = "nudRectangleColumnSectionLrStartNumber";
            this.nudRectangleColumnSectionLrStartNumber.Size = new System.Drawing.Size(53, 21);
            this.nudRectangleColumnSectionLrStartNumber.TabIndex = 5;
            this.nudRectangleColumnSectionLrStartNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // lblRectangleColumnSectionLrNumber
            // 
            this.lblRectangleColumnSectionLrNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRectangleColumnSectionLrNumber.AutoSize = true;
            this.lblRectangleColumnSectionLrNumber.Location = new System.Drawing.Point(592, 12);
            this.lblRectangleColumnSectionLrNumber.Name = "lblRectangleColumnSectionLrNumber";
            this.lblRectangleColumnSectionLrNumber.Size = new System.Drawing.Size(11, 12);
            this.lblRectangleColumnSectionLrNumber.TabIndex = 4;
            this.lblRectangleColumnSectionLrNumber.Text = "-";
            // 
            // lblRectangleColumnSectionTdNumber
            // 
            this.lblRectangleColumnSectionTdNumber.AutoSize = true;
            this.lblRectangleColumnSectionTdNumber.Location = new System.Drawing.Point(227, 12);
            this.lblRectangleColumnSectionTdNumber.Name = "lblRectangleColumnSectionTdNumber";
            this.lblRectangleColumnSectionTdNumber.Size = new System.Drawing.Size(11, 12);
            this.lblRectangleColumnSectionTdNumber.TabIndex = 3;
            this.lblRectangleColumnSectionTdNumber.Text = "-";
            // 
            // nudRectangleColumnSectionTdEndNumber
            // 
            this.nudRectangleColumnSectionTdEndNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudRectangleColumnSectionTdEndNumber.Location = new System.Drawing.Point(240, 8);
            this.nudRectangleColumnSectionTdEndNumber.Name = "nudRectangleColumnSectionTdEndNumber";
            this.nudRectangleColumnSectionTdEndNumber.Size = new System.Drawing.Size(53, 21);
            this.nudRectangleColumnSectionTdEndNumber.TabIndex = 2;
            this.nudRectangleColumnSectionTdEndNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // nudRectangleColumnSectionTdStartNumber
            // 
            this.nudRectangleColumnSectionTdStartNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudRectangleColumnSectionTdStartNumber.Location = new System.Drawing.Point(171, 8);
            this.nudRectangleColumnSectionTdStartNumber.Name = "nudRectangleColumnSectionTdStartNumber";
            this.nudRectangleColumnSectionTdStartNumber.Size = new System.Drawing.Size(53, 21);
            this.nudRectangleColumnSectionTdStartNumber.TabIndex = 2;
            this.nudRectangleColumnSectionTdStartNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label62
            // 
            this.label62.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label62.Location = new System.Drawing.Point(445, 12);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(89, 12);
            this.label62.TabIndex = 1;
            this.label62.Text = "左右钢筋数量：";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label61.Location = new System.Drawing.Point(78, 12);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(89, 12);
            this.label61.TabIndex = 0;
            this.label61.Text = "上下钢筋数量：";
            // 
            // gpbRectangelColumnSection
            // 
            this.gpbRectangelColumnSection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbRectangelColumnSection.BackColor = System.Drawing.SystemColors.Menu;
            this.gpbRectangelColumnSection.Controls.Add(this.lblRectangleColumnSectionOldSection);
            this.gpbRectangelColumnSection.Controls.Add(this.cobRectangleColumnSectionOldSection);
            this.gpbRectangelColumnSection.Controls.Add(this.btnSaveRectangleColumnSection);
            this.gpbRectangelColumnSection.Controls.Add(this.btnRectangleAdvancedOption);
            this.gpbRectangelColumnSection.Controls.Add(this.lblRectangleColumnSectionMax);
            this.gpbRectangelColumnSection.Controls.Add(this.cobRectangleColumnSectionMaxDiameter);
            this.gpbRectangelColumnSection.Controls.Add(this.lblRectangleColumnSectionMin);
            this.gpbRectangelColumnSection.Controls.Add(this.cobRectangleColumnSectionMinDiameter);
            this.gpbRectangelColumnSection.Controls.Add(this.txbRectangleColumnSectionHeight);
            this.gpbRectangelColumnSection.Controls.Add(this.label58);
            this.gpbRectangelColumnSection.Controls.Add(this.txbRectangleColumnSectionWidth);
            this.gpbRectangelColumnSection.Controls.Add(this.label57);
            this.gpbRectangelColumnSection.Controls.Add(this.txbRectangleColumnSectionMaskant);
            this.gpbRectangelColumnSection.Controls.Add(this.label56);
            this.gpbRectangelColumnSection.Controls.Add(this.label55);
            this.gpbRectangelColumnSection.Controls.Add(this.cobRectangleColumnSectionStirrup);
            this.gpbRectangelColumnSection.Controls.Add(this.ckbRectangleColumnSectionCheck);
            this.gpbRectangelColumnSection.Controls.Add(this.label52);
            this.gpbRectangelColumnSection.Controls.Add(this.cobRectangleColumnSectionSteelMaterial);
            this.gpbRectangelColumnSection.Controls.Add(this.label53);
            this.gpbRectangelColumnSection.Controls.Add(this.txbRectangleColumnSectionName);
            this.gpbRectangelColumnSection.Controls.Add(this.label54);
            this.gpbRectangelColumnSection.Controls.Add(this.cobRectangleColumnSectionConcreteMaterial);
            this.gpbRectangelColumnSection.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbRectangelColumnSection.Location = new System.Drawing.Point(3, 19);
            this.gpbRectangelColumnSection.Name = "gpbRectangelColumnSection";
            this.gpbRectangelColumnSection.Size = new System.Drawing.Size(863, 62);
            this.gpbRectangelColumnSection.TabIndex = 13;
            this.gpbRectangelColumnSection.TabStop = false;
            this.gpbRectangelColumnSection.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
            // 
            // lblRectangleColumnSectionOldSection
            // 
            this.lblRectangleColumnSectionOldSection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRectangleColumnSectionOldSection.AutoSize = true;
            this.lblRectangleColumnSectionOldSection.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRectangleColumnSectionOldSection.Location = new System.Drawing.Point(573, 44);
            this.lblRectangleColumnSectionOldSection.Name = "lblRectangleColumnSectionOldSection";
            this.lblRectangleColumnSectionOldSection.Size = new System.Drawing.Size(53, 12);
            this.lblRectangleColumnSectionOldSection.TabIndex = 26;
            this.lblRectangleColumnSectionOldSection.Text = "原截面：";
            // 
            // cobRectangleColumnSectionOldSection
            // 
            this.cobRectangleColumnSectionOldSection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobRectangleColumnSectionOldSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRectangleColumnSectionOldSection.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobRectangleColumnSectionOldSection.FormattingEnabled = true;
            this.cobRectangleColumnSectionOldSection.Location = new System.Drawing.Point(628, 40);
            this.cobRectangleColumnSectionOldSection.Name = "cobRectangleColumnSectionOldSection";
            this.cobRectangleColumnSectionOldSection.Size = new System.Drawing.Size(131, 20);
            this.cobRectangleColumnSectionOldSection.TabIndex = 25;
            this.cobRectangleColumnSectionOldSection.TextChanged += new System.EventHandler(this.rectangleColumnSectionControlsValueChanged);
            // 
            // btnSaveRectangleColumnSection
            // 
            this.btnSaveRectangleColumnSection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveRectangleColumnSection.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaveRectangleColumnSection.ForeColor = System.Drawing.Color.Red;
            this.btnSaveRectangleColumnSection.Location = new System.Drawing.Point(790, 8);
            this.btnSaveRectangleColumnSection.Name = "btnSaveRectangleColumnSection";
            this.btnSaveRectangleColumnSection.Size = new System.Drawing.Size(69, 23);
            this.btnSaveRectangleColumnSection.TabIndex = 23;
            this.btnSaveRectangleColumnSection.Text = "保存截面";
            this.btnSaveRectangleColumnSection.UseVisualStyleBackColor = true;
            this.btnSaveRectangleColumnSection.Click += new System.EventHandler(this.btnSaveRectangleColumnSection_Click);
            // 
            // btnRectangleAdvancedOption
            // 
            this.btnRectangleAdvancedOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRectangleAdvancedOption.AutoSize = true;
            this.btnRectangleAdvancedOption.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnRectangleAdvancedOption.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRectangleAdvancedOption.Location = new System.Drawing.Point(772, 39);
            this.btnRectangleAdvancedOption.Name = "btnRectangleAdvancedOption";
            this.btnRectangleAdvancedOption.Size = new System.Drawing.Size(87, 22);
            this.btnRectangleAdvancedOption.TabIndex = 22;
            this.btnRectangleAdvancedOption.Text = "显示高级设置";
            this.btnRectangleAdvancedOption.UseVisualStyleBackColor = true;
            this.btnRectangleAdvancedOption.Click += new System.EventHandler(this.btnRectangleAdvancedOption_Click);
            // 
            // lblRectangleColumnSectionMax
            // 
            this.lblRectangleColumnSectionMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRectangleColumnSectionMax.AutoSize = true;
            this.lblRectangleColumnSectionMax.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRectangleColumnSectionMax.Location = new System.Drawing.Point(438, 44);
            this.lblRectangleColumnSectionMax.Name = "lblRectangleColumnSectionMax";
            this.lblRectangleColumnSectionMax.Size = new System.Drawing.Size(65, 12);
            this.lblRectangleColumnSectionMax.TabIndex = 21;
            this.lblRectangleColumnSectionMax.Text = "最大钢筋：";
            // 
            // cobRectangleColumnSectionMaxDiameter
            // 
            this.cobRectangleColumnSectionMaxDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobRectangleColumnSectionMaxDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRectangleColumnSectionMaxDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobRectangleColumnSectionMaxDiameter.FormattingEnabled = true;
            this.cobRectangleColumnSectionMaxDiameter.Location = new System.Drawing.Point(506, 40);
            this.cobRectangleColumnSectionMaxDiameter.Name = "cobRectangleColumnSectionMaxDiameter";
            this.cobRectangleColumnSectionMaxDiameter.Size = new System.Drawing.Size(61, 20);
            this.cobRectangleColumnSectionMaxDiameter.TabIndex = 20;
            this.cobRectangleColumnSectionMaxDiameter.TextChanged += new System.EventHandler(this.cobRectangleColumnSectionMinMaxDiameter_TextChanged);
            // 
            // lblRectangleColumnSectionMin
            // 
            this.lblRectangleColumnSectionMin.AutoSize = true;
            this.lblRectangleColumnSectionMin.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRectangleColumnSectionMin.Location = new System.Drawing.Point(299, 44);
            this.lblRectangleColumnSectionMin.Name = "lblRectangleColumnSectionMin";
            this.lblRectangleColumnSectionMin.Size = new System.Drawing.Size(65, 12);
            this.lblRectangleColumnSectionMin.TabIndex = 19;
            this.lblRectangleColumnSectionMin.Text = "最小钢筋：";
            // 
            // cobRectangleColumnSectionMinDiameter
            // 
            this.cobRectangleColumnSectionMinDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRectangleColumnSectionMinDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobRectangleColumnSectionMinDiameter.FormattingEnabled = true;
            this.cobRectangleColumnSectionMinDiameter.Location = new System.Drawing.Point(366, 40);
            this.cobRectangleColumnSectionMinDiameter.Name = "cobRectangleColumnSectionMinDiameter";
            this.cobRectangleColumnSectionMinDiameter.Size = new System.Drawing.Size(61, 20);
            this.cobRectangleColumnSectionMinDiameter.TabIndex = 18;
            this.cobRectangleColumnSectionMinDiameter.TextChanged += new System.EventHandler(this.cobRectangleColumnSectionMinMaxDiameter_TextChanged);
            // 
            // txbRectangleColumnSectionHeight
            // 
            this.txbRectangleColumnSectionHeight.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbRectangleColumnSectionHeight.Location = new System.Drawing.Point(233, 40);
            this.txbRectangleColumnSectionHeight.MaxLength = 12;
            this.txbRectangleColumnSectionHeight.Name = "txbRectangleColumnSectionHeight";
            this.txbRectangleColumnSectionHeight.Size = new System.Drawing.Size(61, 21);
            this.txbRectangleColumnSectionHeight.TabIndex = 17;
            this.txbRectangleColumnSectionHeight.Text = "500";
            this.txbRectangleColumnSectionHeight.TextChanged += new System.EventHandler(this.rectangleColumnSectionControlsValueChanged);
            this.txbRectangleColumnSectionHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label58.Location = new System.Drawing.Point(185, 44);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(47, 12);
            this.label58.TabIndex = 16;
            this.label58.Text = "高度h：";
            // 
            // txbRectangleColumnSectionWidth
            // 
            this.txbRectangleColumnSectionWidth.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbRectangleColumnSectionWidth.Location = new System.Drawing.Point(53, 40);
            this.txbRectangleColumnSectionWidth.MaxLength = 12;
            this.txbRectangleColumnSectionWidth.Name = "txbRectangleColumnSectionWidth";
            this.txbRectangleColumnSectionWidth.Size = new System.Drawing.Size(61, 21);
            this.txbRectangleColumnSectionWidth.TabIndex = 15;
            this.txbRectangleColumnSectionWidth.Text = "500";
            this.txbRectangleColumnSectionWidth.TextChanged += new System.EventHandler(this.rectangleColumnSectionControlsValueChanged);
            this.txbRectangleColumnSectionWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label57.Location = new System.Drawing.Point(5, 44);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(47, 12);
            this.label57.TabIndex = 14;
            this.label57.Text = "宽度b：";
            // 
            // txbRectangleColumnSectionMaskant
            // 
            this.txbRectangleColumnSectionMaskant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbRectangleColumnSectionMaskant.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbRectangleColumnSectionMaskant.Location = new System.Drawing.Point(629, 9);
            this.txbRectangleColumnSectionMaskant.MaxLength = 12;
            this.txbRectangleColumnSectionMaskant.Name = "txbRectangleColumnSectionMaskant";
            this.txbRectangleColumnSectionMaskant.Size = new System.Drawing.Size(61, 21);
            this.txbRectangleColumnSectionMaskant.TabIndex = 13;
            this.txbRectangleColumnSectionMaskant.Text = "30";
            this.txbRectangleColumnSectionMaskant.TextChanged += new System.EventHandler(this.rectangleColumnSectionControlsValueChanged);
            this.txbRectangleColumnSectionMaskant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label56
            // 
            this.label56.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label56.Location = new System.Drawing.Point(573, 13);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(53, 12);
            this.label56.TabIndex = 12;
            this.label56.Text = "保护层：";
            // 
            // label55
            // 
            this.label55.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label55.Location = new System.Drawing.Point(462, 13);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(41, 12);
            this.label55.TabIndex = 11;
            this.label55.Text = "箍筋：";
            // 
            // cobRectangleColumnSectionStirrup
            // 
            this.cobRectangleColumnSectionStirrup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobRectangleColumnSectionStirrup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRectangleColumnSectionStirrup.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobRectangleColumnSectionStirrup.FormattingEnabled = true;
            this.cobRectangleColumnSectionStirrup.Location = new System.Drawing.Point(506, 9);
            this.cobRectangleColumnSectionStirrup.Name = "cobRectangleColumnSectionStirrup";
            this.cobRectangleColumnSectionStirrup.Size = new System.Drawing.Size(61, 20);
            this.cobRectangleColumnSectionStirrup.TabIndex = 10;
            this.cobRectangleColumnSectionStirrup.TextChanged += new System.EventHandler(this.rectangleColumnSectionControlsValueChanged);
            // 
            // ckbRectangleColumnSectionCheck
            // 
            this.ckbRectangleColumnSectionCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbRectangleColumnSectionCheck.AutoSize = true;
            this.ckbRectangleColumnSectionCheck.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbRectangleColumnSectionCheck.Location = new System.Drawing.Point(705, 11);
            this.ckbRectangleColumnSectionCheck.Name = "ckbRectangleColumnSectionCheck";
            this.ckbRectangleColumnSectionCheck.Size = new System.Drawing.Size(72, 16);
            this.ckbRectangleColumnSectionCheck.TabIndex = 9;
            this.ckbRectangleColumnSectionCheck.Text = "截面校核";
            this.ckbRectangleColumnSectionCheck.UseVisualStyleBackColor = true;
            this.ckbRectangleColumnSectionCheck.CheckStateChanged += new System.EventHandler(this.ckbRectangleColumnSectionCheck_CheckStateChanged);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label52.Location = new System.Drawing.Point(299, 13);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(65, 12);
            this.label52.TabIndex = 8;
            this.label52.Text = "钢筋材料：";
            // 
            // cobRectangleColumnSectionSteelMaterial
            // 
            this.cobRectangleColumnSectionSteelMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRectangleColumnSectionSteelMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobRectangleColumnSectionSteelMaterial.FormattingEnabled = true;
            this.cobRectangleColumnSectionSteelMaterial.Location = new System.Drawing.Point(366, 9);
            this.cobRectangleColumnSectionSteelMaterial.Name = "cobRectangleColumnSectionSteelMaterial";
            this.cobRectangleColumnSectionSteelMaterial.Size = new System.Drawing.Size(79, 20);
            this.cobRectangleColumnSectionSteelMaterial.TabIndex = 7;
            this.cobRectangleColumnSectionSteelMaterial.TextChanged += new System.EventHandler(this.rectangleColumnSectionControlsValueChanged);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label53.Location = new System.Drawing.Point(178, 13);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(53, 12);
            this.label53.TabIndex = 6;
            this.label53.Text = "混凝土：";
            // 
            // txbRectangleColumnSectionName
            // 
            this.txbRectangleColumnSectionName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbRectangleColumnSectionName.Location = new System.Drawing.Point(53, 9);
            this.txbRectangleColumnSectionName.MaxLength = 64;
            this.txbRectangleColumnSectionName.Name = "txbRectangleColumnSectionName";
            this.txbRectangleColumnSectionName.Size = new System.Drawing.Size(108, 21);
            this.txbRectangleColumnSectionName.TabIndex = 5;
            this.txbRectangleColumnSectionName.Text = "Rectangle0001";
            this.txbRectangleColumnSectionName.TextChanged += new System.EventHandler(this.rectangleColumnSectionControlsValueChanged);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label54.Location = new System.Drawing.Point(9, 13);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(41, 12);
            this.label54.TabIndex = 4;
            this.label54.Text = "名称：";
            // 
            // cobRectangleColumnSectionConcreteMaterial
            // 
            this.cobRectangleColumnSectionConcreteMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRectangleColumnSectionConcreteMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobRectangleColumnSectionConcreteMaterial.FormattingEnabled = true;
            this.cobRectangleColumnSectionConcreteMaterial.Location = new System.Drawing.Point(233, 9);
            this.cobRectangleColumnSectionConcreteMaterial.Name = "cobRectangleColumnSectionConcreteMaterial";
            this.cobRectangleColumnSectionConcreteMaterial.Size = new System.Drawing.Size(61, 20);
            this.cobRectangleColumnSectionConcreteMaterial.TabIndex = 3;
            this.cobRectangleColumnSectionConcreteMaterial.TextChanged += new System.EventHandler(this.rectangleColumnSectionControlsValueChanged);
            // 
            // panMidUnitLoad
            // 
            this.panMidUnitLoad.AutoSize = true;
            this.panMidUnitLoad.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panMidUnitLoad.Controls.Add(this.gpbMidUnitLoad);
            this.panMidUnitLoad.Dock = System.Windows.Forms.DockStyle.Top;
            this.panMidUnitLoad.Location = new System.Drawing.Point(0, 0);
            this.panMidUnitLoad.Name = "panMidUnitLoad";
            this.panMidUnitLoad.Size = new System.Drawing.Size(869, 265);
            this.panMidUnitLoad.TabIndex = 0;
            // 
            // gpbMidUnitLoad
            // 
            this.gpbMidUnitLoad.AutoSize = true;
            this.gpbMidUnitLoad.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbMidUnitLoad.Controls.Add(this.lblShowUnitLoad);
            this.gpbMidUnitLoad.Controls.Add(this.gpbColumnLoadNew);
            this.gpbMidUnitLoad.Controls.Add(this.gpbColumnLoadButtonsGroup);
            this.gpbMidUnitLoad.Controls.Add(this.grdColumnLoad);
            this.gpbMidUnitLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbMidUnitLoad.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gpbMidUnitLoad.Location = new System.Drawing.Point(0, 0);
            this.gpbMidUnitLoad.Name = "gpbMidUnitLoad";
            this.gpbMidUnitLoad.Size = new System.Drawing.Size(869, 265);
            this.gpbMidUnitLoad.TabIndex = 15;
            this.gpbMidUnitLoad.TabStop = false;
            this.gpbMidUnitLoad.Text = "内力信息";
            // 
            // lblShowUnitLoad
            // 
            this.lblShowUnitLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblShowUnitLoad.AutoSize = true;
            this.lblShowUnitLoad.BackColor = System.Drawing.Color.Transparent;
            this.lblShowUnitLoad.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblShowUnitLoad.Location = new System.Drawing.Point(855, 3);
            this.lblShowUnitLoad.Name = "lblShowUnitLoad";
            this.lblShowUnitLoad.Size = new System.Drawing.Size(17, 12);
            this.lblShowUnitLoad.TabIndex = 9;
            this.lblShowUnitLoad.Text = "∧";
            this.lblShowUnitLoad.Click += new System.EventHandler(this.btnShowUnitLoad_Click);
            // 
            // grdColumnLoad
            // 
            this.grdColumnLoad.AllowDrop = true;
            this.grdColumnLoad.AllowUserToAddRows = false;
            this.grdColumnLoad.AlphaSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))), ((int)(((byte)(228)))));
            this.grdColumnLoad.AutoSizeColumnMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.FillWidthInSpecifiedRange;
            this.grdColumnLoad.BeginEditType = BCGSoft.Controls.Grid.BeginEditType.KeyDown_OnlyNumber_ClearContent;
            this.grdColumnLoad.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(208)))), ((int)(((byte)(246)))));
            this.grdColumnLoad.ColumnCollection.Add(this.colColumnLoadName);
            this.grdColumnLoad.ColumnCollection.Add(this.colColumnLoadP);
            this.grdColumnLoad.ColumnCollection.Add(this.colColumnLoadM3T);
            this.grdColumnLoad.ColumnCollection.Add(this.colColumnLoadM3B);
            this.grdColumnLoad.ColumnCollection.Add(this.colColumnLoadM2T);
            this.grdColumnLoad.ColumnCollection.Add(this.colColumnLoadM2B);
            this.grdColumnLoad.ColumnCollection.Add(this.colColumnLoadAntiseismic);
            this.grdColumnLoad.CustomCursors = BCGSoft.Controls.Grid.CustomCursorType.Default;
            this.grdColumnLoad.DefaultGroupBoxText = "Drag a column header here to group by that column";
            this.grdColumnLoad.DeleteHandlerType = BCGSoft.Controls.Grid.DeleteKeyHandlerType.DeleteSelectedRows;
            this.grdColumnLoad.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdColumnLoad.EditControlOverfloatsOtherCells = false;
            this.grdColumnLoad.EnterHandlerType = BCGSoft.Controls.Grid.EnterKeyHandlerType.EndEditAndMoveSelection;
            this.grdColumnLoad.FillExtraSpaceMode = BCGSoft.Controls.Grid.GridFillExtraSpaceMode.CreateNewColumn;
            this.grdColumnLoad.FilterButtonStyle = null;
            this.grdColumnLoad.FilteredNoSort = ((System.Drawing.Image)(resources.GetObject("grdColumnLoad.FilteredNoSort")));
            this.grdColumnLoad.FilteredSortedAZ = ((System.Drawing.Image)(resources.GetObject("grdColumnLoad.FilteredSortedAZ")));
            this.grdColumnLoad.FilteredSortedZA = ((System.Drawing.Image)(resources.GetObject("grdColumnLoad.FilteredSortedZA")));
            this.grdColumnLoad.FocusedItemAppearance = BCGSoft.Controls.Grid.GridFocusedItemAppearance.NormalRegion;
            this.grdColumnLoad.GridAreaBkColor = System.Drawing.SystemColors.Window;
            this.grdColumnLoad.GroupBoxFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grdColumnLoad.HyperlinkColor = System.Drawing.SystemColors.Highlight;
            this.grdColumnLoad.InactiveSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(223)))));
            this.grdColumnLoad.IsPrintMode = false;
            this.grdColumnLoad.Location = new System.Drawing.Point(3, 19);
            this.grdColumnLoad.Name = "grdColumnLoad";
            this.grdColumnLoad.NoSortAndFilter = ((System.Drawing.Image)(resources.GetObject("grdColumnLoad.NoSortAndFilter")));
            this.grdColumnLoad.OperationMode = BCGSoft.Controls.Grid.ContentOperationMode.AddRowOrColumnWithData;
            this.grdColumnLoad.PrintRange = null;
            this.grdColumnLoad.RegularSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(200)))), ((int)(((byte)(232)))));
            this.grdColumnLoad.RowHeightMode = BCGSoft.Controls.Grid.RowHeightType.SingleLine;
            this.grdColumnLoad.SelectionBorderAppearance = BCGSoft.Controls.Grid.GridSelectionBorderAppearance.Normal;
            this.grdColumnLoad.SelectionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(189)))), ((int)(((byte)(105)))));
            this.grdColumnLoad.SelectionFillStyle = BCGSoft.Controls.Grid.GridSelectionFillStyle.Solid;
            this.grdColumnLoad.SelectionType = BCGSoft.Controls.Grid.GridSelectionType.NormalCells;
            this.grdColumnLoad.SingleRowSelection = false;
            this.grdColumnLoad.Size = new System.Drawing.Size(863, 134);
            this.grdColumnLoad.SortedAZ = ((System.Drawing.Image)(resources.GetObject("grdColumnLoad.SortedAZ")));
            this.grdColumnLoad.SortedColumnBackColor = System.Drawing.Color.Empty;
            this.grdColumnLoad.SortedZA = ((System.Drawing.Image)(resources.GetObject("grdColumnLoad.SortedZA")));
            this.grdColumnLoad.TabIndex = 7;
            this.grdColumnLoad.Text = "gridControl1";
            this.grdColumnLoad.TotalPreviewWidth = 0;
            this.grdColumnLoad.UserDeletingRow += new BCGSoft.Controls.Grid.GridRowEventHandler(this.grdColumnLoad_UserDeletingRow);
            this.grdColumnLoad.UserDeletedRow += new BCGSoft.Controls.Grid.GridRowEventHandler(this.grdColumnLoad_UserDeletedRow);
            this.grdColumnLoad.CellEndEdit += new BCGSoft.Controls.Grid.GridEditCellEventHandler(this.grdColumnLoad_CellEndEdit);
            this.grdColumnLoad.CellBeginEdit += new BCGSoft.Controls.Grid.GridEditCellEventHandler(this.grdColumnLoad_CellBeginEdit);
            this.grdColumnLoad.DataItemUpdated += new BCGSoft.Controls.Grid.DataItemUpdatedEventHandler(this.grdColumnLoad_DataItemUpdated);
            this.grdColumnLoad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbColumnLoadAdd_KeyPress);
            // 
            // colColumnLoadName
            // 
            this.colColumnLoadName.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.colColumnLoadName.ColumnImage = null;
            this.colColumnLoadName.ColumnName = "名称";
            this.colColumnLoadName.DataIndex = 0;
            this.colColumnLoadName.DataType = BCGSoft.Controls.Grid.GridDataType.StringType;
            this.colColumnLoadName.DefaultValue = null;
            this.colColumnLoadName.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.colColumnLoadName.IndicateSortStatusByCellBkColor = false;
            this.colColumnLoadName.MinWidth = 120;
            this.colColumnLoadName.Offset = 0;
            this.colColumnLoadName.ParentGrid = this.grdColumnLoad;
            this.colColumnLoadName.Selected = false;
            this.colColumnLoadName.TextTruncated = false;
            this.colColumnLoadName.ToolTipDescription = null;
            this.colColumnLoadName.ToolTipImage = null;
            this.colColumnLoadName.ToolTipText = "名称";
            this.colColumnLoadName.VisibleIndex = 0;
            this.colColumnLoadName.Weight = 13011F;
            this.colColumnLoadName.Width = 163;
            // 
            // colColumnLoadP
            // 
            this.colColumnLoadP.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.colColumnLoadP.ColumnImage = null;
            this.colColumnLoadP.ColumnName = "轴力(kN)";
            this.colColumnLoadP.DataIndex = 1;
            this.colColumnLoadP.DataType = BCGSoft.Controls.Grid.GridDataType.StringType;
            this.colColumnLoadP.DefaultValue = null;
            this.colColumnLoadP.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.colColumnLoadP.IndicateSortStatusByCellBkColor = false;
            this.colColumnLoadP.MinWidth = 90;
            this.colColumnLoadP.Offset = 163;
            this.colColumnLoadP.ParentGrid = this.grdColumnLoad;
            this.colColumnLoadP.Selected = false;
            this.colColumnLoadP.TextTruncated = false;
            this.colColumnLoadP.ToolTipDescription = null;
            this.colColumnLoadP.ToolTipImage = null;
            this.colColumnLoadP.ToolTipText = "轴力(kN)";
            this.colColumnLoadP.VisibleIndex = 1;
        }

        #endregion
    }
}
