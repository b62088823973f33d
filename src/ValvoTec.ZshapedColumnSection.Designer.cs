namespace ValvoTec
{
    public partial class ValvoTec
    {
        /// <summary>
        /// Controls must already exist; this only sets their properties and event handlers.
        /// </summary>
        private void InitializeComponentPart13()
        {
            // 
            // label224
            // 
            this.label224.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label224.AutoSize = true;
            this.label224.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label224.Location = new System.Drawing.Point(678, 73);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(65, 12);
            this.label224.TabIndex = 1;
            this.label224.Text = "左右钢筋：";
            // 
            // txbRectangleWallSection_bw
            // 
            this.txbRectangleWallSection_bw.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbRectangleWallSection_bw.Location = new System.Drawing.Point(149, 40);
            this.txbRectangleWallSection_bw.MaxLength = 12;
            this.txbRectangleWallSection_bw.Name = "txbRectangleWallSection_bw";
            this.txbRectangleWallSection_bw.Size = new System.Drawing.Size(33, 21);
            this.txbRectangleWallSection_bw.TabIndex = 17;
            this.txbRectangleWallSection_bw.Text = "500";
            this.txbRectangleWallSection_bw.TextChanged += new System.EventHandler(this.rectangleWallColumnSectionControlsValueChanged);
            this.txbRectangleWallSection_bw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // nudRectangleWallSectionRightTdRebarNumber
            // 
            this.nudRectangleWallSectionRightTdRebarNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudRectangleWallSectionRightTdRebarNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudRectangleWallSectionRightTdRebarNumber.Location = new System.Drawing.Point(637, 69);
            this.nudRectangleWallSectionRightTdRebarNumber.Name = "nudRectangleWallSectionRightTdRebarNumber";
            this.nudRectangleWallSectionRightTdRebarNumber.Size = new System.Drawing.Size(35, 21);
            this.nudRectangleWallSectionRightTdRebarNumber.TabIndex = 5;
            this.nudRectangleWallSectionRightTdRebarNumber.ValueChanged += new System.EventHandler(this.nudRectangleWallSectionRightRebarNumber_ValueChanged);
            // 
            // label229
            // 
            this.label229.AutoSize = true;
            this.label229.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label229.Location = new System.Drawing.Point(94, 44);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(53, 12);
            this.label229.TabIndex = 16;
            this.label229.Text = "宽度bw：";
            // 
            // txbRectangleWallSection_hw
            // 
            this.txbRectangleWallSection_hw.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbRectangleWallSection_hw.Location = new System.Drawing.Point(58, 40);
            this.txbRectangleWallSection_hw.MaxLength = 12;
            this.txbRectangleWallSection_hw.Name = "txbRectangleWallSection_hw";
            this.txbRectangleWallSection_hw.Size = new System.Drawing.Size(33, 21);
            this.txbRectangleWallSection_hw.TabIndex = 15;
            this.txbRectangleWallSection_hw.Text = "500";
            this.txbRectangleWallSection_hw.TextChanged += new System.EventHandler(this.rectangleWallColumnSectionControlsValueChanged);
            this.txbRectangleWallSection_hw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label230
            // 
            this.label230.AutoSize = true;
            this.label230.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label230.Location = new System.Drawing.Point(3, 44);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(53, 12);
            this.label230.TabIndex = 14;
            this.label230.Text = "长度hw：";
            // 
            // txbRectangleWallSectionMaskant
            // 
            this.txbRectangleWallSectionMaskant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbRectangleWallSectionMaskant.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbRectangleWallSectionMaskant.Location = new System.Drawing.Point(651, 9);
            this.txbRectangleWallSectionMaskant.MaxLength = 12;
            this.txbRectangleWallSectionMaskant.Name = "txbRectangleWallSectionMaskant";
            this.txbRectangleWallSectionMaskant.Size = new System.Drawing.Size(61, 21);
            this.txbRectangleWallSectionMaskant.TabIndex = 13;
            this.txbRectangleWallSectionMaskant.Text = "30";
            this.txbRectangleWallSectionMaskant.TextChanged += new System.EventHandler(this.rectangleWallColumnSectionControlsValueChanged);
            this.txbRectangleWallSectionMaskant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label231
            // 
            this.label231.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label231.AutoSize = true;
            this.label231.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label231.Location = new System.Drawing.Point(595, 13);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(53, 12);
            this.label231.TabIndex = 12;
            this.label231.Text = "保护层：";
            // 
            // label232
            // 
            this.label232.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label232.AutoSize = true;
            this.label232.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label232.Location = new System.Drawing.Point(484, 13);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(41, 12);
            this.label232.TabIndex = 11;
            this.label232.Text = "箍筋：";
            // 
            // cobRectangleWallSectionStirrup
            // 
            this.cobRectangleWallSectionStirrup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobRectangleWallSectionStirrup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRectangleWallSectionStirrup.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobRectangleWallSectionStirrup.FormattingEnabled = true;
            this.cobRectangleWallSectionStirrup.Location = new System.Drawing.Point(528, 9);
            this.cobRectangleWallSectionStirrup.Name = "cobRectangleWallSectionStirrup";
            this.cobRectangleWallSectionStirrup.Size = new System.Drawing.Size(61, 20);
            this.cobRectangleWallSectionStirrup.TabIndex = 10;
            this.cobRectangleWallSectionStirrup.TextChanged += new System.EventHandler(this.rectangleWallColumnSectionControlsValueChanged);
            // 
            // ckbRectangleWallSectionCheck
            // 
            this.ckbRectangleWallSectionCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbRectangleWallSectionCheck.AutoSize = true;
            this.ckbRectangleWallSectionCheck.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbRectangleWallSectionCheck.Location = new System.Drawing.Point(717, 11);
            this.ckbRectangleWallSectionCheck.Name = "ckbRectangleWallSectionCheck";
            this.ckbRectangleWallSectionCheck.Size = new System.Drawing.Size(72, 16);
            this.ckbRectangleWallSectionCheck.TabIndex = 9;
            this.ckbRectangleWallSectionCheck.Text = "截面校核";
            this.ckbRectangleWallSectionCheck.UseVisualStyleBackColor = true;
            this.ckbRectangleWallSectionCheck.Click += new System.EventHandler(this.ckbRectangleWallSectionCheck_CheckStateChanged);
            // 
            // label233
            // 
            this.label233.AutoSize = true;
            this.label233.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label233.Location = new System.Drawing.Point(295, 13);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(65, 12);
            this.label233.TabIndex = 8;
            this.label233.Text = "钢筋材料：";
            // 
            // cobRectangleWallSectionSteelMaterial
            // 
            this.cobRectangleWallSectionSteelMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRectangleWallSectionSteelMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobRectangleWallSectionSteelMaterial.FormattingEnabled = true;
            this.cobRectangleWallSectionSteelMaterial.Location = new System.Drawing.Point(366, 9);
            this.cobRectangleWallSectionSteelMaterial.Name = "cobRectangleWallSectionSteelMaterial";
            this.cobRectangleWallSectionSteelMaterial.Size = new System.Drawing.Size(79, 20);
            this.cobRectangleWallSectionSteelMaterial.TabIndex = 7;
            this.cobRectangleWallSectionSteelMaterial.TextChanged += new System.EventHandler(this.rectangleWallColumnSectionControlsValueChanged);
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label234.Location = new System.Drawing.Point(169, 13);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(53, 12);
            this.label234.TabIndex = 6;
            this.label234.Text = "混凝土：";
            // 
            // txbRectangleWallSectionName
            // 
            this.txbRectangleWallSectionName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbRectangleWallSectionName.Location = new System.Drawing.Point(51, 9);
            this.txbRectangleWallSectionName.MaxLength = 64;
            this.txbRectangleWallSectionName.Name = "txbRectangleWallSectionName";
            this.txbRectangleWallSectionName.Size = new System.Drawing.Size(108, 21);
            this.txbRectangleWallSectionName.TabIndex = 5;
            this.txbRectangleWallSectionName.Text = "RectWall0001";
            this.txbRectangleWallSectionName.TextChanged += new System.EventHandler(this.rectangleWallColumnSectionControlsValueChanged);
            // 
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label235.Location = new System.Drawing.Point(3, 13);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(41, 12);
            this.label235.TabIndex = 4;
            this.label235.Text = "名称：";
            // 
            // cobRectangleWallSectionConcreteMaterial
            // 
            this.cobRectangleWallSectionConcreteMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRectangleWallSectionConcreteMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobRectangleWallSectionConcreteMaterial.FormattingEnabled = true;
            this.cobRectangleWallSectionConcreteMaterial.Location = new System.Drawing.Point(229, 9);
            this.cobRectangleWallSectionConcreteMaterial.Name = "cobRectangleWallSectionConcreteMaterial";
            this.cobRectangleWallSectionConcreteMaterial.Size = new System.Drawing.Size(61, 20);
            this.cobRectangleWallSectionConcreteMaterial.TabIndex = 3;
            this.cobRectangleWallSectionConcreteMaterial.TextChanged += new System.EventHandler(this.rectangleWallColumnSectionControlsValueChanged);
            // 
            // panZshapedColumnSection
            // 
            this.panZshapedColumnSection.AutoSize = true;
            this.panZshapedColumnSection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panZshapedColumnSection.Controls.Add(this.gpbZshapedColumnSectionMain);
            this.panZshapedColumnSection.Dock = System.Windows.Forms.DockStyle.Top;
            this.panZshapedColumnSection.Location = new System.Drawing.Point(0, 145);
            this.panZshapedColumnSection.Name = "panZshapedColumnSection";
            this.panZshapedColumnSection.Size = new System.Drawing.Size(867, 115);
            this.panZshapedColumnSection.TabIndex = 4;
            // 
            // gpbZshapedColumnSectionMain
            // 
            this.gpbZshapedColumnSectionMain.AutoSize = true;
            this.gpbZshapedColumnSectionMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbZshapedColumnSectionMain.Controls.Add(this.gpbZshapedAdvancedOption);
            this.gpbZshapedColumnSectionMain.Controls.Add(this.gpbZshapedColumnSection);
            this.gpbZshapedColumnSectionMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbZshapedColumnSectionMain.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.gpbZshapedColumnSectionMain.Location = new System.Drawing.Point(0, 0);
            this.gpbZshapedColumnSectionMain.Name = "gpbZshapedColumnSectionMain";
            this.gpbZshapedColumnSectionMain.Size = new System.Drawing.Size(867, 98);
            this.gpbZshapedColumnSectionMain.TabIndex = 3;
            this.gpbZshapedColumnSectionMain.TabStop = false;
            this.gpbZshapedColumnSectionMain.Text = "Z形截面信息";
            // 
            // gpbZshapedAdvancedOption
            // 
            this.gpbZshapedAdvancedOption.Controls.Add(this.nudZshapedColumnSectionEndNumber_D);
            this.gpbZshapedAdvancedOption.Controls.Add(this.nudZshapedColumnSectionStartNumber_D);
            this.gpbZshapedAdvancedOption.Controls.Add(this.lblZshapedColumnSectionEndNumber_D);
            this.gpbZshapedAdvancedOption.Controls.Add(this.label145);
            this.gpbZshapedAdvancedOption.Controls.Add(this.nudZshapedColumnSectionEndNumber_C);
            this.gpbZshapedAdvancedOption.Controls.Add(this.nudZshapedColumnSectionStartNumber_C);
            this.gpbZshapedAdvancedOption.Controls.Add(this.lblZshapedColumnSectionEndNumber_C);
            this.gpbZshapedAdvancedOption.Controls.Add(this.label147);
            this.gpbZshapedAdvancedOption.Controls.Add(this.nudZshapedColumnSectionEndNumber_B);
            this.gpbZshapedAdvancedOption.Controls.Add(this.nudZshapedColumnSectionStartNumber_B);
            this.gpbZshapedAdvancedOption.Controls.Add(this.lblZshapedColumnSectionEndNumber_B);
            this.gpbZshapedAdvancedOption.Controls.Add(this.lblZshapedColumnSectionEndNumber_A);
            this.gpbZshapedAdvancedOption.Controls.Add(this.nudZshapedColumnSectionEndNumber_A);
            this.gpbZshapedAdvancedOption.Controls.Add(this.nudZshapedColumnSectionStartNumber_A);
            this.gpbZshapedAdvancedOption.Controls.Add(this.label150);
            this.gpbZshapedAdvancedOption.Controls.Add(this.label151);
            this.gpbZshapedAdvancedOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbZshapedAdvancedOption.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gpbZshapedAdvancedOption.Location = new System.Drawing.Point(3, 81);
            this.gpbZshapedAdvancedOption.Name = "gpbZshapedAdvancedOption";
            this.gpbZshapedAdvancedOption.Size = new System.Drawing.Size(861, 31);
            this.gpbZshapedAdvancedOption.TabIndex = 24;
            this.gpbZshapedAdvancedOption.TabStop = false;
            this.gpbZshapedAdvancedOption.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
            // 
            // nudZshapedColumnSectionEndNumber_D
            // 
            this.nudZshapedColumnSectionEndNumber_D.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudZshapedColumnSectionEndNumber_D.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudZshapedColumnSectionEndNumber_D.Location = new System.Drawing.Point(813, 7);
            this.nudZshapedColumnSectionEndNumber_D.Name = "nudZshapedColumnSectionEndNumber_D";
            this.nudZshapedColumnSectionEndNumber_D.Size = new System.Drawing.Size(42, 21);
            this.nudZshapedColumnSectionEndNumber_D.TabIndex = 15;
            this.nudZshapedColumnSectionEndNumber_D.ValueChanged += new System.EventHandler(this.nudZshapedColumnSectionNumberChanged);
            // 
            // nudZshapedColumnSectionStartNumber_D
            // 
            this.nudZshapedColumnSectionStartNumber_D.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudZshapedColumnSectionStartNumber_D.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudZshapedColumnSectionStartNumber_D.Location = new System.Drawing.Point(753, 7);
            this.nudZshapedColumnSectionStartNumber_D.Name = "nudZshapedColumnSectionStartNumber_D";
            this.nudZshapedColumnSectionStartNumber_D.Size = new System.Drawing.Size(42, 21);
            this.nudZshapedColumnSectionStartNumber_D.TabIndex = 14;
            this.nudZshapedColumnSectionStartNumber_D.ValueChanged += new System.EventHandler(this.nudZshapedColumnSectionNumberChanged);
            // 
            // lblZshapedColumnSectionEndNumber_D
            // 
            this.lblZshapedColumnSectionEndNumber_D.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblZshapedColumnSectionEndNumber_D.AutoSize = true;
            this.lblZshapedColumnSectionEndNumber_D.Location = new System.Drawing.Point(799, 11);
            this.lblZshapedColumnSectionEndNumber_D.Name = "lblZshapedColumnSectionEndNumber_D";
            this.lblZshapedColumnSectionEndNumber_D.Size = new System.Drawing.Size(11, 12);
            this.lblZshapedColumnSectionEndNumber_D.TabIndex = 13;
            this.lblZshapedColumnSectionEndNumber_D.Text = "-";
            // 
            // label145
            // 
            this.label145.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label145.AutoSize = true;
            this.label145.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label145.Location = new System.Drawing.Point(702, 11);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(47, 12);
            this.label145.TabIndex = 12;
            this.label145.Text = "D钢筋：";
            // 
            // nudZshapedColumnSectionEndNumber_C
            // 
            this.nudZshapedColumnSectionEndNumber_C.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudZshapedColumnSectionEndNumber_C.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudZshapedColumnSectionEndNumber_C.Location = new System.Drawing.Point(577, 7);
            this.nudZshapedColumnSectionEndNumber_C.Name = "nudZshapedColumnSectionEndNumber_C";
            this.nudZshapedColumnSectionEndNumber_C.Size = new System.Drawing.Size(42, 21);
            this.nudZshapedColumnSectionEndNumber_C.TabIndex = 11;
            this.nudZshapedColumnSectionEndNumber_C.ValueChanged += new System.EventHandler(this.nudZshapedColumnSectionNumberChanged);
            // 
            // nudZshapedColumnSectionStartNumber_C
            // 
            this.nudZshapedColumnSectionStartNumber_C.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudZshapedColumnSectionStartNumber_C.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudZshapedColumnSectionStartNumber_C.Location = new System.Drawing.Point(517, 7);
            this.nudZshapedColumnSectionStartNumber_C.Name = "nudZshapedColumnSectionStartNumber_C";
            this.nudZshapedColumnSectionStartNumber_C.Size = new System.Drawing.Size(42, 21);
            this.nudZshapedColumnSectionStartNumber_C.TabIndex = 10;
            this.nudZshapedColumnSectionStartNumber_C.ValueChanged += new System.EventHandler(this.nudZshapedColumnSectionNumberChanged);
            // 
            // lblZshapedColumnSectionEndNumber_C
            // 
            this.lblZshapedColumnSectionEndNumber_C.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblZshapedColumnSectionEndNumber_C.AutoSize = true;
            this.lblZshapedColumnSectionEndNumber_C.Location = new System.Drawing.Point(563, 11);
            this.lblZshapedColumnSectionEndNumber_C.Name = "lblZshapedColumnSectionEndNumber_C";
            this.lblZshapedColumnSectionEndNumber_C.Size = new System.Drawing.Size(11, 12);
            this.lblZshapedColumnSectionEndNumber_C.TabIndex = 9;
            this.lblZshapedColumnSectionEndNumber_C.Text = "-";
            // 
            // label147
            // 
            this.label147.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label147.AutoSize = true;
            this.label147.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label147.Location = new System.Drawing.Point(466, 11);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(47, 12);
            this.label147.TabIndex = 8;
            this.label147.Text = "C钢筋：";
            // 
            // nudZshapedColumnSectionEndNumber_B
            // 
            this.nudZshapedColumnSectionEndNumber_B.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudZshapedColumnSectionEndNumber_B.Location = new System.Drawing.Point(340, 7);
            this.nudZshapedColumnSectionEndNumber_B.Name = "nudZshapedColumnSectionEndNumber_B";
            this.nudZshapedColumnSectionEndNumber_B.Size = new System.Drawing.Size(42, 21);
            this.nudZshapedColumnSectionEndNumber_B.TabIndex = 6;
            this.nudZshapedColumnSectionEndNumber_B.ValueChanged += new System.EventHandler(this.nudZshapedColumnSectionNumberChanged);
            // 
            // nudZshapedColumnSectionStartNumber_B
            // 
            this.nudZshapedColumnSectionStartNumber_B.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudZshapedColumnSectionStartNumber_B.Location = new System.Drawing.Point(280, 7);
            this.nudZshapedColumnSectionStartNumber_B.Name = "nudZshapedColumnSectionStartNumber_B";
            this.nudZshapedColumnSectionStartNumber_B.Size = new System.Drawing.Size(42, 21);
            this.nudZshapedColumnSectionStartNumber_B.TabIndex = 5;
            this.nudZshapedColumnSectionStartNumber_B.ValueChanged += new System.EventHandler(this.nudZshapedColumnSectionNumberChanged);
            // 
            // lblZshapedColumnSectionEndNumber_B
            // 
            this.lblZshapedColumnSectionEndNumber_B.AutoSize = true;
            this.lblZshapedColumnSectionEndNumber_B.Location = new System.Drawing.Point(325, 11);
            this.lblZshapedColumnSectionEndNumber_B.Name = "lblZshapedColumnSectionEndNumber_B";
            this.lblZshapedColumnSectionEndNumber_B.Size = new System.Drawing.Size(11, 12);
            this.lblZshapedColumnSectionEndNumber_B.TabIndex = 4;
            this.lblZshapedColumnSectionEndNumber_B.Text = "-";
            // 
            // lblZshapedColumnSectionEndNumber_A
            // 
            this.lblZshapedColumnSectionEndNumber_A.AutoSize = true;
            this.lblZshapedColumnSectionEndNumber_A.Location = new System.Drawing.Point(98, 11);
            this.lblZshapedColumnSectionEndNumber_A.Name = "lblZshapedColumnSectionEndNumber_A";
            this.lblZshapedColumnSectionEndNumber_A.Size = new System.Drawing.Size(11, 12);
            this.lblZshapedColumnSectionEndNumber_A.TabIndex = 3;
            this.lblZshapedColumnSectionEndNumber_A.Text = "-";
            // 
            // nudZshapedColumnSectionEndNumber_A
            // 
            this.nudZshapedColumnSectionEndNumber_A.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudZshapedColumnSectionEndNumber_A.Location = new System.Drawing.Point(112, 7);
            this.nudZshapedColumnSectionEndNumber_A.Name = "nudZshapedColumnSectionEndNumber_A";
            this.nudZshapedColumnSectionEndNumber_A.Size = new System.Drawing.Size(42, 21);
            this.nudZshapedColumnSectionEndNumber_A.TabIndex = 2;
            this.nudZshapedColumnSectionEndNumber_A.ValueChanged += new System.EventHandler(this.nudZshapedColumnSectionNumberChanged);
            // 
            // nudZshapedColumnSectionStartNumber_A
            // 
            this.nudZshapedColumnSectionStartNumber_A.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudZshapedColumnSectionStartNumber_A.Location = new System.Drawing.Point(52, 7);
            this.nudZshapedColumnSectionStartNumber_A.Name = "nudZshapedColumnSectionStartNumber_A";
            this.nudZshapedColumnSectionStartNumber_A.Size = new System.Drawing.Size(42, 21);
            this.nudZshapedColumnSectionStartNumber_A.TabIndex = 2;
            this.nudZshapedColumnSectionStartNumber_A.ValueChanged += new System.EventHandler(this.nudZshapedColumnSectionNumberChanged);
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label150.Location = new System.Drawing.Point(229, 11);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(47, 12);
            this.label150.TabIndex = 1;
            this.label150.Text = "B钢筋：";
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label151.Location = new System.Drawing.Point(2, 11);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(47, 12);
            this.label151.TabIndex = 0;
            this.label151.Text = "A钢筋：";
            // 
            // gpbZshapedColumnSection
            // 
            this.gpbZshapedColumnSection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbZshapedColumnSection.BackColor = System.Drawing.SystemColors.Menu;
            this.gpbZshapedColumnSection.Controls.Add(this.txbZshapedColumnSection_dh);
            this.gpbZshapedColumnSection.Controls.Add(this.label188);
            this.gpbZshapedColumnSection.Controls.Add(this.label152);
            this.gpbZshapedColumnSection.Controls.Add(this.cobZshapedColumnSectionAngle);
            this.gpbZshapedColumnSection.Controls.Add(this.lblZshapedColumnSectionMaxDiameter);
            this.gpbZshapedColumnSection.Controls.Add(this.txbZshapedColumnSection_dw);
            this.gpbZshapedColumnSection.Controls.Add(this.label154);
            this.gpbZshapedColumnSection.Controls.Add(this.txbZshapedColumnSection_th);
            this.gpbZshapedColumnSection.Controls.Add(this.label155);
            this.gpbZshapedColumnSection.Controls.Add(this.txbZshapedColumnSection_tw);
            this.gpbZshapedColumnSection.Controls.Add(this.label156);
            this.gpbZshapedColumnSection.Controls.Add(this.cobZshapedColumnSectionMaxDiameter);
            this.gpbZshapedColumnSection.Controls.Add(this.btnSaveZshapedColumnSection);
            this.gpbZshapedColumnSection.Controls.Add(this.btnZshapedAdvancedOption);
            this.gpbZshapedColumnSection.Controls.Add(this.label157);
            this.gpbZshapedColumnSection.Controls.Add(this.cobZshapedColumnSectionMinDiameter);
            this.gpbZshapedColumnSection.Controls.Add(this.ckbZshapedColumnSectionTdSame);
            this.gpbZshapedColumnSection.Controls.Add(this.txbZshapedColumnSection_bh);
            this.gpbZshapedColumnSection.Controls.Add(this.label158);
            this.gpbZshapedColumnSection.Controls.Add(this.txbZshapedColumnSection_bw);
            this.gpbZshapedColumnSection.Controls.Add(this.label159);
            this.gpbZshapedColumnSection.Controls.Add(this.txbZshapedColumnSectionMaskant);
            this.gpbZshapedColumnSection.Controls.Add(this.label160);
            this.gpbZshapedColumnSection.Controls.Add(this.label161);
            this.gpbZshapedColumnSection.Controls.Add(this.cobZshapedColumnSectionStirrup);
            this.gpbZshapedColumnSection.Controls.Add(this.ckbZshapedColumnSectionCheck);
            this.gpbZshapedColumnSection.Controls.Add(this.label162);
            this.gpbZshapedColumnSection.Controls.Add(this.cobZshapedColumnSectionSteelMaterial);
            this.gpbZshapedColumnSection.Controls.Add(this.label163);
            this.gpbZshapedColumnSection.Controls.Add(this.txbZshapedColumnSectionName);
            this.gpbZshapedColumnSection.Controls.Add(this.label164);
            this.gpbZshapedColumnSection.Controls.Add(this.cobZshapedColumnSectionConcreteMaterial);
            this.gpbZshapedColumnSection.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbZshapedColumnSection.Location = new System.Drawing.Point(3, 19);
            this.gpbZshapedColumnSection.Name = "gpbZshapedColumnSection";
            this.gpbZshapedColumnSection.Size = new System.Drawing.Size(861, 62);
            this.gpbZshapedColumnSection.TabIndex = 13;
            this.gpbZshapedColumnSection.TabStop = false;
            this.gpbZshapedColumnSection.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
            // 
            // txbZshapedColumnSection_dh
            // 
            this.txbZshapedColumnSection_dh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbZshapedColumnSection_dh.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbZshapedColumnSection_dh.Location = new System.Drawing.Point(485, 40);
            this.txbZshapedColumnSection_dh.MaxLength = 12;
            this.txbZshapedColumnSection_dh.Name = "txbZshapedColumnSection_dh";
            this.txbZshapedColumnSection_dh.Size = new System.Drawing.Size(30, 21);
            this.txbZshapedColumnSection_dh.TabIndex = 35;
            this.txbZshapedColumnSection_dh.Text = "500";
            this.txbZshapedColumnSection_dh.TextChanged += new System.EventHandler(this.zshapedColumnSectionControlsValueChanged);
            this.txbZshapedColumnSection_dh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            this.label188.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label188.Location = new System.Drawing.Point(429, 44);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(53, 12);
            this.label188.TabIndex = 34;
            this.label188.Text = "翼高dh：";
            // 
            // label152
            // 
            this.label152.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label152.AutoSize = true;
            this.label152.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label152.Location = new System.Drawing.Point(615, 13);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(41, 12);
            this.label152.TabIndex = 33;
            this.label152.Text = "角度：";
            // 
            // cobZshapedColumnSectionAngle
            // 
            this.cobZshapedColumnSectionAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobZshapedColumnSectionAngle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobZshapedColumnSectionAngle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobZshapedColumnSectionAngle.FormattingEnabled = true;
            this.cobZshapedColumnSectionAngle.Location = new System.Drawing.Point(658, 9);
            this.cobZshapedColumnSectionAngle.Name = "cobZshapedColumnSectionAngle";
            this.cobZshapedColumnSectionAngle.Size = new System.Drawing.Size(46, 20);
            this.cobZshapedColumnSectionAngle.TabIndex = 32;
            this.cobZshapedColumnSectionAngle.TextChanged += new System.EventHandler(this.zshapedColumnSectionControlsValueChanged);
            // 
            // lblZshapedColumnSectionMaxDiameter
            // 
            this.lblZshapedColumnSectionMaxDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblZshapedColumnSectionMaxDiameter.AutoSize = true;
            this.lblZshapedColumnSectionMaxDiameter.Location = new System.Drawing.Point(705, 43);
            this.lblZshapedColumnSectionMaxDiameter.Name = "lblZshapedColumnSectionMaxDiameter";
            this.lblZshapedColumnSectionMaxDiameter.Size = new System.Drawing.Size(15, 14);
            this.lblZshapedColumnSectionMaxDiameter.TabIndex = 31;
            this.lblZshapedColumnSectionMaxDiameter.Text = "-";
            // 
            // txbZshapedColumnSection_dw
            // 
            this.txbZshapedColumnSection_dw.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbZshapedColumnSection_dw.Location = new System.Drawing.Point(397, 40);
            this.txbZshapedColumnSection_dw.MaxLength = 12;
            this.txbZshapedColumnSection_dw.Name = "txbZshapedColumnSection_dw";
            this.txbZshapedColumnSection_dw.Size = new System.Drawing.Size(30, 21);
            this.txbZshapedColumnSection_dw.TabIndex = 30;
            this.txbZshapedColumnSection_dw.Text = "500";
            this.txbZshapedColumnSection_dw.TextChanged += new System.EventHandler(this.zshapedColumnSectionControlsValueChanged);
            this.txbZshapedColumnSection_dw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label154.Location = new System.Drawing.Point(342, 44);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(53, 12);
            this.label154.TabIndex = 29;
            this.label154.Text = "翼宽dw：";
            // 
            // txbZshapedColumnSection_th
            // 
            this.txbZshapedColumnSection_th.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbZshapedColumnSection_th.Location = new System.Drawing.Point(310, 40);
            this.txbZshapedColumnSection_th.MaxLength = 12;
            this.txbZshapedColumnSection_th.Name = "txbZshapedColumnSection_th";
            this.txbZshapedColumnSection_th.Size = new System.Drawing.Size(30, 21);
            this.txbZshapedColumnSection_th.TabIndex = 28;
            this.txbZshapedColumnSection_th.Text = "500";
            this.txbZshapedColumnSection_th.TextChanged += new System.EventHandler(this.txbZshapedColumnSection_twth_TextChanged);
            this.txbZshapedColumnSection_th.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label155.Location = new System.Drawing.Point(253, 44);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(53, 12);
            this.label155.TabIndex = 27;
            this.label155.Text = "翼高th：";
            // 
            // txbZshapedColumnSection_tw
            // 
            this.txbZshapedColumnSection_tw.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbZshapedColumnSection_tw.Location = new System.Drawing.Point(221, 40);
            this.txbZshapedColumnSection_tw.MaxLength = 12;
            this.txbZshapedColumnSection_tw.Name = "txbZshapedColumnSection_tw";
            this.txbZshapedColumnSection_tw.Size = new System.Drawing.Size(30, 21);
            this.txbZshapedColumnSection_tw.TabIndex = 26;
            this.txbZshapedColumnSection_tw.Text = "500";
            this.txbZshapedColumnSection_tw.TextChanged += new System.EventHandler(this.txbZshapedColumnSection_twth_TextChanged);
            this.txbZshapedColumnSection_tw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label156.Location = new System.Drawing.Point(165, 44);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(53, 12);
            this.label156.TabIndex = 25;
            this.label156.Text = "翼宽tw：";
            // 
            // cobZshapedColumnSectionMaxDiameter
            // 
            this.cobZshapedColumnSectionMaxDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobZshapedColumnSectionMaxDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobZshapedColumnSectionMaxDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobZshapedColumnSectionMaxDiameter.FormattingEnabled = true;
            this.cobZshapedColumnSectionMaxDiameter.Location = new System.Drawing.Point(722, 40);
            this.cobZshapedColumnSectionMaxDiameter.Name = "cobZshapedColumnSectionMaxDiameter";
            this.cobZshapedColumnSectionMaxDiameter.Size = new System.Drawing.Size(46, 20);
            this.cobZshapedColumnSectionMaxDiameter.TabIndex = 24;
            this.cobZshapedColumnSectionMaxDiameter.TextChanged += new System.EventHandler(this.cobZshapedColumnSectionMinMaxDiameter_TextChanged);
            // 
            // btnSaveZshapedColumnSection
            // 
            this.btnSaveZshapedColumnSection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveZshapedColumnSection.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaveZshapedColumnSection.ForeColor = System.Drawing.Color.Red;
            this.btnSaveZshapedColumnSection.Location = new System.Drawing.Point(788, 8);
            this.btnSaveZshapedColumnSection.Name = "btnSaveZshapedColumnSection";
            this.btnSaveZshapedColumnSection.Size = new System.Drawing.Size(69, 23);
            this.btnSaveZshapedColumnSection.TabIndex = 23;
            this.btnSaveZshapedColumnSection.Text = "保存截面";
            this.btnSaveZshapedColumnSection.UseVisualStyleBackColor = true;
            this.btnSaveZshapedColumnSection.Click += new System.EventHandler(this.btnSaveZshapedColumnSection_Click);
            // 
            // btnZshapedAdvancedOption
            // 
            this.btnZshapedAdvancedOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZshapedAdvancedOption.AutoSize = true;
            this.btnZshapedAdvancedOption.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnZshapedAdvancedOption.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnZshapedAdvancedOption.Location = new System.Drawing.Point(770, 39);
            this.btnZshapedAdvancedOption.Name = "btnZshapedAdvancedOption";
            this.btnZshapedAdvancedOption.Size = new System.Drawing.Size(87, 22);
            this.btnZshapedAdvancedOption.TabIndex = 22;
            this.btnZshapedAdvancedOption.Text = "显示高级设置";
            this.btnZshapedAdvancedOption.UseVisualStyleBackColor = true;
            this.btnZshapedAdvancedOption.Click += new System.EventHandler(this.btnZshapedAdvancedOption_Click);
            // 
            // label157
            // 
            this.label157.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label157.AutoSize = true;
            this.label157.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label157.Location = new System.Drawing.Point(591, 44);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(65, 12);
            this.label157.TabIndex = 19;
            this.label157.Text = "钢筋型号：";
            // 
            // cobZshapedColumnSectionMinDiameter
            // 
            this.cobZshapedColumnSectionMinDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobZshapedColumnSectionMinDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobZshapedColumnSectionMinDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobZshapedColumnSectionMinDiameter.FormattingEnabled = true;
            this.cobZshapedColumnSectionMinDiameter.Location = new System.Drawing.Point(658, 40);
            this.cobZshapedColumnSectionMinDiameter.Name = "cobZshapedColumnSectionMinDiameter";
            this.cobZshapedColumnSectionMinDiameter.Size = new System.Drawing.Size(46, 20);
            this.cobZshapedColumnSectionMinDiameter.TabIndex = 18;
            this.cobZshapedColumnSectionMinDiameter.TextChanged += new System.EventHandler(this.cobZshapedColumnSectionMinMaxDiameter_TextChanged);
            // 
            // ckbZshapedColumnSectionTdSame
            // 
            this.ckbZshapedColumnSectionTdSame.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbZshapedColumnSectionTdSame.AutoSize = true;
            this.ckbZshapedColumnSectionTdSame.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbZshapedColumnSectionTdSame.Location = new System.Drawing.Point(520, 42);
            this.ckbZshapedColumnSectionTdSame.Name = "ckbZshapedColumnSectionTdSame";
            this.ckbZshapedColumnSectionTdSame.Size = new System.Drawing.Size(72, 16);
            this.ckbZshapedColumnSectionTdSame.TabIndex = 7;
            this.ckbZshapedColumnSectionTdSame.Text = "翼缘对称";
            this.ckbZshapedColumnSectionTdSame.UseVisualStyleBackColor = true;
            this.ckbZshapedColumnSectionTdSame.CheckedChanged += new System.EventHandler(this.ckbZshapedColumnSectionTdSame_CheckedChanged);
            // 
            // txbZshapedColumnSection_bh
            // 
            this.txbZshapedColumnSection_bh.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbZshapedColumnSection_bh.Location = new System.Drawing.Point(132, 40);
            this.txbZshapedColumnSection_bh.MaxLength = 12;
            this.txbZshapedColumnSection_bh.Name = "txbZshapedColumnSection_bh";
            this.txbZshapedColumnSection_bh.Size = new System.Drawing.Size(30, 21);
            this.txbZshapedColumnSection_bh.TabIndex = 17;
            this.txbZshapedColumnSection_bh.Text = "500";
            this.txbZshapedColumnSection_bh.TextChanged += new System.EventHandler(this.zshapedColumnSectionControlsValueChanged);
            this.txbZshapedColumnSection_bh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label158.Location = new System.Drawing.Point(83, 44);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(47, 12);
            this.label158.TabIndex = 16;
            this.label158.Text = "腹高h：";
            // 
            // txbZshapedColumnSection_bw
            // 
            this.txbZshapedColumnSection_bw.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbZshapedColumnSection_bw.Location = new System.Drawing.Point(52, 40);
            this.txbZshapedColumnSection_bw.MaxLength = 12;
            this.txbZshapedColumnSection_bw.Name = "txbZshapedColumnSection_bw";
            this.txbZshapedColumnSection_bw.Size = new System.Drawing.Size(30, 21);
            this.txbZshapedColumnSection_bw.TabIndex = 15;
            this.txbZshapedColumnSection_bw.Text = "500";
            this.txbZshapedColumnSection_bw.TextChanged += new System.EventHandler(this.zshapedColumnSectionControlsValueChanged);
            this.txbZshapedColumnSection_bw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label159.Location = new System.Drawing.Point(2, 44);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(47, 12);
            this.label159.TabIndex = 14;
            this.label159.Text = "腹宽b：";
            // 
            // txbZshapedColumnSectionMaskant
            // 
            this.txbZshapedColumnSectionMaskant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbZshapedColumnSectionMaskant.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbZshapedColumnSectionMaskant.Location = new System.Drawing.Point(567, 9);
            this.txbZshapedColumnSectionMaskant.MaxLength = 12;
            this.txbZshapedColumnSectionMaskant.Name = "txbZshapedColumnSectionMaskant";
            this.txbZshapedColumnSectionMaskant.Size = new System.Drawing.Size(46, 21);
            this.txbZshapedColumnSectionMaskant.TabIndex = 13;
            this.txbZshapedColumnSectionMaskant.Text = "30";
            this.txbZshapedColumnSectionMaskant.TextChanged += new System.EventHandler(this.zshapedColumnSectionControlsValueChanged);
            this.txbZshapedColumnSectionMaskant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label160
            // 
            this.label160.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label160.AutoSize = true;
            this.label160.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label160.Location = new System.Drawing.Point(512, 13);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(53, 12);
            this.label160.TabIndex = 12;
            this.label160.Text = "保护层：";
            // 
            // label161
            // 
            this.label161.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label161.AutoSize = true;
            this.label161.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label161.Location = new System.Drawing.Point(414, 13);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(41, 12);
            this.label161.TabIndex = 11;
            this.label161.Text = "箍筋：";
            // 
            // cobZshapedColumnSectionStirrup
            // 
            this.cobZshapedColumnSectionStirrup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobZshapedColumnSectionStirrup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobZshapedColumnSectionStirrup.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobZshapedColumnSectionStirrup.FormattingEnabled = true;
            this.cobZshapedColumnSectionStirrup.Location = new System.Drawing.Point(457, 9);
            this.cobZshapedColumnSectionStirrup.Name = "cobZshapedColumnSectionStirrup";
            this.cobZshapedColumnSectionStirrup.Size = new System.Drawing.Size(46, 20);
            this.cobZshapedColumnSectionStirrup.TabIndex = 10;
            this.cobZshapedColumnSectionStirrup.TextChanged += new System.EventHandler(this.zshapedColumnSectionControlsValueChanged);
            // 
            // ckbZshapedColumnSectionCheck
            // 
            this.ckbZshapedColumnSectionCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbZshapedColumnSectionCheck.AutoSize = true;
            this.ckbZshapedColumnSectionCheck.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbZshapedColumnSectionCheck.Location = new System.Drawing.Point(713, 11);
            this.ckbZshapedColumnSectionCheck.Name = "ckbZshapedColumnSectionCheck";
            this.ckbZshapedColumnSectionCheck.Size = new System.Drawing.Size(72, 16);
            this.ckbZshapedColumnSectionCheck.TabIndex = 9;
            this.ckbZshapedColumnSectionCheck.Text = "截面校核";
            this.ckbZshapedColumnSectionCheck.UseVisualStyleBackColor = true;
            this.ckbZshapedColumnSectionCheck.CheckedChanged += new System.EventHandler(this.ckbZshapedColumnSectionCheck_CheckStateChanged);
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label162.Location = new System.Drawing.Point(266, 13);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(65, 12);
            this.label162.TabIndex = 8;
            this.label162.Text = "钢筋材料：";
            // 
            // cobZshapedColumnSectionSteelMaterial
            // 
            this.cobZshapedColumnSectionSteelMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobZshapedColumnSectionSteelMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobZshapedColumnSectionSteelMaterial.FormattingEnabled = true;
            this.cobZshapedColumnSectionSteelMaterial.Location = new System.Drawing.Point(333, 9);
            this.cobZshapedColumnSectionSteelMaterial.Name = "cobZshapedColumnSectionSteelMaterial";
            this.cobZshapedColumnSectionSteelMaterial.Size = new System.Drawing.Size(79, 20);
            this.cobZshapedColumnSectionSteelMaterial.TabIndex = 7;
            this.cobZshapedColumnSectionSteelMaterial.TextChanged += new System.EventHandler(this.zshapedColumnSectionControlsValueChanged);
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label163.Location = new System.Drawing.Point(163, 13);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(53, 12);
            this.label163.TabIndex = 6;
            this.label163.Text = "混凝土：";
            // 
            // txbZshapedColumnSectionName
            // 
            this.txbZshapedColumnSectionName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbZshapedColumnSectionName.Location = new System.Drawing.Point(52, 9);
            this.txbZshapedColumnSectionName.MaxLength = 64;
            this.txbZshapedColumnSectionName.Name = "txbZshapedColumnSectionName";
            this.txbZshapedColumnSectionName.Size = new System.Drawing.Size(108, 21);
            this.txbZshapedColumnSectionName.TabIndex = 5;
            this.txbZshapedColumnSectionName.Text = "Zshaped0001";
            this.txbZshapedColumnSectionName.TextChanged += new System.EventHandler(this.zshapedColumnSectionControlsValueChanged);
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label164.Location = new System.Drawing.Point(8, 13);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(41, 12);
            this.label164.TabIndex = 4;
            this.label164.Text = "名称：";
            // 
            // cobZshapedColumnSectionConcreteMaterial
            // 
            this.cobZshapedColumnSectionConcreteMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobZshapedColumnSectionConcreteMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobZshapedColumnSectionConcreteMaterial.FormattingEnabled = true;
            this.cobZshapedColumnSectionConcreteMaterial.Location = new System.Drawing.Point(218, 9);
            this.cobZshapedColumnSectionConcreteMaterial.Name = "cobZshapedColumnSectionConcreteMaterial";
            this.cobZshapedColumnSectionConcreteMaterial.Size = new System.Drawing.Size(46, 20);
            this.cobZshapedColumnSectionConcreteMaterial.TabIndex = 3;
            this.cobZshapedColumnSectionConcreteMaterial.TextChanged += new System.EventHandler(this.zshapedColumnSectionControlsValueChanged);
            // 
            // panCrossColumnSection
            // 
            this.panCrossColumnSection.AutoSize = true;
            this.panCrossColumnSection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panCrossColumnSection.Controls.Add(this.gpbCrossColumnSectionMain);
            this.panCrossColumnSection.Dock = System.Windows.Forms.DockStyle.Top;
            this.panCrossColumnSection.Location = new System.Drawing.Point(0, 0);
            this.panCrossColumnSection.Name = "panCrossColumnSection";
            this.panCrossColumnSection.Size = new System.Drawing.Size(867, 145);
            this.panCrossColumnSection.TabIndex = 5;
            // 
            // gpbCrossColumnSectionMain
            // 
            this.gpbCrossColumnSectionMain.AutoSize = true;
            this.gpbCrossColumnSectionMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbCrossColumnSectionMain.Controls.Add(this.gpbCrossAdvancedOption);
            this.gpbCrossColumnSectionMain.Controls.Add(this.gpbCrossColumnSection);
            this.gpbCrossColumnSectionMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbCrossColumnSectionMain.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.gpbCrossColumnSectionMain.Location = new System.Drawing.Point(0, 0);
            this.gpbCrossColumnSectionMain.Name = "gpbCrossColumnSectionMain";
            this.gpbCrossColumnSectionMain.Size = new System.Drawing.Size(867, 128);
            this.gpbCrossColumnSectionMain.TabIndex = 3;
            this.gpbCrossColumnSectionMain.TabStop = false;
            this.gpbCrossColumnSectionMain.Text = "十字形截面信息";
            // 
            // gpbCrossAdvancedOption
            // 
            this.gpbCrossAdvancedOption.Controls.Add(this.nudCrossColumnSectionEndNumber_E);
            this.gpbCrossAdvancedOption.Controls.Add(this.nudCrossColumnSectionStartNumber_E);
            this.gpbCrossAdvancedOption.Controls.Add(this.lblCrossColumnSectionEndNumber_E);
            this.gpbCrossAdvancedOption.Controls.Add(this.label166);
            this.gpbCrossAdvancedOption.Controls.Add(this.nudCrossColumnSectionEndNumber_D);
            this.gpbCrossAdvancedOption.Controls.Add(this.nudCrossColumnSectionStartNumber_D);
            this.gpbCrossAdvancedOption.Controls.Add(this.lblCrossColumnSectionEndNumber_D);
            this.gpbCrossAdvancedOption.Controls.Add(this.label168);
            this.gpbCrossAdvancedOption.Controls.Add(this.nudCrossColumnSectionEndNumber_C);
            this.gpbCrossAdvancedOption.Controls.Add(this.nudCrossColumnSectionStartNumber_C);
            this.gpbCrossAdvancedOption.Controls.Add(this.lblCrossColumnSectionEndNumber_C);
            this.gpbCrossAdvancedOption.Controls.Add(this.label170);
            this.gpbCrossAdvancedOption.Controls.Add(this.nudCrossColumnSectionEndNumber_B);
            this.gpbCrossAdvancedOption.Controls.Add(this.nudCrossColumnSectionStartNumber_B);
            this.gpbCrossAdvancedOption.Controls.Add(this.lblCrossColumnSectionEndNumber_B);
            this.gpbCrossAdvancedOption.Controls.Add(this.lblCrossColumnSectionEndNumber_A);
            this.gpbCrossAdvancedOption.Controls.Add(this.nudCrossColumnSectionEndNumber_A);
            this.gpbCrossAdvancedOption.Controls.Add(this.nudCrossColumnSectionStartNumber_A);
            this.gpbCrossAdvancedOption.Controls.Add(this.label173);
            this.gpbCrossAdvancedOption.Controls.Add(this.label174);
            this.gpbCrossAdvancedOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbCrossAdvancedOption.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gpbCrossAdvancedOption.Location = new System.Drawing.Point(3, 111);
            this.gpbCrossAdvancedOption.Name = "gpbCrossAdvancedOption";
            this.gpbCrossAdvancedOption.Size = new System.Drawing.Size(861, 31);
            this.gpbCrossAdvancedOption.TabIndex = 24;
            this.gpbCrossAdvancedOption.TabStop = false;
            this.gpbCrossAdvancedOption.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
            // 
            // nudCrossColumnSectionEndNumber_E
            // 
            this.nudCrossColumnSectionEndNumber_E.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudCrossColumnSectionEndNumber_E.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudCrossColumnSectionEndNumber_E.Location = new System.Drawing.Point(814, 7);
            this.nudCrossColumnSectionEndNumber_E.Name = "nudCrossColumnSectionEndNumber_E";
            this.nudCrossColumnSectionEndNumber_E.Size = new System.Drawing.Size(42, 21);
            this.nudCrossColumnSectionEndNumber_E.TabIndex = 19;
            this.nudCrossColumnSectionEndNumber_E.ValueChanged += new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
            // 
            // nudCrossColumnSectionStartNumber_E
            // 
            this.nudCrossColumnSectionStartNumber_E.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudCrossColumnSectionStartNumber_E.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudCrossColumnSectionStartNumber_E.Location = new System.Drawing.Point(753, 7);
            this.nudCrossColumnSectionStartNumber_E.Name = "nudCrossColumnSectionStartNumber_E";
            this.nudCrossColumnSectionStartNumber_E.Size = new System.Drawing.Size(42, 21);
            this.nudCrossColumnSectionStartNumber_E.TabIndex = 18;
            this.nudCrossColumnSectionStartNumber_E.ValueChanged += new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
            // 
            // lblCrossColumnSectionEndNumber_E
            // 
            this.lblCrossColumnSectionEndNumber_E.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCrossColumnSectionEndNumber_E.AutoSize = true;
            this.lblCrossColumnSectionEndNumber_E.Location = new System.Drawing.Point(798, 11);
            this.lblCrossColumnSectionEndNumber_E.Name = "lblCrossColumnSectionEndNumber_E";
            this.lblCrossColumnSectionEndNumber_E.Size = new System.Drawing.Size(11, 12);
            this.lblCrossColumnSectionEndNumber_E.TabIndex = 17;
            this.lblCrossColumnSectionEndNumber_E.Text = "-";
            // 
            // label166
            // 
            this.label166.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label166.AutoSize = true;
            this.label166.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label166.Location = new System.Drawing.Point(698, 11);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(53, 12);
            this.label166.TabIndex = 16;
            this.label166.Text = "中钢筋：";
            // 
            // nudCrossColumnSectionEndNumber_D
            // 
            this.nudCrossColumnSectionEndNumber_D.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudCrossColumnSectionEndNumber_D.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudCrossColumnSectionEndNumber_D.Location = new System.Drawing.Point(642, 7);
            this.nudCrossColumnSectionEndNumber_D.Name = "nudCrossColumnSectionEndNumber_D";
            this.nudCrossColumnSectionEndNumber_D.Size = new System.Drawing.Size(42, 21);
            this.nudCrossColumnSectionEndNumber_D.TabIndex = 15;
            this.nudCrossColumnSectionEndNumber_D.ValueChanged += new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
            // 
            // nudCrossColumnSectionStartNumber_D
            // 
            this.nudCrossColumnSectionStartNumber_D.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudCrossColumnSectionStartNumber_D.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        }
    }
}
