namespace ValvoTec {
    using System;

    
    
    using System.ComponentModel;

    
    
    /// <summary>
    /// ValvoTec 的摘要说明。
    /// </summary>
    public partial class ValvoTec : System.Windows.Forms.Form {

        #region Windows Form Designer generated code
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponentPart10() {
            System.ComponentModel.ComponentResourceManager z = new System.ComponentModel.ComponentResourceManager(typeof(ValvoTec));
            this.btnSaveAddCrossSteel.Size = new System.Drawing.Size(84, 24);
            this.btnSaveAddCrossSteel.TabIndex = 13;
            this.btnSaveAddCrossSteel.Text = "确定添加";
            this.btnSaveAddCrossSteel.UseVisualStyleBackColor = true;
            this.btnSaveAddCrossSteel.Click += new System.EventHandler(this.btnSaveAddCrossSteel_Click);
            // 
            // ckbCrossAdd_allSame
            // 
            this.ckbCrossAdd_allSame.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbCrossAdd_allSame.AutoSize = true;
            this.ckbCrossAdd_allSame.Checked = true;
            this.ckbCrossAdd_allSame.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbCrossAdd_allSame.Location = new System.Drawing.Point(799, 22);
            this.ckbCrossAdd_allSame.Name = "ckbCrossAdd_allSame";
            this.ckbCrossAdd_allSame.Size = new System.Drawing.Size(60, 16);
            this.ckbCrossAdd_allSame.TabIndex = 12;
            this.ckbCrossAdd_allSame.Text = "全对称";
            this.ckbCrossAdd_allSame.UseVisualStyleBackColor = true;
            this.ckbCrossAdd_allSame.CheckStateChanged += new System.EventHandler(this.ckbCrossAdd_allSame_CheckStateChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(40, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 10;
            this.label8.Text = "横腹宽w2：";
            // 
            // txbCrossAdd_w2
            // 
            this.txbCrossAdd_w2.Enabled = false;
            this.txbCrossAdd_w2.Location = new System.Drawing.Point(106, 95);
            this.txbCrossAdd_w2.MaxLength = 16;
            this.txbCrossAdd_w2.Name = "txbCrossAdd_w2";
            this.txbCrossAdd_w2.Size = new System.Drawing.Size(195, 21);
            this.txbCrossAdd_w2.TabIndex = 8;
            this.txbCrossAdd_w2.Text = "200";
            this.txbCrossAdd_w2.TextChanged += new System.EventHandler(this.txbCrossAdd_TextChanged);
            this.txbCrossAdd_w2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbCrossAdd_KeyPress);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(597, 101);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 11;
            this.label9.Text = "横腹高h2：";
            // 
            // txbCrossAdd_h2
            // 
            this.txbCrossAdd_h2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbCrossAdd_h2.Enabled = false;
            this.txbCrossAdd_h2.Location = new System.Drawing.Point(664, 95);
            this.txbCrossAdd_h2.MaxLength = 16;
            this.txbCrossAdd_h2.Name = "txbCrossAdd_h2";
            this.txbCrossAdd_h2.Size = new System.Drawing.Size(195, 21);
            this.txbCrossAdd_h2.TabIndex = 9;
            this.txbCrossAdd_h2.Text = "20";
            this.txbCrossAdd_h2.TextChanged += new System.EventHandler(this.txbCrossAdd_TextChanged);
            this.txbCrossAdd_h2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbCrossAdd_KeyPress);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(28, 74);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(77, 12);
            this.label18.TabIndex = 6;
            this.label18.Text = "上下翼宽l1：";
            // 
            // txbCrossAdd_l1
            // 
            this.txbCrossAdd_l1.Location = new System.Drawing.Point(106, 70);
            this.txbCrossAdd_l1.MaxLength = 16;
            this.txbCrossAdd_l1.Name = "txbCrossAdd_l1";
            this.txbCrossAdd_l1.Size = new System.Drawing.Size(195, 21);
            this.txbCrossAdd_l1.TabIndex = 4;
            this.txbCrossAdd_l1.Text = "100";
            this.txbCrossAdd_l1.TextChanged += new System.EventHandler(this.txbCrossAdd_TextChanged);
            this.txbCrossAdd_l1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbCrossAdd_KeyPress);
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(585, 76);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(77, 12);
            this.label19.TabIndex = 7;
            this.label19.Text = "上下翼高f1：";
            // 
            // txbCrossAdd_f1
            // 
            this.txbCrossAdd_f1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbCrossAdd_f1.Location = new System.Drawing.Point(664, 70);
            this.txbCrossAdd_f1.MaxLength = 16;
            this.txbCrossAdd_f1.Name = "txbCrossAdd_f1";
            this.txbCrossAdd_f1.Size = new System.Drawing.Size(195, 21);
            this.txbCrossAdd_f1.TabIndex = 5;
            this.txbCrossAdd_f1.Text = "20";
            this.txbCrossAdd_f1.TextChanged += new System.EventHandler(this.txbCrossAdd_TextChanged);
            this.txbCrossAdd_f1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbCrossAdd_KeyPress);
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(597, 49);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 3;
            this.label20.Text = "中腹高h1：";
            // 
            // txbCrossAdd_h1
            // 
            this.txbCrossAdd_h1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbCrossAdd_h1.Location = new System.Drawing.Point(664, 45);
            this.txbCrossAdd_h1.MaxLength = 16;
            this.txbCrossAdd_h1.Name = "txbCrossAdd_h1";
            this.txbCrossAdd_h1.Size = new System.Drawing.Size(195, 21);
            this.txbCrossAdd_h1.TabIndex = 2;
            this.txbCrossAdd_h1.Text = "200";
            this.txbCrossAdd_h1.TextChanged += new System.EventHandler(this.txbCrossAdd_TextChanged);
            this.txbCrossAdd_h1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbCrossAdd_KeyPress);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(40, 49);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 3;
            this.label21.Text = "中腹宽w1：";
            // 
            // txbCrossAdd_w1
            // 
            this.txbCrossAdd_w1.Location = new System.Drawing.Point(106, 45);
            this.txbCrossAdd_w1.MaxLength = 16;
            this.txbCrossAdd_w1.Name = "txbCrossAdd_w1";
            this.txbCrossAdd_w1.Size = new System.Drawing.Size(195, 21);
            this.txbCrossAdd_w1.TabIndex = 2;
            this.txbCrossAdd_w1.Text = "20";
            this.txbCrossAdd_w1.TextChanged += new System.EventHandler(this.txbCrossAdd_TextChanged);
            this.txbCrossAdd_w1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbCrossAdd_KeyPress);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(64, 24);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 12);
            this.label22.TabIndex = 1;
            this.label22.Text = "名称：";
            // 
            // txbCrossAdd_name
            // 
            this.txbCrossAdd_name.Location = new System.Drawing.Point(106, 20);
            this.txbCrossAdd_name.MaxLength = 64;
            this.txbCrossAdd_name.Name = "txbCrossAdd_name";
            this.txbCrossAdd_name.Size = new System.Drawing.Size(195, 21);
            this.txbCrossAdd_name.TabIndex = 0;
            this.txbCrossAdd_name.Text = "Cross";
            // 
            // panRectangleBeamSection
            // 
            this.panRectangleBeamSection.AutoSize = true;
            this.panRectangleBeamSection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panRectangleBeamSection.Controls.Add(this.gpbRectangleBeamSectionMain);
            this.panRectangleBeamSection.Dock = System.Windows.Forms.DockStyle.Top;
            this.panRectangleBeamSection.Location = new System.Drawing.Point(0, 0);
            this.panRectangleBeamSection.Name = "panRectangleBeamSection";
            this.panRectangleBeamSection.Size = new System.Drawing.Size(867, 440);
            this.panRectangleBeamSection.TabIndex = 3;
            // 
            // gpbRectangleBeamSectionMain
            // 
            this.gpbRectangleBeamSectionMain.AutoSize = true;
            this.gpbRectangleBeamSectionMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbRectangleBeamSectionMain.Controls.Add(this.gpbRectangleBeamSectionManualSteel);
            this.gpbRectangleBeamSectionMain.Controls.Add(this.groupBox10);
            this.gpbRectangleBeamSectionMain.Controls.Add(this.gpbRectangleBeamSectionSteelOption);
            this.gpbRectangleBeamSectionMain.Controls.Add(this.gpbRectangleBeamSection);
            this.gpbRectangleBeamSectionMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbRectangleBeamSectionMain.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.gpbRectangleBeamSectionMain.Location = new System.Drawing.Point(0, 0);
            this.gpbRectangleBeamSectionMain.Name = "gpbRectangleBeamSectionMain";
            this.gpbRectangleBeamSectionMain.Size = new System.Drawing.Size(867, 423);
            this.gpbRectangleBeamSectionMain.TabIndex = 3;
            this.gpbRectangleBeamSectionMain.TabStop = false;
            this.gpbRectangleBeamSectionMain.Text = "矩形梁截面信息";
            // 
            // gpbRectangleBeamSectionManualSteel
            // 
            this.gpbRectangleBeamSectionManualSteel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbRectangleBeamSectionManualSteel.Controls.Add(this.groupBox8);
            this.gpbRectangleBeamSectionManualSteel.Controls.Add(this.gpbRectangleBeamSectionRebarNew);
            this.gpbRectangleBeamSectionManualSteel.Controls.Add(this.grdRectangleBeamSectionRebar);
            this.gpbRectangleBeamSectionManualSteel.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbRectangleBeamSectionManualSteel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gpbRectangleBeamSectionManualSteel.Location = new System.Drawing.Point(3, 123);
            this.gpbRectangleBeamSectionManualSteel.Name = "gpbRectangleBeamSectionManualSteel";
            this.gpbRectangleBeamSectionManualSteel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpbRectangleBeamSectionManualSteel.Size = new System.Drawing.Size(861, 314);
            this.gpbRectangleBeamSectionManualSteel.TabIndex = 30;
            this.gpbRectangleBeamSectionManualSteel.TabStop = false;
            this.gpbRectangleBeamSectionManualSteel.Text = "手动布置钢筋信息";
            // 
            // groupBox8
            // 
            this.groupBox8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox8.BackColor = System.Drawing.SystemColors.Menu;
            this.groupBox8.Controls.Add(this.label206);
            this.groupBox8.Controls.Add(this.nudQuickAddRectangleBeamSectionRebar_MidSteelNumber);
            this.groupBox8.Controls.Add(this.label207);
            this.groupBox8.Controls.Add(this.cobQuickAddRectangleBeamSectionRebar_MidDiameter);
            this.groupBox8.Controls.Add(this.label208);
            this.groupBox8.Controls.Add(this.cobQuickAddRectangleBeamSectionRebar_Position);
            this.groupBox8.Controls.Add(this.btnQuickAddRectangleBeamSectionRebar);
            this.groupBox8.Controls.Add(this.label209);
            this.groupBox8.Controls.Add(this.nudQuickAddRectangleBeamSectionRebar_LrSteelNumber);
            this.groupBox8.Controls.Add(this.label214);
            this.groupBox8.Controls.Add(this.txbQuickAddRectangleBeamSectionRebar_Distance);
            this.groupBox8.Controls.Add(this.label215);
            this.groupBox8.Controls.Add(this.cobQuickAddRectangleBeamSectionRebar_LrDiameter);
            this.groupBox8.Controls.Add(this.btnDelRectangleBeamSectionRebar);
            this.groupBox8.Controls.Add(this.btnAddRectangleBeamSectionRebar);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox8.Location = new System.Drawing.Point(0, 205);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(861, 37);
            this.groupBox8.TabIndex = 12;
            this.groupBox8.TabStop = false;
            this.groupBox8.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label206.Location = new System.Drawing.Point(572, 15);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(41, 12);
            this.label206.TabIndex = 32;
            this.label206.Text = "根数：";
            // 
            // nudQuickAddRectangleBeamSectionRebar_MidSteelNumber
            // 
            this.nudQuickAddRectangleBeamSectionRebar_MidSteelNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudQuickAddRectangleBeamSectionRebar_MidSteelNumber.Location = new System.Drawing.Point(616, 11);
            this.nudQuickAddRectangleBeamSectionRebar_MidSteelNumber.Name = "nudQuickAddRectangleBeamSectionRebar_MidSteelNumber";
            this.nudQuickAddRectangleBeamSectionRebar_MidSteelNumber.Size = new System.Drawing.Size(41, 21);
            this.nudQuickAddRectangleBeamSectionRebar_MidSteelNumber.TabIndex = 31;
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label207.Location = new System.Drawing.Point(456, 15);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(65, 12);
            this.label207.TabIndex = 30;
            this.label207.Text = "中间钢筋：";
            // 
            // cobQuickAddRectangleBeamSectionRebar_MidDiameter
            // 
            this.cobQuickAddRectangleBeamSectionRebar_MidDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobQuickAddRectangleBeamSectionRebar_MidDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobQuickAddRectangleBeamSectionRebar_MidDiameter.FormattingEnabled = true;
            this.cobQuickAddRectangleBeamSectionRebar_MidDiameter.Location = new System.Drawing.Point(525, 11);
            this.cobQuickAddRectangleBeamSectionRebar_MidDiameter.Name = "cobQuickAddRectangleBeamSectionRebar_MidDiameter";
            this.cobQuickAddRectangleBeamSectionRebar_MidDiameter.Size = new System.Drawing.Size(45, 20);
            this.cobQuickAddRectangleBeamSectionRebar_MidDiameter.TabIndex = 29;
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label208.Location = new System.Drawing.Point(2, 15);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(65, 12);
            this.label208.TabIndex = 28;
            this.label208.Text = "钢筋位置：";
            // 
            // cobQuickAddRectangleBeamSectionRebar_Position
            // 
            this.cobQuickAddRectangleBeamSectionRebar_Position.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobQuickAddRectangleBeamSectionRebar_Position.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobQuickAddRectangleBeamSectionRebar_Position.FormattingEnabled = true;
            this.cobQuickAddRectangleBeamSectionRebar_Position.Items.AddRange(new object[] {
            "梁底部",
            "梁顶部"});
            this.cobQuickAddRectangleBeamSectionRebar_Position.Location = new System.Drawing.Point(71, 11);
            this.cobQuickAddRectangleBeamSectionRebar_Position.Name = "cobQuickAddRectangleBeamSectionRebar_Position";
            this.cobQuickAddRectangleBeamSectionRebar_Position.Size = new System.Drawing.Size(75, 20);
            this.cobQuickAddRectangleBeamSectionRebar_Position.TabIndex = 27;
            // 
            // btnQuickAddRectangleBeamSectionRebar
            // 
            this.btnQuickAddRectangleBeamSectionRebar.AutoSize = true;
            this.btnQuickAddRectangleBeamSectionRebar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnQuickAddRectangleBeamSectionRebar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuickAddRectangleBeamSectionRebar.Location = new System.Drawing.Point(663, 10);
            this.btnQuickAddRectangleBeamSectionRebar.Name = "btnQuickAddRectangleBeamSectionRebar";
            this.btnQuickAddRectangleBeamSectionRebar.Size = new System.Drawing.Size(63, 22);
            this.btnQuickAddRectangleBeamSectionRebar.TabIndex = 26;
            this.btnQuickAddRectangleBeamSectionRebar.Text = "快速添加";
            this.btnQuickAddRectangleBeamSectionRebar.UseVisualStyleBackColor = true;
            this.btnQuickAddRectangleBeamSectionRebar.Click += new System.EventHandler(this.btnQuickAddRectangleBeamSectionRebar_Click);
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label209.Location = new System.Drawing.Point(367, 15);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(41, 12);
            this.label209.TabIndex = 25;
            this.label209.Text = "根数：";
            // 
            // nudQuickAddRectangleBeamSectionRebar_LrSteelNumber
            // 
            this.nudQuickAddRectangleBeamSectionRebar_LrSteelNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudQuickAddRectangleBeamSectionRebar_LrSteelNumber.Location = new System.Drawing.Point(412, 11);
            this.nudQuickAddRectangleBeamSectionRebar_LrSteelNumber.Name = "nudQuickAddRectangleBeamSectionRebar_LrSteelNumber";
            this.nudQuickAddRectangleBeamSectionRebar_LrSteelNumber.Size = new System.Drawing.Size(41, 21);
            this.nudQuickAddRectangleBeamSectionRebar_LrSteelNumber.TabIndex = 24;
            // 
            // label214
            // 
            this.label214.AutoSize = true;
            this.label214.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label214.Location = new System.Drawing.Point(250, 15);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(65, 12);
            this.label214.TabIndex = 23;
            this.label214.Text = "两边钢筋：";
            // 
            // txbQuickAddRectangleBeamSectionRebar_Distance
            // 
            this.txbQuickAddRectangleBeamSectionRebar_Distance.Location = new System.Drawing.Point(198, 11);
            this.txbQuickAddRectangleBeamSectionRebar_Distance.MaxLength = 16;
            this.txbQuickAddRectangleBeamSectionRebar_Distance.Name = "txbQuickAddRectangleBeamSectionRebar_Distance";
            this.txbQuickAddRectangleBeamSectionRebar_Distance.Size = new System.Drawing.Size(48, 21);
            this.txbQuickAddRectangleBeamSectionRebar_Distance.TabIndex = 22;
            this.txbQuickAddRectangleBeamSectionRebar_Distance.Text = "0";
            this.txbQuickAddRectangleBeamSectionRebar_Distance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label215
            // 
            this.label215.AutoSize = true;
            this.label215.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label215.Location = new System.Drawing.Point(152, 15);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(41, 12);
            this.label215.TabIndex = 21;
            this.label215.Text = "距离：";
            // 
            // cobQuickAddRectangleBeamSectionRebar_LrDiameter
            // 
            this.cobQuickAddRectangleBeamSectionRebar_LrDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobQuickAddRectangleBeamSectionRebar_LrDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobQuickAddRectangleBeamSectionRebar_LrDiameter.FormattingEnabled = true;
            this.cobQuickAddRectangleBeamSectionRebar_LrDiameter.Location = new System.Drawing.Point(319, 11);
            this.cobQuickAddRectangleBeamSectionRebar_LrDiameter.Name = "cobQuickAddRectangleBeamSectionRebar_LrDiameter";
            this.cobQuickAddRectangleBeamSectionRebar_LrDiameter.Size = new System.Drawing.Size(45, 20);
            this.cobQuickAddRectangleBeamSectionRebar_LrDiameter.TabIndex = 20;
            // 
            // btnDelRectangleBeamSectionRebar
            // 
            this.btnDelRectangleBeamSectionRebar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelRectangleBeamSectionRebar.AutoSize = true;
            this.btnDelRectangleBeamSectionRebar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDelRectangleBeamSectionRebar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelRectangleBeamSectionRebar.Location = new System.Drawing.Point(728, 10);
            this.btnDelRectangleBeamSectionRebar.Name = "btnDelRectangleBeamSectionRebar";
            this.btnDelRectangleBeamSectionRebar.Size = new System.Drawing.Size(63, 22);
            this.btnDelRectangleBeamSectionRebar.TabIndex = 2;
            this.btnDelRectangleBeamSectionRebar.Text = "删除钢筋";
            this.btnDelRectangleBeamSectionRebar.UseVisualStyleBackColor = true;
            this.btnDelRectangleBeamSectionRebar.Click += new System.EventHandler(this.btnDelRectangleBeamSectionRebar_Click);
            // 
            // btnAddRectangleBeamSectionRebar
            // 
            this.btnAddRectangleBeamSectionRebar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddRectangleBeamSectionRebar.AutoSize = true;
            this.btnAddRectangleBeamSectionRebar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddRectangleBeamSectionRebar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddRectangleBeamSectionRebar.Location = new System.Drawing.Point(795, 10);
            this.btnAddRectangleBeamSectionRebar.Name = "btnAddRectangleBeamSectionRebar";
            this.btnAddRectangleBeamSectionRebar.Size = new System.Drawing.Size(63, 22);
            this.btnAddRectangleBeamSectionRebar.TabIndex = 0;
            this.btnAddRectangleBeamSectionRebar.Text = "添加钢筋";
            this.btnAddRectangleBeamSectionRebar.UseVisualStyleBackColor = true;
            this.btnAddRectangleBeamSectionRebar.Click += new System.EventHandler(this.btnAddRectangleBeamSectionRebar_Click);
            // 
            // gpbRectangleBeamSectionRebarNew
            // 
            this.gpbRectangleBeamSectionRebarNew.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbRectangleBeamSectionRebarNew.Controls.Add(this.label216);
            this.gpbRectangleBeamSectionRebarNew.Controls.Add(this.cobAddRectangleBeamSectionRebar_Diameter);
            this.gpbRectangleBeamSectionRebarNew.Controls.Add(this.label223);
            this.gpbRectangleBeamSectionRebarNew.Controls.Add(this.cobAddRectangleBeamSectionRebar_Material);
            this.gpbRectangleBeamSectionRebarNew.Controls.Add(this.btnCancelAddRectangleBeamSectionRebar);
            this.gpbRectangleBeamSectionRebarNew.Controls.Add(this.btnSaveAddRectangleBeamSectionRebar);
            this.gpbRectangleBeamSectionRebarNew.Controls.Add(this.label226);
            this.gpbRectangleBeamSectionRebarNew.Controls.Add(this.txbAddRectangleBeamSectionRebar_y);
            this.gpbRectangleBeamSectionRebarNew.Controls.Add(this.label227);
            this.gpbRectangleBeamSectionRebarNew.Controls.Add(this.txbAddRectangleBeamSectionRebar_x);
            this.gpbRectangleBeamSectionRebarNew.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbRectangleBeamSectionRebarNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gpbRectangleBeamSectionRebarNew.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gpbRectangleBeamSectionRebarNew.Location = new System.Drawing.Point(0, 242);
            this.gpbRectangleBeamSectionRebarNew.Name = "gpbRectangleBeamSectionRebarNew";
            this.gpbRectangleBeamSectionRebarNew.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gpbRectangleBeamSectionRebarNew.Size = new System.Drawing.Size(861, 72);
            this.gpbRectangleBeamSectionRebarNew.TabIndex = 11;
            this.gpbRectangleBeamSectionRebarNew.TabStop = false;
            this.gpbRectangleBeamSectionRebarNew.Text = "添加钢筋";
            this.gpbRectangleBeamSectionRebarNew.Visible = false;
            // 
            // label216
            // 
            this.label216.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label216.AutoSize = true;
            this.label216.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label216.Location = new System.Drawing.Point(764, 24);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(41, 12);
            this.label216.TabIndex = 23;
            this.label216.Text = "型号：";
            // 
            // cobAddRectangleBeamSectionRebar_Diameter
            // 
            this.cobAddRectangleBeamSectionRebar_Diameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobAddRectangleBeamSectionRebar_Diameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobAddRectangleBeamSectionRebar_Diameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobAddRectangleBeamSectionRebar_Diameter.FormattingEnabled = true;
            this.cobAddRectangleBeamSectionRebar_Diameter.Location = new System.Drawing.Point(810, 20);
            this.cobAddRectangleBeamSectionRebar_Diameter.Name = "cobAddRectangleBeamSectionRebar_Diameter";
            this.cobAddRectangleBeamSectionRebar_Diameter.Size = new System.Drawing.Size(48, 20);
            this.cobAddRectangleBeamSectionRebar_Diameter.TabIndex = 22;
            // 
            // label223
            // 
            this.label223.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label223.AutoSize = true;
            this.label223.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label223.Location = new System.Drawing.Point(616, 24);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(65, 12);
            this.label223.TabIndex = 16;
            this.label223.Text = "钢筋材料：";
            // 
            // cobAddRectangleBeamSectionRebar_Material
            // 
            this.cobAddRectangleBeamSectionRebar_Material.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobAddRectangleBeamSectionRebar_Material.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobAddRectangleBeamSectionRebar_Material.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobAddRectangleBeamSectionRebar_Material.FormattingEnabled = true;
            this.cobAddRectangleBeamSectionRebar_Material.Location = new System.Drawing.Point(686, 20);
            this.cobAddRectangleBeamSectionRebar_Material.Name = "cobAddRectangleBeamSectionRebar_Material";
            this.cobAddRectangleBeamSectionRebar_Material.Size = new System.Drawing.Size(72, 20);
            this.cobAddRectangleBeamSectionRebar_Material.TabIndex = 15;
            // 
            // btnCancelAddRectangleBeamSectionRebar
            // 
            this.btnCancelAddRectangleBeamSectionRebar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelAddRectangleBeamSectionRebar.Location = new System.Drawing.Point(684, 45);
            this.btnCancelAddRectangleBeamSectionRebar.Name = "btnCancelAddRectangleBeamSectionRebar";
            this.btnCancelAddRectangleBeamSectionRebar.Size = new System.Drawing.Size(84, 24);
            this.btnCancelAddRectangleBeamSectionRebar.TabIndex = 14;
            this.btnCancelAddRectangleBeamSectionRebar.Text = "取消添加";
            this.btnCancelAddRectangleBeamSectionRebar.UseVisualStyleBackColor = true;
            this.btnCancelAddRectangleBeamSectionRebar.Click += new System.EventHandler(this.btnCancelAddRectangleBeamSectionRebar_Click);
            // 
            // btnSaveAddRectangleBeamSectionRebar
            // 
            this.btnSaveAddRectangleBeamSectionRebar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAddRectangleBeamSectionRebar.Location = new System.Drawing.Point(774, 45);
            this.btnSaveAddRectangleBeamSectionRebar.Name = "btnSaveAddRectangleBeamSectionRebar";
            this.btnSaveAddRectangleBeamSectionRebar.Size = new System.Drawing.Size(84, 24);
            this.btnSaveAddRectangleBeamSectionRebar.TabIndex = 13;
            this.btnSaveAddRectangleBeamSectionRebar.Text = "确定添加";
            this.btnSaveAddRectangleBeamSectionRebar.UseVisualStyleBackColor = true;
            this.btnSaveAddRectangleBeamSectionRebar.Click += new System.EventHandler(this.btnSaveAddRectangleBeamSectionRebar_Click);
            // 
            // label226
            // 
            this.label226.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label226.AutoSize = true;
            this.label226.Location = new System.Drawing.Point(509, 24);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(47, 12);
            this.label226.TabIndex = 3;
            this.label226.Text = "y坐标：";
            // 
            // txbAddRectangleBeamSectionRebar_y
            // 
            this.txbAddRectangleBeamSectionRebar_y.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbAddRectangleBeamSectionRebar_y.Location = new System.Drawing.Point(561, 20);
            this.txbAddRectangleBeamSectionRebar_y.MaxLength = 16;
            this.txbAddRectangleBeamSectionRebar_y.Name = "txbAddRectangleBeamSectionRebar_y";
            this.txbAddRectangleBeamSectionRebar_y.Size = new System.Drawing.Size(48, 21);
            this.txbAddRectangleBeamSectionRebar_y.TabIndex = 2;
            this.txbAddRectangleBeamSectionRebar_y.Text = "0";
            this.txbAddRectangleBeamSectionRebar_y.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedIntegerOnly_KeyPress);
            // 
            // label227
            // 
            this.label227.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label227.AutoSize = true;
            this.label227.Location = new System.Drawing.Point(401, 24);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(47, 12);
            this.label227.TabIndex = 1;
            this.label227.Text = "x坐标：";
            // 
            // txbAddRectangleBeamSectionRebar_x
            // 
            this.txbAddRectangleBeamSectionRebar_x.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbAddRectangleBeamSectionRebar_x.Location = new System.Drawing.Point(454, 20);
            this.txbAddRectangleBeamSectionRebar_x.MaxLength = 64;
            this.txbAddRectangleBeamSectionRebar_x.Name = "txbAddRectangleBeamSectionRebar_x";
            this.txbAddRectangleBeamSectionRebar_x.Size = new System.Drawing.Size(48, 21);
            this.txbAddRectangleBeamSectionRebar_x.TabIndex = 0;
            this.txbAddRectangleBeamSectionRebar_x.Text = "0";
            this.txbAddRectangleBeamSectionRebar_x.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedIntegerOnly_KeyPress);
            // 
            // grdRectangleBeamSectionRebar
            // 
            this.grdRectangleBeamSectionRebar.AllowDrop = true;
            this.grdRectangleBeamSectionRebar.AllowUserToAddRows = false;
            this.grdRectangleBeamSectionRebar.AlphaSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))), ((int)(((byte)(228)))));
            this.grdRectangleBeamSectionRebar.AutoSizeColumnMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.AutoSizeAll;
            this.grdRectangleBeamSectionRebar.BeginEditType = BCGSoft.Controls.Grid.BeginEditType.WhenCurrentCell;
            this.grdRectangleBeamSectionRebar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(208)))), ((int)(((byte)(246)))));
            this.grdRectangleBeamSectionRebar.ColumnCollection.Add(this.gridColumn71);
            this.grdRectangleBeamSectionRebar.ColumnCollection.Add(this.gridColumn72);
            this.grdRectangleBeamSectionRebar.ColumnCollection.Add(this.gridColumn77);
            this.grdRectangleBeamSectionRebar.ColumnCollection.Add(this.gridColumn78);
            this.grdRectangleBeamSectionRebar.CustomCursors = BCGSoft.Controls.Grid.CustomCursorType.AllLegal;
            this.grdRectangleBeamSectionRebar.DefaultGroupBoxText = "Drag a column header here to group by that column";
            this.grdRectangleBeamSectionRebar.DeleteHandlerType = BCGSoft.Controls.Grid.DeleteKeyHandlerType.Default;
            this.grdRectangleBeamSectionRebar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRectangleBeamSectionRebar.EnterHandlerType = BCGSoft.Controls.Grid.EnterKeyHandlerType.Default;
            this.grdRectangleBeamSectionRebar.FillExtraSpaceMode = BCGSoft.Controls.Grid.GridFillExtraSpaceMode.AutoSizeLast;
            this.grdRectangleBeamSectionRebar.FilterButtonStyle = null;
            this.grdRectangleBeamSectionRebar.FilteredNoSort = ((System.Drawing.Image)(z.GetObject("grdRectangleBeamSectionRebar.FilteredNoSort")));
            this.grdRectangleBeamSectionRebar.FilteredSortedAZ = ((System.Drawing.Image)(z.GetObject("grdRectangleBeamSectionRebar.FilteredSortedAZ")));
            this.grdRectangleBeamSectionRebar.FilteredSortedZA = ((System.Drawing.Image)(z.GetObject("grdRectangleBeamSectionRebar.FilteredSortedZA")));
            this.grdRectangleBeamSectionRebar.FocusedItemAppearance = BCGSoft.Controls.Grid.GridFocusedItemAppearance.Default;
            this.grdRectangleBeamSectionRebar.GridAreaBkColor = System.Drawing.SystemColors.Window;
            this.grdRectangleBeamSectionRebar.GroupBoxFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grdRectangleBeamSectionRebar.HyperlinkColor = System.Drawing.SystemColors.Highlight;
            this.grdRectangleBeamSectionRebar.InactiveSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(223)))));
            this.grdRectangleBeamSectionRebar.IsPrintMode = false;
            this.grdRectangleBeamSectionRebar.Location = new System.Drawing.Point(0, 17);
            this.grdRectangleBeamSectionRebar.Name = "grdRectangleBeamSectionRebar";
            this.grdRectangleBeamSectionRebar.NoSortAndFilter = ((System.Drawing.Image)(z.GetObject("grdRectangleBeamSectionRebar.NoSortAndFilter")));
            this.grdRectangleBeamSectionRebar.OperationMode = BCGSoft.Controls.Grid.ContentOperationMode.AllowDelete;
            this.grdRectangleBeamSectionRebar.PrintRange = null;
            this.grdRectangleBeamSectionRebar.RegularSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(200)))), ((int)(((byte)(232)))));
            this.grdRectangleBeamSectionRebar.RowHeightMode = BCGSoft.Controls.Grid.RowHeightType.AutoSizeAll;
            this.grdRectangleBeamSectionRebar.SelectionBorderAppearance = BCGSoft.Controls.Grid.GridSelectionBorderAppearance.Default;
            this.grdRectangleBeamSectionRebar.SelectionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(189)))), ((int)(((byte)(105)))));
            this.grdRectangleBeamSectionRebar.SelectionFillStyle = BCGSoft.Controls.Grid.GridSelectionFillStyle.Flat;
            this.grdRectangleBeamSectionRebar.SelectionType = BCGSoft.Controls.Grid.GridSelectionType.Row;
            this.grdRectangleBeamSectionRebar.SingleRowSelection = false;
            this.grdRectangleBeamSectionRebar.Size = new System.Drawing.Size(861, 297);
            this.grdRectangleBeamSectionRebar.SortedAZ = ((System.Drawing.Image)(z.GetObject("grdRectangleBeamSectionRebar.SortedAZ")));
            this.grdRectangleBeamSectionRebar.SortedColumnBackColor = System.Drawing.Color.Empty;
            this.grdRectangleBeamSectionRebar.SortedZA = ((System.Drawing.Image)(z.GetObject("grdRectangleBeamSectionRebar.SortedZA")));
            this.grdRectangleBeamSectionRebar.TabIndex = 13;
            this.grdRectangleBeamSectionRebar.Text = "gridControl2";
            this.grdRectangleBeamSectionRebar.TotalPreviewWidth = 0;
            this.grdRectangleBeamSectionRebar.UserDeletingRow += new BCGSoft.Controls.Grid.GridRowEventHandler(this.grdRectangleBeamSectionRebar_UserDeletingRow);
            this.grdRectangleBeamSectionRebar.UserDeletedRow += new BCGSoft.Controls.Grid.GridRowEventHandler(this.grdRectangleBeamSectionRebar_UserDeletedRow);
            this.grdRectangleBeamSectionRebar.CellEndEdit += new BCGSoft.Controls.Grid.GridEditCellEventHandler(this.grdRectangleBeamSectionRebar_CellEndEdit);
            this.grdRectangleBeamSectionRebar.CellBeginEdit += new BCGSoft.Controls.Grid.GridEditCellEventHandler(this.grdRectangleBeamSectionRebar_CellBeginEdit);
            this.grdRectangleBeamSectionRebar.DataItemUpdated += new BCGSoft.Controls.Grid.DataItemUpdatedEventHandler(this.grdRectangleBeamSectionRebar_DataItemUpdated);
            // 
            // gridColumn71
            // 
            this.gridColumn71.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.NotSet;
            this.gridColumn71.ColumnImage = null;
            this.gridColumn71.ColumnName = "x坐标";
            this.gridColumn71.DataIndex = 0;
            this.gridColumn71.DataType = BCGSoft.Controls.Grid.GridDataType.Integer;
            this.gridColumn71.DefaultValue = null;
            this.gridColumn71.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.gridColumn71.IndicateSortStatusByCellBkColor = false;
            this.gridColumn71.MinWidth = 150;
            this.gridColumn71.Offset = 0;
            this.gridColumn71.ParentGrid = this.grdRectangleBeamSectionRebar;
            this.gridColumn71.Selected = false;
            this.gridColumn71.TextTruncated = false;
            this.gridColumn71.ToolTipDescription = null;
            this.gridColumn71.ToolTipImage = null;
            this.gridColumn71.ToolTipText = "x坐标";
            this.gridColumn71.VisibleIndex = 0;
            this.gridColumn71.Weight = 16403F;
            this.gridColumn71.Width = 205;
            // 
            // gridColumn72
            // 
            this.gridColumn72.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.NotSet;
            this.gridColumn72.ColumnImage = null;
            this.gridColumn72.ColumnName = "y坐标";
            this.gridColumn72.DataIndex = 1;
            this.gridColumn72.DataType = BCGSoft.Controls.Grid.GridDataType.Integer;
            this.gridColumn72.DefaultValue = null;
            this.gridColumn72.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.gridColumn72.IndicateSortStatusByCellBkColor = false;
            this.gridColumn72.MinWidth = 150;
            this.gridColumn72.Offset = 205;
            this.gridColumn72.ParentGrid = this.grdRectangleBeamSectionRebar;
            this.gridColumn72.Selected = false;
            this.gridColumn72.TextTruncated = false;
            this.gridColumn72.ToolTipDescription = null;
            this.gridColumn72.ToolTipImage = null;
            this.gridColumn72.ToolTipText = "y坐标";
            this.gridColumn72.VisibleIndex = 1;
            this.gridColumn72.Weight = 16403F;
            this.gridColumn72.Width = 205;
            // 
            // gridColumn77
            // 
            this.gridColumn77.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.NotSet;
            this.gridColumn77.ColumnImage = null;
            this.gridColumn77.ColumnName = "钢筋材料";
            this.gridColumn77.DataIndex = 2;
            this.gridColumn77.DataType = BCGSoft.Controls.Grid.GridDataType.Character;
            this.gridColumn77.DefaultValue = null;
            this.gridColumn77.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.gridColumn77.IndicateSortStatusByCellBkColor = false;
            this.gridColumn77.MinWidth = 150;
            this.gridColumn77.Offset = 410;
            this.gridColumn77.ParentGrid = this.grdRectangleBeamSectionRebar;
            this.gridColumn77.Selected = false;
            this.gridColumn77.TextTruncated = false;
            this.gridColumn77.ToolTipDescription = null;
            this.gridColumn77.ToolTipImage = null;
            this.gridColumn77.ToolTipText = "钢筋材料";
            this.gridColumn77.VisibleIndex = 2;
            this.gridColumn77.Weight = 16403F;
            this.gridColumn77.Width = 205;
            // 
            // gridColumn78
            // 
            this.gridColumn78.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.NotSet;
            this.gridColumn78.ColumnImage = null;
            this.gridColumn78.ColumnName = "钢筋型号";
            this.gridColumn78.DataIndex = 3;
            this.gridColumn78.DataType = BCGSoft.Controls.Grid.GridDataType.Character;
            this.gridColumn78.DefaultValue = null;
            this.gridColumn78.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.gridColumn78.IndicateSortStatusByCellBkColor = false;
            this.gridColumn78.MinWidth = 150;
            this.gridColumn78.Offset = 615;
            this.gridColumn78.ParentGrid = this.grdRectangleBeamSectionRebar;
            this.gridColumn78.Selected = false;
            this.gridColumn78.TextTruncated = false;
            this.gridColumn78.ToolTipDescription = null;
            this.gridColumn78.ToolTipImage = null;
            this.gridColumn78.ToolTipText = "钢筋型号";
            this.gridColumn78.VisibleIndex = 3;
            this.gridColumn78.Weight = 16323F;
            this.gridColumn78.Width = 204;
            // 
            // groupBox10
            // 
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox10.Location = new System.Drawing.Point(3, 113);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(861, 10);
            this.groupBox10.TabIndex = 24;
            this.groupBox10.TabStop = false;
            // 
            // gpbRectangleBeamSectionSteelOption
            // 
            this.gpbRectangleBeamSectionSteelOption.Controls.Add(this.cobRectangleBeamSectionSectionSteelAngle);
            this.gpbRectangleBeamSectionSteelOption.Controls.Add(this.label236);
            this.gpbRectangleBeamSectionSteelOption.Controls.Add(this.txbRectangleBeamSectionSectionSteelY);
            this.gpbRectangleBeamSectionSteelOption.Controls.Add(this.label237);
            this.gpbRectangleBeamSectionSteelOption.Controls.Add(this.txbRectangleBeamSectionSectionSteelX);
            this.gpbRectangleBeamSectionSteelOption.Controls.Add(this.label238);
            this.gpbRectangleBeamSectionSteelOption.Controls.Add(this.cobRectangleBeamSectionSectionSteelMaterial);
            this.gpbRectangleBeamSectionSteelOption.Controls.Add(this.label239);
            this.gpbRectangleBeamSectionSteelOption.Controls.Add(this.cobRectangleBeamSectionSectionSteelName);
            this.gpbRectangleBeamSectionSteelOption.Controls.Add(this.cobRectangleBeamSectionSectionSteelType);
            this.gpbRectangleBeamSectionSteelOption.Controls.Add(this.label240);
            this.gpbRectangleBeamSectionSteelOption.Controls.Add(this.label241);
            this.gpbRectangleBeamSectionSteelOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbRectangleBeamSectionSteelOption.Location = new System.Drawing.Point(3, 82);
            this.gpbRectangleBeamSectionSteelOption.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.gpbRectangleBeamSectionSteelOption.Name = "gpbRectangleBeamSectionSteelOption";
            this.gpbRectangleBeamSectionSteelOption.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.gpbRectangleBeamSectionSteelOption.Size = new System.Drawing.Size(861, 31);
            this.gpbRectangleBeamSectionSteelOption.TabIndex = 27;
            this.gpbRectangleBeamSectionSteelOption.TabStop = false;
            this.gpbRectangleBeamSectionSteelOption.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
            // 
            // cobRectangleBeamSectionSectionSteelAngle
            // 
            this.cobRectangleBeamSectionSectionSteelAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobRectangleBeamSectionSectionSteelAngle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRectangleBeamSectionSectionSteelAngle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobRectangleBeamSectionSectionSteelAngle.FormattingEnabled = true;
            this.cobRectangleBeamSectionSectionSteelAngle.Location = new System.Drawing.Point(789, 8);
            this.cobRectangleBeamSectionSectionSteelAngle.Name = "cobRectangleBeamSectionSectionSteelAngle";
            this.cobRectangleBeamSectionSectionSteelAngle.Size = new System.Drawing.Size(69, 20);
            this.cobRectangleBeamSectionSectionSteelAngle.TabIndex = 28;
            this.cobRectangleBeamSectionSectionSteelAngle.TextChanged += new System.EventHandler(this.rectangleBeamSectionControlsValueChanged);
            // 
            // label236
            // 
            this.label236.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label236.AutoSize = true;
            this.label236.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label236.Location = new System.Drawing.Point(713, 12);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(65, 12);
            this.label236.TabIndex = 27;
            this.label236.Text = "旋转角度：";
            // 
            // txbRectangleBeamSectionSectionSteelY
            // 
            this.txbRectangleBeamSectionSectionSteelY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbRectangleBeamSectionSectionSteelY.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbRectangleBeamSectionSectionSteelY.Location = new System.Drawing.Point(630, 8);
            this.txbRectangleBeamSectionSectionSteelY.MaxLength = 12;
            this.txbRectangleBeamSectionSectionSteelY.Name = "txbRectangleBeamSectionSectionSteelY";
            this.txbRectangleBeamSectionSectionSteelY.Size = new System.Drawing.Size(61, 21);
            this.txbRectangleBeamSectionSectionSteelY.TabIndex = 26;
            this.txbRectangleBeamSectionSectionSteelY.Text = "0";
            this.txbRectangleBeamSectionSectionSteelY.TextChanged += new System.EventHandler(this.rectangleBeamSectionControlsValueChanged);
            this.txbRectangleBeamSectionSectionSteelY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedIntegerOnly_KeyPress);
            // 
            // label237
            // 
            this.label237.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label237.AutoSize = true;
            this.label237.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label237.Location = new System.Drawing.Point(581, 12);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(47, 12);
            this.label237.TabIndex = 25;
            this.label237.Text = "y坐标：";
            // 
            // txbRectangleBeamSectionSectionSteelX
            // 
            this.txbRectangleBeamSectionSectionSteelX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbRectangleBeamSectionSectionSteelX.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbRectangleBeamSectionSectionSteelX.Location = new System.Drawing.Point(507, 8);
            this.txbRectangleBeamSectionSectionSteelX.MaxLength = 12;
            this.txbRectangleBeamSectionSectionSteelX.Name = "txbRectangleBeamSectionSectionSteelX";
            this.txbRectangleBeamSectionSectionSteelX.Size = new System.Drawing.Size(61, 21);
            this.txbRectangleBeamSectionSectionSteelX.TabIndex = 24;
            this.txbRectangleBeamSectionSectionSteelX.Text = "0";
            this.txbRectangleBeamSectionSectionSteelX.TextChanged += new System.EventHandler(this.rectangleBeamSectionControlsValueChanged);
            this.txbRectangleBeamSectionSectionSteelX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedIntegerOnly_KeyPress);
            // 
            // label238
            // 
            this.label238.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label238.AutoSize = true;
            this.label238.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label238.Location = new System.Drawing.Point(457, 12);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(47, 12);
            this.label238.TabIndex = 23;
            this.label238.Text = "x坐标：";
            // 
            // cobRectangleBeamSectionSectionSteelMaterial
            // 
            this.cobRectangleBeamSectionSectionSteelMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRectangleBeamSectionSectionSteelMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobRectangleBeamSectionSectionSteelMaterial.FormattingEnabled = true;
            this.cobRectangleBeamSectionSectionSteelMaterial.Location = new System.Drawing.Point(358, 8);
            this.cobRectangleBeamSectionSectionSteelMaterial.Name = "cobRectangleBeamSectionSectionSteelMaterial";
            this.cobRectangleBeamSectionSectionSteelMaterial.Size = new System.Drawing.Size(79, 20);
            this.cobRectangleBeamSectionSectionSteelMaterial.TabIndex = 22;
            this.cobRectangleBeamSectionSectionSteelMaterial.TextChanged += new System.EventHandler(this.rectangleBeamSectionControlsValueChanged);
            // 
            // label239
            // 
            this.label239.AutoSize = true;
            this.label239.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label239.Location = new System.Drawing.Point(314, 12);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(41, 12);
            this.label239.TabIndex = 21;
            this.label239.Text = "材料：";
            // 
            // cobRectangleBeamSectionSectionSteelName
            // 
            this.cobRectangleBeamSectionSectionSteelName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRectangleBeamSectionSectionSteelName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobRectangleBeamSectionSectionSteelName.FormattingEnabled = true;
            this.cobRectangleBeamSectionSectionSteelName.Location = new System.Drawing.Point(181, 8);
            this.cobRectangleBeamSectionSectionSteelName.Name = "cobRectangleBeamSectionSectionSteelName";
            this.cobRectangleBeamSectionSectionSteelName.Size = new System.Drawing.Size(113, 20);
            this.cobRectangleBeamSectionSectionSteelName.TabIndex = 20;
            this.cobRectangleBeamSectionSectionSteelName.TextChanged += new System.EventHandler(this.rectangleBeamSectionControlsValueChanged);
            // 
            // cobRectangleBeamSectionSectionSteelType
            // 
            this.cobRectangleBeamSectionSectionSteelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRectangleBeamSectionSectionSteelType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobRectangleBeamSectionSectionSteelType.FormattingEnabled = true;
            this.cobRectangleBeamSectionSectionSteelType.Location = new System.Drawing.Point(69, 8);
            this.cobRectangleBeamSectionSectionSteelType.Name = "cobRectangleBeamSectionSectionSteelType";
            this.cobRectangleBeamSectionSectionSteelType.Size = new System.Drawing.Size(61, 20);
            this.cobRectangleBeamSectionSectionSteelType.TabIndex = 19;
            this.cobRectangleBeamSectionSectionSteelType.SelectedIndexChanged += new System.EventHandler(this.cobRectangleBeamSectionSectionSteelType_SelectedIndexChanged);
            // 
            // label240
            // 
            this.label240.AutoSize = true;
            this.label240.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label240.Location = new System.Drawing.Point(136, 12);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(41, 12);
            this.label240.TabIndex = 1;
            this.label240.Text = "名称：";
            // 
            // label241
            // 
            this.label241.AutoSize = true;
            this.label241.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label241.Location = new System.Drawing.Point(3, 12);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(65, 12);
            this.label241.TabIndex = 0;
            this.label241.Text = "型钢类别：";
            // 
            // gpbRectangleBeamSection
            // 
            this.gpbRectangleBeamSection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbRectangleBeamSection.BackColor = System.Drawing.SystemColors.Menu;
            this.gpbRectangleBeamSection.Controls.Add(this.btnSaveRectangleBeamSection);
            this.gpbRectangleBeamSection.Controls.Add(this.label244);
            this.gpbRectangleBeamSection.Controls.Add(this.cobRectangleBeamSectionMaxDiameter);
            this.gpbRectangleBeamSection.Controls.Add(this.label245);
            this.gpbRectangleBeamSection.Controls.Add(this.cobRectangleBeamSectionMinDiameter);
            this.gpbRectangleBeamSection.Controls.Add(this.txbRectangleBeamSection_h);
            this.gpbRectangleBeamSection.Controls.Add(this.label246);
            this.gpbRectangleBeamSection.Controls.Add(this.txbRectangleBeamSection_b);
            this.gpbRectangleBeamSection.Controls.Add(this.label247);
            this.gpbRectangleBeamSection.Controls.Add(this.txbRectangleBeamSectionMaskant);
            this.gpbRectangleBeamSection.Controls.Add(this.label248);
            this.gpbRectangleBeamSection.Controls.Add(this.label249);
            this.gpbRectangleBeamSection.Controls.Add(this.cobRectangleBeamSectionStirrup);
            this.gpbRectangleBeamSection.Controls.Add(this.ckbRectangleBeamSectionCheck);
            this.gpbRectangleBeamSection.Controls.Add(this.label250);
            this.gpbRectangleBeamSection.Controls.Add(this.cobRectangleBeamSectionSteelMaterial);
            this.gpbRectangleBeamSection.Controls.Add(this.label251);
            this.gpbRectangleBeamSection.Controls.Add(this.txbRectangleBeamSectionName);
            this.gpbRectangleBeamSection.Controls.Add(this.label252);
            this.gpbRectangleBeamSection.Controls.Add(this.cobRectangleBeamSectionConcreteMaterial);
            this.gpbRectangleBeamSection.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbRectangleBeamSection.Location = new System.Drawing.Point(3, 19);
            this.gpbRectangleBeamSection.Name = "gpbRectangleBeamSection";
            this.gpbRectangleBeamSection.Size = new System.Drawing.Size(861, 63);
            this.gpbRectangleBeamSection.TabIndex = 13;
            this.gpbRectangleBeamSection.TabStop = false;
            this.gpbRectangleBeamSection.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
            // 
            // btnSaveRectangleBeamSection
            // 
            this.btnSaveRectangleBeamSection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveRectangleBeamSection.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaveRectangleBeamSection.ForeColor = System.Drawing.Color.Red;
            this.btnSaveRectangleBeamSection.Location = new System.Drawing.Point(789, 8);
            this.btnSaveRectangleBeamSection.Name = "btnSaveRectangleBeamSection";
            this.btnSaveRectangleBeamSection.Size = new System.Drawing.Size(69, 23);
            this.btnSaveRectangleBeamSection.TabIndex = 23;
            this.btnSaveRectangleBeamSection.Text = "保存截面";
            this.btnSaveRectangleBeamSection.UseVisualStyleBackColor = true;
            this.btnSaveRectangleBeamSection.Click += new System.EventHandler(this.btnSaveRectangleBeamSection_Click);
            // 
            // label244
            // 
            this.label244.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label244.AutoSize = true;
            this.label244.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label244.Location = new System.Drawing.Point(713, 44);
            this.label244.Name = "label244";
            this.label244.Size = new System.Drawing.Size(65, 12);
            this.label244.TabIndex = 21;
            this.label244.Text = "最大钢筋：";
            // 
            // cobRectangleBeamSectionMaxDiameter
            // 
            this.cobRectangleBeamSectionMaxDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobRectangleBeamSectionMaxDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRectangleBeamSectionMaxDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobRectangleBeamSectionMaxDiameter.FormattingEnabled = true;
            this.cobRectangleBeamSectionMaxDiameter.Location = new System.Drawing.Point(789, 40);
            this.cobRectangleBeamSectionMaxDiameter.Name = "cobRectangleBeamSectionMaxDiameter";
            this.cobRectangleBeamSectionMaxDiameter.Size = new System.Drawing.Size(69, 20);
            this.cobRectangleBeamSectionMaxDiameter.TabIndex = 20;
            this.cobRectangleBeamSectionMaxDiameter.TextChanged += new System.EventHandler(this.cobRectangleBeamSectionMinMaxDiameter_TextChanged);
            // 
            // label245
            // 
            this.label245.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label245.AutoSize = true;
            this.label245.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label245.Location = new System.Drawing.Point(562, 44);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(65, 12);
            this.label245.TabIndex = 19;
            this.label245.Text = "最小钢筋：";
            // 
            // cobRectangleBeamSectionMinDiameter
            // 
            this.cobRectangleBeamSectionMinDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobRectangleBeamSectionMinDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRectangleBeamSectionMinDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobRectangleBeamSectionMinDiameter.FormattingEnabled = true;
            this.cobRectangleBeamSectionMinDiameter.Location = new System.Drawing.Point(630, 40);
            this.cobRectangleBeamSectionMinDiameter.Name = "cobRectangleBeamSectionMinDiameter";
            this.cobRectangleBeamSectionMinDiameter.Size = new System.Drawing.Size(61, 20);
            this.cobRectangleBeamSectionMinDiameter.TabIndex = 18;
            this.cobRectangleBeamSectionMinDiameter.TextChanged += new System.EventHandler(this.cobRectangleBeamSectionMinMaxDiameter_TextChanged);
            // 
            // txbRectangleBeamSection_h
            // 
            this.txbRectangleBeamSection_h.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbRectangleBeamSection_h.Location = new System.Drawing.Point(164, 40);
            this.txbRectangleBeamSection_h.MaxLength = 12;
            this.txbRectangleBeamSection_h.Name = "txbRectangleBeamSection_h";
            this.txbRectangleBeamSection_h.Size = new System.Drawing.Size(48, 21);
            this.txbRectangleBeamSection_h.TabIndex = 17;
            this.txbRectangleBeamSection_h.Text = "500";
            this.txbRectangleBeamSection_h.TextChanged += new System.EventHandler(this.rectangleBeamSectionControlsValueChanged);
            this.txbRectangleBeamSection_h.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label246
            // 
            this.label246.AutoSize = true;
        }
        #endregion
    }
}
