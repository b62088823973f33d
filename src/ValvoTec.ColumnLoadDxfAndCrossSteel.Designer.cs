using System.ComponentModel;
using System.Windows.Forms;

namespace ValvoTec
{
    public partial class ValvoTec : Form
    {
        /// <summary>
        /// Each grid column's Offset is the previous Offset plus its Width: 278+115=393.
        /// </summary>
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValvoTec));
            this.colColumnLoadP.Weight = 9179F;
            this.colColumnLoadP.Width = 115;
            this.colColumnLoadM3T.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.colColumnLoadM3T.ColumnImage = null;
            this.colColumnLoadM3T.ColumnName = "柱顶M3(kN-m)";
            this.colColumnLoadM3T.DataIndex = 2;
            this.colColumnLoadM3T.DataType = BCGSoft.Controls.Grid.GridDataType.Double;
            this.colColumnLoadM3T.DefaultValue = null;
            this.colColumnLoadM3T.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.colColumnLoadM3T.IndicateSortStatusByCellBkColor = false;
            this.colColumnLoadM3T.MinWidth = 90;
            this.colColumnLoadM3T.Offset = 278;
            this.colColumnLoadM3T.ParentGrid = this.grdColumnLoad;
            this.colColumnLoadM3T.Selected = false;
            this.colColumnLoadM3T.TextTruncated = false;
            this.colColumnLoadM3T.ToolTipDescription = null;
            this.colColumnLoadM3T.ToolTipImage = null;
            this.colColumnLoadM3T.ToolTipText = "柱顶M3(kN-m)";
            this.colColumnLoadM3T.VisibleIndex = 2;
            this.colColumnLoadM3T.Weight = 9179F;
            this.colColumnLoadM3T.Width = 115;
            this.colColumnLoadM3B.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.colColumnLoadM3B.ColumnImage = null;
            this.colColumnLoadM3B.ColumnName = "柱底M3(kN-m)";
            this.colColumnLoadM3B.DataIndex = 3;
            this.colColumnLoadM3B.DataType = BCGSoft.Controls.Grid.GridDataType.Double;
            this.colColumnLoadM3B.DefaultValue = null;
            this.colColumnLoadM3B.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.colColumnLoadM3B.IndicateSortStatusByCellBkColor = false;
            this.colColumnLoadM3B.MinWidth = 90;
            this.colColumnLoadM3B.Offset = 393;
            this.colColumnLoadM3B.ParentGrid = this.grdColumnLoad;
            this.colColumnLoadM3B.Selected = false;
            this.colColumnLoadM3B.TextTruncated = false;
            this.colColumnLoadM3B.ToolTipDescription = null;
            this.colColumnLoadM3B.ToolTipImage = null;
            this.colColumnLoadM3B.ToolTipText = "柱底M3(kN-m)";
            this.colColumnLoadM3B.VisibleIndex = 3;
            this.colColumnLoadM3B.Weight = 9179F;
            this.colColumnLoadM3B.Width = 115;
            this.colColumnLoadM2T.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.colColumnLoadM2T.ColumnImage = null;
            this.colColumnLoadM2T.ColumnName = "柱顶M2(kN-m)";
            this.colColumnLoadM2T.DataIndex = 4;
            this.colColumnLoadM2T.DataType = BCGSoft.Controls.Grid.GridDataType.Double;
            this.colColumnLoadM2T.DefaultValue = null;
            this.colColumnLoadM2T.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.colColumnLoadM2T.IndicateSortStatusByCellBkColor = false;
            this.colColumnLoadM2T.MinWidth = 90;
            this.colColumnLoadM2T.Offset = 508;
            this.colColumnLoadM2T.ParentGrid = this.grdColumnLoad;
            this.colColumnLoadM2T.Selected = false;
            this.colColumnLoadM2T.TextTruncated = false;
            this.colColumnLoadM2T.ToolTipDescription = null;
            this.colColumnLoadM2T.ToolTipImage = null;
            this.colColumnLoadM2T.ToolTipText = "柱顶M2(kN-m)";
            this.colColumnLoadM2T.VisibleIndex = 4;
            this.colColumnLoadM2T.Weight = 9179F;
            this.colColumnLoadM2T.Width = 115;
            this.colColumnLoadM2B.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.colColumnLoadM2B.ColumnImage = null;
            this.colColumnLoadM2B.ColumnName = "柱底M2(kN-m)";
            this.colColumnLoadM2B.DataIndex = 5;
            this.colColumnLoadM2B.DataType = BCGSoft.Controls.Grid.GridDataType.Double;
            this.colColumnLoadM2B.DefaultValue = null;
            this.colColumnLoadM2B.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.colColumnLoadM2B.IndicateSortStatusByCellBkColor = false;
            this.colColumnLoadM2B.MinWidth = 90;
            this.colColumnLoadM2B.Offset = 623;
            this.colColumnLoadM2B.ParentGrid = this.grdColumnLoad;
            this.colColumnLoadM2B.Selected = false;
            this.colColumnLoadM2B.TextTruncated = false;
            this.colColumnLoadM2B.ToolTipDescription = null;
            this.colColumnLoadM2B.ToolTipImage = null;
            this.colColumnLoadM2B.ToolTipText = "柱底M2(kN-m)";
            this.colColumnLoadM2B.VisibleIndex = 5;
            this.colColumnLoadM2B.Weight = 9179F;
            this.colColumnLoadM2B.Width = 115;
            this.colColumnLoadAntiseismic.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.colColumnLoadAntiseismic.ColumnImage = null;
            this.colColumnLoadAntiseismic.ColumnName = "考虑抗震";
            this.colColumnLoadAntiseismic.DataIndex = 6;
            this.colColumnLoadAntiseismic.DataType = BCGSoft.Controls.Grid.GridDataType.Boolean;
            this.colColumnLoadAntiseismic.DefaultValue = null;
            this.colColumnLoadAntiseismic.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.colColumnLoadAntiseismic.IndicateSortStatusByCellBkColor = false;
            this.colColumnLoadAntiseismic.MinWidth = 80;
            this.colColumnLoadAntiseismic.Offset = 738;
            this.colColumnLoadAntiseismic.ParentGrid = this.grdColumnLoad;
            this.colColumnLoadAntiseismic.Selected = false;
            this.colColumnLoadAntiseismic.TextTruncated = false;
            this.colColumnLoadAntiseismic.ToolTipDescription = null;
            this.colColumnLoadAntiseismic.ToolTipImage = null;
            this.colColumnLoadAntiseismic.ToolTipText = "考虑抗震";
            this.colColumnLoadAntiseismic.VisibleIndex = 6;
            this.colColumnLoadAntiseismic.Weight = 6625F;
            this.colColumnLoadAntiseismic.Width = 83;
            // 
            // gpbColumnLoadButtonsGroup
            // 
            this.gpbColumnLoadButtonsGroup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbColumnLoadButtonsGroup.BackColor = System.Drawing.SystemColors.Menu;
            this.gpbColumnLoadButtonsGroup.Controls.Add(this.btnDelColumnLoad);
            this.gpbColumnLoadButtonsGroup.Controls.Add(this.btnSaveColumnLoad);
            this.gpbColumnLoadButtonsGroup.Controls.Add(this.btnAddColumnLoad);
            this.gpbColumnLoadButtonsGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbColumnLoadButtonsGroup.Location = new System.Drawing.Point(3, 153);
            this.gpbColumnLoadButtonsGroup.Name = "gpbColumnLoadButtonsGroup";
            this.gpbColumnLoadButtonsGroup.Size = new System.Drawing.Size(863, 37);
            this.gpbColumnLoadButtonsGroup.TabIndex = 6;
            this.gpbColumnLoadButtonsGroup.TabStop = false;
            this.gpbColumnLoadButtonsGroup.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
            // 
            // btnDelColumnLoad
            // 
            this.btnDelColumnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelColumnLoad.AutoSize = true;
            this.btnDelColumnLoad.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDelColumnLoad.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelColumnLoad.Location = new System.Drawing.Point(6, 10);
            this.btnDelColumnLoad.Name = "btnDelColumnLoad";
            this.btnDelColumnLoad.Size = new System.Drawing.Size(87, 22);
            this.btnDelColumnLoad.TabIndex = 2;
            this.btnDelColumnLoad.Text = "删除一个内力";
            this.btnDelColumnLoad.UseVisualStyleBackColor = true;
            this.btnDelColumnLoad.Click += new System.EventHandler(this.btnDelColumnLoad_Click);
            // 
            // btnSaveColumnLoad
            // 
            this.btnSaveColumnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveColumnLoad.AutoSize = true;
            this.btnSaveColumnLoad.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSaveColumnLoad.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaveColumnLoad.Location = new System.Drawing.Point(761, 10);
            this.btnSaveColumnLoad.Name = "btnSaveColumnLoad";
            this.btnSaveColumnLoad.Size = new System.Drawing.Size(99, 22);
            this.btnSaveColumnLoad.TabIndex = 0;
            this.btnSaveColumnLoad.Text = "保存内力到文件";
            this.btnSaveColumnLoad.UseVisualStyleBackColor = true;
            this.btnSaveColumnLoad.Click += new System.EventHandler(this.btnSaveColumnLoad_Click);
            // 
            // btnAddColumnLoad
            // 
            this.btnAddColumnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddColumnLoad.AutoSize = true;
            this.btnAddColumnLoad.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddColumnLoad.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddColumnLoad.Location = new System.Drawing.Point(662, 10);
            this.btnAddColumnLoad.Name = "btnAddColumnLoad";
            this.btnAddColumnLoad.Size = new System.Drawing.Size(87, 22);
            this.btnAddColumnLoad.TabIndex = 0;
            this.btnAddColumnLoad.Text = "添加一个内力";
            this.btnAddColumnLoad.UseVisualStyleBackColor = true;
            this.btnAddColumnLoad.Click += new System.EventHandler(this.btnAddColumnLoad_Click);
            // 
            // gpbColumnLoadNew
            // 
            this.gpbColumnLoadNew.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbColumnLoadNew.Controls.Add(this.btnCancelAddColumnLoad);
            this.gpbColumnLoadNew.Controls.Add(this.btnSaveAddColumnLoad);
            this.gpbColumnLoadNew.Controls.Add(this.ckbColumnLoadAdd_AntiSeismic);
            this.gpbColumnLoadNew.Controls.Add(this.lblColumnLoadAdd_M2B);
            this.gpbColumnLoadNew.Controls.Add(this.txbColumnLoadAdd_M2B);
            this.gpbColumnLoadNew.Controls.Add(this.lblColumnLoadAdd_M3B);
            this.gpbColumnLoadNew.Controls.Add(this.txbColumnLoadAdd_M3B);
            this.gpbColumnLoadNew.Controls.Add(this.lblColumnLoadAdd_M2T);
            this.gpbColumnLoadNew.Controls.Add(this.txbColumnLoadAdd_M2T);
            this.gpbColumnLoadNew.Controls.Add(this.lblColumnLoadAdd_M3T);
            this.gpbColumnLoadNew.Controls.Add(this.txbColumnLoadAdd_M3T);
            this.gpbColumnLoadNew.Controls.Add(this.lblColumnLoadAdd_P);
            this.gpbColumnLoadNew.Controls.Add(this.txbColumnLoadAdd_P);
            this.gpbColumnLoadNew.Controls.Add(this.label75);
            this.gpbColumnLoadNew.Controls.Add(this.txbColumnLoadAdd_name);
            this.gpbColumnLoadNew.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbColumnLoadNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gpbColumnLoadNew.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gpbColumnLoadNew.Location = new System.Drawing.Point(3, 190);
            this.gpbColumnLoadNew.Name = "gpbColumnLoadNew";
            this.gpbColumnLoadNew.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gpbColumnLoadNew.Size = new System.Drawing.Size(863, 72);
            this.gpbColumnLoadNew.TabIndex = 5;
            this.gpbColumnLoadNew.TabStop = false;
            this.gpbColumnLoadNew.Text = "添加内力(轴力单位：kN 弯矩单位：kN-m)";
            this.gpbColumnLoadNew.Visible = false;
            // 
            // btnCancelAddColumnLoad
            // 
            this.btnCancelAddColumnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelAddColumnLoad.Location = new System.Drawing.Point(681, 45);
            this.btnCancelAddColumnLoad.Name = "btnCancelAddColumnLoad";
            this.btnCancelAddColumnLoad.Size = new System.Drawing.Size(84, 24);
            this.btnCancelAddColumnLoad.TabIndex = 14;
            this.btnCancelAddColumnLoad.Text = "取消添加";
            this.btnCancelAddColumnLoad.UseVisualStyleBackColor = true;
            this.btnCancelAddColumnLoad.Click += new System.EventHandler(this.btnCancelAddColumnLoad_Click);
            // 
            // btnSaveAddColumnLoad
            // 
            this.btnSaveAddColumnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAddColumnLoad.Location = new System.Drawing.Point(776, 45);
            this.btnSaveAddColumnLoad.Name = "btnSaveAddColumnLoad";
            this.btnSaveAddColumnLoad.Size = new System.Drawing.Size(84, 24);
            this.btnSaveAddColumnLoad.TabIndex = 13;
            this.btnSaveAddColumnLoad.Text = "确定添加";
            this.btnSaveAddColumnLoad.UseVisualStyleBackColor = true;
            this.btnSaveAddColumnLoad.Click += new System.EventHandler(this.btnSaveAddColumnLoad_Click);
            // 
            // ckbColumnLoadAdd_AntiSeismic
            // 
            this.ckbColumnLoadAdd_AntiSeismic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbColumnLoadAdd_AntiSeismic.AutoSize = true;
            this.ckbColumnLoadAdd_AntiSeismic.Checked = true;
            this.ckbColumnLoadAdd_AntiSeismic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbColumnLoadAdd_AntiSeismic.Location = new System.Drawing.Point(789, 22);
            this.ckbColumnLoadAdd_AntiSeismic.Name = "ckbColumnLoadAdd_AntiSeismic";
            this.ckbColumnLoadAdd_AntiSeismic.Size = new System.Drawing.Size(72, 16);
            this.ckbColumnLoadAdd_AntiSeismic.TabIndex = 12;
            this.ckbColumnLoadAdd_AntiSeismic.Text = "考虑抗震";
            this.ckbColumnLoadAdd_AntiSeismic.UseVisualStyleBackColor = true;
            // 
            // lblColumnLoadAdd_M2B
            // 
            this.lblColumnLoadAdd_M2B.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblColumnLoadAdd_M2B.AutoSize = true;
            this.lblColumnLoadAdd_M2B.Location = new System.Drawing.Point(663, 24);
            this.lblColumnLoadAdd_M2B.Name = "lblColumnLoadAdd_M2B";
            this.lblColumnLoadAdd_M2B.Size = new System.Drawing.Size(53, 12);
            this.lblColumnLoadAdd_M2B.TabIndex = 10;
            this.lblColumnLoadAdd_M2B.Text = "柱底M2：";
            // 
            // txbColumnLoadAdd_M2B
            // 
            this.txbColumnLoadAdd_M2B.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbColumnLoadAdd_M2B.Location = new System.Drawing.Point(719, 20);
            this.txbColumnLoadAdd_M2B.MaxLength = 16;
            this.txbColumnLoadAdd_M2B.Name = "txbColumnLoadAdd_M2B";
            this.txbColumnLoadAdd_M2B.Size = new System.Drawing.Size(61, 21);
            this.txbColumnLoadAdd_M2B.TabIndex = 8;
            this.txbColumnLoadAdd_M2B.Text = "0.00";
            this.txbColumnLoadAdd_M2B.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbColumnLoadAdd_KeyPress);
            // 
            // lblColumnLoadAdd_M3B
            // 
            this.lblColumnLoadAdd_M3B.AutoSize = true;
            this.lblColumnLoadAdd_M3B.Location = new System.Drawing.Point(417, 24);
            this.lblColumnLoadAdd_M3B.Name = "lblColumnLoadAdd_M3B";
            this.lblColumnLoadAdd_M3B.Size = new System.Drawing.Size(53, 12);
            this.lblColumnLoadAdd_M3B.TabIndex = 6;
            this.lblColumnLoadAdd_M3B.Text = "柱底M3：";
            // 
            // txbColumnLoadAdd_M3B
            // 
            this.txbColumnLoadAdd_M3B.Location = new System.Drawing.Point(473, 20);
            this.txbColumnLoadAdd_M3B.MaxLength = 16;
            this.txbColumnLoadAdd_M3B.Name = "txbColumnLoadAdd_M3B";
            this.txbColumnLoadAdd_M3B.Size = new System.Drawing.Size(61, 21);
            this.txbColumnLoadAdd_M3B.TabIndex = 4;
            this.txbColumnLoadAdd_M3B.Text = "0.00";
            this.txbColumnLoadAdd_M3B.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbColumnLoadAdd_KeyPress);
            // 
            // lblColumnLoadAdd_M2T
            // 
            this.lblColumnLoadAdd_M2T.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblColumnLoadAdd_M2T.AutoSize = true;
            this.lblColumnLoadAdd_M2T.Location = new System.Drawing.Point(542, 24);
            this.lblColumnLoadAdd_M2T.Name = "lblColumnLoadAdd_M2T";
            this.lblColumnLoadAdd_M2T.Size = new System.Drawing.Size(53, 12);
            this.lblColumnLoadAdd_M2T.TabIndex = 7;
            this.lblColumnLoadAdd_M2T.Text = "柱顶M2：";
            // 
            // txbColumnLoadAdd_M2T
            // 
            this.txbColumnLoadAdd_M2T.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbColumnLoadAdd_M2T.Location = new System.Drawing.Point(598, 20);
            this.txbColumnLoadAdd_M2T.MaxLength = 16;
            this.txbColumnLoadAdd_M2T.Name = "txbColumnLoadAdd_M2T";
            this.txbColumnLoadAdd_M2T.Size = new System.Drawing.Size(61, 21);
            this.txbColumnLoadAdd_M2T.TabIndex = 5;
            this.txbColumnLoadAdd_M2T.Text = "0.00";
            this.txbColumnLoadAdd_M2T.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbColumnLoadAdd_KeyPress);
            // 
            // lblColumnLoadAdd_M3T
            // 
            this.lblColumnLoadAdd_M3T.AutoSize = true;
            this.lblColumnLoadAdd_M3T.Location = new System.Drawing.Point(294, 24);
            this.lblColumnLoadAdd_M3T.Name = "lblColumnLoadAdd_M3T";
            this.lblColumnLoadAdd_M3T.Size = new System.Drawing.Size(53, 12);
            this.lblColumnLoadAdd_M3T.TabIndex = 3;
            this.lblColumnLoadAdd_M3T.Text = "柱顶M3：";
            // 
            // txbColumnLoadAdd_M3T
            // 
            this.txbColumnLoadAdd_M3T.Location = new System.Drawing.Point(350, 20);
            this.txbColumnLoadAdd_M3T.MaxLength = 16;
            this.txbColumnLoadAdd_M3T.Name = "txbColumnLoadAdd_M3T";
            this.txbColumnLoadAdd_M3T.Size = new System.Drawing.Size(61, 21);
            this.txbColumnLoadAdd_M3T.TabIndex = 2;
            this.txbColumnLoadAdd_M3T.Text = "0.00";
            this.txbColumnLoadAdd_M3T.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbColumnLoadAdd_KeyPress);
            // 
            // lblColumnLoadAdd_P
            // 
            this.lblColumnLoadAdd_P.AutoSize = true;
            this.lblColumnLoadAdd_P.Location = new System.Drawing.Point(183, 24);
            this.lblColumnLoadAdd_P.Name = "lblColumnLoadAdd_P";
            this.lblColumnLoadAdd_P.Size = new System.Drawing.Size(41, 12);
            this.lblColumnLoadAdd_P.TabIndex = 3;
            this.lblColumnLoadAdd_P.Text = "轴力：";
            // 
            // txbColumnLoadAdd_P
            // 
            this.txbColumnLoadAdd_P.Location = new System.Drawing.Point(227, 20);
            this.txbColumnLoadAdd_P.MaxLength = 16;
            this.txbColumnLoadAdd_P.Name = "txbColumnLoadAdd_P";
            this.txbColumnLoadAdd_P.Size = new System.Drawing.Size(61, 21);
            this.txbColumnLoadAdd_P.TabIndex = 2;
            this.txbColumnLoadAdd_P.Text = "100";
            this.txbColumnLoadAdd_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbColumnLoadAdd_KeyPress);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(7, 24);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(41, 12);
            this.label75.TabIndex = 1;
            this.label75.Text = "名称：";
            // 
            // txbColumnLoadAdd_name
            // 
            this.txbColumnLoadAdd_name.Location = new System.Drawing.Point(49, 20);
            this.txbColumnLoadAdd_name.MaxLength = 64;
            this.txbColumnLoadAdd_name.Name = "txbColumnLoadAdd_name";
            this.txbColumnLoadAdd_name.Size = new System.Drawing.Size(125, 21);
            this.txbColumnLoadAdd_name.TabIndex = 0;
            this.txbColumnLoadAdd_name.Text = "Forces-";
            // 
            // panMidUnit
            // 
            this.panMidUnit.AutoSize = true;
            this.panMidUnit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panMidUnit.BackColor = System.Drawing.SystemColors.Control;
            this.panMidUnit.Dock = System.Windows.Forms.DockStyle.Top;
            this.panMidUnit.Location = new System.Drawing.Point(0, 0);
            this.panMidUnit.Name = "panMidUnit";
            this.panMidUnit.Size = new System.Drawing.Size(869, 0);
            this.panMidUnit.TabIndex = 15;
            // 
            // panLoadDxfFile
            // 
            this.panLoadDxfFile.Controls.Add(this.txbLoadDxfFileMessage);
            this.panLoadDxfFile.Controls.Add(this.gpbLoadDxfFile);
            this.panLoadDxfFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panLoadDxfFile.Location = new System.Drawing.Point(0, 0);
            this.panLoadDxfFile.Margin = new System.Windows.Forms.Padding(2);
            this.panLoadDxfFile.Name = "panLoadDxfFile";
            this.panLoadDxfFile.Size = new System.Drawing.Size(869, 617);
            this.panLoadDxfFile.TabIndex = 0;
            // 
            // txbLoadDxfFileMessage
            // 
            this.txbLoadDxfFileMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txbLoadDxfFileMessage.Location = new System.Drawing.Point(0, 79);
            this.txbLoadDxfFileMessage.Margin = new System.Windows.Forms.Padding(2);
            this.txbLoadDxfFileMessage.Multiline = true;
            this.txbLoadDxfFileMessage.Name = "txbLoadDxfFileMessage";
            this.txbLoadDxfFileMessage.Size = new System.Drawing.Size(869, 538);
            this.txbLoadDxfFileMessage.TabIndex = 2;
            // 
            // gpbLoadDxfFile
            // 
            this.gpbLoadDxfFile.Controls.Add(this.cobLoadDxfFileConcteteMaterial);
            this.gpbLoadDxfFile.Controls.Add(this.cobLoadDxfFileSteelMaterial);
            this.gpbLoadDxfFile.Controls.Add(this.cobLoadDxfFileRebarMaterial);
            this.gpbLoadDxfFile.Controls.Add(this.cobLoadDxfFileSectionSteelLayer);
            this.gpbLoadDxfFile.Controls.Add(this.cobLoadDxfFilePathList);
            this.gpbLoadDxfFile.Controls.Add(this.cobLoadDxfFileRebarLayer);
            this.gpbLoadDxfFile.Controls.Add(this.cobLoadDxfFileBorderLayer);
            this.gpbLoadDxfFile.Controls.Add(this.label273);
            this.gpbLoadDxfFile.Controls.Add(this.label272);
            this.gpbLoadDxfFile.Controls.Add(this.label261);
            this.gpbLoadDxfFile.Controls.Add(this.label271);
            this.gpbLoadDxfFile.Controls.Add(this.label263);
            this.gpbLoadDxfFile.Controls.Add(this.label262);
            this.gpbLoadDxfFile.Controls.Add(this.lblLoadDxfFilePath);
            this.gpbLoadDxfFile.Controls.Add(this.btnLoadDxfFileClose);
            this.gpbLoadDxfFile.Controls.Add(this.btnLoadDxfFileImport);
            this.gpbLoadDxfFile.Controls.Add(this.btnLoadDxfFileBrowsePath);
            this.gpbLoadDxfFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbLoadDxfFile.Location = new System.Drawing.Point(0, 0);
            this.gpbLoadDxfFile.Margin = new System.Windows.Forms.Padding(2);
            this.gpbLoadDxfFile.Name = "gpbLoadDxfFile";
            this.gpbLoadDxfFile.Padding = new System.Windows.Forms.Padding(2);
            this.gpbLoadDxfFile.Size = new System.Drawing.Size(869, 79);
            this.gpbLoadDxfFile.TabIndex = 0;
            this.gpbLoadDxfFile.TabStop = false;
            this.gpbLoadDxfFile.Text = "导入DXF文件到多边形截面";
            // 
            // cobLoadDxfFileConcteteMaterial
            // 
            this.cobLoadDxfFileConcteteMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobLoadDxfFileConcteteMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobLoadDxfFileConcteteMaterial.FormattingEnabled = true;
            this.cobLoadDxfFileConcteteMaterial.Location = new System.Drawing.Point(666, 21);
            this.cobLoadDxfFileConcteteMaterial.Name = "cobLoadDxfFileConcteteMaterial";
            this.cobLoadDxfFileConcteteMaterial.Size = new System.Drawing.Size(52, 20);
            this.cobLoadDxfFileConcteteMaterial.TabIndex = 5;
            // 
            // cobLoadDxfFileSteelMaterial
            // 
            this.cobLoadDxfFileSteelMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobLoadDxfFileSteelMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobLoadDxfFileSteelMaterial.FormattingEnabled = true;
            this.cobLoadDxfFileSteelMaterial.Location = new System.Drawing.Point(791, 20);
            this.cobLoadDxfFileSteelMaterial.Name = "cobLoadDxfFileSteelMaterial";
            this.cobLoadDxfFileSteelMaterial.Size = new System.Drawing.Size(75, 20);
            this.cobLoadDxfFileSteelMaterial.TabIndex = 4;
            // 
            // cobLoadDxfFileRebarMaterial
            // 
            this.cobLoadDxfFileRebarMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobLoadDxfFileRebarMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobLoadDxfFileRebarMaterial.FormattingEnabled = true;
            this.cobLoadDxfFileRebarMaterial.Location = new System.Drawing.Point(529, 21);
            this.cobLoadDxfFileRebarMaterial.Name = "cobLoadDxfFileRebarMaterial";
            this.cobLoadDxfFileRebarMaterial.Size = new System.Drawing.Size(76, 20);
            this.cobLoadDxfFileRebarMaterial.TabIndex = 4;
            // 
            // cobLoadDxfFileSectionSteelLayer
            // 
            this.cobLoadDxfFileSectionSteelLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobLoadDxfFileSectionSteelLayer.FormattingEnabled = true;
            this.cobLoadDxfFileSectionSteelLayer.Location = new System.Drawing.Point(529, 53);
            this.cobLoadDxfFileSectionSteelLayer.Margin = new System.Windows.Forms.Padding(2);
            this.cobLoadDxfFileSectionSteelLayer.Name = "cobLoadDxfFileSectionSteelLayer";
            this.cobLoadDxfFileSectionSteelLayer.Size = new System.Drawing.Size(152, 20);
            this.cobLoadDxfFileSectionSteelLayer.TabIndex = 3;
            // 
            // cobLoadDxfFilePathList
            // 
            this.cobLoadDxfFilePathList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobLoadDxfFilePathList.FormattingEnabled = true;
            this.cobLoadDxfFilePathList.Location = new System.Drawing.Point(81, 21);
            this.cobLoadDxfFilePathList.Margin = new System.Windows.Forms.Padding(1);
            this.cobLoadDxfFilePathList.Name = "cobLoadDxfFilePathList";
            this.cobLoadDxfFilePathList.Size = new System.Drawing.Size(313, 20);
            this.cobLoadDxfFilePathList.TabIndex = 3;
            // 
            // cobLoadDxfFileRebarLayer
            // 
            this.cobLoadDxfFileRebarLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobLoadDxfFileRebarLayer.FormattingEnabled = true;
            this.cobLoadDxfFileRebarLayer.Location = new System.Drawing.Point(304, 53);
            this.cobLoadDxfFileRebarLayer.Margin = new System.Windows.Forms.Padding(2);
            this.cobLoadDxfFileRebarLayer.Name = "cobLoadDxfFileRebarLayer";
            this.cobLoadDxfFileRebarLayer.Size = new System.Drawing.Size(152, 20);
            this.cobLoadDxfFileRebarLayer.TabIndex = 3;
            // 
            // cobLoadDxfFileBorderLayer
            // 
            this.cobLoadDxfFileBorderLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobLoadDxfFileBorderLayer.FormattingEnabled = true;
            this.cobLoadDxfFileBorderLayer.Location = new System.Drawing.Point(81, 53);
            this.cobLoadDxfFileBorderLayer.Margin = new System.Windows.Forms.Padding(2);
            this.cobLoadDxfFileBorderLayer.Name = "cobLoadDxfFileBorderLayer";
            this.cobLoadDxfFileBorderLayer.Size = new System.Drawing.Size(150, 20);
            this.cobLoadDxfFileBorderLayer.TabIndex = 3;
            // 
            // label273
            // 
            this.label273.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label273.AutoSize = true;
            this.label273.Location = new System.Drawing.Point(723, 24);
            this.label273.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label273.Name = "label273";
            this.label273.Size = new System.Drawing.Size(65, 12);
            this.label273.TabIndex = 2;
            this.label273.Text = "型钢材料：";
            // 
            // label272
            // 
            this.label272.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label272.AutoSize = true;
            this.label272.Location = new System.Drawing.Point(610, 25);
            this.label272.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label272.Name = "label272";
            this.label272.Size = new System.Drawing.Size(53, 12);
            this.label272.TabIndex = 2;
            this.label272.Text = "砼材料：";
            // 
            // label261
            // 
            this.label261.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label261.AutoSize = true;
            this.label261.Location = new System.Drawing.Point(461, 25);
            this.label261.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label261.Name = "label261";
            this.label261.Size = new System.Drawing.Size(65, 12);
            this.label261.TabIndex = 2;
            this.label261.Text = "钢筋材料：";
            // 
            // label271
            // 
            this.label271.AutoSize = true;
            this.label271.Location = new System.Drawing.Point(460, 55);
            this.label271.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label271.Name = "label271";
            this.label271.Size = new System.Drawing.Size(65, 12);
            this.label271.TabIndex = 2;
            this.label271.Text = "型钢图层：";
            // 
            // label263
            // 
            this.label263.AutoSize = true;
            this.label263.Location = new System.Drawing.Point(236, 56);
            this.label263.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(65, 12);
            this.label263.TabIndex = 2;
            this.label263.Text = "钢筋图层：";
            // 
            // label262
            // 
            this.label262.AutoSize = true;
            this.label262.Location = new System.Drawing.Point(13, 56);
            this.label262.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label262.Name = "label262";
            this.label262.Size = new System.Drawing.Size(65, 12);
            this.label262.TabIndex = 2;
            this.label262.Text = "边界图层：";
            // 
            // lblLoadDxfFilePath
            // 
            this.lblLoadDxfFilePath.AutoSize = true;
            this.lblLoadDxfFilePath.Location = new System.Drawing.Point(7, 23);
            this.lblLoadDxfFilePath.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLoadDxfFilePath.Name = "lblLoadDxfFilePath";
            this.lblLoadDxfFilePath.Size = new System.Drawing.Size(71, 12);
            this.lblLoadDxfFilePath.TabIndex = 2;
            this.lblLoadDxfFilePath.Text = "DXF文件名：";
            // 
            // btnLoadDxfFileClose
            // 
            this.btnLoadDxfFileClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadDxfFileClose.Location = new System.Drawing.Point(791, 53);
            this.btnLoadDxfFileClose.Margin = new System.Windows.Forms.Padding(2);
            this.btnLoadDxfFileClose.Name = "btnLoadDxfFileClose";
            this.btnLoadDxfFileClose.Size = new System.Drawing.Size(75, 21);
            this.btnLoadDxfFileClose.TabIndex = 1;
            this.btnLoadDxfFileClose.Text = "关闭";
            this.btnLoadDxfFileClose.UseVisualStyleBackColor = true;
            this.btnLoadDxfFileClose.Click += new System.EventHandler(this.btnLoadDxfFileClose_Click);
            // 
            // btnLoadDxfFileImport
            // 
            this.btnLoadDxfFileImport.Location = new System.Drawing.Point(687, 53);
            this.btnLoadDxfFileImport.Margin = new System.Windows.Forms.Padding(2);
            this.btnLoadDxfFileImport.Name = "btnLoadDxfFileImport";
            this.btnLoadDxfFileImport.Size = new System.Drawing.Size(68, 21);
            this.btnLoadDxfFileImport.TabIndex = 1;
            this.btnLoadDxfFileImport.Text = "开始导入";
            this.btnLoadDxfFileImport.UseVisualStyleBackColor = true;
            this.btnLoadDxfFileImport.Click += new System.EventHandler(this.btnLoadDxfFileImport_Click);
            // 
            // btnLoadDxfFileBrowsePath
            // 
            this.btnLoadDxfFileBrowsePath.Location = new System.Drawing.Point(403, 21);
            this.btnLoadDxfFileBrowsePath.Margin = new System.Windows.Forms.Padding(2);
            this.btnLoadDxfFileBrowsePath.Name = "btnLoadDxfFileBrowsePath";
            this.btnLoadDxfFileBrowsePath.Size = new System.Drawing.Size(53, 21);
            this.btnLoadDxfFileBrowsePath.TabIndex = 1;
            this.btnLoadDxfFileBrowsePath.Text = "浏览";
            this.btnLoadDxfFileBrowsePath.UseVisualStyleBackColor = true;
            this.btnLoadDxfFileBrowsePath.Click += new System.EventHandler(this.btnLoadDxfFileBrowsePath_Click);
            // 
            // panUnitsRunResult
            // 
            this.panUnitsRunResult.Controls.Add(this.groupBox2);
            this.panUnitsRunResult.Controls.Add(this.groupBox1);
            this.panUnitsRunResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panUnitsRunResult.Location = new System.Drawing.Point(0, 0);
            this.panUnitsRunResult.Name = "panUnitsRunResult";
            this.panUnitsRunResult.Size = new System.Drawing.Size(1301, 1131);
            this.panUnitsRunResult.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.AutoSize = true;
            this.groupBox2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox2.Controls.Add(this.btnUnitsRunResultCancel);
            this.groupBox2.Controls.Add(this.btnUnitsRunResultClose);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 1081);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1301, 50);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
            // 
            // btnUnitsRunResultCancel
            // 
            this.btnUnitsRunResultCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnitsRunResultCancel.Location = new System.Drawing.Point(1141, 7);
            this.btnUnitsRunResultCancel.Name = "btnUnitsRunResultCancel";
            this.btnUnitsRunResultCancel.Size = new System.Drawing.Size(75, 23);
            this.btnUnitsRunResultCancel.TabIndex = 1;
            this.btnUnitsRunResultCancel.Text = "取消计算";
            this.btnUnitsRunResultCancel.UseVisualStyleBackColor = true;
            this.btnUnitsRunResultCancel.Click += new System.EventHandler(this.btnUnitsRunResultCancel_Click);
            // 
            // btnUnitsRunResultClose
            // 
            this.btnUnitsRunResultClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnitsRunResultClose.Location = new System.Drawing.Point(1220, 7);
            this.btnUnitsRunResultClose.Name = "btnUnitsRunResultClose";
            this.btnUnitsRunResultClose.Size = new System.Drawing.Size(75, 23);
            this.btnUnitsRunResultClose.TabIndex = 0;
            this.btnUnitsRunResultClose.Text = "关闭";
            this.btnUnitsRunResultClose.UseVisualStyleBackColor = true;
            this.btnUnitsRunResultClose.Click += new System.EventHandler(this.btnUnitsRunResultClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txbUnitsRunResultInfo);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1301, 649);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "计算信息";
            // 
            // txbUnitsRunResultInfo
            // 
            this.txbUnitsRunResultInfo.AcceptsReturn = true;
            this.txbUnitsRunResultInfo.AcceptsTab = true;
            this.txbUnitsRunResultInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txbUnitsRunResultInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbUnitsRunResultInfo.Location = new System.Drawing.Point(3, 19);
            this.txbUnitsRunResultInfo.Multiline = true;
            this.txbUnitsRunResultInfo.Name = "txbUnitsRunResultInfo";
            this.txbUnitsRunResultInfo.ReadOnly = true;
            this.txbUnitsRunResultInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txbUnitsRunResultInfo.Size = new System.Drawing.Size(1295, 627);
            this.txbUnitsRunResultInfo.TabIndex = 0;
            // 
            // panCrossSteel
            // 
            this.panCrossSteel.Controls.Add(this.grdCrossSteel);
            this.panCrossSteel.Controls.Add(this.gpbCrossButtonsGroup);
            this.panCrossSteel.Controls.Add(this.gpbCrossNew);
            this.panCrossSteel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panCrossSteel.Location = new System.Drawing.Point(0, 0);
            this.panCrossSteel.Name = "panCrossSteel";
            this.panCrossSteel.Size = new System.Drawing.Size(867, 728);
            this.panCrossSteel.TabIndex = 0;
            // 
            // grdCrossSteel
            // 
            this.grdCrossSteel.AllowDrop = true;
            this.grdCrossSteel.AllowInsertDeleteColumns = true;
            this.grdCrossSteel.AllowUserToAddRows = false;
            this.grdCrossSteel.AlphaSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))), ((int)(((byte)(228)))));
            this.grdCrossSteel.AutoSizeColumnMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.Fill;
            this.grdCrossSteel.BeginEditType = BCGSoft.Controls.Grid.BeginEditType.CellClick;
            this.grdCrossSteel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(208)))), ((int)(((byte)(246)))));
            this.grdCrossSteel.ColumnCollection.Add(this.gridColumn17);
            this.grdCrossSteel.ColumnCollection.Add(this.gridColumn18);
            this.grdCrossSteel.ColumnCollection.Add(this.gridColumn19);
            this.grdCrossSteel.ColumnCollection.Add(this.gridColumn20);
            this.grdCrossSteel.ColumnCollection.Add(this.gridColumn21);
            this.grdCrossSteel.ColumnCollection.Add(this.gridColumn22);
            this.grdCrossSteel.ColumnCollection.Add(this.gridColumn23);
            this.grdCrossSteel.ColumnCollection.Add(this.gridColumn24);
            this.grdCrossSteel.ColumnCollection.Add(this.gridColumn25);
            this.grdCrossSteel.ColumnCollection.Add(this.gridColumn26);
            this.grdCrossSteel.CustomCursors = BCGSoft.Controls.Grid.CustomCursorType.FillColumnToLeft;
            this.grdCrossSteel.DefaultGroupBoxText = "Drag a column header here to group by that column";
            this.grdCrossSteel.DeleteHandlerType = BCGSoft.Controls.Grid.DeleteKeyHandlerType.Row;
            this.grdCrossSteel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCrossSteel.EnterHandlerType = BCGSoft.Controls.Grid.EnterKeyHandlerType.RowItem;
            this.grdCrossSteel.FillExtraSpaceMode = BCGSoft.Controls.Grid.GridFillExtraSpaceMode.AutoFill;
            this.grdCrossSteel.FilterButtonStyle = null;
            this.grdCrossSteel.FilteredNoSort = ((System.Drawing.Image)(resources.GetObject("grdCrossSteel.FilteredNoSort")));
            this.grdCrossSteel.FilteredSortedAZ = ((System.Drawing.Image)(resources.GetObject("grdCrossSteel.FilteredSortedAZ")));
            this.grdCrossSteel.FilteredSortedZA = ((System.Drawing.Image)(resources.GetObject("grdCrossSteel.FilteredSortedZA")));
            this.grdCrossSteel.FocusedItemAppearance = BCGSoft.Controls.Grid.GridFocusedItemAppearance.Cross;
            this.grdCrossSteel.GridAreaBkColor = System.Drawing.SystemColors.Window;
            this.grdCrossSteel.GroupBoxFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grdCrossSteel.HyperlinkColor = System.Drawing.SystemColors.Highlight;
            this.grdCrossSteel.InactiveSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(223)))));
            this.grdCrossSteel.IsPrintMode = false;
            this.grdCrossSteel.Location = new System.Drawing.Point(0, 0);
            this.grdCrossSteel.Name = "grdCrossSteel";
            this.grdCrossSteel.NoSortAndFilter = ((System.Drawing.Image)(resources.GetObject("grdCrossSteel.NoSortAndFilter")));
            this.grdCrossSteel.OperationMode = BCGSoft.Controls.Grid.ContentOperationMode.Default;
            this.grdCrossSteel.PrintRange = null;
            this.grdCrossSteel.RegularSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(200)))), ((int)(((byte)(232)))));
            this.grdCrossSteel.RowHeightMode = BCGSoft.Controls.Grid.RowHeightType.Normal;
            this.grdCrossSteel.SelectionBorderAppearance = BCGSoft.Controls.Grid.GridSelectionBorderAppearance.Regular;
            this.grdCrossSteel.SelectionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(189)))), ((int)(((byte)(105)))));
            this.grdCrossSteel.SelectionFillStyle = BCGSoft.Controls.Grid.GridSelectionFillStyle.Solid;
            this.grdCrossSteel.SelectionType = BCGSoft.Controls.Grid.GridSelectionType.Row;
            this.grdCrossSteel.SingleRowSelection = true;
            this.grdCrossSteel.Size = new System.Drawing.Size(867, 490);
            this.grdCrossSteel.SortedAZ = ((System.Drawing.Image)(resources.GetObject("grdCrossSteel.SortedAZ")));
            this.grdCrossSteel.SortedColumnBackColor = System.Drawing.Color.Empty;
            this.grdCrossSteel.SortedZA = ((System.Drawing.Image)(resources.GetObject("grdCrossSteel.SortedZA")));
            this.grdCrossSteel.TabIndex = 5;
            this.grdCrossSteel.Text = "gridControl1";
            this.grdCrossSteel.TotalPreviewWidth = 0;
            this.grdCrossSteel.UserDeletingRow += new BCGSoft.Controls.Grid.GridRowEventHandler(this.grdCrossSteel_UserDeletingRow);
            this.grdCrossSteel.UserDeletedRow += new BCGSoft.Controls.Grid.GridRowEventHandler(this.grdCrossSteel_UserDeletedRow);
            this.grdCrossSteel.FocusedItemChanged += new System.EventHandler(this.grdCrossSteel_FocusedItemChanged);
            this.grdCrossSteel.CellEndEdit += new BCGSoft.Controls.Grid.GridEditCellEventHandler(this.grdCrossSteel_CellEndEdit);
            this.grdCrossSteel.CellBeginEdit += new BCGSoft.Controls.Grid.GridEditCellEventHandler(this.grdCrossSteel_CellBeginEdit);
            this.grdCrossSteel.DataItemUpdated += new BCGSoft.Controls.Grid.DataItemUpdatedEventHandler(this.grdCrossSteel_DataItemUpdated);
            this.grdCrossSteel.CellExecuteCommand += new BCGSoft.Controls.Grid.CellEventHandler(this.grdCrossSteel_CellExecuteCommand);
            // 
            // gridColumn17
            // 
            this.gridColumn17.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn17.ColumnImage = null;
            this.gridColumn17.ColumnName = "名称";
            this.gridColumn17.DataIndex = 0;
            this.gridColumn17.DataType = BCGSoft.Controls.Grid.GridDataType.Double;
            this.gridColumn17.DefaultValue = null;
            this.gridColumn17.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.gridColumn17.IndicateSortStatusByCellBkColor = false;
            this.gridColumn17.Offset = 0;
            this.gridColumn17.ParentGrid = this.grdCrossSteel;
            this.gridColumn17.Selected = false;
            this.gridColumn17.TextTruncated = false;
            this.gridColumn17.ToolTipDescription = null;
            this.gridColumn17.ToolTipImage = null;
            this.gridColumn17.ToolTipText = "名称";
            this.gridColumn17.VisibleIndex = 0;
            this.gridColumn17.Weight = 6593F;
            this.gridColumn17.Width = 83;
            // 
            // gridColumn18
            // 
            this.gridColumn18.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn18.ColumnImage = null;
            this.gridColumn18.ColumnName = "中腹宽w1";
            this.gridColumn18.DataIndex = 1;
            this.gridColumn18.DataType = BCGSoft.Controls.Grid.GridDataType.Double;
            this.gridColumn18.DefaultValue = null;
            this.gridColumn18.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.gridColumn18.IndicateSortStatusByCellBkColor = false;
            this.gridColumn18.Offset = 83;
            this.gridColumn18.ParentGrid = this.grdCrossSteel;
            this.gridColumn18.Selected = false;
            this.gridColumn18.TextTruncated = false;
            this.gridColumn18.ToolTipDescription = null;
            this.gridColumn18.ToolTipImage = null;
            this.gridColumn18.ToolTipText = "中腹宽w1";
            this.gridColumn18.VisibleIndex = 1;
            this.gridColumn18.Weight = 6593F;
            this.gridColumn18.Width = 83;
            // 
            // gridColumn19
            // 
            this.gridColumn19.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn19.ColumnImage = null;
            this.gridColumn19.ColumnName = "中腹高h1";
            this.gridColumn19.DataIndex = 2;
            this.gridColumn19.DataType = BCGSoft.Controls.Grid.GridDataType.Double;
            this.gridColumn19.DefaultValue = null;
            this.gridColumn19.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.gridColumn19.IndicateSortStatusByCellBkColor = false;
            this.gridColumn19.Offset = 166;
            this.gridColumn19.ParentGrid = this.grdCrossSteel;
            this.gridColumn19.Selected = false;
            this.gridColumn19.TextTruncated = false;
            this.gridColumn19.ToolTipDescription = null;
            this.gridColumn19.ToolTipImage = null;
            this.gridColumn19.ToolTipText = "中腹高h1";
            this.gridColumn19.VisibleIndex = 2;
            this.gridColumn19.Weight = 6593F;
            this.gridColumn19.Width = 83;
            // 
            // gridColumn20
            // 
            this.gridColumn20.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn20.ColumnImage = null;
            this.gridColumn20.ColumnName = "上下翼宽l1";
            this.gridColumn20.DataIndex = 3;
            this.gridColumn20.DataType = BCGSoft.Controls.Grid.GridDataType.Double;
            this.gridColumn20.DefaultValue = null;
            this.gridColumn20.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.gridColumn20.IndicateSortStatusByCellBkColor = false;
            this.gridColumn20.Offset = 249;
            this.gridColumn20.ParentGrid = this.grdCrossSteel;
            this.gridColumn20.Selected = false;
            this.gridColumn20.TextTruncated = true;
            this.gridColumn20.ToolTipDescription = null;
            this.gridColumn20.ToolTipImage = null;
            this.gridColumn20.ToolTipText = "上下翼宽l1";
            this.gridColumn20.VisibleIndex = 3;
            this.gridColumn20.Weight = 6593F;
            this.gridColumn20.Width = 83;
            // 
            // gridColumn21
            // 
            this.gridColumn21.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn21.ColumnImage = null;
            this.gridColumn21.ColumnName = "上下翼高f1";
            this.gridColumn21.DataIndex = 4;
            this.gridColumn21.DataType = BCGSoft.Controls.Grid.GridDataType.Double;
            this.gridColumn21.DefaultValue = null;
            this.gridColumn21.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.gridColumn21.IndicateSortStatusByCellBkColor = false;
            this.gridColumn21.Offset = 332;
            this.gridColumn21.ParentGrid = this.grdCrossSteel;
            this.gridColumn21.Selected = false;
            this.gridColumn21.TextTruncated = true;
            this.gridColumn21.ToolTipDescription = null;
            this.gridColumn21.ToolTipImage = null;
            this.gridColumn21.ToolTipText = "上下翼厚f1";
            this.gridColumn21.VisibleIndex = 4;
            this.gridColumn21.Weight = 6593F;
            this.gridColumn21.Width = 83;
            // 
            // gridColumn22
            // 
            this.gridColumn22.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn22.ColumnImage = null;
            this.gridColumn22.ColumnName = "横腹宽w2";
            this.gridColumn22.DataIndex = 5;
            this.gridColumn22.DataType = BCGSoft.Controls.Grid.GridDataType.Double;
            this.gridColumn22.DefaultValue = null;
            this.gridColumn22.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.gridColumn22.IndicateSortStatusByCellBkColor = false;
            this.gridColumn22.Offset = 415;
            this.gridColumn22.ParentGrid = this.grdCrossSteel;
            this.gridColumn22.Selected = false;
            this.gridColumn22.TextTruncated = false;
            this.gridColumn22.ToolTipDescription = null;
            this.gridColumn22.ToolTipImage = null;
            this.gridColumn22.ToolTipText = "横腹宽w2";
            this.gridColumn22.VisibleIndex = 5;
            this.gridColumn22.Weight = 6593F;
            this.gridColumn22.Width = 83;
            // 
            // gridColumn23
            // 
            this.gridColumn23.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn23.ColumnImage = null;
            this.gridColumn23.ColumnName = "横腹高h2";
            this.gridColumn23.DataIndex = 6;
            this.gridColumn23.DataType = BCGSoft.Controls.Grid.GridDataType.Double;
            this.gridColumn23.DefaultValue = null;
            this.gridColumn23.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.gridColumn23.IndicateSortStatusByCellBkColor = false;
            this.gridColumn23.Offset = 498;
            this.gridColumn23.ParentGrid = this.grdCrossSteel;
            this.gridColumn23.Selected = false;
            this.gridColumn23.TextTruncated = false;
            this.gridColumn23.ToolTipDescription = null;
            this.gridColumn23.ToolTipImage = null;
            this.gridColumn23.ToolTipText = "横腹高h2";
            this.gridColumn23.VisibleIndex = 6;
            this.gridColumn23.Weight = 6593F;
            this.gridColumn23.Width = 83;
            // 
            // gridColumn24
            // 
            this.gridColumn24.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn24.ColumnImage = null;
            this.gridColumn24.ColumnName = "左右翼宽l2";
            this.gridColumn24.DataIndex = 7;
            this.gridColumn24.DataType = BCGSoft.Controls.Grid.GridDataType.Double;
            this.gridColumn24.DefaultValue = null;
            this.gridColumn24.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.gridColumn24.IndicateSortStatusByCellBkColor = false;
            this.gridColumn24.Offset = 581;
            this.gridColumn24.ParentGrid = this.grdCrossSteel;
            this.gridColumn24.Selected = false;
            this.gridColumn24.TextTruncated = true;
            this.gridColumn24.ToolTipDescription = null;
            this.gridColumn24.ToolTipImage = null;
            this.gridColumn24.ToolTipText = "左右翼宽l2";
            this.gridColumn24.VisibleIndex = 7;
            this.gridColumn24.Weight = 6593F;
            this.gridColumn24.Width = 83;
            // 
            // gridColumn25
            // 
            this.gridColumn25.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn25.ColumnImage = null;
            this.gridColumn25.ColumnName = "左右翼高f2";
            this.gridColumn25.DataIndex = 8;
            this.gridColumn25.DataType = BCGSoft.Controls.Grid.GridDataType.Double;
            this.gridColumn25.DefaultValue = null;
            this.gridColumn25.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.gridColumn25.IndicateSortStatusByCellBkColor = false;
            this.gridColumn25.Offset = 664;
            this.gridColumn25.ParentGrid = this.grdCrossSteel;
            this.gridColumn25.Selected = false;
            this.gridColumn25.TextTruncated = true;
            this.gridColumn25.ToolTipDescription = null;
            this.gridColumn25.ToolTipImage = null;
            this.gridColumn25.ToolTipText = "左右翼厚f2";
            this.gridColumn25.VisibleIndex = 8;
            this.gridColumn25.Weight = 6513F;
            this.gridColumn25.Width = 82;
            // 
            // gridColumn26
            // 
            this.gridColumn26.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn26.ColumnImage = null;
            this.gridColumn26.ColumnName = "全对称";
            this.gridColumn26.DataIndex = 9;
            this.gridColumn26.DataType = BCGSoft.Controls.Grid.GridDataType.Double;
            this.gridColumn26.DefaultValue = null;
            this.gridColumn26.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.gridColumn26.IndicateSortStatusByCellBkColor = false;
            this.gridColumn26.Offset = 746;
            this.gridColumn26.ParentGrid = this.grdCrossSteel;
            this.gridColumn26.Selected = false;
            this.gridColumn26.TextTruncated = false;
            this.gridColumn26.ToolTipDescription = null;
            this.gridColumn26.ToolTipImage = null;
            this.gridColumn26.ToolTipText = "全对称";
            this.gridColumn26.VisibleIndex = 9;
            this.gridColumn26.Weight = 6275F;
            this.gridColumn26.Width = 79;
            // 
            // gpbCrossButtonsGroup
            // 
            this.gpbCrossButtonsGroup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbCrossButtonsGroup.BackColor = System.Drawing.SystemColors.Menu;
            this.gpbCrossButtonsGroup.Controls.Add(this.btnDelCrossSteel);
            this.gpbCrossButtonsGroup.Controls.Add(this.btnSaveCrossSteel);
            this.gpbCrossButtonsGroup.Controls.Add(this.btnAddCrossSteel);
            this.gpbCrossButtonsGroup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbCrossButtonsGroup.Location = new System.Drawing.Point(0, 490);
            this.gpbCrossButtonsGroup.Name = "gpbCrossButtonsGroup";
            this.gpbCrossButtonsGroup.Size = new System.Drawing.Size(867, 49);
            this.gpbCrossButtonsGroup.TabIndex = 4;
            this.gpbCrossButtonsGroup.TabStop = false;
            this.gpbCrossButtonsGroup.Paint += new System.Windows.Forms.PaintEventHandler(this.gpbCrossButtonsGroup_Paint);
            // 
            // btnDelCrossSteel
            // 
            this.btnDelCrossSteel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelCrossSteel.AutoSize = true;
            this.btnDelCrossSteel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDelCrossSteel.Location = new System.Drawing.Point(6, 11);
            this.btnDelCrossSteel.Name = "btnDelCrossSteel";
            this.btnDelCrossSteel.Size = new System.Drawing.Size(63, 22);
            this.btnDelCrossSteel.TabIndex = 2;
            this.btnDelCrossSteel.Text = "删除型钢";
            this.btnDelCrossSteel.UseVisualStyleBackColor = true;
            this.btnDelCrossSteel.Click += new System.EventHandler(this.btnDelCrossSteel_Click);
            // 
            // btnSaveCrossSteel
            // 
            this.btnSaveCrossSteel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveCrossSteel.AutoSize = true;
            this.btnSaveCrossSteel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSaveCrossSteel.Location = new System.Drawing.Point(760, 11);
            this.btnSaveCrossSteel.Name = "btnSaveCrossSteel";
            this.btnSaveCrossSteel.Size = new System.Drawing.Size(99, 22);
            this.btnSaveCrossSteel.TabIndex = 1;
            this.btnSaveCrossSteel.Text = "保存型钢到文件";
            this.btnSaveCrossSteel.UseVisualStyleBackColor = true;
            this.btnSaveCrossSteel.Click += new System.EventHandler(this.btnSaveCrossSteel_Click);
            // 
            // btnAddCrossSteel
            // 
            this.btnAddCrossSteel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddCrossSteel.AutoSize = true;
            this.btnAddCrossSteel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddCrossSteel.Location = new System.Drawing.Point(693, 11);
            this.btnAddCrossSteel.Name = "btnAddCrossSteel";
            this.btnAddCrossSteel.Size = new System.Drawing.Size(63, 22);
            this.btnAddCrossSteel.TabIndex = 0;
            this.btnAddCrossSteel.Text = "添加型钢";
            this.btnAddCrossSteel.UseVisualStyleBackColor = true;
            this.btnAddCrossSteel.Click += new System.EventHandler(this.btnAddCrossSteel_Click);
            // 
            // gpbCrossNew
            // 
            this.gpbCrossNew.AutoSize = true;
            this.gpbCrossNew.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbCrossNew.Controls.Add(this.label23);
            this.gpbCrossNew.Controls.Add(this.txbCrossAdd_l2);
            this.gpbCrossNew.Controls.Add(this.label24);
            this.gpbCrossNew.Controls.Add(this.txbCrossAdd_f2);
            this.gpbCrossNew.Controls.Add(this.btnCancelAddCrossSteel);
            this.gpbCrossNew.Controls.Add(this.btnSaveAddCrossSteel);
            this.gpbCrossNew.Controls.Add(this.ckbCrossAdd_allSame);
            this.gpbCrossNew.Controls.Add(this.label8);
            this.gpbCrossNew.Controls.Add(this.txbCrossAdd_w2);
            this.gpbCrossNew.Controls.Add(this.label9);
            this.gpbCrossNew.Controls.Add(this.txbCrossAdd_h2);
            this.gpbCrossNew.Controls.Add(this.label18);
            this.gpbCrossNew.Controls.Add(this.txbCrossAdd_l1);
            this.gpbCrossNew.Controls.Add(this.label19);
            this.gpbCrossNew.Controls.Add(this.txbCrossAdd_f1);
            this.gpbCrossNew.Controls.Add(this.label20);
            this.gpbCrossNew.Controls.Add(this.txbCrossAdd_h1);
            this.gpbCrossNew.Controls.Add(this.label21);
            this.gpbCrossNew.Controls.Add(this.txbCrossAdd_w1);
            this.gpbCrossNew.Controls.Add(this.label22);
            this.gpbCrossNew.Controls.Add(this.txbCrossAdd_name);
            this.gpbCrossNew.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbCrossNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gpbCrossNew.Location = new System.Drawing.Point(0, 539);
            this.gpbCrossNew.Name = "gpbCrossNew";
            this.gpbCrossNew.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gpbCrossNew.Size = new System.Drawing.Size(867, 189);
            this.gpbCrossNew.TabIndex = 3;
            this.gpbCrossNew.TabStop = false;
            this.gpbCrossNew.Text = "添加十字钢(长度单位：mm)";
            this.gpbCrossNew.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(28, 125);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(77, 12);
            this.label23.TabIndex = 17;
            this.label23.Text = "左右翼宽l2：";
            // 
            // txbCrossAdd_l2
            // 
            this.txbCrossAdd_l2.Enabled = false;
            this.txbCrossAdd_l2.Location = new System.Drawing.Point(106, 121);
            this.txbCrossAdd_l2.MaxLength = 16;
            this.txbCrossAdd_l2.Name = "txbCrossAdd_l2";
            this.txbCrossAdd_l2.Size = new System.Drawing.Size(195, 21);
            this.txbCrossAdd_l2.TabIndex = 15;
            this.txbCrossAdd_l2.Text = "20";
            this.txbCrossAdd_l2.TextChanged += new System.EventHandler(this.txbCrossAdd_TextChanged);
            this.txbCrossAdd_l2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbCrossAdd_KeyPress);
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(585, 127);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(77, 12);
            this.label24.TabIndex = 18;
            this.label24.Text = "左右翼高f2：";
            // 
            // txbCrossAdd_f2
            // 
            this.txbCrossAdd_f2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbCrossAdd_f2.Enabled = false;
            this.txbCrossAdd_f2.Location = new System.Drawing.Point(664, 121);
            this.txbCrossAdd_f2.MaxLength = 16;
            this.txbCrossAdd_f2.Name = "txbCrossAdd_f2";
            this.txbCrossAdd_f2.Size = new System.Drawing.Size(195, 21);
            this.txbCrossAdd_f2.TabIndex = 16;
            this.txbCrossAdd_f2.Text = "100";
            this.txbCrossAdd_f2.TextChanged += new System.EventHandler(this.txbCrossAdd_TextChanged);
            this.txbCrossAdd_f2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbCrossAdd_KeyPress);
            // 
            // btnCancelAddCrossSteel
            // 
            this.btnCancelAddCrossSteel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelAddCrossSteel.Location = new System.Drawing.Point(685, 145);
            this.btnCancelAddCrossSteel.Name = "btnCancelAddCrossSteel";
            this.btnCancelAddCrossSteel.Size = new System.Drawing.Size(84, 24);
            this.btnCancelAddCrossSteel.TabIndex = 14;
            this.btnCancelAddCrossSteel.Text = "取消添加";
            this.btnCancelAddCrossSteel.UseVisualStyleBackColor = true;
            this.btnCancelAddCrossSteel.Click += new System.EventHandler(this.btnCancelAddCrossSteel_Click);
            // 
            // btnSaveAddCrossSteel
            // 
            this.btnSaveAddCrossSteel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAddCrossSteel.Location = new System.Drawing.Point(775, 145);
            this.btnSaveAddCrossSteel.Name = "btnSaveAddCrossSteel";
        }
    }
}
