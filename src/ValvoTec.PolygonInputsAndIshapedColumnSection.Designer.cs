namespace ValvoTec
{
    partial class ValvoTec
    {
        /// <summary>
        /// 设计器
        /// </summary>

        private void InitializeComponentPart7()
        {
            this.gridColumn95.IndicateSortStatusByCellBkColor = false;
            this.gridColumn95.MinWidth = 60;
            this.gridColumn95.Offset = 439;
            this.gridColumn95.ParentGrid = this.grdPolygonColumnSectionSectionSteelList;
            this.gridColumn95.Selected = false;
            this.gridColumn95.TextTruncated = false;
            this.gridColumn95.ToolTipDescription = null;
            this.gridColumn95.ToolTipImage = null;
            this.gridColumn95.ToolTipText = "型钢中心x坐标";
            this.gridColumn95.VisibleIndex = 3;
            this.gridColumn95.Weight = 10854;
            this.gridColumn95.Width = 136;
            this.gridColumn96.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn96.ColumnImage = null;
            this.gridColumn96.ColumnName = "型钢中心y坐标";
            this.gridColumn96.DataIndex = 4;
            this.gridColumn96.DataType = BCGSoft.Controls.Grid.GridDataType.General;
            this.gridColumn96.DefaultValue = null;
            this.gridColumn96.DefaultWidth = 80;
            this.gridColumn96.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.gridColumn96.IndicateSortStatusByCellBkColor = false;
            this.gridColumn96.MinWidth = 60;
            this.gridColumn96.Offset = 575;
            this.gridColumn96.ParentGrid = this.grdPolygonColumnSectionSectionSteelList;
            this.gridColumn96.Selected = false;
            this.gridColumn96.TextTruncated = false;
            this.gridColumn96.ToolTipDescription = null;
            this.gridColumn96.ToolTipImage = null;
            this.gridColumn96.ToolTipText = "型钢中心y坐标";
            this.gridColumn96.VisibleIndex = 4;
            this.gridColumn96.Weight = 10854;
            this.gridColumn96.Width = 136;
            this.gridColumn97.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn97.ColumnImage = null;
            this.gridColumn97.ColumnName = "型钢旋转角度";
            this.gridColumn97.DataIndex = 5;
            this.gridColumn97.DataType = BCGSoft.Controls.Grid.GridDataType.Float;
            this.gridColumn97.DefaultValue = null;
            this.gridColumn97.DefaultWidth = 80;
            this.gridColumn97.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.gridColumn97.IndicateSortStatusByCellBkColor = false;
            this.gridColumn97.MinWidth = 60;
            this.gridColumn97.Offset = 711;
            this.gridColumn97.ParentGrid = this.grdPolygonColumnSectionSectionSteelList;
            this.gridColumn97.Selected = false;
            this.gridColumn97.TextTruncated = false;
            this.gridColumn97.ToolTipDescription = null;
            this.gridColumn97.ToolTipImage = null;
            this.gridColumn97.ToolTipText = "型钢旋转角度";
            this.gridColumn97.VisibleIndex = 5;
            this.gridColumn97.Weight = 9153;
            this.gridColumn97.Width = 115;
            // 
            // cobPolygonColumnSectionSectionSteelAngle
            // 
            this.cobPolygonColumnSectionSectionSteelAngle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPolygonColumnSectionSectionSteelAngle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobPolygonColumnSectionSectionSteelAngle.FormattingEnabled = true;
            this.cobPolygonColumnSectionSectionSteelAngle.Location = new System.Drawing.Point(728, 10);
            this.cobPolygonColumnSectionSectionSteelAngle.Name = "cobPolygonColumnSectionSectionSteelAngle";
            this.cobPolygonColumnSectionSectionSteelAngle.Size = new System.Drawing.Size(48, 20);
            this.cobPolygonColumnSectionSectionSteelAngle.TabIndex = 28;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label89.Location = new System.Drawing.Point(659, 14);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(65, 12);
            this.label89.TabIndex = 27;
            this.label89.Text = "旋转角度：";
            // 
            // txbPolygonColumnSectionSectionSteelY
            // 
            this.txbPolygonColumnSectionSectionSteelY.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbPolygonColumnSectionSectionSteelY.Location = new System.Drawing.Point(608, 10);
            this.txbPolygonColumnSectionSectionSteelY.MaxLength = 12;
            this.txbPolygonColumnSectionSectionSteelY.Name = "txbPolygonColumnSectionSectionSteelY";
            this.txbPolygonColumnSectionSectionSteelY.Size = new System.Drawing.Size(44, 21);
            this.txbPolygonColumnSectionSectionSteelY.TabIndex = 26;
            this.txbPolygonColumnSectionSectionSteelY.Text = "0";
            this.txbPolygonColumnSectionSectionSteelY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedIntegerOnly_KeyPress);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label92.Location = new System.Drawing.Point(552, 14);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(47, 12);
            this.label92.TabIndex = 25;
            this.label92.Text = "y坐标：";
            // 
            // txbPolygonColumnSectionSectionSteelX
            // 
            this.txbPolygonColumnSectionSectionSteelX.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbPolygonColumnSectionSectionSteelX.Location = new System.Drawing.Point(493, 10);
            this.txbPolygonColumnSectionSectionSteelX.MaxLength = 12;
            this.txbPolygonColumnSectionSectionSteelX.Name = "txbPolygonColumnSectionSectionSteelX";
            this.txbPolygonColumnSectionSectionSteelX.Size = new System.Drawing.Size(44, 21);
            this.txbPolygonColumnSectionSectionSteelX.TabIndex = 24;
            this.txbPolygonColumnSectionSectionSteelX.Text = "0";
            this.txbPolygonColumnSectionSectionSteelX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedIntegerOnly_KeyPress);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label94.Location = new System.Drawing.Point(437, 14);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(47, 12);
            this.label94.TabIndex = 23;
            this.label94.Text = "x坐标：";
            // 
            // cobPolygonColumnSectionSectionSteelMaterial
            // 
            this.cobPolygonColumnSectionSectionSteelMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPolygonColumnSectionSectionSteelMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobPolygonColumnSectionSectionSteelMaterial.FormattingEnabled = true;
            this.cobPolygonColumnSectionSectionSteelMaterial.Location = new System.Drawing.Point(370, 10);
            this.cobPolygonColumnSectionSectionSteelMaterial.Name = "cobPolygonColumnSectionSectionSteelMaterial";
            this.cobPolygonColumnSectionSectionSteelMaterial.Size = new System.Drawing.Size(61, 20);
            this.cobPolygonColumnSectionSectionSteelMaterial.TabIndex = 22;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label105.Location = new System.Drawing.Point(324, 14);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(41, 12);
            this.label105.TabIndex = 21;
            this.label105.Text = "材料：";
            // 
            // cobPolygonColumnSectionSectionSteelName
            // 
            this.cobPolygonColumnSectionSectionSteelName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPolygonColumnSectionSectionSteelName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobPolygonColumnSectionSectionSteelName.FormattingEnabled = true;
            this.cobPolygonColumnSectionSectionSteelName.Location = new System.Drawing.Point(198, 10);
            this.cobPolygonColumnSectionSectionSteelName.Name = "cobPolygonColumnSectionSectionSteelName";
            this.cobPolygonColumnSectionSectionSteelName.Size = new System.Drawing.Size(121, 20);
            this.cobPolygonColumnSectionSectionSteelName.TabIndex = 20;
            // 
            // cobPolygonColumnSectionSectionSteelType
            // 
            this.cobPolygonColumnSectionSectionSteelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPolygonColumnSectionSectionSteelType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobPolygonColumnSectionSectionSteelType.FormattingEnabled = true;
            this.cobPolygonColumnSectionSectionSteelType.Location = new System.Drawing.Point(75, 10);
            this.cobPolygonColumnSectionSectionSteelType.Name = "cobPolygonColumnSectionSectionSteelType";
            this.cobPolygonColumnSectionSectionSteelType.Size = new System.Drawing.Size(71, 20);
            this.cobPolygonColumnSectionSectionSteelType.TabIndex = 19;
            this.cobPolygonColumnSectionSectionSteelType.SelectedIndexChanged += new System.EventHandler(this.cobPolygonColumnSectionSectionSteelType_SelectedIndexChanged);
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label106.Location = new System.Drawing.Point(150, 14);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(41, 12);
            this.label106.TabIndex = 1;
            this.label106.Text = "名称：";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label120.Location = new System.Drawing.Point(3, 14);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(65, 12);
            this.label120.TabIndex = 0;
            this.label120.Text = "型钢类别：";
            // 
            // gpbPolygonColumnSection
            // 
            this.gpbPolygonColumnSection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbPolygonColumnSection.BackColor = System.Drawing.SystemColors.Menu;
            this.gpbPolygonColumnSection.Controls.Add(this.ckbPolygonColumnSectionSameDistance);
            this.gpbPolygonColumnSection.Controls.Add(this.nudPolygonColumnSectionGernateVertices);
            this.gpbPolygonColumnSection.Controls.Add(this.nudPolygonColumnSectionEdgeLength);
            this.gpbPolygonColumnSection.Controls.Add(this.label172);
            this.gpbPolygonColumnSection.Controls.Add(this.btnSavePolygonColumnSection);
            this.gpbPolygonColumnSection.Controls.Add(this.nudPolygonColumnSectionEdgeSteelNumber);
            this.gpbPolygonColumnSection.Controls.Add(this.nudPolygonColumnSectionEdgeNumber);
            this.gpbPolygonColumnSection.Controls.Add(this.lblPolygonColumnSectionMaxDiameter);
            this.gpbPolygonColumnSection.Controls.Add(this.label171);
            this.gpbPolygonColumnSection.Controls.Add(this.cobPolygonColumnSectionMaxDiameter);
            this.gpbPolygonColumnSection.Controls.Add(this.label169);
            this.gpbPolygonColumnSection.Controls.Add(this.lblPolygonColumnSectionMinDiameter);
            this.gpbPolygonColumnSection.Controls.Add(this.cobPolygonColumnSectionMinDiameter);
            this.gpbPolygonColumnSection.Controls.Add(this.txbPolygonColumnSectionMaskant);
            this.gpbPolygonColumnSection.Controls.Add(this.label148);
            this.gpbPolygonColumnSection.Controls.Add(this.label149);
            this.gpbPolygonColumnSection.Controls.Add(this.cobPolygonColumnSectionStirrup);
            this.gpbPolygonColumnSection.Controls.Add(this.ckbPolygonColumnSectionCheck);
            this.gpbPolygonColumnSection.Controls.Add(this.label153);
            this.gpbPolygonColumnSection.Controls.Add(this.cobPolygonColumnSectionSteelMaterial);
            this.gpbPolygonColumnSection.Controls.Add(this.label165);
            this.gpbPolygonColumnSection.Controls.Add(this.txbPolygonColumnSectionName);
            this.gpbPolygonColumnSection.Controls.Add(this.label167);
            this.gpbPolygonColumnSection.Controls.Add(this.cobPolygonColumnSectionConcreteMaterial);
            this.gpbPolygonColumnSection.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbPolygonColumnSection.Location = new System.Drawing.Point(3, 19);
            this.gpbPolygonColumnSection.Name = "gpbPolygonColumnSection";
            this.gpbPolygonColumnSection.Size = new System.Drawing.Size(863, 62);
            this.gpbPolygonColumnSection.TabIndex = 13;
            this.gpbPolygonColumnSection.TabStop = false;
            this.gpbPolygonColumnSection.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
            // 
            // ckbPolygonColumnSectionSameDistance
            // 
            this.ckbPolygonColumnSectionSameDistance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbPolygonColumnSectionSameDistance.AutoSize = true;
            this.ckbPolygonColumnSectionSameDistance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbPolygonColumnSectionSameDistance.Location = new System.Drawing.Point(775, 42);
            this.ckbPolygonColumnSectionSameDistance.Name = "ckbPolygonColumnSectionSameDistance";
            this.ckbPolygonColumnSectionSameDistance.Size = new System.Drawing.Size(84, 16);
            this.ckbPolygonColumnSectionSameDistance.TabIndex = 33;
            this.ckbPolygonColumnSectionSameDistance.Text = "等间距布筋";
            this.ckbPolygonColumnSectionSameDistance.UseVisualStyleBackColor = true;
            this.ckbPolygonColumnSectionSameDistance.CheckedChanged += new System.EventHandler(this.ckbPolygonColumnSectionSameDistance_CheckedChanged);
            // 
            // nudPolygonColumnSectionGernateVertices
            // 
            this.nudPolygonColumnSectionGernateVertices.AutoSize = true;
            this.nudPolygonColumnSectionGernateVertices.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nudPolygonColumnSectionGernateVertices.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudPolygonColumnSectionGernateVertices.Location = new System.Drawing.Point(318, 39);
            this.nudPolygonColumnSectionGernateVertices.Name = "nudPolygonColumnSectionGernateVertices";
            this.nudPolygonColumnSectionGernateVertices.Size = new System.Drawing.Size(99, 22);
            this.nudPolygonColumnSectionGernateVertices.TabIndex = 32;
            this.nudPolygonColumnSectionGernateVertices.Text = "生成多边形顶点";
            this.nudPolygonColumnSectionGernateVertices.UseVisualStyleBackColor = true;
            this.nudPolygonColumnSectionGernateVertices.Click += new System.EventHandler(this.nudPolygonColumnSectionGernateVertices_Click);
            // 
            // nudPolygonColumnSectionEdgeLength
            // 
            this.nudPolygonColumnSectionEdgeLength.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudPolygonColumnSectionEdgeLength.Location = new System.Drawing.Point(160, 40);
            this.nudPolygonColumnSectionEdgeLength.MaxLength = 12;
            this.nudPolygonColumnSectionEdgeLength.Name = "nudPolygonColumnSectionEdgeLength";
            this.nudPolygonColumnSectionEdgeLength.Size = new System.Drawing.Size(40, 21);
            this.nudPolygonColumnSectionEdgeLength.TabIndex = 31;
            this.nudPolygonColumnSectionEdgeLength.Text = "800";
            this.nudPolygonColumnSectionEdgeLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbFloatOnly_KeyPress);
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label172.Location = new System.Drawing.Point(103, 44);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(53, 12);
            this.label172.TabIndex = 30;
            this.label172.Text = "边长度：";
            // 
            // btnSavePolygonColumnSection
            // 
            this.btnSavePolygonColumnSection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSavePolygonColumnSection.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSavePolygonColumnSection.ForeColor = System.Drawing.Color.Red;
            this.btnSavePolygonColumnSection.Location = new System.Drawing.Point(791, 8);
            this.btnSavePolygonColumnSection.Name = "btnSavePolygonColumnSection";
            this.btnSavePolygonColumnSection.Size = new System.Drawing.Size(69, 23);
            this.btnSavePolygonColumnSection.TabIndex = 23;
            this.btnSavePolygonColumnSection.Text = "保存截面";
            this.btnSavePolygonColumnSection.UseVisualStyleBackColor = true;
            this.btnSavePolygonColumnSection.Click += new System.EventHandler(this.btnSavePolygonColumnSection_Click);
            // 
            // nudPolygonColumnSectionEdgeSteelNumber
            // 
            this.nudPolygonColumnSectionEdgeSteelNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudPolygonColumnSectionEdgeSteelNumber.Location = new System.Drawing.Point(274, 40);
            this.nudPolygonColumnSectionEdgeSteelNumber.Name = "nudPolygonColumnSectionEdgeSteelNumber";
            this.nudPolygonColumnSectionEdgeSteelNumber.Size = new System.Drawing.Size(40, 21);
            this.nudPolygonColumnSectionEdgeSteelNumber.TabIndex = 5;
            this.nudPolygonColumnSectionEdgeSteelNumber.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudPolygonColumnSectionEdgeSteelNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // nudPolygonColumnSectionEdgeNumber
            // 
            this.nudPolygonColumnSectionEdgeNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudPolygonColumnSectionEdgeNumber.Location = new System.Drawing.Point(57, 40);
            this.nudPolygonColumnSectionEdgeNumber.Name = "nudPolygonColumnSectionEdgeNumber";
            this.nudPolygonColumnSectionEdgeNumber.Size = new System.Drawing.Size(40, 21);
            this.nudPolygonColumnSectionEdgeNumber.TabIndex = 5;
            this.nudPolygonColumnSectionEdgeNumber.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudPolygonColumnSectionEdgeNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // lblPolygonColumnSectionMaxDiameter
            // 
            this.lblPolygonColumnSectionMaxDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPolygonColumnSectionMaxDiameter.AutoSize = true;
            this.lblPolygonColumnSectionMaxDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPolygonColumnSectionMaxDiameter.Location = new System.Drawing.Point(564, 44);
            this.lblPolygonColumnSectionMaxDiameter.Name = "lblPolygonColumnSectionMaxDiameter";
            this.lblPolygonColumnSectionMaxDiameter.Size = new System.Drawing.Size(65, 12);
            this.lblPolygonColumnSectionMaxDiameter.TabIndex = 21;
            this.lblPolygonColumnSectionMaxDiameter.Text = "最大钢筋：";
            // 
            // label171
            // 
            this.label171.AutoSize = true;
            this.label171.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label171.Location = new System.Drawing.Point(205, 44);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(65, 12);
            this.label171.TabIndex = 19;
            this.label171.Text = "钢筋数量：";
            // 
            // cobPolygonColumnSectionMaxDiameter
            // 
            this.cobPolygonColumnSectionMaxDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobPolygonColumnSectionMaxDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPolygonColumnSectionMaxDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobPolygonColumnSectionMaxDiameter.FormattingEnabled = true;
            this.cobPolygonColumnSectionMaxDiameter.Location = new System.Drawing.Point(632, 40);
            this.cobPolygonColumnSectionMaxDiameter.Name = "cobPolygonColumnSectionMaxDiameter";
            this.cobPolygonColumnSectionMaxDiameter.Size = new System.Drawing.Size(61, 20);
            this.cobPolygonColumnSectionMaxDiameter.TabIndex = 20;
            this.cobPolygonColumnSectionMaxDiameter.TextChanged += new System.EventHandler(this.polygonColumnSectionControlsValueChanged);
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label169.Location = new System.Drawing.Point(1, 44);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(53, 12);
            this.label169.TabIndex = 19;
            this.label169.Text = "边数量：";
            // 
            // lblPolygonColumnSectionMinDiameter
            // 
            this.lblPolygonColumnSectionMinDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPolygonColumnSectionMinDiameter.AutoSize = true;
            this.lblPolygonColumnSectionMinDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPolygonColumnSectionMinDiameter.Location = new System.Drawing.Point(429, 44);
            this.lblPolygonColumnSectionMinDiameter.Name = "lblPolygonColumnSectionMinDiameter";
            this.lblPolygonColumnSectionMinDiameter.Size = new System.Drawing.Size(65, 12);
            this.lblPolygonColumnSectionMinDiameter.TabIndex = 19;
            this.lblPolygonColumnSectionMinDiameter.Text = "最小钢筋：";
            // 
            // cobPolygonColumnSectionMinDiameter
            // 
            this.cobPolygonColumnSectionMinDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobPolygonColumnSectionMinDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPolygonColumnSectionMinDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobPolygonColumnSectionMinDiameter.FormattingEnabled = true;
            this.cobPolygonColumnSectionMinDiameter.Location = new System.Drawing.Point(496, 40);
            this.cobPolygonColumnSectionMinDiameter.Name = "cobPolygonColumnSectionMinDiameter";
            this.cobPolygonColumnSectionMinDiameter.Size = new System.Drawing.Size(61, 20);
            this.cobPolygonColumnSectionMinDiameter.TabIndex = 18;
            this.cobPolygonColumnSectionMinDiameter.TextChanged += new System.EventHandler(this.polygonColumnSectionControlsValueChanged);
            // 
            // txbPolygonColumnSectionMaskant
            // 
            this.txbPolygonColumnSectionMaskant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbPolygonColumnSectionMaskant.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbPolygonColumnSectionMaskant.Location = new System.Drawing.Point(632, 9);
            this.txbPolygonColumnSectionMaskant.MaxLength = 12;
            this.txbPolygonColumnSectionMaskant.Name = "txbPolygonColumnSectionMaskant";
            this.txbPolygonColumnSectionMaskant.Size = new System.Drawing.Size(61, 21);
            this.txbPolygonColumnSectionMaskant.TabIndex = 13;
            this.txbPolygonColumnSectionMaskant.Text = "30";
            this.txbPolygonColumnSectionMaskant.TextChanged += new System.EventHandler(this.polygonColumnSectionControlsValueChanged);
            this.txbPolygonColumnSectionMaskant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbFloatOnly_KeyPress);
            // 
            // label148
            // 
            this.label148.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label148.AutoSize = true;
            this.label148.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label148.Location = new System.Drawing.Point(576, 13);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(53, 12);
            this.label148.TabIndex = 12;
            this.label148.Text = "保护层：";
            // 
            // label149
            // 
            this.label149.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label149.Location = new System.Drawing.Point(453, 13);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(41, 12);
            this.label149.TabIndex = 11;
            this.label149.Text = "箍筋：";
            // 
            // cobPolygonColumnSectionStirrup
            // 
            this.cobPolygonColumnSectionStirrup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobPolygonColumnSectionStirrup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPolygonColumnSectionStirrup.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobPolygonColumnSectionStirrup.FormattingEnabled = true;
            this.cobPolygonColumnSectionStirrup.Location = new System.Drawing.Point(496, 9);
            this.cobPolygonColumnSectionStirrup.Name = "cobPolygonColumnSectionStirrup";
            this.cobPolygonColumnSectionStirrup.Size = new System.Drawing.Size(61, 20);
            this.cobPolygonColumnSectionStirrup.TabIndex = 10;
            this.cobPolygonColumnSectionStirrup.TextChanged += new System.EventHandler(this.polygonColumnSectionControlsValueChanged);
            // 
            // ckbPolygonColumnSectionCheck
            // 
            this.ckbPolygonColumnSectionCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbPolygonColumnSectionCheck.AutoSize = true;
            this.ckbPolygonColumnSectionCheck.Checked = true;
            this.ckbPolygonColumnSectionCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbPolygonColumnSectionCheck.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbPolygonColumnSectionCheck.Location = new System.Drawing.Point(701, 11);
            this.ckbPolygonColumnSectionCheck.Name = "ckbPolygonColumnSectionCheck";
            this.ckbPolygonColumnSectionCheck.Size = new System.Drawing.Size(72, 16);
            this.ckbPolygonColumnSectionCheck.TabIndex = 9;
            this.ckbPolygonColumnSectionCheck.Text = "截面校核";
            this.ckbPolygonColumnSectionCheck.UseVisualStyleBackColor = true;
            this.ckbPolygonColumnSectionCheck.CheckedChanged += new System.EventHandler(this.ckbPolygonColumnSectionCheck_CheckedChanged);
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label153.Location = new System.Drawing.Point(287, 13);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(65, 12);
            this.label153.TabIndex = 8;
            this.label153.Text = "钢筋材料：";
            // 
            // cobPolygonColumnSectionSteelMaterial
            // 
            this.cobPolygonColumnSectionSteelMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPolygonColumnSectionSteelMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobPolygonColumnSectionSteelMaterial.FormattingEnabled = true;
            this.cobPolygonColumnSectionSteelMaterial.Location = new System.Drawing.Point(355, 9);
            this.cobPolygonColumnSectionSteelMaterial.Name = "cobPolygonColumnSectionSteelMaterial";
            this.cobPolygonColumnSectionSteelMaterial.Size = new System.Drawing.Size(79, 20);
            this.cobPolygonColumnSectionSteelMaterial.TabIndex = 7;
            this.cobPolygonColumnSectionSteelMaterial.TextChanged += new System.EventHandler(this.polygonColumnSectionControlsValueChanged);
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label165.Location = new System.Drawing.Point(167, 13);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(53, 12);
            this.label165.TabIndex = 6;
            this.label165.Text = "混凝土：";
            // 
            // txbPolygonColumnSectionName
            // 
            this.txbPolygonColumnSectionName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbPolygonColumnSectionName.Location = new System.Drawing.Point(57, 9);
            this.txbPolygonColumnSectionName.MaxLength = 64;
            this.txbPolygonColumnSectionName.Name = "txbPolygonColumnSectionName";
            this.txbPolygonColumnSectionName.Size = new System.Drawing.Size(108, 21);
            this.txbPolygonColumnSectionName.TabIndex = 5;
            this.txbPolygonColumnSectionName.Text = "Polygon0001";
            this.txbPolygonColumnSectionName.TextChanged += new System.EventHandler(this.polygonColumnSectionControlsValueChanged);
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label167.Location = new System.Drawing.Point(13, 13);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(41, 12);
            this.label167.TabIndex = 4;
            this.label167.Text = "名称：";
            // 
            // cobPolygonColumnSectionConcreteMaterial
            // 
            this.cobPolygonColumnSectionConcreteMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPolygonColumnSectionConcreteMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobPolygonColumnSectionConcreteMaterial.FormattingEnabled = true;
            this.cobPolygonColumnSectionConcreteMaterial.Location = new System.Drawing.Point(223, 9);
            this.cobPolygonColumnSectionConcreteMaterial.Name = "cobPolygonColumnSectionConcreteMaterial";
            this.cobPolygonColumnSectionConcreteMaterial.Size = new System.Drawing.Size(61, 20);
            this.cobPolygonColumnSectionConcreteMaterial.TabIndex = 3;
            this.cobPolygonColumnSectionConcreteMaterial.TextChanged += new System.EventHandler(this.polygonColumnSectionControlsValueChanged);
            // 
            // panIshapedColumnSection
            // 
            this.panIshapedColumnSection.AutoSize = true;
            this.panIshapedColumnSection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panIshapedColumnSection.Controls.Add(this.gpbIshapedColumnSectionMain);
            this.panIshapedColumnSection.Dock = System.Windows.Forms.DockStyle.Top;
            this.panIshapedColumnSection.Location = new System.Drawing.Point(0, 0);
            this.panIshapedColumnSection.Name = "panIshapedColumnSection";
            this.panIshapedColumnSection.Size = new System.Drawing.Size(869, 115);
            this.panIshapedColumnSection.TabIndex = 4;
            // 
            // gpbIshapedColumnSectionMain
            // 
            this.gpbIshapedColumnSectionMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbIshapedColumnSectionMain.Controls.Add(this.gpbIshapedAdvancedOption);
            this.gpbIshapedColumnSectionMain.Controls.Add(this.gpbIshapedlColumnSection);
            this.gpbIshapedColumnSectionMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbIshapedColumnSectionMain.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.gpbIshapedColumnSectionMain.Location = new System.Drawing.Point(0, 0);
            this.gpbIshapedColumnSectionMain.Name = "gpbIshapedColumnSectionMain";
            this.gpbIshapedColumnSectionMain.Size = new System.Drawing.Size(869, 115);
            this.gpbIshapedColumnSectionMain.TabIndex = 2;
            this.gpbIshapedColumnSectionMain.TabStop = false;
            this.gpbIshapedColumnSectionMain.Text = "工字型截面信息";
            // 
            // gpbIshapedAdvancedOption
            // 
            this.gpbIshapedAdvancedOption.Controls.Add(this.lblIshapedColumnSectionMidSteelHeight);
            this.gpbIshapedAdvancedOption.Controls.Add(this.ckbIshapedColumnSectionMidSteel);
            this.gpbIshapedAdvancedOption.Controls.Add(this.nudlIshapedColumnSectionMidSteelHeight);
            this.gpbIshapedAdvancedOption.Controls.Add(this.nudIshapedColumnSectionMidEndNumber);
            this.gpbIshapedAdvancedOption.Controls.Add(this.nudIshapedColumnSectionMidStartNumber);
            this.gpbIshapedAdvancedOption.Controls.Add(this.lblIshapedColumnSectionMidEndNumber);
            this.gpbIshapedAdvancedOption.Controls.Add(this.lblIshapedColumnSectionMidSteel);
            this.gpbIshapedAdvancedOption.Controls.Add(this.ckbIshapedColumnSectionTdSame);
            this.gpbIshapedAdvancedOption.Controls.Add(this.nudIshapedColumnSectionBottomEndNumber);
            this.gpbIshapedAdvancedOption.Controls.Add(this.nudIshapedColumnSectionBottomStartNumber);
            this.gpbIshapedAdvancedOption.Controls.Add(this.lblIshapedColumnSectionBottomEndNumber);
            this.gpbIshapedAdvancedOption.Controls.Add(this.lblIshapedColumnSectionTopEndNumber);
            this.gpbIshapedAdvancedOption.Controls.Add(this.nudIshapedColumnSectionTopEndNumber);
            this.gpbIshapedAdvancedOption.Controls.Add(this.nudIshapedColumnSectionTopStartNumber);
            this.gpbIshapedAdvancedOption.Controls.Add(this.label259);
            this.gpbIshapedAdvancedOption.Controls.Add(this.label260);
            this.gpbIshapedAdvancedOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbIshapedAdvancedOption.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gpbIshapedAdvancedOption.Location = new System.Drawing.Point(3, 81);
            this.gpbIshapedAdvancedOption.Name = "gpbIshapedAdvancedOption";
            this.gpbIshapedAdvancedOption.Size = new System.Drawing.Size(863, 31);
            this.gpbIshapedAdvancedOption.TabIndex = 24;
            this.gpbIshapedAdvancedOption.TabStop = false;
            // 
            // lblIshapedColumnSectionMidSteelHeight
            // 
            this.lblIshapedColumnSectionMidSteelHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIshapedColumnSectionMidSteelHeight.AutoSize = true;
            this.lblIshapedColumnSectionMidSteelHeight.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblIshapedColumnSectionMidSteelHeight.Location = new System.Drawing.Point(729, 12);
            this.lblIshapedColumnSectionMidSteelHeight.Name = "lblIshapedColumnSectionMidSteelHeight";
            this.lblIshapedColumnSectionMidSteelHeight.Size = new System.Drawing.Size(65, 12);
            this.lblIshapedColumnSectionMidSteelHeight.TabIndex = 26;
            this.lblIshapedColumnSectionMidSteelHeight.Text = "布筋高度：";
            // 
            // ckbIshapedColumnSectionMidSteel
            // 
            this.ckbIshapedColumnSectionMidSteel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbIshapedColumnSectionMidSteel.AutoSize = true;
            this.ckbIshapedColumnSectionMidSteel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbIshapedColumnSectionMidSteel.Location = new System.Drawing.Point(463, 10);
            this.ckbIshapedColumnSectionMidSteel.Name = "ckbIshapedColumnSectionMidSteel";
            this.ckbIshapedColumnSectionMidSteel.Size = new System.Drawing.Size(72, 16);
            this.ckbIshapedColumnSectionMidSteel.TabIndex = 12;
            this.ckbIshapedColumnSectionMidSteel.Text = "腹部布筋";
            this.ckbIshapedColumnSectionMidSteel.UseVisualStyleBackColor = true;
            this.ckbIshapedColumnSectionMidSteel.CheckedChanged += new System.EventHandler(this.ckbIshapedColumnSectionMidSteel_CheckedChanged);
            // 
            // nudlIshapedColumnSectionMidSteelHeight
            // 
            this.nudlIshapedColumnSectionMidSteelHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudlIshapedColumnSectionMidSteelHeight.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudlIshapedColumnSectionMidSteelHeight.Location = new System.Drawing.Point(800, 7);
            this.nudlIshapedColumnSectionMidSteelHeight.Name = "nudlIshapedColumnSectionMidSteelHeight";
            this.nudlIshapedColumnSectionMidSteelHeight.Size = new System.Drawing.Size(59, 21);
            this.nudlIshapedColumnSectionMidSteelHeight.TabIndex = 11;
            this.nudlIshapedColumnSectionMidSteelHeight.ValueChanged += new System.EventHandler(this.nudlIshapedColumnSectionMidSteelHeight_ValueChanged);
            // 
            // nudIshapedColumnSectionMidEndNumber
            // 
            this.nudIshapedColumnSectionMidEndNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudIshapedColumnSectionMidEndNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudIshapedColumnSectionMidEndNumber.Location = new System.Drawing.Point(673, 8);
            this.nudIshapedColumnSectionMidEndNumber.Name = "nudIshapedColumnSectionMidEndNumber";
            this.nudIshapedColumnSectionMidEndNumber.Size = new System.Drawing.Size(42, 21);
            this.nudIshapedColumnSectionMidEndNumber.TabIndex = 11;
            this.nudIshapedColumnSectionMidEndNumber.ValueChanged += new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
            // 
            // nudIshapedColumnSectionMidStartNumber
            // 
            this.nudIshapedColumnSectionMidStartNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudIshapedColumnSectionMidStartNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudIshapedColumnSectionMidStartNumber.Location = new System.Drawing.Point(610, 8);
            this.nudIshapedColumnSectionMidStartNumber.Name = "nudIshapedColumnSectionMidStartNumber";
            this.nudIshapedColumnSectionMidStartNumber.Size = new System.Drawing.Size(42, 21);
            this.nudIshapedColumnSectionMidStartNumber.TabIndex = 10;
            this.nudIshapedColumnSectionMidStartNumber.ValueChanged += new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
            // 
            // lblIshapedColumnSectionMidEndNumber
            // 
            this.lblIshapedColumnSectionMidEndNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIshapedColumnSectionMidEndNumber.AutoSize = true;
            this.lblIshapedColumnSectionMidEndNumber.Location = new System.Drawing.Point(657, 12);
            this.lblIshapedColumnSectionMidEndNumber.Name = "lblIshapedColumnSectionMidEndNumber";
            this.lblIshapedColumnSectionMidEndNumber.Size = new System.Drawing.Size(11, 12);
            this.lblIshapedColumnSectionMidEndNumber.TabIndex = 9;
            this.lblIshapedColumnSectionMidEndNumber.Text = "-";
            // 
            // lblIshapedColumnSectionMidSteel
            // 
            this.lblIshapedColumnSectionMidSteel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIshapedColumnSectionMidSteel.AutoSize = true;
            this.lblIshapedColumnSectionMidSteel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblIshapedColumnSectionMidSteel.Location = new System.Drawing.Point(537, 12);
            this.lblIshapedColumnSectionMidSteel.Name = "lblIshapedColumnSectionMidSteel";
            this.lblIshapedColumnSectionMidSteel.Size = new System.Drawing.Size(65, 12);
            this.lblIshapedColumnSectionMidSteel.TabIndex = 8;
            this.lblIshapedColumnSectionMidSteel.Text = "腹部钢筋：";
            // 
            // ckbIshapedColumnSectionTdSame
            // 
            this.ckbIshapedColumnSectionTdSame.AutoSize = true;
            this.ckbIshapedColumnSectionTdSame.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbIshapedColumnSectionTdSame.Location = new System.Drawing.Point(367, 10);
            this.ckbIshapedColumnSectionTdSame.Name = "ckbIshapedColumnSectionTdSame";
            this.ckbIshapedColumnSectionTdSame.Size = new System.Drawing.Size(72, 16);
            this.ckbIshapedColumnSectionTdSame.TabIndex = 7;
            this.ckbIshapedColumnSectionTdSame.Text = "上下对称";
            this.ckbIshapedColumnSectionTdSame.UseVisualStyleBackColor = true;
            this.ckbIshapedColumnSectionTdSame.CheckedChanged += new System.EventHandler(this.ckbIshapedColumnSectionTdSame_CheckedChanged);
            // 
            // nudIshapedColumnSectionBottomEndNumber
            // 
            this.nudIshapedColumnSectionBottomEndNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudIshapedColumnSectionBottomEndNumber.Location = new System.Drawing.Point(311, 8);
            this.nudIshapedColumnSectionBottomEndNumber.Name = "nudIshapedColumnSectionBottomEndNumber";
            this.nudIshapedColumnSectionBottomEndNumber.Size = new System.Drawing.Size(42, 21);
            this.nudIshapedColumnSectionBottomEndNumber.TabIndex = 6;
            this.nudIshapedColumnSectionBottomEndNumber.ValueChanged += new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
            // 
            // nudIshapedColumnSectionBottomStartNumber
            // 
            this.nudIshapedColumnSectionBottomStartNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudIshapedColumnSectionBottomStartNumber.Location = new System.Drawing.Point(248, 8);
            this.nudIshapedColumnSectionBottomStartNumber.Name = "nudIshapedColumnSectionBottomStartNumber";
            this.nudIshapedColumnSectionBottomStartNumber.Size = new System.Drawing.Size(42, 21);
            this.nudIshapedColumnSectionBottomStartNumber.TabIndex = 5;
            this.nudIshapedColumnSectionBottomStartNumber.ValueChanged += new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
            // 
            // lblIshapedColumnSectionBottomEndNumber
            // 
            this.lblIshapedColumnSectionBottomEndNumber.AutoSize = true;
            this.lblIshapedColumnSectionBottomEndNumber.Location = new System.Drawing.Point(296, 12);
            this.lblIshapedColumnSectionBottomEndNumber.Name = "lblIshapedColumnSectionBottomEndNumber";
            this.lblIshapedColumnSectionBottomEndNumber.Size = new System.Drawing.Size(11, 12);
            this.lblIshapedColumnSectionBottomEndNumber.TabIndex = 4;
            this.lblIshapedColumnSectionBottomEndNumber.Text = "-";
            // 
            // lblIshapedColumnSectionTopEndNumber
            // 
            this.lblIshapedColumnSectionTopEndNumber.AutoSize = true;
            this.lblIshapedColumnSectionTopEndNumber.Location = new System.Drawing.Point(117, 12);
            this.lblIshapedColumnSectionTopEndNumber.Name = "lblIshapedColumnSectionTopEndNumber";
            this.lblIshapedColumnSectionTopEndNumber.Size = new System.Drawing.Size(11, 12);
            this.lblIshapedColumnSectionTopEndNumber.TabIndex = 3;
            this.lblIshapedColumnSectionTopEndNumber.Text = "-";
            // 
            // nudIshapedColumnSectionTopEndNumber
            // 
            this.nudIshapedColumnSectionTopEndNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudIshapedColumnSectionTopEndNumber.Location = new System.Drawing.Point(132, 8);
            this.nudIshapedColumnSectionTopEndNumber.Name = "nudIshapedColumnSectionTopEndNumber";
            this.nudIshapedColumnSectionTopEndNumber.Size = new System.Drawing.Size(42, 21);
            this.nudIshapedColumnSectionTopEndNumber.TabIndex = 2;
            this.nudIshapedColumnSectionTopEndNumber.ValueChanged += new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
            // 
            // nudIshapedColumnSectionTopStartNumber
            // 
            this.nudIshapedColumnSectionTopStartNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudIshapedColumnSectionTopStartNumber.Location = new System.Drawing.Point(71, 8);
            this.nudIshapedColumnSectionTopStartNumber.Name = "nudIshapedColumnSectionTopStartNumber";
            this.nudIshapedColumnSectionTopStartNumber.Size = new System.Drawing.Size(42, 21);
            this.nudIshapedColumnSectionTopStartNumber.TabIndex = 2;
            this.nudIshapedColumnSectionTopStartNumber.ValueChanged += new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
            // 
            // label259
            // 
            this.label259.AutoSize = true;
            this.label259.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label259.Location = new System.Drawing.Point(178, 12);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(65, 12);
            this.label259.TabIndex = 1;
            this.label259.Text = "下部钢筋：";
            // 
            // label260
            // 
            this.label260.AutoSize = true;
            this.label260.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label260.Location = new System.Drawing.Point(2, 12);
            this.label260.Name = "label260";
            this.label260.Size = new System.Drawing.Size(65, 12);
            this.label260.TabIndex = 0;
            this.label260.Text = "上部钢筋：";
            // 
            // gpbIshapedlColumnSection
            // 
            this.gpbIshapedlColumnSection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbIshapedlColumnSection.BackColor = System.Drawing.SystemColors.Menu;
            this.gpbIshapedlColumnSection.Controls.Add(this.txbIshapedColumnSection_f2);
            this.gpbIshapedlColumnSection.Controls.Add(this.label253);
            this.gpbIshapedlColumnSection.Controls.Add(this.txbIshapedColumnSection_l2);
            this.gpbIshapedlColumnSection.Controls.Add(this.label254);
            this.gpbIshapedlColumnSection.Controls.Add(this.txbIshapedColumnSection_f1);
            this.gpbIshapedlColumnSection.Controls.Add(this.label242);
            this.gpbIshapedlColumnSection.Controls.Add(this.txbIshapedColumnSection_l1);
            this.gpbIshapedlColumnSection.Controls.Add(this.label243);
            this.gpbIshapedlColumnSection.Controls.Add(this.btnSaveIshapedColumnSection);
            this.gpbIshapedlColumnSection.Controls.Add(this.btnIshapedAdvancedOption);
            this.gpbIshapedlColumnSection.Controls.Add(this.lblIshapedColumnSectionMaxDiameter);
            this.gpbIshapedlColumnSection.Controls.Add(this.cobIshapedColumnSectionMaxDiameter);
            this.gpbIshapedlColumnSection.Controls.Add(this.lblIshapedColumnSectionMinDiameter);
            this.gpbIshapedlColumnSection.Controls.Add(this.cobIshapedColumnSectionMinDiameter);
            this.gpbIshapedlColumnSection.Controls.Add(this.txbIshapedColumnSection_h);
            this.gpbIshapedlColumnSection.Controls.Add(this.label264);
            this.gpbIshapedlColumnSection.Controls.Add(this.txbIshapedColumnSection_b);
            this.gpbIshapedlColumnSection.Controls.Add(this.label265);
            this.gpbIshapedlColumnSection.Controls.Add(this.txbIshapedColumnSectionMaskant);
            this.gpbIshapedlColumnSection.Controls.Add(this.label266);
            this.gpbIshapedlColumnSection.Controls.Add(this.label267);
            this.gpbIshapedlColumnSection.Controls.Add(this.cobIshapedColumnSectionStirrup);
            this.gpbIshapedlColumnSection.Controls.Add(this.ckbIshapedColumnSectionCheck);
            this.gpbIshapedlColumnSection.Controls.Add(this.label268);
            this.gpbIshapedlColumnSection.Controls.Add(this.cobIshapedColumnSectionSteelMaterial);
            this.gpbIshapedlColumnSection.Controls.Add(this.label269);
            this.gpbIshapedlColumnSection.Controls.Add(this.txbIshapedColumnSectionName);
            this.gpbIshapedlColumnSection.Controls.Add(this.label270);
            this.gpbIshapedlColumnSection.Controls.Add(this.cobIshapedColumnSectionConcreteMaterial);
            this.gpbIshapedlColumnSection.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbIshapedlColumnSection.Location = new System.Drawing.Point(3, 19);
            this.gpbIshapedlColumnSection.Name = "gpbIshapedlColumnSection";
            this.gpbIshapedlColumnSection.Size = new System.Drawing.Size(863, 62);
            this.gpbIshapedlColumnSection.TabIndex = 13;
            this.gpbIshapedlColumnSection.TabStop = false;
            // 
            // txbIshapedColumnSection_f2
            // 
            this.txbIshapedColumnSection_f2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbIshapedColumnSection_f2.Location = new System.Drawing.Point(506, 40);
            this.txbIshapedColumnSection_f2.MaxLength = 12;
            this.txbIshapedColumnSection_f2.Name = "txbIshapedColumnSection_f2";
            this.txbIshapedColumnSection_f2.Size = new System.Drawing.Size(32, 21);
            this.txbIshapedColumnSection_f2.TabIndex = 31;
            this.txbIshapedColumnSection_f2.Text = "200";
            this.txbIshapedColumnSection_f2.TextChanged += new System.EventHandler(this.ishapedColumnSectionControlsValueChanged);
            this.txbIshapedColumnSection_f2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label253
            // 
            this.label253.AutoSize = true;
            this.label253.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label253.Location = new System.Drawing.Point(449, 44);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(53, 12);
            this.label253.TabIndex = 30;
            this.label253.Text = "翼高f2：";
            // 
            // txbIshapedColumnSection_l2
            // 
            this.txbIshapedColumnSection_l2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbIshapedColumnSection_l2.Location = new System.Drawing.Point(414, 40);
            this.txbIshapedColumnSection_l2.MaxLength = 12;
            this.txbIshapedColumnSection_l2.Name = "txbIshapedColumnSection_l2";
            this.txbIshapedColumnSection_l2.Size = new System.Drawing.Size(32, 21);
            this.txbIshapedColumnSection_l2.TabIndex = 29;
            this.txbIshapedColumnSection_l2.Text = "500";
            this.txbIshapedColumnSection_l2.TextChanged += new System.EventHandler(this.ishapedColumnSectionControlsValueChanged);
            this.txbIshapedColumnSection_l2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label254
            // 
            this.label254.AutoSize = true;
            this.label254.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label254.Location = new System.Drawing.Point(357, 44);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(53, 12);
            this.label254.TabIndex = 28;
            this.label254.Text = "翼宽l2：";
            // 
            // txbIshapedColumnSection_f1
            // 
            this.txbIshapedColumnSection_f1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbIshapedColumnSection_f1.Location = new System.Drawing.Point(322, 40);
            this.txbIshapedColumnSection_f1.MaxLength = 12;
            this.txbIshapedColumnSection_f1.Name = "txbIshapedColumnSection_f1";
            this.txbIshapedColumnSection_f1.Size = new System.Drawing.Size(32, 21);
            this.txbIshapedColumnSection_f1.TabIndex = 27;
            this.txbIshapedColumnSection_f1.Text = "200";
            this.txbIshapedColumnSection_f1.TextChanged += new System.EventHandler(this.ishapedColumnSectionControlsValueChanged);
            this.txbIshapedColumnSection_f1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label242
            // 
            this.label242.AutoSize = true;
            this.label242.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label242.Location = new System.Drawing.Point(265, 44);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(53, 12);
            this.label242.TabIndex = 26;
            this.label242.Text = "翼高f1：";
            // 
            // txbIshapedColumnSection_l1
            // 
            this.txbIshapedColumnSection_l1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbIshapedColumnSection_l1.Location = new System.Drawing.Point(229, 40);
            this.txbIshapedColumnSection_l1.MaxLength = 12;
            this.txbIshapedColumnSection_l1.Name = "txbIshapedColumnSection_l1";
            this.txbIshapedColumnSection_l1.Size = new System.Drawing.Size(32, 21);
            this.txbIshapedColumnSection_l1.TabIndex = 25;
            this.txbIshapedColumnSection_l1.Text = "500";
            this.txbIshapedColumnSection_l1.TextChanged += new System.EventHandler(this.ishapedColumnSectionControlsValueChanged);
            this.txbIshapedColumnSection_l1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label243
            // 
            this.label243.AutoSize = true;
            this.label243.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label243.Location = new System.Drawing.Point(172, 44);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(53, 12);
            this.label243.TabIndex = 24;
            this.label243.Text = "翼宽l1：";
            // 
            // btnSaveIshapedColumnSection
            // 
            this.btnSaveIshapedColumnSection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveIshapedColumnSection.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaveIshapedColumnSection.ForeColor = System.Drawing.Color.Red;
            this.btnSaveIshapedColumnSection.Location = new System.Drawing.Point(792, 8);
            this.btnSaveIshapedColumnSection.Name = "btnSaveIshapedColumnSection";
            this.btnSaveIshapedColumnSection.Size = new System.Drawing.Size(69, 23);
            this.btnSaveIshapedColumnSection.TabIndex = 23;
            this.btnSaveIshapedColumnSection.Text = "保存截面";
            this.btnSaveIshapedColumnSection.UseVisualStyleBackColor = true;
            this.btnSaveIshapedColumnSection.Click += new System.EventHandler(this.btnSaveIshapedColumnSection_Click);
            // 
            // btnIshapedAdvancedOption
            // 
            this.btnIshapedAdvancedOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIshapedAdvancedOption.AutoSize = true;
            this.btnIshapedAdvancedOption.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnIshapedAdvancedOption.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnIshapedAdvancedOption.Location = new System.Drawing.Point(774, 39);
            this.btnIshapedAdvancedOption.Name = "btnIshapedAdvancedOption";
            this.btnIshapedAdvancedOption.Size = new System.Drawing.Size(87, 22);
            this.btnIshapedAdvancedOption.TabIndex = 22;
            this.btnIshapedAdvancedOption.Text = "显示高级设置";
            this.btnIshapedAdvancedOption.UseVisualStyleBackColor = true;
            this.btnIshapedAdvancedOption.Click += new System.EventHandler(this.btnIshapedAdvancedOption_Click);
            // 
            // lblIshapedColumnSectionMaxDiameter
            // 
            this.lblIshapedColumnSectionMaxDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIshapedColumnSectionMaxDiameter.AutoSize = true;
            this.lblIshapedColumnSectionMaxDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblIshapedColumnSectionMaxDiameter.Location = new System.Drawing.Point(658, 44);
            this.lblIshapedColumnSectionMaxDiameter.Name = "lblIshapedColumnSectionMaxDiameter";
            this.lblIshapedColumnSectionMaxDiameter.Size = new System.Drawing.Size(65, 12);
            this.lblIshapedColumnSectionMaxDiameter.TabIndex = 21;
            this.lblIshapedColumnSectionMaxDiameter.Text = "最大钢筋：";
            // 
            // cobIshapedColumnSectionMaxDiameter
            // 
            this.cobIshapedColumnSectionMaxDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobIshapedColumnSectionMaxDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobIshapedColumnSectionMaxDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobIshapedColumnSectionMaxDiameter.FormattingEnabled = true;
            this.cobIshapedColumnSectionMaxDiameter.Location = new System.Drawing.Point(726, 40);
            this.cobIshapedColumnSectionMaxDiameter.Name = "cobIshapedColumnSectionMaxDiameter";
            this.cobIshapedColumnSectionMaxDiameter.Size = new System.Drawing.Size(45, 20);
            this.cobIshapedColumnSectionMaxDiameter.TabIndex = 20;
            this.cobIshapedColumnSectionMaxDiameter.TextChanged += new System.EventHandler(this.cobIshapedColumnSectionMinMaxDiameter_TextChanged);
            // 
            // lblIshapedColumnSectionMinDiameter
            // 
            this.lblIshapedColumnSectionMinDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIshapedColumnSectionMinDiameter.AutoSize = true;
            this.lblIshapedColumnSectionMinDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblIshapedColumnSectionMinDiameter.Location = new System.Drawing.Point(542, 44);
            this.lblIshapedColumnSectionMinDiameter.Name = "lblIshapedColumnSectionMinDiameter";
            this.lblIshapedColumnSectionMinDiameter.Size = new System.Drawing.Size(65, 12);
            this.lblIshapedColumnSectionMinDiameter.TabIndex = 19;
            this.lblIshapedColumnSectionMinDiameter.Text = "最小钢筋：";
            // 
            // cobIshapedColumnSectionMinDiameter
            // 
            this.cobIshapedColumnSectionMinDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobIshapedColumnSectionMinDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobIshapedColumnSectionMinDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobIshapedColumnSectionMinDiameter.FormattingEnabled = true;
            this.cobIshapedColumnSectionMinDiameter.Location = new System.Drawing.Point(610, 40);
            this.cobIshapedColumnSectionMinDiameter.Name = "cobIshapedColumnSectionMinDiameter";
            this.cobIshapedColumnSectionMinDiameter.Size = new System.Drawing.Size(45, 20);
            this.cobIshapedColumnSectionMinDiameter.TabIndex = 18;
            this.cobIshapedColumnSectionMinDiameter.TextChanged += new System.EventHandler(this.cobIshapedColumnSectionMinMaxDiameter_TextChanged);
            // 
            // txbIshapedColumnSection_h
            // 
            this.txbIshapedColumnSection_h.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        }
    }
}
