namespace ValvoTec
{
    partial class ValvoTec
    {
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValvoTec));
            this.label246.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label246.Location = new System.Drawing.Point(106, 44);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(47, 12);
            this.label246.TabIndex = 16;
            this.label246.Text = "高度h：";
            // 
            // txbRectangleBeamSection_b
            // 
            this.txbRectangleBeamSection_b.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbRectangleBeamSection_b.Location = new System.Drawing.Point(53, 40);
            this.txbRectangleBeamSection_b.MaxLength = 12;
            this.txbRectangleBeamSection_b.Name = "txbRectangleBeamSection_b";
            this.txbRectangleBeamSection_b.Size = new System.Drawing.Size(48, 21);
            this.txbRectangleBeamSection_b.TabIndex = 15;
            this.txbRectangleBeamSection_b.Text = "500";
            this.txbRectangleBeamSection_b.TextChanged += new System.EventHandler(this.rectangleBeamSectionControlsValueChanged);
            this.txbRectangleBeamSection_b.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label247
            // 
            this.label247.AutoSize = true;
            this.label247.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label247.Location = new System.Drawing.Point(3, 44);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(47, 12);
            this.label247.TabIndex = 14;
            this.label247.Text = "宽度b：";
            // 
            // txbRectangleBeamSectionMaskant
            // 
            this.txbRectangleBeamSectionMaskant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbRectangleBeamSectionMaskant.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbRectangleBeamSectionMaskant.Location = new System.Drawing.Point(630, 9);
            this.txbRectangleBeamSectionMaskant.MaxLength = 12;
            this.txbRectangleBeamSectionMaskant.Name = "txbRectangleBeamSectionMaskant";
            this.txbRectangleBeamSectionMaskant.Size = new System.Drawing.Size(61, 21);
            this.txbRectangleBeamSectionMaskant.TabIndex = 13;
            this.txbRectangleBeamSectionMaskant.Text = "30";
            this.txbRectangleBeamSectionMaskant.TextChanged += new System.EventHandler(this.rectangleBeamSectionControlsValueChanged);
            this.txbRectangleBeamSectionMaskant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label248
            // 
            this.label248.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label248.AutoSize = true;
            this.label248.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label248.Location = new System.Drawing.Point(574, 13);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(53, 12);
            this.label248.TabIndex = 12;
            this.label248.Text = "保护层：";
            // 
            // label249
            // 
            this.label249.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label249.AutoSize = true;
            this.label249.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label249.Location = new System.Drawing.Point(463, 13);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(41, 12);
            this.label249.TabIndex = 11;
            this.label249.Text = "箍筋：";
            // 
            // cobRectangleBeamSectionStirrup
            // 
            this.cobRectangleBeamSectionStirrup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobRectangleBeamSectionStirrup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRectangleBeamSectionStirrup.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobRectangleBeamSectionStirrup.FormattingEnabled = true;
            this.cobRectangleBeamSectionStirrup.Location = new System.Drawing.Point(507, 9);
            this.cobRectangleBeamSectionStirrup.Name = "cobRectangleBeamSectionStirrup";
            this.cobRectangleBeamSectionStirrup.Size = new System.Drawing.Size(61, 20);
            this.cobRectangleBeamSectionStirrup.TabIndex = 10;
            this.cobRectangleBeamSectionStirrup.TextChanged += new System.EventHandler(this.rectangleBeamSectionControlsValueChanged);
            // 
            // ckbRectangleBeamSectionCheck
            // 
            this.ckbRectangleBeamSectionCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbRectangleBeamSectionCheck.AutoSize = true;
            this.ckbRectangleBeamSectionCheck.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbRectangleBeamSectionCheck.Location = new System.Drawing.Point(698, 11);
            this.ckbRectangleBeamSectionCheck.Name = "ckbRectangleBeamSectionCheck";
            this.ckbRectangleBeamSectionCheck.Size = new System.Drawing.Size(72, 16);
            this.ckbRectangleBeamSectionCheck.TabIndex = 9;
            this.ckbRectangleBeamSectionCheck.Text = "截面校核";
            this.ckbRectangleBeamSectionCheck.UseVisualStyleBackColor = true;
            this.ckbRectangleBeamSectionCheck.Click += new System.EventHandler(this.ckbRectangleBeamSectionCheck_CheckStateChanged);
            // 
            // label250
            // 
            this.label250.AutoSize = true;
            this.label250.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label250.Location = new System.Drawing.Point(290, 13);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(65, 12);
            this.label250.TabIndex = 8;
            this.label250.Text = "钢筋材料：";
            // 
            // cobRectangleBeamSectionSteelMaterial
            // 
            this.cobRectangleBeamSectionSteelMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRectangleBeamSectionSteelMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobRectangleBeamSectionSteelMaterial.FormattingEnabled = true;
            this.cobRectangleBeamSectionSteelMaterial.Location = new System.Drawing.Point(358, 9);
            this.cobRectangleBeamSectionSteelMaterial.Name = "cobRectangleBeamSectionSteelMaterial";
            this.cobRectangleBeamSectionSteelMaterial.Size = new System.Drawing.Size(79, 20);
            this.cobRectangleBeamSectionSteelMaterial.TabIndex = 7;
            this.cobRectangleBeamSectionSteelMaterial.TextChanged += new System.EventHandler(this.rectangleBeamSectionControlsValueChanged);
            // 
            // label251
            // 
            this.label251.AutoSize = true;
            this.label251.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label251.Location = new System.Drawing.Point(169, 13);
            this.label251.Name = "label251";
            this.label251.Size = new System.Drawing.Size(53, 12);
            this.label251.TabIndex = 6;
            this.label251.Text = "混凝土：";
            // 
            // txbRectangleBeamSectionName
            // 
            this.txbRectangleBeamSectionName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbRectangleBeamSectionName.Location = new System.Drawing.Point(53, 9);
            this.txbRectangleBeamSectionName.MaxLength = 64;
            this.txbRectangleBeamSectionName.Name = "txbRectangleBeamSectionName";
            this.txbRectangleBeamSectionName.Size = new System.Drawing.Size(108, 21);
            this.txbRectangleBeamSectionName.TabIndex = 5;
            this.txbRectangleBeamSectionName.Text = "TshapedBeam0001";
            this.txbRectangleBeamSectionName.TextChanged += new System.EventHandler(this.rectangleBeamSectionControlsValueChanged);
            // 
            // label252
            // 
            this.label252.AutoSize = true;
            this.label252.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label252.Location = new System.Drawing.Point(9, 13);
            this.label252.Name = "label252";
            this.label252.Size = new System.Drawing.Size(41, 12);
            this.label252.TabIndex = 4;
            this.label252.Text = "名称：";
            // 
            // cobRectangleBeamSectionConcreteMaterial
            // 
            this.cobRectangleBeamSectionConcreteMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRectangleBeamSectionConcreteMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobRectangleBeamSectionConcreteMaterial.FormattingEnabled = true;
            this.cobRectangleBeamSectionConcreteMaterial.Location = new System.Drawing.Point(225, 9);
            this.cobRectangleBeamSectionConcreteMaterial.Name = "cobRectangleBeamSectionConcreteMaterial";
            this.cobRectangleBeamSectionConcreteMaterial.Size = new System.Drawing.Size(61, 20);
            this.cobRectangleBeamSectionConcreteMaterial.TabIndex = 3;
            this.cobRectangleBeamSectionConcreteMaterial.TextChanged += new System.EventHandler(this.rectangleBeamSectionControlsValueChanged);
            // 
            // panMidBriefReport
            // 
            this.panMidBriefReport.Controls.Add(this.wbMidBriefReport);
            this.panMidBriefReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.panMidBriefReport.Location = new System.Drawing.Point(0, 475);
            this.panMidBriefReport.Name = "panMidBriefReport";
            this.panMidBriefReport.Size = new System.Drawing.Size(867, 100);
            this.panMidBriefReport.TabIndex = 2;
            // 
            // wbMidBriefReport
            // 
            this.wbMidBriefReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbMidBriefReport.Location = new System.Drawing.Point(0, 0);
            this.wbMidBriefReport.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbMidBriefReport.Name = "wbMidBriefReport";
            this.wbMidBriefReport.Size = new System.Drawing.Size(867, 100);
            this.wbMidBriefReport.TabIndex = 0;
            // 
            // panTshapedBeamSection
            // 
            this.panTshapedBeamSection.AutoSize = true;
            this.panTshapedBeamSection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panTshapedBeamSection.Controls.Add(this.gpbTshapedBeamSectionMain);
            this.panTshapedBeamSection.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTshapedBeamSection.Location = new System.Drawing.Point(0, 555);
            this.panTshapedBeamSection.Name = "panTshapedBeamSection";
            this.panTshapedBeamSection.Size = new System.Drawing.Size(867, 440);
            this.panTshapedBeamSection.TabIndex = 2;
            // 
            // gpbTshapedBeamSectionMain
            // 
            this.gpbTshapedBeamSectionMain.AutoSize = true;
            this.gpbTshapedBeamSectionMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbTshapedBeamSectionMain.Controls.Add(this.gpbTshapedBeamSectionManualSteel);
            this.gpbTshapedBeamSectionMain.Controls.Add(this.gpbTshapedBeamSectionSplit);
            this.gpbTshapedBeamSectionMain.Controls.Add(this.gpbTshapedBeamSectionSteelOption);
            this.gpbTshapedBeamSectionMain.Controls.Add(this.gpbTshapedBeamSection);
            this.gpbTshapedBeamSectionMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbTshapedBeamSectionMain.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.gpbTshapedBeamSectionMain.Location = new System.Drawing.Point(0, 0);
            this.gpbTshapedBeamSectionMain.Name = "gpbTshapedBeamSectionMain";
            this.gpbTshapedBeamSectionMain.Size = new System.Drawing.Size(867, 423);
            this.gpbTshapedBeamSectionMain.TabIndex = 2;
            this.gpbTshapedBeamSectionMain.TabStop = false;
            this.gpbTshapedBeamSectionMain.Text = "T形梁截面信息";
            // 
            // gpbTshapedBeamSectionManualSteel
            // 
            this.gpbTshapedBeamSectionManualSteel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbTshapedBeamSectionManualSteel.Controls.Add(this.groupBox14);
            this.gpbTshapedBeamSectionManualSteel.Controls.Add(this.grdTshapedBeamSectionRebar);
            this.gpbTshapedBeamSectionManualSteel.Controls.Add(this.gpbTshapedBeamSectionRebarNew);
            this.gpbTshapedBeamSectionManualSteel.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbTshapedBeamSectionManualSteel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gpbTshapedBeamSectionManualSteel.Location = new System.Drawing.Point(3, 123);
            this.gpbTshapedBeamSectionManualSteel.Name = "gpbTshapedBeamSectionManualSteel";
            this.gpbTshapedBeamSectionManualSteel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpbTshapedBeamSectionManualSteel.Size = new System.Drawing.Size(861, 314);
            this.gpbTshapedBeamSectionManualSteel.TabIndex = 30;
            this.gpbTshapedBeamSectionManualSteel.TabStop = false;
            this.gpbTshapedBeamSectionManualSteel.Text = "手动布置钢筋信息";
            // 
            // groupBox14
            // 
            this.groupBox14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox14.BackColor = System.Drawing.SystemColors.Menu;
            this.groupBox14.Controls.Add(this.label193);
            this.groupBox14.Controls.Add(this.nudQuickAddTshapedBeamSectionRebar_MidSteelNumber);
            this.groupBox14.Controls.Add(this.label194);
            this.groupBox14.Controls.Add(this.cobQuickAddTshapedBeamSectionRebar_MidDiameter);
            this.groupBox14.Controls.Add(this.label126);
            this.groupBox14.Controls.Add(this.cobQuickAddTshapedBeamSectionRebar_Position);
            this.groupBox14.Controls.Add(this.btnQuickAddTshapedBeamSectionRebar);
            this.groupBox14.Controls.Add(this.label210);
            this.groupBox14.Controls.Add(this.nudQuickAddTshapedBeamSectionRebar_LrSteelNumber);
            this.groupBox14.Controls.Add(this.label211);
            this.groupBox14.Controls.Add(this.txbQuickAddTshapedBeamSectionRebar_Distance);
            this.groupBox14.Controls.Add(this.label212);
            this.groupBox14.Controls.Add(this.cobQuickAddTshapedBeamSectionRebar_LrDiameter);
            this.groupBox14.Controls.Add(this.btnDelTshapedBeamSectionRebar);
            this.groupBox14.Controls.Add(this.btnAddTshapedBeamSectionRebar);
            this.groupBox14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox14.Location = new System.Drawing.Point(0, 205);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(861, 37);
            this.groupBox14.TabIndex = 12;
            this.groupBox14.TabStop = false;
            this.groupBox14.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label193.Location = new System.Drawing.Point(572, 15);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(41, 12);
            this.label193.TabIndex = 32;
            this.label193.Text = "根数：";
            // 
            // nudQuickAddTshapedBeamSectionRebar_MidSteelNumber
            // 
            this.nudQuickAddTshapedBeamSectionRebar_MidSteelNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudQuickAddTshapedBeamSectionRebar_MidSteelNumber.Location = new System.Drawing.Point(616, 11);
            this.nudQuickAddTshapedBeamSectionRebar_MidSteelNumber.Name = "nudQuickAddTshapedBeamSectionRebar_MidSteelNumber";
            this.nudQuickAddTshapedBeamSectionRebar_MidSteelNumber.Size = new System.Drawing.Size(41, 21);
            this.nudQuickAddTshapedBeamSectionRebar_MidSteelNumber.TabIndex = 31;
            // 
            // label194
            // 
            this.label194.AutoSize = true;
            this.label194.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label194.Location = new System.Drawing.Point(456, 15);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(65, 12);
            this.label194.TabIndex = 30;
            this.label194.Text = "中间钢筋：";
            // 
            // cobQuickAddTshapedBeamSectionRebar_MidDiameter
            // 
            this.cobQuickAddTshapedBeamSectionRebar_MidDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobQuickAddTshapedBeamSectionRebar_MidDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobQuickAddTshapedBeamSectionRebar_MidDiameter.FormattingEnabled = true;
            this.cobQuickAddTshapedBeamSectionRebar_MidDiameter.Location = new System.Drawing.Point(525, 11);
            this.cobQuickAddTshapedBeamSectionRebar_MidDiameter.Name = "cobQuickAddTshapedBeamSectionRebar_MidDiameter";
            this.cobQuickAddTshapedBeamSectionRebar_MidDiameter.Size = new System.Drawing.Size(45, 20);
            this.cobQuickAddTshapedBeamSectionRebar_MidDiameter.TabIndex = 29;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label126.Location = new System.Drawing.Point(2, 15);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(65, 12);
            this.label126.TabIndex = 28;
            this.label126.Text = "钢筋位置：";
            // 
            // cobQuickAddTshapedBeamSectionRebar_Position
            // 
            this.cobQuickAddTshapedBeamSectionRebar_Position.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobQuickAddTshapedBeamSectionRebar_Position.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobQuickAddTshapedBeamSectionRebar_Position.FormattingEnabled = true;
            this.cobQuickAddTshapedBeamSectionRebar_Position.Items.AddRange(new object[] {
            "梁底部",
            "梁顶部"});
            this.cobQuickAddTshapedBeamSectionRebar_Position.Location = new System.Drawing.Point(71, 11);
            this.cobQuickAddTshapedBeamSectionRebar_Position.Name = "cobQuickAddTshapedBeamSectionRebar_Position";
            this.cobQuickAddTshapedBeamSectionRebar_Position.Size = new System.Drawing.Size(75, 20);
            this.cobQuickAddTshapedBeamSectionRebar_Position.TabIndex = 27;
            // 
            // btnQuickAddTshapedBeamSectionRebar
            // 
            this.btnQuickAddTshapedBeamSectionRebar.AutoSize = true;
            this.btnQuickAddTshapedBeamSectionRebar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnQuickAddTshapedBeamSectionRebar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuickAddTshapedBeamSectionRebar.Location = new System.Drawing.Point(663, 10);
            this.btnQuickAddTshapedBeamSectionRebar.Name = "btnQuickAddTshapedBeamSectionRebar";
            this.btnQuickAddTshapedBeamSectionRebar.Size = new System.Drawing.Size(63, 22);
            this.btnQuickAddTshapedBeamSectionRebar.TabIndex = 26;
            this.btnQuickAddTshapedBeamSectionRebar.Text = "快速添加";
            this.btnQuickAddTshapedBeamSectionRebar.UseVisualStyleBackColor = true;
            this.btnQuickAddTshapedBeamSectionRebar.Click += new System.EventHandler(this.btnQuickAddTshapedBeamSectionRebar_Click);
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label210.Location = new System.Drawing.Point(367, 15);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(41, 12);
            this.label210.TabIndex = 25;
            this.label210.Text = "根数：";
            // 
            // nudQuickAddTshapedBeamSectionRebar_LrSteelNumber
            // 
            this.nudQuickAddTshapedBeamSectionRebar_LrSteelNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudQuickAddTshapedBeamSectionRebar_LrSteelNumber.Location = new System.Drawing.Point(412, 11);
            this.nudQuickAddTshapedBeamSectionRebar_LrSteelNumber.Name = "nudQuickAddTshapedBeamSectionRebar_LrSteelNumber";
            this.nudQuickAddTshapedBeamSectionRebar_LrSteelNumber.Size = new System.Drawing.Size(41, 21);
            this.nudQuickAddTshapedBeamSectionRebar_LrSteelNumber.TabIndex = 24;
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label211.Location = new System.Drawing.Point(250, 15);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(65, 12);
            this.label211.TabIndex = 23;
            this.label211.Text = "两边钢筋：";
            // 
            // txbQuickAddTshapedBeamSectionRebar_Distance
            // 
            this.txbQuickAddTshapedBeamSectionRebar_Distance.Location = new System.Drawing.Point(198, 11);
            this.txbQuickAddTshapedBeamSectionRebar_Distance.MaxLength = 16;
            this.txbQuickAddTshapedBeamSectionRebar_Distance.Name = "txbQuickAddTshapedBeamSectionRebar_Distance";
            this.txbQuickAddTshapedBeamSectionRebar_Distance.Size = new System.Drawing.Size(48, 21);
            this.txbQuickAddTshapedBeamSectionRebar_Distance.TabIndex = 22;
            this.txbQuickAddTshapedBeamSectionRebar_Distance.Text = "0";
            this.txbQuickAddTshapedBeamSectionRebar_Distance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label212.Location = new System.Drawing.Point(152, 15);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(41, 12);
            this.label212.TabIndex = 21;
            this.label212.Text = "距离：";
            // 
            // cobQuickAddTshapedBeamSectionRebar_LrDiameter
            // 
            this.cobQuickAddTshapedBeamSectionRebar_LrDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobQuickAddTshapedBeamSectionRebar_LrDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobQuickAddTshapedBeamSectionRebar_LrDiameter.FormattingEnabled = true;
            this.cobQuickAddTshapedBeamSectionRebar_LrDiameter.Location = new System.Drawing.Point(319, 11);
            this.cobQuickAddTshapedBeamSectionRebar_LrDiameter.Name = "cobQuickAddTshapedBeamSectionRebar_LrDiameter";
            this.cobQuickAddTshapedBeamSectionRebar_LrDiameter.Size = new System.Drawing.Size(45, 20);
            this.cobQuickAddTshapedBeamSectionRebar_LrDiameter.TabIndex = 20;
            // 
            // btnDelTshapedBeamSectionRebar
            // 
            this.btnDelTshapedBeamSectionRebar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelTshapedBeamSectionRebar.AutoSize = true;
            this.btnDelTshapedBeamSectionRebar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDelTshapedBeamSectionRebar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelTshapedBeamSectionRebar.Location = new System.Drawing.Point(728, 10);
            this.btnDelTshapedBeamSectionRebar.Name = "btnDelTshapedBeamSectionRebar";
            this.btnDelTshapedBeamSectionRebar.Size = new System.Drawing.Size(63, 22);
            this.btnDelTshapedBeamSectionRebar.TabIndex = 2;
            this.btnDelTshapedBeamSectionRebar.Text = "删除钢筋";
            this.btnDelTshapedBeamSectionRebar.UseVisualStyleBackColor = true;
            this.btnDelTshapedBeamSectionRebar.Click += new System.EventHandler(this.btnDelTshapedBeamSectionRebar_Click);
            // 
            // btnAddTshapedBeamSectionRebar
            // 
            this.btnAddTshapedBeamSectionRebar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddTshapedBeamSectionRebar.AutoSize = true;
            this.btnAddTshapedBeamSectionRebar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddTshapedBeamSectionRebar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddTshapedBeamSectionRebar.Location = new System.Drawing.Point(795, 10);
            this.btnAddTshapedBeamSectionRebar.Name = "btnAddTshapedBeamSectionRebar";
            this.btnAddTshapedBeamSectionRebar.Size = new System.Drawing.Size(63, 22);
            this.btnAddTshapedBeamSectionRebar.TabIndex = 0;
            this.btnAddTshapedBeamSectionRebar.Text = "添加钢筋";
            this.btnAddTshapedBeamSectionRebar.UseVisualStyleBackColor = true;
            this.btnAddTshapedBeamSectionRebar.Click += new System.EventHandler(this.btnAddTshapedBeamSectionRebar_Click);
            // 
            // grdTshapedBeamSectionRebar
            // 
            this.grdTshapedBeamSectionRebar.AllowDrop = true;
            this.grdTshapedBeamSectionRebar.AllowUserToAddRows = false;
            this.grdTshapedBeamSectionRebar.AlphaSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))), ((int)(((byte)(228)))));
            this.grdTshapedBeamSectionRebar.AutoSizeColumnMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.DisplayedCellsAndHeaders;
            this.grdTshapedBeamSectionRebar.BeginEditType = BCGSoft.Controls.Grid.BeginEditType.CurrentRowOtherKeyAndClickOtherCell;
            this.grdTshapedBeamSectionRebar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(208)))), ((int)(((byte)(246)))));
            this.grdTshapedBeamSectionRebar.ColumnCollection.Add(this.gridColumn79);
            this.grdTshapedBeamSectionRebar.ColumnCollection.Add(this.gridColumn80);
            this.grdTshapedBeamSectionRebar.ColumnCollection.Add(this.gridColumn81);
            this.grdTshapedBeamSectionRebar.ColumnCollection.Add(this.gridColumn82);
            this.grdTshapedBeamSectionRebar.CustomCursors = BCGSoft.Controls.Grid.CustomCursorType.None;
            this.grdTshapedBeamSectionRebar.DefaultGroupBoxText = "Drag a column header here to group by that column";
            this.grdTshapedBeamSectionRebar.DeleteHandlerType = BCGSoft.Controls.Grid.DeleteKeyHandlerType.FillBlank;
            this.grdTshapedBeamSectionRebar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTshapedBeamSectionRebar.EnterHandlerType = BCGSoft.Controls.Grid.EnterKeyHandlerType.FillBlank;
            this.grdTshapedBeamSectionRebar.FillExtraSpaceMode = BCGSoft.Controls.Grid.GridFillExtraSpaceMode.FillAllExtraSpace;
            this.grdTshapedBeamSectionRebar.FilterButtonStyle = null;
            this.grdTshapedBeamSectionRebar.FilteredNoSort = ((System.Drawing.Image)(resources.GetObject("grdTshapedBeamSectionRebar.FilteredNoSort")));
            this.grdTshapedBeamSectionRebar.FilteredSortedAZ = ((System.Drawing.Image)(resources.GetObject("grdTshapedBeamSectionRebar.FilteredSortedAZ")));
            this.grdTshapedBeamSectionRebar.FilteredSortedZA = ((System.Drawing.Image)(resources.GetObject("grdTshapedBeamSectionRebar.FilteredSortedZA")));
            this.grdTshapedBeamSectionRebar.FocusedItemAppearance = BCGSoft.Controls.Grid.GridFocusedItemAppearance.Solid;
            this.grdTshapedBeamSectionRebar.GridAreaBkColor = System.Drawing.SystemColors.Window;
            this.grdTshapedBeamSectionRebar.GroupBoxFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grdTshapedBeamSectionRebar.HyperlinkColor = System.Drawing.SystemColors.Highlight;
            this.grdTshapedBeamSectionRebar.InactiveSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(223)))));
            this.grdTshapedBeamSectionRebar.IsPrintMode = false;
            this.grdTshapedBeamSectionRebar.Location = new System.Drawing.Point(0, 17);
            this.grdTshapedBeamSectionRebar.Name = "grdTshapedBeamSectionRebar";
            this.grdTshapedBeamSectionRebar.NoSortAndFilter = ((System.Drawing.Image)(resources.GetObject("grdTshapedBeamSectionRebar.NoSortAndFilter")));
            this.grdTshapedBeamSectionRebar.OperationMode = BCGSoft.Controls.Grid.ContentOperationMode.RowCell;
            this.grdTshapedBeamSectionRebar.PrintRange = null;
            this.grdTshapedBeamSectionRebar.RegularSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(200)))), ((int)(((byte)(232)))));
            this.grdTshapedBeamSectionRebar.RowHeightMode = BCGSoft.Controls.Grid.RowHeightType.AutoHeight;
            this.grdTshapedBeamSectionRebar.SelectionBorderAppearance = BCGSoft.Controls.Grid.GridSelectionBorderAppearance.Solid;
            this.grdTshapedBeamSectionRebar.SelectionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(189)))), ((int)(((byte)(105)))));
            this.grdTshapedBeamSectionRebar.SelectionFillStyle = BCGSoft.Controls.Grid.GridSelectionFillStyle.NoFilled;
            this.grdTshapedBeamSectionRebar.SelectionType = BCGSoft.Controls.Grid.GridSelectionType.CellSelect;
            this.grdTshapedBeamSectionRebar.SingleRowSelection = false;
            this.grdTshapedBeamSectionRebar.Size = new System.Drawing.Size(861, 225);
            this.grdTshapedBeamSectionRebar.SortedAZ = ((System.Drawing.Image)(resources.GetObject("grdTshapedBeamSectionRebar.SortedAZ")));
            this.grdTshapedBeamSectionRebar.SortedColumnBackColor = System.Drawing.Color.Empty;
            this.grdTshapedBeamSectionRebar.SortedZA = ((System.Drawing.Image)(resources.GetObject("grdTshapedBeamSectionRebar.SortedZA")));
            this.grdTshapedBeamSectionRebar.TabIndex = 13;
            this.grdTshapedBeamSectionRebar.Text = "gridControl2";
            this.grdTshapedBeamSectionRebar.TotalPreviewWidth = 0;
            this.grdTshapedBeamSectionRebar.UserDeletingRow += new BCGSoft.Controls.Grid.GridRowEventHandler(this.grdTshapedBeamSectionRebar_UserDeletingRow);
            this.grdTshapedBeamSectionRebar.UserDeletedRow += new BCGSoft.Controls.Grid.GridRowEventHandler(this.grdTshapedBeamSectionRebar_UserDeletedRow);
            this.grdTshapedBeamSectionRebar.CellEndEdit += new BCGSoft.Controls.Grid.GridEditCellEventHandler(this.grdTshapedBeamSectionRebar_CellEndEdit);
            this.grdTshapedBeamSectionRebar.CellBeginEdit += new BCGSoft.Controls.Grid.GridEditCellEventHandler(this.grdTshapedBeamSectionRebar_CellBeginEdit);
            this.grdTshapedBeamSectionRebar.DataItemUpdated += new BCGSoft.Controls.Grid.DataItemUpdatedEventHandler(this.grdTshapedBeamSectionRebar_DataItemUpdated);
            // 
            // gridColumn79
            // 
            this.gridColumn79.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn79.ColumnImage = null;
            this.gridColumn79.ColumnName = "x坐标";
            this.gridColumn79.DataIndex = 0;
            this.gridColumn79.DataType = BCGSoft.Controls.Grid.GridDataType.Number;
            this.gridColumn79.DefaultValue = null;
            this.gridColumn79.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.Nothing;
            this.gridColumn79.IndicateSortStatusByCellBkColor = false;
            this.gridColumn79.MinWidth = 160;
            this.gridColumn79.Offset = 0;
            this.gridColumn79.ParentGrid = this.grdTshapedBeamSectionRebar;
            this.gridColumn79.Selected = false;
            this.gridColumn79.TextTruncated = false;
            this.gridColumn79.ToolTipDescription = null;
            this.gridColumn79.ToolTipImage = null;
            this.gridColumn79.ToolTipText = "x坐标";
            this.gridColumn79.VisibleIndex = 0;
            this.gridColumn79.Weight = 16403F;
            this.gridColumn79.Width = 205;
            // 
            // gridColumn80
            // 
            this.gridColumn80.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn80.ColumnImage = null;
            this.gridColumn80.ColumnName = "y坐标";
            this.gridColumn80.DataIndex = 1;
            this.gridColumn80.DataType = BCGSoft.Controls.Grid.GridDataType.Number;
            this.gridColumn80.DefaultValue = null;
            this.gridColumn80.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.Nothing;
            this.gridColumn80.IndicateSortStatusByCellBkColor = false;
            this.gridColumn80.MinWidth = 160;
            this.gridColumn80.Offset = 205;
            this.gridColumn80.ParentGrid = this.grdTshapedBeamSectionRebar;
            this.gridColumn80.Selected = false;
            this.gridColumn80.TextTruncated = false;
            this.gridColumn80.ToolTipDescription = null;
            this.gridColumn80.ToolTipImage = null;
            this.gridColumn80.ToolTipText = "y坐标";
            this.gridColumn80.VisibleIndex = 1;
            this.gridColumn80.Weight = 16483F;
            this.gridColumn80.Width = 206;
            // 
            // gridColumn81
            // 
            this.gridColumn81.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn81.ColumnImage = null;
            this.gridColumn81.ColumnName = "钢筋材料";
            this.gridColumn81.DataIndex = 2;
            this.gridColumn81.DataType = BCGSoft.Controls.Grid.GridDataType.UnmodifiableString;
            this.gridColumn81.DefaultValue = null;
            this.gridColumn81.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.Nothing;
            this.gridColumn81.IndicateSortStatusByCellBkColor = false;
            this.gridColumn81.MinWidth = 160;
            this.gridColumn81.Offset = 411;
            this.gridColumn81.ParentGrid = this.grdTshapedBeamSectionRebar;
            this.gridColumn81.Selected = false;
            this.gridColumn81.TextTruncated = false;
            this.gridColumn81.ToolTipDescription = null;
            this.gridColumn81.ToolTipImage = null;
            this.gridColumn81.ToolTipText = "钢筋材料";
            this.gridColumn81.VisibleIndex = 2;
            this.gridColumn81.Weight = 16243F;
            this.gridColumn81.Width = 203;
            // 
            // gridColumn82
            // 
            this.gridColumn82.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn82.ColumnImage = null;
            this.gridColumn82.ColumnName = "钢筋型号";
            this.gridColumn82.DataIndex = 3;
            this.gridColumn82.DataType = BCGSoft.Controls.Grid.GridDataType.UnmodifiableString;
            this.gridColumn82.DefaultValue = null;
            this.gridColumn82.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.Nothing;
            this.gridColumn82.IndicateSortStatusByCellBkColor = false;
            this.gridColumn82.MinWidth = 160;
            this.gridColumn82.Offset = 614;
            this.gridColumn82.ParentGrid = this.grdTshapedBeamSectionRebar;
            this.gridColumn82.Selected = false;
            this.gridColumn82.TextTruncated = false;
            this.gridColumn82.ToolTipDescription = null;
            this.gridColumn82.ToolTipImage = null;
            this.gridColumn82.ToolTipText = "钢筋型号";
            this.gridColumn82.VisibleIndex = 3;
            this.gridColumn82.Weight = 16403F;
            this.gridColumn82.Width = 205;
            // 
            // gpbTshapedBeamSectionRebarNew
            // 
            this.gpbTshapedBeamSectionRebarNew.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbTshapedBeamSectionRebarNew.Controls.Add(this.label213);
            this.gpbTshapedBeamSectionRebarNew.Controls.Add(this.cobAddTshapedBeamSectionRebar_Diameter);
            this.gpbTshapedBeamSectionRebarNew.Controls.Add(this.label217);
            this.gpbTshapedBeamSectionRebarNew.Controls.Add(this.cobAddTshapedBeamSectionRebar_Material);
            this.gpbTshapedBeamSectionRebarNew.Controls.Add(this.btnCancelAddTshapedBeamSectionRebar);
            this.gpbTshapedBeamSectionRebarNew.Controls.Add(this.btnSaveAddTshapedBeamSectionRebar);
            this.gpbTshapedBeamSectionRebarNew.Controls.Add(this.label218);
            this.gpbTshapedBeamSectionRebarNew.Controls.Add(this.txbAddTshapedBeamSectionRebar_y);
            this.gpbTshapedBeamSectionRebarNew.Controls.Add(this.label219);
            this.gpbTshapedBeamSectionRebarNew.Controls.Add(this.txbAddTshapedBeamSectionRebar_x);
            this.gpbTshapedBeamSectionRebarNew.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbTshapedBeamSectionRebarNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gpbTshapedBeamSectionRebarNew.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gpbTshapedBeamSectionRebarNew.Location = new System.Drawing.Point(0, 242);
            this.gpbTshapedBeamSectionRebarNew.Name = "gpbTshapedBeamSectionRebarNew";
            this.gpbTshapedBeamSectionRebarNew.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gpbTshapedBeamSectionRebarNew.Size = new System.Drawing.Size(861, 72);
            this.gpbTshapedBeamSectionRebarNew.TabIndex = 11;
            this.gpbTshapedBeamSectionRebarNew.TabStop = false;
            this.gpbTshapedBeamSectionRebarNew.Text = "添加钢筋";
            this.gpbTshapedBeamSectionRebarNew.Visible = false;
            // 
            // label213
            // 
            this.label213.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label213.AutoSize = true;
            this.label213.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label213.Location = new System.Drawing.Point(764, 24);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(41, 12);
            this.label213.TabIndex = 23;
            this.label213.Text = "型号：";
            // 
            // cobAddTshapedBeamSectionRebar_Diameter
            // 
            this.cobAddTshapedBeamSectionRebar_Diameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobAddTshapedBeamSectionRebar_Diameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobAddTshapedBeamSectionRebar_Diameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobAddTshapedBeamSectionRebar_Diameter.FormattingEnabled = true;
            this.cobAddTshapedBeamSectionRebar_Diameter.Location = new System.Drawing.Point(810, 20);
            this.cobAddTshapedBeamSectionRebar_Diameter.Name = "cobAddTshapedBeamSectionRebar_Diameter";
            this.cobAddTshapedBeamSectionRebar_Diameter.Size = new System.Drawing.Size(48, 20);
            this.cobAddTshapedBeamSectionRebar_Diameter.TabIndex = 22;
            // 
            // label217
            // 
            this.label217.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label217.AutoSize = true;
            this.label217.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label217.Location = new System.Drawing.Point(616, 24);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(65, 12);
            this.label217.TabIndex = 16;
            this.label217.Text = "钢筋材料：";
            // 
            // cobAddTshapedBeamSectionRebar_Material
            // 
            this.cobAddTshapedBeamSectionRebar_Material.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobAddTshapedBeamSectionRebar_Material.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobAddTshapedBeamSectionRebar_Material.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobAddTshapedBeamSectionRebar_Material.FormattingEnabled = true;
            this.cobAddTshapedBeamSectionRebar_Material.Location = new System.Drawing.Point(686, 20);
            this.cobAddTshapedBeamSectionRebar_Material.Name = "cobAddTshapedBeamSectionRebar_Material";
            this.cobAddTshapedBeamSectionRebar_Material.Size = new System.Drawing.Size(72, 20);
            this.cobAddTshapedBeamSectionRebar_Material.TabIndex = 15;
            // 
            // btnCancelAddTshapedBeamSectionRebar
            // 
            this.btnCancelAddTshapedBeamSectionRebar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelAddTshapedBeamSectionRebar.Location = new System.Drawing.Point(684, 45);
            this.btnCancelAddTshapedBeamSectionRebar.Name = "btnCancelAddTshapedBeamSectionRebar";
            this.btnCancelAddTshapedBeamSectionRebar.Size = new System.Drawing.Size(84, 24);
            this.btnCancelAddTshapedBeamSectionRebar.TabIndex = 14;
            this.btnCancelAddTshapedBeamSectionRebar.Text = "取消添加";
            this.btnCancelAddTshapedBeamSectionRebar.UseVisualStyleBackColor = true;
            this.btnCancelAddTshapedBeamSectionRebar.Click += new System.EventHandler(this.btnCancelAddTshapedBeamSectionRebar_Click);
            // 
            // btnSaveAddTshapedBeamSectionRebar
            // 
            this.btnSaveAddTshapedBeamSectionRebar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAddTshapedBeamSectionRebar.Location = new System.Drawing.Point(774, 45);
            this.btnSaveAddTshapedBeamSectionRebar.Name = "btnSaveAddTshapedBeamSectionRebar";
            this.btnSaveAddTshapedBeamSectionRebar.Size = new System.Drawing.Size(84, 24);
            this.btnSaveAddTshapedBeamSectionRebar.TabIndex = 13;
            this.btnSaveAddTshapedBeamSectionRebar.Text = "确定添加";
            this.btnSaveAddTshapedBeamSectionRebar.UseVisualStyleBackColor = true;
            this.btnSaveAddTshapedBeamSectionRebar.Click += new System.EventHandler(this.btnSaveAddTshapedBeamSectionRebar_Click);
            // 
            // label218
            // 
            this.label218.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label218.AutoSize = true;
            this.label218.Location = new System.Drawing.Point(509, 24);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(47, 12);
            this.label218.TabIndex = 3;
            this.label218.Text = "y坐标：";
            // 
            // txbAddTshapedBeamSectionRebar_y
            // 
            this.txbAddTshapedBeamSectionRebar_y.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbAddTshapedBeamSectionRebar_y.Location = new System.Drawing.Point(561, 20);
            this.txbAddTshapedBeamSectionRebar_y.MaxLength = 16;
            this.txbAddTshapedBeamSectionRebar_y.Name = "txbAddTshapedBeamSectionRebar_y";
            this.txbAddTshapedBeamSectionRebar_y.Size = new System.Drawing.Size(48, 21);
            this.txbAddTshapedBeamSectionRebar_y.TabIndex = 2;
            this.txbAddTshapedBeamSectionRebar_y.Text = "0";
            this.txbAddTshapedBeamSectionRebar_y.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedIntegerOnly_KeyPress);
            // 
            // label219
            // 
            this.label219.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label219.AutoSize = true;
            this.label219.Location = new System.Drawing.Point(401, 24);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(47, 12);
            this.label219.TabIndex = 1;
            this.label219.Text = "x坐标：";
            // 
            // txbAddTshapedBeamSectionRebar_x
            // 
            this.txbAddTshapedBeamSectionRebar_x.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbAddTshapedBeamSectionRebar_x.Location = new System.Drawing.Point(454, 20);
            this.txbAddTshapedBeamSectionRebar_x.MaxLength = 64;
            this.txbAddTshapedBeamSectionRebar_x.Name = "txbAddTshapedBeamSectionRebar_x";
            this.txbAddTshapedBeamSectionRebar_x.Size = new System.Drawing.Size(48, 21);
            this.txbAddTshapedBeamSectionRebar_x.TabIndex = 0;
            this.txbAddTshapedBeamSectionRebar_x.Text = "0";
            this.txbAddTshapedBeamSectionRebar_x.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedIntegerOnly_KeyPress);
            // 
            // gpbTshapedBeamSectionSplit
            // 
            this.gpbTshapedBeamSectionSplit.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbTshapedBeamSectionSplit.Location = new System.Drawing.Point(3, 113);
            this.gpbTshapedBeamSectionSplit.Name = "gpbTshapedBeamSectionSplit";
            this.gpbTshapedBeamSectionSplit.Size = new System.Drawing.Size(861, 10);
            this.gpbTshapedBeamSectionSplit.TabIndex = 24;
            this.gpbTshapedBeamSectionSplit.TabStop = false;
            this.gpbTshapedBeamSectionSplit.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
            // 
            // gpbTshapedBeamSectionSteelOption
            // 
            this.gpbTshapedBeamSectionSteelOption.Controls.Add(this.cobTshapedBeamSectionSectionSteelAngle);
            this.gpbTshapedBeamSectionSteelOption.Controls.Add(this.label129);
            this.gpbTshapedBeamSectionSteelOption.Controls.Add(this.txbTshapedBeamSectionSectionSteelY);
            this.gpbTshapedBeamSectionSteelOption.Controls.Add(this.label133);
            this.gpbTshapedBeamSectionSteelOption.Controls.Add(this.txbTshapedBeamSectionSectionSteelX);
            this.gpbTshapedBeamSectionSteelOption.Controls.Add(this.label175);
            this.gpbTshapedBeamSectionSteelOption.Controls.Add(this.cobTshapedBeamSectionSectionSteelMaterial);
            this.gpbTshapedBeamSectionSteelOption.Controls.Add(this.label176);
            this.gpbTshapedBeamSectionSteelOption.Controls.Add(this.cobTshapedBeamSectionSectionSteelName);
            this.gpbTshapedBeamSectionSteelOption.Controls.Add(this.cobTshapedBeamSectionSectionSteelType);
            this.gpbTshapedBeamSectionSteelOption.Controls.Add(this.label189);
            this.gpbTshapedBeamSectionSteelOption.Controls.Add(this.label190);
            this.gpbTshapedBeamSectionSteelOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbTshapedBeamSectionSteelOption.Location = new System.Drawing.Point(3, 82);
            this.gpbTshapedBeamSectionSteelOption.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.gpbTshapedBeamSectionSteelOption.Name = "gpbTshapedBeamSectionSteelOption";
            this.gpbTshapedBeamSectionSteelOption.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.gpbTshapedBeamSectionSteelOption.Size = new System.Drawing.Size(861, 31);
            this.gpbTshapedBeamSectionSteelOption.TabIndex = 27;
            this.gpbTshapedBeamSectionSteelOption.TabStop = false;
            this.gpbTshapedBeamSectionSteelOption.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
            // 
            // cobTshapedBeamSectionSectionSteelAngle
            // 
            this.cobTshapedBeamSectionSectionSteelAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobTshapedBeamSectionSectionSteelAngle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobTshapedBeamSectionSectionSteelAngle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobTshapedBeamSectionSectionSteelAngle.FormattingEnabled = true;
            this.cobTshapedBeamSectionSectionSteelAngle.Location = new System.Drawing.Point(789, 8);
            this.cobTshapedBeamSectionSectionSteelAngle.Name = "cobTshapedBeamSectionSectionSteelAngle";
            this.cobTshapedBeamSectionSectionSteelAngle.Size = new System.Drawing.Size(69, 20);
            this.cobTshapedBeamSectionSectionSteelAngle.TabIndex = 28;
            this.cobTshapedBeamSectionSectionSteelAngle.TextChanged += new System.EventHandler(this.tshapedBeamSectionControlsValueChanged);
            // 
            // label129
            // 
            this.label129.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label129.AutoSize = true;
            this.label129.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label129.Location = new System.Drawing.Point(713, 12);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(65, 12);
            this.label129.TabIndex = 27;
            this.label129.Text = "旋转角度：";
            // 
            // txbTshapedBeamSectionSectionSteelY
            // 
            this.txbTshapedBeamSectionSectionSteelY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbTshapedBeamSectionSectionSteelY.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbTshapedBeamSectionSectionSteelY.Location = new System.Drawing.Point(630, 8);
            this.txbTshapedBeamSectionSectionSteelY.MaxLength = 12;
            this.txbTshapedBeamSectionSectionSteelY.Name = "txbTshapedBeamSectionSectionSteelY";
            this.txbTshapedBeamSectionSectionSteelY.Size = new System.Drawing.Size(61, 21);
            this.txbTshapedBeamSectionSectionSteelY.TabIndex = 26;
            this.txbTshapedBeamSectionSectionSteelY.Text = "0";
            this.txbTshapedBeamSectionSectionSteelY.TextChanged += new System.EventHandler(this.tshapedBeamSectionControlsValueChanged);
            this.txbTshapedBeamSectionSectionSteelY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedIntegerOnly_KeyPress);
            // 
            // label133
            // 
            this.label133.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label133.AutoSize = true;
            this.label133.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label133.Location = new System.Drawing.Point(581, 12);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(47, 12);
            this.label133.TabIndex = 25;
            this.label133.Text = "y坐标：";
            // 
            // txbTshapedBeamSectionSectionSteelX
            // 
            this.txbTshapedBeamSectionSectionSteelX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbTshapedBeamSectionSectionSteelX.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbTshapedBeamSectionSectionSteelX.Location = new System.Drawing.Point(507, 8);
            this.txbTshapedBeamSectionSectionSteelX.MaxLength = 12;
            this.txbTshapedBeamSectionSectionSteelX.Name = "txbTshapedBeamSectionSectionSteelX";
            this.txbTshapedBeamSectionSectionSteelX.Size = new System.Drawing.Size(61, 21);
            this.txbTshapedBeamSectionSectionSteelX.TabIndex = 24;
            this.txbTshapedBeamSectionSectionSteelX.Text = "0";
            this.txbTshapedBeamSectionSectionSteelX.TextChanged += new System.EventHandler(this.tshapedBeamSectionControlsValueChanged);
            this.txbTshapedBeamSectionSectionSteelX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedIntegerOnly_KeyPress);
            // 
            // label175
            // 
            this.label175.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label175.AutoSize = true;
            this.label175.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label175.Location = new System.Drawing.Point(457, 12);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(47, 12);
            this.label175.TabIndex = 23;
            this.label175.Text = "x坐标：";
            // 
            // cobTshapedBeamSectionSectionSteelMaterial
            // 
            this.cobTshapedBeamSectionSectionSteelMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobTshapedBeamSectionSectionSteelMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobTshapedBeamSectionSectionSteelMaterial.FormattingEnabled = true;
            this.cobTshapedBeamSectionSectionSteelMaterial.Location = new System.Drawing.Point(358, 8);
            this.cobTshapedBeamSectionSectionSteelMaterial.Name = "cobTshapedBeamSectionSectionSteelMaterial";
            this.cobTshapedBeamSectionSectionSteelMaterial.Size = new System.Drawing.Size(79, 20);
            this.cobTshapedBeamSectionSectionSteelMaterial.TabIndex = 22;
            this.cobTshapedBeamSectionSectionSteelMaterial.TextChanged += new System.EventHandler(this.tshapedBeamSectionControlsValueChanged);
            // 
            // label176
            // 
            this.label176.AutoSize = true;
            this.label176.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label176.Location = new System.Drawing.Point(314, 12);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(41, 12);
            this.label176.TabIndex = 21;
            this.label176.Text = "材料：";
            // 
            // cobTshapedBeamSectionSectionSteelName
            // 
            this.cobTshapedBeamSectionSectionSteelName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobTshapedBeamSectionSectionSteelName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobTshapedBeamSectionSectionSteelName.FormattingEnabled = true;
            this.cobTshapedBeamSectionSectionSteelName.Location = new System.Drawing.Point(181, 8);
            this.cobTshapedBeamSectionSectionSteelName.Name = "cobTshapedBeamSectionSectionSteelName";
            this.cobTshapedBeamSectionSectionSteelName.Size = new System.Drawing.Size(113, 20);
            this.cobTshapedBeamSectionSectionSteelName.TabIndex = 20;
            this.cobTshapedBeamSectionSectionSteelName.TextChanged += new System.EventHandler(this.tshapedBeamSectionControlsValueChanged);
            // 
            // cobTshapedBeamSectionSectionSteelType
            // 
            this.cobTshapedBeamSectionSectionSteelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobTshapedBeamSectionSectionSteelType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobTshapedBeamSectionSectionSteelType.FormattingEnabled = true;
            this.cobTshapedBeamSectionSectionSteelType.Location = new System.Drawing.Point(69, 8);
            this.cobTshapedBeamSectionSectionSteelType.Name = "cobTshapedBeamSectionSectionSteelType";
            this.cobTshapedBeamSectionSectionSteelType.Size = new System.Drawing.Size(61, 20);
            this.cobTshapedBeamSectionSectionSteelType.TabIndex = 19;
            this.cobTshapedBeamSectionSectionSteelType.SelectedIndexChanged += new System.EventHandler(this.cobTshapedBeamSectionSectionSteelType_SelectedIndexChanged);
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label189.Location = new System.Drawing.Point(136, 12);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(41, 12);
            this.label189.TabIndex = 1;
            this.label189.Text = "名称：";
            // 
            // label190
            // 
            this.label190.AutoSize = true;
            this.label190.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label190.Location = new System.Drawing.Point(3, 12);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(65, 12);
            this.label190.TabIndex = 0;
            this.label190.Text = "型钢类别：";
            // 
            // gpbTshapedBeamSection
            // 
            this.gpbTshapedBeamSection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbTshapedBeamSection.BackColor = System.Drawing.SystemColors.Menu;
            this.gpbTshapedBeamSection.Controls.Add(this.txbTshapedBeamSection_fh);
            this.gpbTshapedBeamSection.Controls.Add(this.label195);
            this.gpbTshapedBeamSection.Controls.Add(this.txbTshapedBeamSection_fw);
            this.gpbTshapedBeamSection.Controls.Add(this.label205);
            this.gpbTshapedBeamSection.Controls.Add(this.btnSaveTshapedBeamSection);
            this.gpbTshapedBeamSection.Controls.Add(this.lblTshapedBeamSectionMaxDiameter);
            this.gpbTshapedBeamSection.Controls.Add(this.cobTshapedBeamSectionMaxDiameter);
            this.gpbTshapedBeamSection.Controls.Add(this.lblTshapedBeamSectionMinDiameter);
            this.gpbTshapedBeamSection.Controls.Add(this.cobTshapedBeamSectionMinDiameter);
            this.gpbTshapedBeamSection.Controls.Add(this.txbTshapedBeamSection_h);
            this.gpbTshapedBeamSection.Controls.Add(this.label198);
            this.gpbTshapedBeamSection.Controls.Add(this.txbTshapedBeamSection_b);
            this.gpbTshapedBeamSection.Controls.Add(this.label199);
            this.gpbTshapedBeamSection.Controls.Add(this.txbTshapedBeamSectionMaskant);
            this.gpbTshapedBeamSection.Controls.Add(this.label200);
            this.gpbTshapedBeamSection.Controls.Add(this.label201);
            this.gpbTshapedBeamSection.Controls.Add(this.cobTshapedBeamSectionStirrup);
            this.gpbTshapedBeamSection.Controls.Add(this.ckbTshapedBeamSectionCheck);
            this.gpbTshapedBeamSection.Controls.Add(this.label202);
            this.gpbTshapedBeamSection.Controls.Add(this.cobTshapedBeamSectionSteelMaterial);
            this.gpbTshapedBeamSection.Controls.Add(this.label203);
            this.gpbTshapedBeamSection.Controls.Add(this.txbTshapedBeamSectionName);
            this.gpbTshapedBeamSection.Controls.Add(this.label204);
            this.gpbTshapedBeamSection.Controls.Add(this.cobTshapedBeamSectionConcreteMaterial);
            this.gpbTshapedBeamSection.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbTshapedBeamSection.Location = new System.Drawing.Point(3, 19);
            this.gpbTshapedBeamSection.Name = "gpbTshapedBeamSection";
            this.gpbTshapedBeamSection.Size = new System.Drawing.Size(861, 63);
            this.gpbTshapedBeamSection.TabIndex = 13;
            this.gpbTshapedBeamSection.TabStop = false;
            this.gpbTshapedBeamSection.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
            // 
            // txbTshapedBeamSection_fh
            // 
            this.txbTshapedBeamSection_fh.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbTshapedBeamSection_fh.Location = new System.Drawing.Point(396, 40);
            this.txbTshapedBeamSection_fh.MaxLength = 12;
            this.txbTshapedBeamSection_fh.Name = "txbTshapedBeamSection_fh";
            this.txbTshapedBeamSection_fh.Size = new System.Drawing.Size(48, 21);
            this.txbTshapedBeamSection_fh.TabIndex = 27;
            this.txbTshapedBeamSection_fh.Text = "500";
            this.txbTshapedBeamSection_fh.TextChanged += new System.EventHandler(this.tshapedBeamSectionControlsValueChanged);
            this.txbTshapedBeamSection_fh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label195
            // 
            this.label195.AutoSize = true;
            this.label195.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label195.Location = new System.Drawing.Point(340, 44);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(53, 12);
            this.label195.TabIndex = 26;
            this.label195.Text = "翼高fh：";
            // 
            // txbTshapedBeamSection_fw
            // 
            this.txbTshapedBeamSection_fw.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbTshapedBeamSection_fw.Location = new System.Drawing.Point(287, 40);
            this.txbTshapedBeamSection_fw.MaxLength = 12;
            this.txbTshapedBeamSection_fw.Name = "txbTshapedBeamSection_fw";
            this.txbTshapedBeamSection_fw.Size = new System.Drawing.Size(48, 21);
            this.txbTshapedBeamSection_fw.TabIndex = 25;
            this.txbTshapedBeamSection_fw.Text = "500";
            this.txbTshapedBeamSection_fw.TextChanged += new System.EventHandler(this.tshapedBeamSectionControlsValueChanged);
            this.txbTshapedBeamSection_fw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        }
    }
}
