using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SAP2000v1;
using ETABSv1;
using BCGSoft.Controls.BackstageView;
using BCGSoft.Controls.OutlookBar;
using netDxf;
using netDxf.Entities;
using netDxf.Tables;
using BCGSoft.Controls.Grid;

using ValvoTec;

namespace ValvoTec
{
    public partial class ValvoTec : System.Windows.Forms.Form
    {
    #region InitializeComponent
        /// <summary>
        /// Lays out circle-section inputs and polygon-steel editors; grid sort icons load from
        /// ValvoTec resources.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValvoTec));
            this.cobCircleColumnSectionMinDiameter.TextChanged += new System.EventHandler(this.cobCircleColumnSectionMinMaxDiameter_TextChanged);
            // 
            // txbCircleColumnSectionStartAngle
            // 
            this.txbCircleColumnSectionStartAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbCircleColumnSectionStartAngle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbCircleColumnSectionStartAngle.Location = new System.Drawing.Point(632, 9);
            this.txbCircleColumnSectionStartAngle.MaxLength = 12;
            this.txbCircleColumnSectionStartAngle.Name = "txbCircleColumnSectionStartAngle";
            this.txbCircleColumnSectionStartAngle.Size = new System.Drawing.Size(61, 21);
            this.txbCircleColumnSectionStartAngle.TabIndex = 17;
            this.txbCircleColumnSectionStartAngle.Text = "500";
            this.txbCircleColumnSectionStartAngle.TextChanged += new System.EventHandler(this.circleColumnSectionControlsValueChanged);
            this.txbCircleColumnSectionStartAngle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbFloatOnly_KeyPress);
            // 
            // label96
            // 
            this.label96.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label96.Location = new System.Drawing.Point(565, 13);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(65, 12);
            this.label96.TabIndex = 16;
            this.label96.Text = "起始角度：";
            // 
            // txbCircleColumnSectionStirrupLength
            // 
            this.txbCircleColumnSectionStirrupLength.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbCircleColumnSectionStirrupLength.Location = new System.Drawing.Point(215, 72);
            this.txbCircleColumnSectionStirrupLength.MaxLength = 12;
            this.txbCircleColumnSectionStirrupLength.Name = "txbCircleColumnSectionStirrupLength";
            this.txbCircleColumnSectionStirrupLength.Size = new System.Drawing.Size(61, 21);
            this.txbCircleColumnSectionStirrupLength.TabIndex = 15;
            this.txbCircleColumnSectionStirrupLength.Text = "500";
            this.txbCircleColumnSectionStirrupLength.TextChanged += new System.EventHandler(this.circleColumnSectionControlsValueChanged);
            this.txbCircleColumnSectionStirrupLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label97.Location = new System.Drawing.Point(148, 76);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(65, 12);
            this.label97.TabIndex = 14;
            this.label97.Text = "箍筋间距：";
            // 
            // txbCircleColumnSectionMaskant
            // 
            this.txbCircleColumnSectionMaskant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbCircleColumnSectionMaskant.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbCircleColumnSectionMaskant.Location = new System.Drawing.Point(796, 72);
            this.txbCircleColumnSectionMaskant.MaxLength = 12;
            this.txbCircleColumnSectionMaskant.Name = "txbCircleColumnSectionMaskant";
            this.txbCircleColumnSectionMaskant.Size = new System.Drawing.Size(61, 21);
            this.txbCircleColumnSectionMaskant.TabIndex = 13;
            this.txbCircleColumnSectionMaskant.Text = "30";
            this.txbCircleColumnSectionMaskant.TextChanged += new System.EventHandler(this.circleColumnSectionControlsValueChanged);
            this.txbCircleColumnSectionMaskant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            // 
            // label98
            // 
            this.label98.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label98.Location = new System.Drawing.Point(736, 76);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(53, 12);
            this.label98.TabIndex = 12;
            this.label98.Text = "保护层：";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label99.Location = new System.Drawing.Point(28, 76);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(41, 12);
            this.label99.TabIndex = 11;
            this.label99.Text = "箍筋：";
            // 
            // cobCircleColumnSectionStirrup
            // 
            this.cobCircleColumnSectionStirrup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobCircleColumnSectionStirrup.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobCircleColumnSectionStirrup.FormattingEnabled = true;
            this.cobCircleColumnSectionStirrup.Location = new System.Drawing.Point(74, 72);
            this.cobCircleColumnSectionStirrup.Name = "cobCircleColumnSectionStirrup";
            this.cobCircleColumnSectionStirrup.Size = new System.Drawing.Size(61, 20);
            this.cobCircleColumnSectionStirrup.TabIndex = 10;
            this.cobCircleColumnSectionStirrup.TextChanged += new System.EventHandler(this.circleColumnSectionControlsValueChanged);
            // 
            // ckbCircleColumnSectionCheck
            // 
            this.ckbCircleColumnSectionCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbCircleColumnSectionCheck.AutoSize = true;
            this.ckbCircleColumnSectionCheck.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbCircleColumnSectionCheck.Location = new System.Drawing.Point(700, 11);
            this.ckbCircleColumnSectionCheck.Name = "ckbCircleColumnSectionCheck";
            this.ckbCircleColumnSectionCheck.Size = new System.Drawing.Size(72, 16);
            this.ckbCircleColumnSectionCheck.TabIndex = 9;
            this.ckbCircleColumnSectionCheck.Text = "截面校核";
            this.ckbCircleColumnSectionCheck.UseVisualStyleBackColor = true;
            this.ckbCircleColumnSectionCheck.CheckedChanged += new System.EventHandler(this.ckbCircleColumnSectionCheck_CheckStateChanged);
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label100.Location = new System.Drawing.Point(281, 13);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(65, 12);
            this.label100.TabIndex = 8;
            this.label100.Text = "钢筋材料：";
            // 
            // cobCircleColumnSectionSteelMaterial
            // 
            this.cobCircleColumnSectionSteelMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobCircleColumnSectionSteelMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobCircleColumnSectionSteelMaterial.FormattingEnabled = true;
            this.cobCircleColumnSectionSteelMaterial.Items.AddRange(new object[] {
            "GB50017-2017",
            "JGJ99-2015"});
            this.cobCircleColumnSectionSteelMaterial.Location = new System.Drawing.Point(348, 9);
            this.cobCircleColumnSectionSteelMaterial.Name = "cobCircleColumnSectionSteelMaterial";
            this.cobCircleColumnSectionSteelMaterial.Size = new System.Drawing.Size(79, 20);
            this.cobCircleColumnSectionSteelMaterial.TabIndex = 7;
            this.cobCircleColumnSectionSteelMaterial.TextChanged += new System.EventHandler(this.circleColumnSectionControlsValueChanged);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label101.Location = new System.Drawing.Point(160, 13);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(53, 12);
            this.label101.TabIndex = 6;
            this.label101.Text = "混凝土：";
            // 
            // txbCircleColumnSectionName
            // 
            this.txbCircleColumnSectionName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbCircleColumnSectionName.Location = new System.Drawing.Point(50, 9);
            this.txbCircleColumnSectionName.MaxLength = 64;
            this.txbCircleColumnSectionName.Name = "txbCircleColumnSectionName";
            this.txbCircleColumnSectionName.Size = new System.Drawing.Size(108, 21);
            this.txbCircleColumnSectionName.TabIndex = 5;
            this.txbCircleColumnSectionName.Text = "Rectangle001";
            this.txbCircleColumnSectionName.TextChanged += new System.EventHandler(this.circleColumnSectionControlsValueChanged);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label102.Location = new System.Drawing.Point(3, 13);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(41, 12);
            this.label102.TabIndex = 4;
            this.label102.Text = "名称：";
            // 
            // cobCircleColumnSectionConcreteMaterial
            // 
            this.cobCircleColumnSectionConcreteMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobCircleColumnSectionConcreteMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobCircleColumnSectionConcreteMaterial.FormattingEnabled = true;
            this.cobCircleColumnSectionConcreteMaterial.Location = new System.Drawing.Point(215, 9);
            this.cobCircleColumnSectionConcreteMaterial.Name = "cobCircleColumnSectionConcreteMaterial";
            this.cobCircleColumnSectionConcreteMaterial.Size = new System.Drawing.Size(61, 20);
            this.cobCircleColumnSectionConcreteMaterial.TabIndex = 3;
            this.cobCircleColumnSectionConcreteMaterial.TextChanged += new System.EventHandler(this.circleColumnSectionControlsValueChanged);
            // 
            // panPolygonSteel
            // 
            this.panPolygonSteel.Controls.Add(this.grdPolygonSteel);
            this.panPolygonSteel.Controls.Add(this.gridControl1);
            this.panPolygonSteel.Controls.Add(this.gpbPolygonButtonsGroup);
            this.panPolygonSteel.Controls.Add(this.gpbPolygonSteelNew);
            this.panPolygonSteel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPolygonSteel.Location = new System.Drawing.Point(0, 0);
            this.panPolygonSteel.Name = "panPolygonSteel";
            this.panPolygonSteel.Size = new System.Drawing.Size(869, 617);
            this.panPolygonSteel.TabIndex = 1;
            // 
            // grdPolygonSteel
            // 
            this.grdPolygonSteel.AlphaSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))), ((int)(((byte)(228)))));
            this.grdPolygonSteel.AllowDrop = true;
            this.grdPolygonSteel.AllowUserToAddRows = false;
            this.grdPolygonSteel.AutoSizeColumnMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.FillWidth;
            this.grdPolygonSteel.BeginEditType = BCGSoft.Controls.Grid.BeginEditType.ByF2andKeyboardAndMouse;
            this.grdPolygonSteel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(208)))), ((int)(((byte)(246)))));
            this.grdPolygonSteel.ColumnCollection.Add(this.gridColumn83);
            this.grdPolygonSteel.ColumnCollection.Add(this.gridColumn84);
            this.grdPolygonSteel.ColumnCollection.Add(this.gridColumn85);
            this.grdPolygonSteel.ColumnCollection.Add(this.gridColumn89);
            this.grdPolygonSteel.ColumnCollection.Add(this.gridColumn90);
            this.grdPolygonSteel.ColumnCollection.Add(this.gridColumn91);
            this.grdPolygonSteel.ColumnCollection.Add(this.gridColumn92);
            this.grdPolygonSteel.CustomCursors = BCGSoft.Controls.Grid.CustomCursorType.DefaultForAll;
            this.grdPolygonSteel.DefaultGroupBoxText = "Drag a column header here to group by that column";
            this.grdPolygonSteel.DeleteHandlerType = BCGSoft.Controls.Grid.DeleteKeyHandlerType.ClearCells;
            this.grdPolygonSteel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPolygonSteel.EnterHandlerType = BCGSoft.Controls.Grid.EnterKeyHandlerType.MoveDownEditSameColumn;
            this.grdPolygonSteel.FillExtraSpaceMode = BCGSoft.Controls.Grid.GridFillExtraSpaceMode.FillFirstColumn;
            this.grdPolygonSteel.FilterButtonStyle = null;
            this.grdPolygonSteel.FilteredNoSort = ((System.Drawing.Image)(resources.GetObject("grdPolygonSteel.FilteredNoSort")));
            this.grdPolygonSteel.FilteredSortedAZ = ((System.Drawing.Image)(resources.GetObject("grdPolygonSteel.FilteredSortedAZ")));
            this.grdPolygonSteel.FilteredSortedZA = ((System.Drawing.Image)(resources.GetObject("grdPolygonSteel.FilteredSortedZA")));
            this.grdPolygonSteel.FocusedItemAppearance = BCGSoft.Controls.Grid.GridFocusedItemAppearance.MultipleCellsBorder;
            this.grdPolygonSteel.GridAreaBkColor = System.Drawing.SystemColors.Window;
            this.grdPolygonSteel.GroupBoxFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grdPolygonSteel.HyperlinkColor = System.Drawing.SystemColors.Highlight;
            this.grdPolygonSteel.InactiveSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(223)))));
            this.grdPolygonSteel.IsPrintMode = false;
            this.grdPolygonSteel.Location = new System.Drawing.Point(0, 0);
            this.grdPolygonSteel.Name = "grdPolygonSteel";
            this.grdPolygonSteel.NoSortAndFilter = ((System.Drawing.Image)(resources.GetObject("grdPolygonSteel.NoSortAndFilter")));
            this.grdPolygonSteel.OperationMode = BCGSoft.Controls.Grid.ContentOperationMode.FixedRows;
            this.grdPolygonSteel.PrintRange = null;
            this.grdPolygonSteel.RegularSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(200)))), ((int)(((byte)(232)))));
            this.grdPolygonSteel.RowHeightMode = BCGSoft.Controls.Grid.RowHeightType.UseDataFont;
            this.grdPolygonSteel.SelectionBorderAppearance = BCGSoft.Controls.Grid.GridSelectionBorderAppearance.BasedOnDataCells;
            this.grdPolygonSteel.SelectionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(189)))), ((int)(((byte)(105)))));
            this.grdPolygonSteel.SelectionFillStyle = BCGSoft.Controls.Grid.GridSelectionFillStyle.Regular;
            this.grdPolygonSteel.SelectionType = BCGSoft.Controls.Grid.GridSelectionType.CellAndHeaderSelection;
            this.grdPolygonSteel.SingleRowSelection = false;
            this.grdPolygonSteel.Size = new System.Drawing.Size(869, 213);
            this.grdPolygonSteel.SortedAZ = ((System.Drawing.Image)(resources.GetObject("grdPolygonSteel.SortedAZ")));
            this.grdPolygonSteel.SortedColumnBackColor = System.Drawing.Color.Empty;
            this.grdPolygonSteel.SortedZA = ((System.Drawing.Image)(resources.GetObject("grdPolygonSteel.SortedZA")));
            this.grdPolygonSteel.TabIndex = 5;
            this.grdPolygonSteel.Text = "gridControl3";
            this.grdPolygonSteel.TotalPreviewWidth = 0;
            this.grdPolygonSteel.UserDeletingRow += new BCGSoft.Controls.Grid.GridRowEventHandler(this.grdPolygonSteel_UserDeletingRow);
            this.grdPolygonSteel.UserDeletedRow += new BCGSoft.Controls.Grid.GridRowEventHandler(this.grdPolygonSteel_UserDeletedRow);
            this.grdPolygonSteel.FocusedItemChanged += new System.EventHandler(this.grdPolygonSteel_FocusedItemChanged);
            // 
            // gridColumn83
            // 
            this.gridColumn83.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn83.ColumnImage = null;
            this.gridColumn83.ColumnName = "名称";
            this.gridColumn83.DataIndex = 0;
            this.gridColumn83.DataType = BCGSoft.Controls.Grid.GridDataType.NONE;
            this.gridColumn83.DefaultValue = null;
            this.gridColumn83.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.gridColumn83.IndicateSortStatusByCellBkColor = false;
            this.gridColumn83.Offset = 0;
            this.gridColumn83.ParentGrid = this.grdPolygonSteel;
            this.gridColumn83.Selected = false;
            this.gridColumn83.TextTruncated = false;
            this.gridColumn83.ToolTipDescription = null;
            this.gridColumn83.ToolTipImage = null;
            this.gridColumn83.ToolTipText = "名称";
            this.gridColumn83.VisibleIndex = 0;
            this.gridColumn83.Weight = 9430F;
            this.gridColumn83.Width = 119;
            // 
            // gridColumn84
            // 
            this.gridColumn84.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn84.ColumnImage = null;
            this.gridColumn84.ColumnName = "第1个点X坐标";
            this.gridColumn84.DataIndex = 1;
            this.gridColumn84.DataType = BCGSoft.Controls.Grid.GridDataType.NONE;
            this.gridColumn84.DefaultValue = null;
            this.gridColumn84.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.gridColumn84.IndicateSortStatusByCellBkColor = false;
            this.gridColumn84.Offset = 119;
            this.gridColumn84.ParentGrid = this.grdPolygonSteel;
            this.gridColumn84.Selected = false;
            this.gridColumn84.TextTruncated = false;
            this.gridColumn84.ToolTipDescription = null;
            this.gridColumn84.ToolTipImage = null;
            this.gridColumn84.ToolTipText = "第1个点X坐标";
            this.gridColumn84.VisibleIndex = 1;
            this.gridColumn84.Weight = 9509F;
            this.gridColumn84.Width = 120;
            // 
            // gridColumn85
            // 
            this.gridColumn85.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn85.ColumnImage = null;
            this.gridColumn85.ColumnName = "第1个点Y坐标";
            this.gridColumn85.DataIndex = 2;
            this.gridColumn85.DataType = BCGSoft.Controls.Grid.GridDataType.NONE;
            this.gridColumn85.DefaultValue = null;
            this.gridColumn85.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.gridColumn85.IndicateSortStatusByCellBkColor = false;
            this.gridColumn85.Offset = 239;
            this.gridColumn85.ParentGrid = this.grdPolygonSteel;
            this.gridColumn85.Selected = false;
            this.gridColumn85.TextTruncated = false;
            this.gridColumn85.ToolTipDescription = null;
            this.gridColumn85.ToolTipImage = null;
            this.gridColumn85.ToolTipText = "第1个点Y坐标";
            this.gridColumn85.VisibleIndex = 2;
            this.gridColumn85.Weight = 9509F;
            this.gridColumn85.Width = 120;
            // 
            // gridColumn89
            // 
            this.gridColumn89.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn89.ColumnImage = null;
            this.gridColumn89.ColumnName = "第2个点X坐标";
            this.gridColumn89.DataIndex = 3;
            this.gridColumn89.DataType = BCGSoft.Controls.Grid.GridDataType.NONE;
            this.gridColumn89.DefaultValue = null;
            this.gridColumn89.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.gridColumn89.IndicateSortStatusByCellBkColor = false;
            this.gridColumn89.Offset = 359;
            this.gridColumn89.ParentGrid = this.grdPolygonSteel;
            this.gridColumn89.Selected = false;
            this.gridColumn89.TextTruncated = false;
            this.gridColumn89.ToolTipDescription = null;
            this.gridColumn89.ToolTipImage = null;
            this.gridColumn89.ToolTipText = "第2个点X坐标";
            this.gridColumn89.VisibleIndex = 3;
            this.gridColumn89.Weight = 9509F;
            this.gridColumn89.Width = 120;
            // 
            // gridColumn90
            // 
            this.gridColumn90.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn90.ColumnImage = null;
            this.gridColumn90.ColumnName = "第2个点Y坐标";
            this.gridColumn90.DataIndex = 4;
            this.gridColumn90.DataType = BCGSoft.Controls.Grid.GridDataType.NONE;
            this.gridColumn90.DefaultValue = null;
            this.gridColumn90.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.gridColumn90.IndicateSortStatusByCellBkColor = false;
            this.gridColumn90.Offset = 479;
            this.gridColumn90.ParentGrid = this.grdPolygonSteel;
            this.gridColumn90.Selected = false;
            this.gridColumn90.TextTruncated = false;
            this.gridColumn90.ToolTipDescription = null;
            this.gridColumn90.ToolTipImage = null;
            this.gridColumn90.ToolTipText = "第2个点Y坐标";
            this.gridColumn90.VisibleIndex = 4;
            this.gridColumn90.Weight = 9113F;
            this.gridColumn90.Width = 115;
            // 
            // gridColumn91
            // 
            this.gridColumn91.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn91.ColumnImage = null;
            this.gridColumn91.ColumnName = "第3个点X坐标";
            this.gridColumn91.DataIndex = 5;
            this.gridColumn91.DataType = BCGSoft.Controls.Grid.GridDataType.NONE;
            this.gridColumn91.DefaultValue = null;
            this.gridColumn91.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.gridColumn91.IndicateSortStatusByCellBkColor = false;
            this.gridColumn91.Offset = 594;
            this.gridColumn91.ParentGrid = this.grdPolygonSteel;
            this.gridColumn91.Selected = false;
            this.gridColumn91.TextTruncated = false;
            this.gridColumn91.ToolTipDescription = null;
            this.gridColumn91.ToolTipImage = null;
            this.gridColumn91.ToolTipText = "第3个点X坐标";
            this.gridColumn91.VisibleIndex = 5;
            this.gridColumn91.Weight = 9113F;
            this.gridColumn91.Width = 115;
            // 
            // gridColumn92
            // 
            this.gridColumn92.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn92.ColumnImage = null;
            this.gridColumn92.ColumnName = "第3个点Y坐标";
            this.gridColumn92.DataIndex = 6;
            this.gridColumn92.DataType = BCGSoft.Controls.Grid.GridDataType.NONE;
            this.gridColumn92.DefaultValue = null;
            this.gridColumn92.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.gridColumn92.IndicateSortStatusByCellBkColor = false;
            this.gridColumn92.Offset = 709;
            this.gridColumn92.ParentGrid = this.grdPolygonSteel;
            this.gridColumn92.Selected = false;
            this.gridColumn92.TextTruncated = false;
            this.gridColumn92.ToolTipDescription = null;
            this.gridColumn92.ToolTipImage = null;
            this.gridColumn92.ToolTipText = "第3个点Y坐标";
            this.gridColumn92.VisibleIndex = 6;
            this.gridColumn92.Weight = 9350F;
            this.gridColumn92.Width = 118;
            // 
            // gridControl1
            // 
            this.gridControl1.AlphaSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))), ((int)(((byte)(228)))));
            this.gridControl1.AllowDrop = true;
            this.gridControl1.AllowUserToAddRows = false;
            this.gridControl1.AutoSizeColumnMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.AllCells;
            this.gridControl1.BeginEditType = BCGSoft.Controls.Grid.BeginEditType.ByF2andKeyboardAndMouse;
            this.gridControl1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(208)))), ((int)(((byte)(246)))));
            this.gridControl1.CustomCursors = BCGSoft.Controls.Grid.CustomCursorType.DefaultForAll;
            this.gridControl1.DefaultGroupBoxText = "Drag a column header here to group by that column";
            this.gridControl1.DeleteHandlerType = BCGSoft.Controls.Grid.DeleteKeyHandlerType.DeleteRows;
            this.gridControl1.EnterHandlerType = BCGSoft.Controls.Grid.EnterKeyHandlerType.MoveDownEditSameColumn;
            this.gridControl1.FillExtraSpaceMode = BCGSoft.Controls.Grid.GridFillExtraSpaceMode.FillFirstColumn;
            this.gridControl1.FilterButtonStyle = null;
            this.gridControl1.FilteredNoSort = ((System.Drawing.Image)(resources.GetObject("gridControl1.FilteredNoSort")));
            this.gridControl1.FilteredSortedAZ = ((System.Drawing.Image)(resources.GetObject("gridControl1.FilteredSortedAZ")));
            this.gridControl1.FilteredSortedZA = ((System.Drawing.Image)(resources.GetObject("gridControl1.FilteredSortedZA")));
            this.gridControl1.FocusedItemAppearance = BCGSoft.Controls.Grid.GridFocusedItemAppearance.MultipleCellsBorder;
            this.gridControl1.GridAreaBkColor = System.Drawing.SystemColors.Window;
            this.gridControl1.GroupBoxFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl1.HyperlinkColor = System.Drawing.SystemColors.Highlight;
            this.gridControl1.InactiveSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(223)))));
            this.gridControl1.IsPrintMode = false;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.NoSortAndFilter = ((System.Drawing.Image)(resources.GetObject("gridControl1.NoSortAndFilter")));
            this.gridControl1.OperationMode = BCGSoft.Controls.Grid.ContentOperationMode.FixedRows;
            this.gridControl1.PrintRange = null;
            this.gridControl1.RegularSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(200)))), ((int)(((byte)(232)))));
            this.gridControl1.RowHeightMode = BCGSoft.Controls.Grid.RowHeightType.UseDataFont;
            this.gridControl1.SelectionBorderAppearance = BCGSoft.Controls.Grid.GridSelectionBorderAppearance.BasedOnDataCells;
            this.gridControl1.SelectionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(189)))), ((int)(((byte)(105)))));
            this.gridControl1.SelectionFillStyle = BCGSoft.Controls.Grid.GridSelectionFillStyle.Regular;
            this.gridControl1.SelectionType = BCGSoft.Controls.Grid.GridSelectionType.CellAndHeaderSelection;
            this.gridControl1.SingleRowSelection = false;
            this.gridControl1.Size = new System.Drawing.Size(0, 0);
            this.gridControl1.SortedAZ = ((System.Drawing.Image)(resources.GetObject("gridControl1.SortedAZ")));
            this.gridControl1.SortedColumnBackColor = System.Drawing.Color.Empty;
            this.gridControl1.SortedZA = ((System.Drawing.Image)(resources.GetObject("gridControl1.SortedZA")));
            this.gridControl1.TabIndex = 0;
            this.gridControl1.TotalPreviewWidth = 0;
            // 
            // gpbPolygonButtonsGroup
            // 
            this.gpbPolygonButtonsGroup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbPolygonButtonsGroup.BackColor = System.Drawing.SystemColors.Menu;
            this.gpbPolygonButtonsGroup.Controls.Add(this.deletePolygonSteel);
            this.gpbPolygonButtonsGroup.Controls.Add(this.savePolygonSteel);
            this.gpbPolygonButtonsGroup.Controls.Add(this.btnModifyPolygonSteel);
            this.gpbPolygonButtonsGroup.Controls.Add(this.btnAddPolygonSteel);
            this.gpbPolygonButtonsGroup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbPolygonButtonsGroup.Location = new System.Drawing.Point(0, 213);
            this.gpbPolygonButtonsGroup.Name = "gpbPolygonButtonsGroup";
            this.gpbPolygonButtonsGroup.Size = new System.Drawing.Size(869, 46);
            this.gpbPolygonButtonsGroup.TabIndex = 4;
            this.gpbPolygonButtonsGroup.TabStop = false;
            this.gpbPolygonButtonsGroup.Paint += new System.Windows.Forms.PaintEventHandler(this.gpbPolygonButtonsGroup_Paint);
            // 
            // deletePolygonSteel
            // 
            this.deletePolygonSteel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.deletePolygonSteel.AutoSize = true;
            this.deletePolygonSteel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.deletePolygonSteel.Location = new System.Drawing.Point(6, 8);
            this.deletePolygonSteel.Name = "deletePolygonSteel";
            this.deletePolygonSteel.Size = new System.Drawing.Size(63, 22);
            this.deletePolygonSteel.TabIndex = 2;
            this.deletePolygonSteel.Text = "删除型钢";
            this.deletePolygonSteel.UseVisualStyleBackColor = true;
            this.deletePolygonSteel.Click += new System.EventHandler(this.btnDelPolygonSteel_Click);
            // 
            // savePolygonSteel
            // 
            this.savePolygonSteel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.savePolygonSteel.AutoSize = true;
            this.savePolygonSteel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.savePolygonSteel.Location = new System.Drawing.Point(762, 8);
            this.savePolygonSteel.Name = "savePolygonSteel";
            this.savePolygonSteel.Size = new System.Drawing.Size(99, 22);
            this.savePolygonSteel.TabIndex = 1;
            this.savePolygonSteel.Text = "保存型钢到文件";
            this.savePolygonSteel.UseVisualStyleBackColor = true;
            this.savePolygonSteel.Click += new System.EventHandler(this.btnSavePolygonSteel_Click);
            // 
            // btnModifyPolygonSteel
            // 
            this.btnModifyPolygonSteel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModifyPolygonSteel.AutoSize = true;
            this.btnModifyPolygonSteel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnModifyPolygonSteel.Location = new System.Drawing.Point(627, 8);
            this.btnModifyPolygonSteel.Name = "btnModifyPolygonSteel";
            this.btnModifyPolygonSteel.Size = new System.Drawing.Size(63, 22);
            this.btnModifyPolygonSteel.TabIndex = 0;
            this.btnModifyPolygonSteel.Text = "修改型钢";
            this.btnModifyPolygonSteel.UseVisualStyleBackColor = true;
            this.btnModifyPolygonSteel.Click += new System.EventHandler(this.btnModifyPolygonSteel_Click);
            // 
            // btnAddPolygonSteel
            // 
            this.btnAddPolygonSteel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPolygonSteel.AutoSize = true;
            this.btnAddPolygonSteel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddPolygonSteel.Location = new System.Drawing.Point(695, 8);
            this.btnAddPolygonSteel.Name = "btnAddPolygonSteel";
            this.btnAddPolygonSteel.Size = new System.Drawing.Size(63, 22);
            this.btnAddPolygonSteel.TabIndex = 0;
            this.btnAddPolygonSteel.Text = "添加型钢";
            this.btnAddPolygonSteel.UseVisualStyleBackColor = true;
            this.btnAddPolygonSteel.Click += new System.EventHandler(this.btnAddPolygonSteel_Click);
            // 
            // gpbPolygonSteelNew
            // 
            this.gpbPolygonSteelNew.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbPolygonSteelNew.Controls.Add(this.gpbPolygonNewInput);
            this.gpbPolygonSteelNew.Controls.Add(this.gpbPolygonNewGrid);
            this.gpbPolygonSteelNew.Controls.Add(this.gridControl2);
            this.gpbPolygonSteelNew.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbPolygonSteelNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gpbPolygonSteelNew.Location = new System.Drawing.Point(0, 259);
            this.gpbPolygonSteelNew.Name = "gpbPolygonSteelNew";
            this.gpbPolygonSteelNew.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gpbPolygonSteelNew.Size = new System.Drawing.Size(869, 358);
            this.gpbPolygonSteelNew.TabIndex = 3;
            this.gpbPolygonSteelNew.TabStop = false;
            this.gpbPolygonSteelNew.Text = "添加多边形型钢(必须按顺时针顺序输入，坐标原点必须位于多边形内部，单位：mm)";
            this.gpbPolygonSteelNew.Visible = false;
            // 
            // gpbPolygonNewInput
            // 
            this.gpbPolygonNewInput.Controls.Add(this.gpbPolygonSteelNewName);
            this.gpbPolygonNewInput.Controls.Add(this.gpbPolygonSteelAddVertex);
            this.gpbPolygonNewInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbPolygonNewInput.Location = new System.Drawing.Point(486, 17);
            this.gpbPolygonNewInput.Name = "gpbPolygonNewInput";
            this.gpbPolygonNewInput.Size = new System.Drawing.Size(380, 338);
            this.gpbPolygonNewInput.TabIndex = 8;
            this.gpbPolygonNewInput.TabStop = false;
            // 
            // gpbPolygonSteelNewName
            // 
            this.gpbPolygonSteelNewName.Controls.Add(this.saveAddPolygonSteel);
            this.gpbPolygonSteelNewName.Controls.Add(this.cacelSaveAddPolygonSteel);
            this.gpbPolygonSteelNewName.Controls.Add(this.txbPolygonSteelAdd_name);
            this.gpbPolygonSteelNewName.Controls.Add(this.label257);
            this.gpbPolygonSteelNewName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbPolygonSteelNewName.Location = new System.Drawing.Point(3, 17);
            this.gpbPolygonSteelNewName.Name = "gpbPolygonSteelNewName";
            this.gpbPolygonSteelNewName.Size = new System.Drawing.Size(374, 228);
            this.gpbPolygonSteelNewName.TabIndex = 4;
            this.gpbPolygonSteelNewName.TabStop = false;
            this.gpbPolygonSteelNewName.Text = "多边形型钢名称";
            // 
            // saveAddPolygonSteel
            // 
            this.saveAddPolygonSteel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.saveAddPolygonSteel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.saveAddPolygonSteel.Location = new System.Drawing.Point(298, 57);
            this.saveAddPolygonSteel.Name = "saveAddPolygonSteel";
            this.saveAddPolygonSteel.Size = new System.Drawing.Size(68, 20);
            this.saveAddPolygonSteel.TabIndex = 5;
            this.saveAddPolygonSteel.Text = "保存型钢";
            this.saveAddPolygonSteel.UseVisualStyleBackColor = true;
            this.saveAddPolygonSteel.Click += new System.EventHandler(this.btnSaveAddPolygonSteel_Click);
            // 
            // cacelSaveAddPolygonSteel
            // 
            this.cacelSaveAddPolygonSteel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cacelSaveAddPolygonSteel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cacelSaveAddPolygonSteel.Location = new System.Drawing.Point(205, 57);
            this.cacelSaveAddPolygonSteel.Name = "cacelSaveAddPolygonSteel";
            this.cacelSaveAddPolygonSteel.Size = new System.Drawing.Size(89, 20);
            this.cacelSaveAddPolygonSteel.TabIndex = 4;
            this.cacelSaveAddPolygonSteel.Text = "取消添加型钢";
            this.cacelSaveAddPolygonSteel.UseVisualStyleBackColor = true;
            this.cacelSaveAddPolygonSteel.Click += new System.EventHandler(this.btnCancelAddPolygonSteel_Click);
            // 
            // txbPolygonSteelAdd_name
            // 
            this.txbPolygonSteelAdd_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbPolygonSteelAdd_name.Location = new System.Drawing.Point(93, 24);
            this.txbPolygonSteelAdd_name.Name = "txbPolygonSteelAdd_name";
            this.txbPolygonSteelAdd_name.Size = new System.Drawing.Size(273, 21);
            this.txbPolygonSteelAdd_name.TabIndex = 2;
            // 
            // label257
            // 
            this.label257.AutoSize = true;
            this.label257.Location = new System.Drawing.Point(12, 31);
            this.label257.Name = "label257";
            this.label257.Size = new System.Drawing.Size(41, 12);
            this.label257.TabIndex = 3;
            this.label257.Text = "名称：";
            // 
            // gpbPolygonSteelAddVertex
            // 
            this.gpbPolygonSteelAddVertex.Controls.Add(this.btnSavePolygonSteelAddRectangleVertex);
            this.gpbPolygonSteelAddVertex.Controls.Add(this.btnCancelPolygonSteelAddVertex);
            this.gpbPolygonSteelAddVertex.Controls.Add(this.btnSavePolygonSteelAddVertex);
            this.gpbPolygonSteelAddVertex.Controls.Add(this.txtPolygonSteelAddVertexX);
            this.gpbPolygonSteelAddVertex.Controls.Add(this.label256);
            this.gpbPolygonSteelAddVertex.Controls.Add(this.txtPolygonSteelAddVertexY);
            this.gpbPolygonSteelAddVertex.Controls.Add(this.label255);
            this.gpbPolygonSteelAddVertex.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbPolygonSteelAddVertex.Location = new System.Drawing.Point(3, 245);
            this.gpbPolygonSteelAddVertex.Name = "gpbPolygonSteelAddVertex";
            this.gpbPolygonSteelAddVertex.Size = new System.Drawing.Size(374, 90);
            this.gpbPolygonSteelAddVertex.TabIndex = 3;
            this.gpbPolygonSteelAddVertex.TabStop = false;
            this.gpbPolygonSteelAddVertex.Text = "添加多边形顶点";
            this.gpbPolygonSteelAddVertex.Visible = false;
            // 
            // btnSavePolygonSteelAddRectangleVertex
            // 
            this.btnSavePolygonSteelAddRectangleVertex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSavePolygonSteelAddRectangleVertex.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSavePolygonSteelAddRectangleVertex.Location = new System.Drawing.Point(177, 61);
            this.btnSavePolygonSteelAddRectangleVertex.Name = "btnSavePolygonSteelAddRectangleVertex";
            this.btnSavePolygonSteelAddRectangleVertex.Size = new System.Drawing.Size(91, 20);
            this.btnSavePolygonSteelAddRectangleVertex.TabIndex = 2;
            this.btnSavePolygonSteelAddRectangleVertex.Text = "添加矩形顶点";
            this.btnSavePolygonSteelAddRectangleVertex.UseVisualStyleBackColor = true;
            this.btnSavePolygonSteelAddRectangleVertex.Click += new System.EventHandler(this.btnSavePolygonSteelAddRectangleVertex_Click);
            // 
            // btnCancelPolygonSteelAddVertex
            // 
            this.btnCancelPolygonSteelAddVertex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelPolygonSteelAddVertex.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancelPolygonSteelAddVertex.Location = new System.Drawing.Point(80, 61);
            this.btnCancelPolygonSteelAddVertex.Name = "btnCancelPolygonSteelAddVertex";
            this.btnCancelPolygonSteelAddVertex.Size = new System.Drawing.Size(94, 20);
            this.btnCancelPolygonSteelAddVertex.TabIndex = 2;
            this.btnCancelPolygonSteelAddVertex.Text = "取消添加顶点";
            this.btnCancelPolygonSteelAddVertex.UseVisualStyleBackColor = true;
            this.btnCancelPolygonSteelAddVertex.Click += new System.EventHandler(this.btnCancelAddPolygonSteelVertex_Click);
            // 
            // btnSavePolygonSteelAddVertex
            // 
            this.btnSavePolygonSteelAddVertex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSavePolygonSteelAddVertex.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSavePolygonSteelAddVertex.Location = new System.Drawing.Point(272, 61);
            this.btnSavePolygonSteelAddVertex.Name = "btnSavePolygonSteelAddVertex";
            this.btnSavePolygonSteelAddVertex.Size = new System.Drawing.Size(94, 20);
            this.btnSavePolygonSteelAddVertex.TabIndex = 2;
            this.btnSavePolygonSteelAddVertex.Text = "添加单个顶点";
            this.btnSavePolygonSteelAddVertex.UseVisualStyleBackColor = true;
            this.btnSavePolygonSteelAddVertex.Click += new System.EventHandler(this.btnSaveAddPolygonSteelVertex_Click);
            // 
            // txtPolygonSteelAddVertexX
            // 
            this.txtPolygonSteelAddVertexX.Location = new System.Drawing.Point(83, 23);
            this.txtPolygonSteelAddVertexX.Name = "txtPolygonSteelAddVertexX";
            this.txtPolygonSteelAddVertexX.Size = new System.Drawing.Size(92, 21);
            this.txtPolygonSteelAddVertexX.TabIndex = 0;
            this.txtPolygonSteelAddVertexX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedFloatOnly_KeyPress);
            // 
            // label256
            // 
            this.label256.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label256.AutoSize = true;
            this.label256.Location = new System.Drawing.Point(199, 30);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(71, 12);
            this.label256.TabIndex = 1;
            this.label256.Text = "Y坐标(高)：";
            // 
            // txtPolygonSteelAddVertexY
            // 
            this.txtPolygonSteelAddVertexY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPolygonSteelAddVertexY.Location = new System.Drawing.Point(272, 23);
            this.txtPolygonSteelAddVertexY.Name = "txtPolygonSteelAddVertexY";
            this.txtPolygonSteelAddVertexY.Size = new System.Drawing.Size(94, 21);
            this.txtPolygonSteelAddVertexY.TabIndex = 0;
            this.txtPolygonSteelAddVertexY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedFloatOnly_KeyPress);
            // 
            // label255
            // 
            this.label255.AutoSize = true;
            this.label255.Location = new System.Drawing.Point(9, 30);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(71, 12);
            this.label255.TabIndex = 1;
            this.label255.Text = "X坐标(宽)：";
            // 
            // gpbPolygonNewGrid
            // 
            this.gpbPolygonNewGrid.Controls.Add(this.gpbPolygonNewGridButton);
            this.gpbPolygonNewGrid.Controls.Add(this.grdPolygonSteelVertex);
            this.gpbPolygonNewGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpbPolygonNewGrid.Location = new System.Drawing.Point(3, 17);
            this.gpbPolygonNewGrid.Name = "gpbPolygonNewGrid";
            this.gpbPolygonNewGrid.Size = new System.Drawing.Size(483, 338);
            this.gpbPolygonNewGrid.TabIndex = 7;
            this.gpbPolygonNewGrid.TabStop = false;
            // 
            // gpbPolygonNewGridButton
            // 
            this.gpbPolygonNewGridButton.Controls.Add(this.btnPolygonSteelClearVertex);
            this.gpbPolygonNewGridButton.Controls.Add(this.btnPolygonSteelDelVertex);
            this.gpbPolygonNewGridButton.Controls.Add(this.btnPolygonSteelAddVertex);
            this.gpbPolygonNewGridButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbPolygonNewGridButton.Location = new System.Drawing.Point(3, 296);
            this.gpbPolygonNewGridButton.Name = "gpbPolygonNewGridButton";
            this.gpbPolygonNewGridButton.Size = new System.Drawing.Size(477, 39);
            this.gpbPolygonNewGridButton.TabIndex = 5;
            this.gpbPolygonNewGridButton.TabStop = false;
            this.gpbPolygonNewGridButton.Paint += new System.Windows.Forms.PaintEventHandler(this.gpbPolygonButtonsGroup_Paint);
            // 
            // btnPolygonSteelClearVertex
            // 
            this.btnPolygonSteelClearVertex.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnPolygonSteelClearVertex.Location = new System.Drawing.Point(80, 17);
            this.btnPolygonSteelClearVertex.Name = "btnPolygonSteelClearVertex";
            this.btnPolygonSteelClearVertex.Size = new System.Drawing.Size(75, 20);
            this.btnPolygonSteelClearVertex.TabIndex = 5;
            this.btnPolygonSteelClearVertex.Text = "清空顶点";
            this.btnPolygonSteelClearVertex.UseVisualStyleBackColor = true;
            this.btnPolygonSteelClearVertex.Click += new System.EventHandler(this.btnClearPolygonSteelVertex_Click);
            // 
            // btnPolygonSteelDelVertex
            // 
            this.btnPolygonSteelDelVertex.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnPolygonSteelDelVertex.Location = new System.Drawing.Point(3, 17);
            this.btnPolygonSteelDelVertex.Name = "btnPolygonSteelDelVertex";
            this.btnPolygonSteelDelVertex.Size = new System.Drawing.Size(75, 20);
            this.btnPolygonSteelDelVertex.TabIndex = 3;
            this.btnPolygonSteelDelVertex.Text = "删除顶点";
            this.btnPolygonSteelDelVertex.UseVisualStyleBackColor = true;
            this.btnPolygonSteelDelVertex.Click += new System.EventHandler(this.btnDelPolygonSteelVertex_Click);
            // 
            // btnPolygonSteelAddVertex
            // 
            this.btnPolygonSteelAddVertex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPolygonSteelAddVertex.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnPolygonSteelAddVertex.Location = new System.Drawing.Point(398, 15);
            this.btnPolygonSteelAddVertex.Name = "btnPolygonSteelAddVertex";
            this.btnPolygonSteelAddVertex.Size = new System.Drawing.Size(78, 20);
            this.btnPolygonSteelAddVertex.TabIndex = 4;
            this.btnPolygonSteelAddVertex.Text = "添加顶点";
            this.btnPolygonSteelAddVertex.UseVisualStyleBackColor = true;
            this.btnPolygonSteelAddVertex.Click += new System.EventHandler(this.btnAddPolygonSteelVertex_Click);
            // 
            // grdPolygonSteelVertex
            // 
            this.grdPolygonSteelVertex.AlphaSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))), ((int)(((byte)(228)))));
            this.grdPolygonSteelVertex.AllowDrop = true;
            this.grdPolygonSteelVertex.AllowUserToAddRows = false;
            this.grdPolygonSteelVertex.AutoSizeColumnMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.FillWidth;
            this.grdPolygonSteelVertex.BeginEditType = BCGSoft.Controls.Grid.BeginEditType.ByF2andKeyboardAndMouse;
            this.grdPolygonSteelVertex.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(208)))), ((int)(((byte)(246)))));
            this.grdPolygonSteelVertex.ColumnCollection.Add(this.gridColumn86);
            this.grdPolygonSteelVertex.ColumnCollection.Add(this.gridColumn87);
            this.grdPolygonSteelVertex.CustomCursors = BCGSoft.Controls.Grid.CustomCursorType.DefaultForAll;
            this.grdPolygonSteelVertex.DefaultGroupBoxText = "Drag a column header here to group by that column";
            this.grdPolygonSteelVertex.DeleteHandlerType = BCGSoft.Controls.Grid.DeleteKeyHandlerType.ClearCells;
            this.grdPolygonSteelVertex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPolygonSteelVertex.EnterHandlerType = BCGSoft.Controls.Grid.EnterKeyHandlerType.MoveDownEditSameColumn;
            this.grdPolygonSteelVertex.FillExtraSpaceMode = BCGSoft.Controls.Grid.GridFillExtraSpaceMode.FillLastColumn;
            this.grdPolygonSteelVertex.FilterButtonStyle = null;
            this.grdPolygonSteelVertex.FilteredNoSort = ((System.Drawing.Image)(resources.GetObject("grdPolygonSteelVertex.FilteredNoSort")));
            this.grdPolygonSteelVertex.FilteredSortedAZ = ((System.Drawing.Image)(resources.GetObject("grdPolygonSteelVertex.FilteredSortedAZ")));
            this.grdPolygonSteelVertex.FilteredSortedZA = ((System.Drawing.Image)(resources.GetObject("grdPolygonSteelVertex.FilteredSortedZA")));
            this.grdPolygonSteelVertex.FocusedItemAppearance = BCGSoft.Controls.Grid.GridFocusedItemAppearance.MultipleCellsBorder;
            this.grdPolygonSteelVertex.GridAreaBkColor = System.Drawing.SystemColors.Window;
            this.grdPolygonSteelVertex.GroupBoxFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grdPolygonSteelVertex.HyperlinkColor = System.Drawing.SystemColors.Highlight;
            this.grdPolygonSteelVertex.InactiveSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(223)))));
            this.grdPolygonSteelVertex.IsPrintMode = false;
            this.grdPolygonSteelVertex.Location = new System.Drawing.Point(3, 17);
            this.grdPolygonSteelVertex.Name = "grdPolygonSteelVertex";
            this.grdPolygonSteelVertex.NoSortAndFilter = ((System.Drawing.Image)(resources.GetObject("grdPolygonSteelVertex.NoSortAndFilter")));
            this.grdPolygonSteelVertex.OperationMode = BCGSoft.Controls.Grid.ContentOperationMode.FixedRows;
            this.grdPolygonSteelVertex.PrintRange = null;
            this.grdPolygonSteelVertex.RegularSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(200)))), ((int)(((byte)(232)))));
            this.grdPolygonSteelVertex.RowHeightMode = BCGSoft.Controls.Grid.RowHeightType.UseDataFont;
            this.grdPolygonSteelVertex.SelectionBorderAppearance = BCGSoft.Controls.Grid.GridSelectionBorderAppearance.BasedOnDataCells;
            this.grdPolygonSteelVertex.SelectionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(189)))), ((int)(((byte)(105)))));
            this.grdPolygonSteelVertex.SelectionFillStyle = BCGSoft.Controls.Grid.GridSelectionFillStyle.Regular;
            this.grdPolygonSteelVertex.SelectionType = BCGSoft.Controls.Grid.GridSelectionType.CellAndHeaderSelection;
            this.grdPolygonSteelVertex.SingleRowSelection = false;
            this.grdPolygonSteelVertex.Size = new System.Drawing.Size(477, 318);
            this.grdPolygonSteelVertex.SortedAZ = ((System.Drawing.Image)(resources.GetObject("grdPolygonSteelVertex.SortedAZ")));
            this.grdPolygonSteelVertex.SortedColumnBackColor = System.Drawing.Color.Empty;
            this.grdPolygonSteelVertex.SortedZA = ((System.Drawing.Image)(resources.GetObject("grdPolygonSteelVertex.SortedZA")));
            this.grdPolygonSteelVertex.TabIndex = 4;
            this.grdPolygonSteelVertex.Text = "gridControl4";
            this.grdPolygonSteelVertex.TotalPreviewWidth = 0;
            this.grdPolygonSteelVertex.UserDeletingRow += new BCGSoft.Controls.Grid.GridRowEventHandler(this.grdPolygonSteelVertex_UserDeletingRow);
            this.grdPolygonSteelVertex.UserDeletedRow += new BCGSoft.Controls.Grid.GridRowEventHandler(this.grdPolygonSteelVertex_UserDeletedRow);
            this.grdPolygonSteelVertex.CellEndEdit += new BCGSoft.Controls.Grid.GridEditCellEventHandler(this.grdPolygonSteelVertex_CellEndEdit);
            this.grdPolygonSteelVertex.CellBeginEdit += new BCGSoft.Controls.Grid.GridEditCellEventHandler(this.grdPolygonSteelVertex_CellBeginEdit);
            this.grdPolygonSteelVertex.DataItemUpdated += new BCGSoft.Controls.Grid.DataItemUpdatedEventHandler(this.grdPolygonSteelVertex_DataItemUpdated);
            // 
            // gridColumn86
            // 
            this.gridColumn86.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn86.ColumnImage = null;
            this.gridColumn86.ColumnName = "X坐标";
            this.gridColumn86.DataIndex = 0;
            this.gridColumn86.DataType = BCGSoft.Controls.Grid.GridDataType.NONE;
            this.gridColumn86.DefaultValue = null;
            this.gridColumn86.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.gridColumn86.IndicateSortStatusByCellBkColor = false;
            this.gridColumn86.Offset = 0;
            this.gridColumn86.ParentGrid = this.grdPolygonSteelVertex;
            this.gridColumn86.Selected = false;
            this.gridColumn86.TextTruncated = false;
            this.gridColumn86.ToolTipDescription = null;
            this.gridColumn86.ToolTipImage = null;
            this.gridColumn86.ToolTipText = "X坐标";
            this.gridColumn86.VisibleIndex = 0;
            this.gridColumn86.Weight = 32842F;
            this.gridColumn86.Width = 218;
            // 
            // gridColumn87
            // 
            this.gridColumn87.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn87.ColumnImage = null;
            this.gridColumn87.ColumnName = "Y坐标";
            this.gridColumn87.DataIndex = 1;
            this.gridColumn87.DataType = BCGSoft.Controls.Grid.GridDataType.NONE;
            this.gridColumn87.DefaultValue = null;
            this.gridColumn87.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.None;
            this.gridColumn87.IndicateSortStatusByCellBkColor = false;
            this.gridColumn87.Offset = 218;
            this.gridColumn87.ParentGrid = this.grdPolygonSteelVertex;
            this.gridColumn87.Selected = false;
            this.gridColumn87.TextTruncated = false;
            this.gridColumn87.ToolTipDescription = null;
            this.gridColumn87.ToolTipImage = null;
            this.gridColumn87.ToolTipText = "Y坐标";
            this.gridColumn87.VisibleIndex = 1;
            this.gridColumn87.Weight = 32692F;
            this.gridColumn87.Width = 217;
            // 
            // gridControl2
            // 
            this.gridControl2.AlphaSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))), ((int)(((byte)(228)))));
            this.gridControl2.AllowDrop = true;
            this.gridControl2.AllowUserToAddRows = false;
            this.gridControl2.AutoSizeColumnMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.AllCells;
            this.gridControl2.BeginEditType = BCGSoft.Controls.Grid.BeginEditType.ByF2andKeyboardAndMouse;
            this.gridControl2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(208)))), ((int)(((byte)(246)))));
            this.gridControl2.CustomCursors = BCGSoft.Controls.Grid.CustomCursorType.DefaultForAll;
            this.gridControl2.DefaultGroupBoxText = "Drag a column header here to group by that column";
            this.gridControl2.DeleteHandlerType = BCGSoft.Controls.Grid.DeleteKeyHandlerType.DeleteRows;
            this.gridControl2.EnterHandlerType = BCGSoft.Controls.Grid.EnterKeyHandlerType.MoveDownEditSameColumn;
            this.gridControl2.FillExtraSpaceMode = BCGSoft.Controls.Grid.GridFillExtraSpaceMode.FillFirstColumn;
            this.gridControl2.FilterButtonStyle = null;
            this.gridControl2.FilteredNoSort = ((System.Drawing.Image)(resources.GetObject("gridControl2.FilteredNoSort")));
            this.gridControl2.FilteredSortedAZ = ((System.Drawing.Image)(resources.GetObject("gridControl2.FilteredSortedAZ")));
            this.gridControl2.FilteredSortedZA = ((System.Drawing.Image)(resources.GetObject("gridControl2.FilteredSortedZA")));
            this.gridControl2.FocusedItemAppearance = BCGSoft.Controls.Grid.GridFocusedItemAppearance.MultipleCellsBorder;
            this.gridControl2.GridAreaBkColor = System.Drawing.SystemColors.Window;
            this.gridControl2.GroupBoxFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl2.HyperlinkColor = System.Drawing.SystemColors.Highlight;
            this.gridControl2.InactiveSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(223)))));
            this.gridControl2.IsPrintMode = false;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.NoSortAndFilter = ((System.Drawing.Image)(resources.GetObject("gridControl2.NoSortAndFilter")));
            this.gridControl2.OperationMode = BCGSoft.Controls.Grid.ContentOperationMode.FixedRows;
            this.gridControl2.PrintRange = null;
            this.gridControl2.RegularSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(200)))), ((int)(((byte)(232)))));
            this.gridControl2.RowHeightMode = BCGSoft.Controls.Grid.RowHeightType.UseDataFont;
            this.gridControl2.SelectionBorderAppearance = BCGSoft.Controls.Grid.GridSelectionBorderAppearance.BasedOnDataCells;
            this.gridControl2.SelectionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(189)))), ((int)(((byte)(105)))));
            this.gridControl2.SelectionFillStyle = BCGSoft.Controls.Grid.GridSelectionFillStyle.Regular;
            this.gridControl2.SelectionType = BCGSoft.Controls.Grid.GridSelectionType.CellAndHeaderSelection;
            this.gridControl2.SingleRowSelection = false;
            this.gridControl2.Size = new System.Drawing.Size(0, 0);
            this.gridControl2.SortedAZ = ((System.Drawing.Image)(resources.GetObject("gridControl2.SortedAZ")));
            this.gridControl2.SortedColumnBackColor = System.Drawing.Color.Empty;
            this.gridControl2.SortedZA = ((System.Drawing.Image)(resources.GetObject("gridControl2.SortedZA")));
            this.gridControl2.TabIndex = 2;
            this.gridControl2.TotalPreviewWidth = 0;
            // 
            // panPolygonColumnSection
            // 
            this.panPolygonColumnSection.AutoSize = true;
            this.panPolygonColumnSection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panPolygonColumnSection.Controls.Add(this.gpbPolygonColumnSectionMain);
            this.panPolygonColumnSection.Dock = System.Windows.Forms.DockStyle.Top;
            this.panPolygonColumnSection.Location = new System.Drawing.Point(0, 0);
            this.panPolygonColumnSection.Name = "panPolygonColumnSection";
            this.panPolygonColumnSection.Size = new System.Drawing.Size(869, 581);
            this.panPolygonColumnSection.TabIndex = 1;
            // 
            // gpbPolygonColumnSectionMain
            // 
            this.gpbPolygonColumnSectionMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbPolygonColumnSectionMain.Controls.Add(this.gpbPolygonColumnSectionRebar);
            this.gpbPolygonColumnSectionMain.Controls.Add(this.gpbPolygonVertices);
            this.gpbPolygonColumnSectionMain.Controls.Add(this.gpbPolygonColumnSectionNull);
            this.gpbPolygonColumnSectionMain.Controls.Add(this.gpbPolygonSectionSteelOption);
            this.gpbPolygonColumnSectionMain.Controls.Add(this.gpbPolygonColumnSection);
            this.gpbPolygonColumnSectionMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbPolygonColumnSectionMain.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.gpbPolygonColumnSectionMain.Location = new System.Drawing.Point(0, 0);
            this.gpbPolygonColumnSectionMain.Name = "gpbPolygonColumnSectionMain";
            this.gpbPolygonColumnSectionMain.Size = new System.Drawing.Size(869, 581);
            this.gpbPolygonColumnSectionMain.TabIndex = 2;
            this.gpbPolygonColumnSectionMain.TabStop = false;
            this.gpbPolygonColumnSectionMain.Text = "多边形截面信息";
            this.gpbPolygonColumnSectionMain.SizeChanged += new System.EventHandler(this.gpbPolygonColumnSectionMain_SizeChanged);
            // 
            // gpbPolygonColumnSectionRebar
            // 
            this.gpbPolygonColumnSectionRebar.Controls.Add(this.grdPolygonColumnSectionRebar);
            this.gpbPolygonColumnSectionRebar.Controls.Add(this.groupBox12);
            this.gpbPolygonColumnSectionRebar.Controls.Add(this.gpbPolygonColumnSectionRebarNew);
            this.gpbPolygonColumnSectionRebar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbPolygonColumnSectionRebar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gpbPolygonColumnSectionRebar.Location = new System.Drawing.Point(455, 87);
            this.gpbPolygonColumnSectionRebar.Name = "gpbPolygonColumnSectionRebar";
            this.gpbPolygonColumnSectionRebar.Size = new System.Drawing.Size(411, 308);
            this.gpbPolygonColumnSectionRebar.TabIndex = 29;
            this.gpbPolygonColumnSectionRebar.TabStop = false;
            this.gpbPolygonColumnSectionRebar.Text = "手动布置钢筋信息";
            // 
            // grdPolygonColumnSectionRebar
            // 
            this.grdPolygonColumnSectionRebar.AlphaSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))), ((int)(((byte)(228)))));
            this.grdPolygonColumnSectionRebar.AllowDrop = true;
            this.grdPolygonColumnSectionRebar.AllowUserToAddRows = false;
            this.grdPolygonColumnSectionRebar.AutoSizeColumnMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.FillWidth;
            this.grdPolygonColumnSectionRebar.BeginEditType = BCGSoft.Controls.Grid.BeginEditType.ByF2andKeyboardAndMouse;
            this.grdPolygonColumnSectionRebar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(208)))), ((int)(((byte)(246)))));
            this.grdPolygonColumnSectionRebar.ColumnCollection.Add(this.gridColumn73);
            this.grdPolygonColumnSectionRebar.ColumnCollection.Add(this.gridColumn74);
            this.grdPolygonColumnSectionRebar.ColumnCollection.Add(this.gridColumn75);
            this.grdPolygonColumnSectionRebar.ColumnCollection.Add(this.gridColumn76);
            this.grdPolygonColumnSectionRebar.CustomCursors = BCGSoft.Controls.Grid.CustomCursorType.DefaultForAll;
            this.grdPolygonColumnSectionRebar.DefaultGroupBoxText = "Drag a column header here to group by that column";
            this.grdPolygonColumnSectionRebar.DeleteHandlerType = BCGSoft.Controls.Grid.DeleteKeyHandlerType.ClearCells;
            this.grdPolygonColumnSectionRebar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPolygonColumnSectionRebar.EnableSetDefaultColumnWidthOnDoubleClick = false;
            this.grdPolygonColumnSectionRebar.EnterHandlerType = BCGSoft.Controls.Grid.EnterKeyHandlerType.MoveDownEditSameColumn;
            this.grdPolygonColumnSectionRebar.FillExtraSpaceMode = BCGSoft.Controls.Grid.GridFillExtraSpaceMode.FillFirstColumn;
            this.grdPolygonColumnSectionRebar.FilterButtonStyle = null;
            this.grdPolygonColumnSectionRebar.FilteredNoSort = ((System.Drawing.Image)(resources.GetObject("grdPolygonColumnSectionRebar.FilteredNoSort")));
            this.grdPolygonColumnSectionRebar.FilteredSortedAZ = ((System.Drawing.Image)(resources.GetObject("grdPolygonColumnSectionRebar.FilteredSortedAZ")));
            this.grdPolygonColumnSectionRebar.FilteredSortedZA = ((System.Drawing.Image)(resources.GetObject("grdPolygonColumnSectionRebar.FilteredSortedZA")));
            this.grdPolygonColumnSectionRebar.FocusedItemAppearance = BCGSoft.Controls.Grid.GridFocusedItemAppearance.MultipleCellsBorder;
            this.grdPolygonColumnSectionRebar.GridAreaBkColor = System.Drawing.SystemColors.Window;
        }
    #endregion
    }
}
