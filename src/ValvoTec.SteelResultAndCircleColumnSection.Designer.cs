using System;


using System.Windows.Forms;

using BCGSoft.Controls.Grid;
using BCGSoft.Controls.Shared;

using ETABSv1;
using SAP2000v1;


namespace ValvoTec
{
    public partial class ValvoTec : System.Windows.Forms.Form
    {
        #region Method

        #region 初始化

        #region 初始化窗口控件

        /// <summary>
        /// Lays out the result grids, PMM view and circle-section inputs; every control must
        /// already be constructed.
        /// </summary>
        void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValvoTec));

            this.panMidUnitSteelResult.Size = new System.Drawing.Size(912, 329);
            this.panMidUnitSteelResult.TabIndex = 1;

            this.gpbMidUnitSteelResult.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbMidUnitSteelResult.Controls.Add(this.gbpSteelResult);
            this.gpbMidUnitSteelResult.Controls.Add(this.gpbSteelResultDetail);
            this.gpbMidUnitSteelResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbMidUnitSteelResult.Location = new System.Drawing.Point(0, 0);
            this.gpbMidUnitSteelResult.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.gpbMidUnitSteelResult.Name = "gpbMidUnitSteelResult";
            this.gpbMidUnitSteelResult.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpbMidUnitSteelResult.Size = new System.Drawing.Size(912, 329);
            this.gpbMidUnitSteelResult.TabIndex = 2;
            this.gpbMidUnitSteelResult.TabStop = false;
            this.gpbMidUnitSteelResult.SizeChanged += new System.EventHandler(this.gpbMidUnitSteelResult_SizeChanged);
            this.gpbMidUnitSteelResult.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);

            //配筋信息
            this.gbpSteelResult.Controls.Add(this.grdRunResult);
            this.gbpSteelResult.Controls.Add(this.groupBox5);
            this.gbpSteelResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbpSteelResult.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbpSteelResult.Location = new System.Drawing.Point(0, 14);
            this.gbpSteelResult.MinimumSize = new System.Drawing.Size(400, 0);
            this.gbpSteelResult.Name = "gbpSteelResult";
            this.gbpSteelResult.Size = new System.Drawing.Size(550, 312);
            this.gbpSteelResult.TabIndex = 0;
            this.gbpSteelResult.TabStop = false;
            this.gbpSteelResult.Text = "配筋信息";

            //配筋信息Grid
            this.grdRunResult.AllowDrop = true;
            this.grdRunResult.AllowUserToAddRows = false;
            this.grdRunResult.AlphaSelectionColor = System.Drawing.Color.FromArgb(90, 194, 202, 228);
            this.grdRunResult.AutoSizeColumnMode = ((BCGSoft.Controls.Grid.GridAutoSizeColumnMode)(5));
            this.grdRunResult.BeginEditType = ((BCGSoft.Controls.Grid.BeginEditType)(0));
            this.grdRunResult.BorderColor = System.Drawing.Color.FromArgb(178, 208, 246);
            this.grdRunResult.ColumnCollection.Add(this.gridColumn64);
            this.grdRunResult.ColumnCollection.Add(this.gridColumn65);
            this.grdRunResult.ColumnCollection.Add(this.gridColumn66);
            this.grdRunResult.ColumnCollection.Add(this.gridColumn67);
            this.grdRunResult.ColumnCollection.Add(this.gridColumn68);
            this.grdRunResult.CustomCursors = ((BCGSoft.Controls.Grid.CustomCursorType)(4));
            this.grdRunResult.DefaultGroupBoxText = "Drag a column header here to group by that column";
            this.grdRunResult.DeleteHandlerType = ((BCGSoft.Controls.Grid.DeleteKeyHandlerType)(2));
            this.grdRunResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRunResult.EnterHandlerType = ((BCGSoft.Controls.Grid.EnterKeyHandlerType)(3));
            this.grdRunResult.FillExtraSpaceMode = ((BCGSoft.Controls.Grid.GridFillExtraSpaceMode)(3));
            this.grdRunResult.FilterButtonStyle = null;
            this.grdRunResult.FilteredNoSort = ((System.Drawing.Image)(resources.GetObject("grdRunResult.FilteredNoSort")));
            this.grdRunResult.FilteredSortedAZ = ((System.Drawing.Image)(resources.GetObject("grdRunResult.FilteredSortedAZ")));
            this.grdRunResult.FilteredSortedZA = ((System.Drawing.Image)(resources.GetObject("grdRunResult.FilteredSortedZA")));
            this.grdRunResult.FocusedItemAppearance = ((BCGSoft.Controls.Grid.GridFocusedItemAppearance)(0));
            this.grdRunResult.GridAreaBkColor = System.Drawing.SystemColors.Window;
            this.grdRunResult.GroupBoxFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grdRunResult.HyperlinkColor = System.Drawing.SystemColors.Highlight;
            this.grdRunResult.InactiveSelectionColor = System.Drawing.Color.FromArgb(230, 230, 223);
            this.grdRunResult.IsPrintMode = false;
            this.grdRunResult.Location = new System.Drawing.Point(3, 19);
            this.grdRunResult.Name = "grdRunResult";
            this.grdRunResult.NoSortAndFilter = ((System.Drawing.Image)(resources.GetObject("grdRunResult.NoSortAndFilter")));
            this.grdRunResult.OperationMode = ((BCGSoft.Controls.Grid.ContentOperationMode)(1));
            this.grdRunResult.PrintRange = null;
            this.grdRunResult.RegularSelectionColor = System.Drawing.Color.FromArgb(179, 200, 232);
            this.grdRunResult.RowHeightMode = ((BCGSoft.Controls.Grid.RowHeightType)(3));
            this.grdRunResult.SelectionBorderAppearance = ((BCGSoft.Controls.Grid.GridSelectionBorderAppearance)(0));
            this.grdRunResult.SelectionBorderColor = System.Drawing.Color.FromArgb(255, 189, 105);
            this.grdRunResult.SelectionFillStyle = ((BCGSoft.Controls.Grid.GridSelectionFillStyle)(0));
            this.grdRunResult.SelectionType = ((BCGSoft.Controls.Grid.GridSelectionType)(1));
            this.grdRunResult.SingleRowSelection = false;
            this.grdRunResult.Size = new System.Drawing.Size(544, 255);
            this.grdRunResult.SortedAZ = ((System.Drawing.Image)(resources.GetObject("grdRunResult.SortedAZ")));
            this.grdRunResult.SortedColumnBackColor = System.Drawing.Color.Empty;
            this.grdRunResult.SortedZA = ((System.Drawing.Image)(resources.GetObject("grdRunResult.SortedZA")));
            this.grdRunResult.TabIndex = 0;
            this.grdRunResult.Text = "gridControl1";
            this.grdRunResult.TotalPreviewWidth = 0;
            this.grdRunResult.FocusedItemChanged += new System.EventHandler(this.grdRunResult_FocusedItemChanged);

            //GridCloumn
            this.gridColumn64.AutoSizeMode = ((BCGSoft.Controls.Grid.GridAutoSizeColumnMode)(0));
            this.gridColumn64.ColumnImage = null;
            this.gridColumn64.ColumnName = "名称";
            this.gridColumn64.DataIndex = 0;
            this.gridColumn64.DataType = ((BCGSoft.Controls.Grid.GridDataType)(0));
            this.gridColumn64.DefaultValue = null;
            this.gridColumn64.FilterSortStatus = ((BCGSoft.Controls.Grid.FilterAndSortStatus)(0));
            this.gridColumn64.IndicateSortStatusByCellBkColor = false;
            this.gridColumn64.Offset = 0;
            this.gridColumn64.ParentGrid = this.grdRunResult;
            this.gridColumn64.Selected = false;
            this.gridColumn64.TextTruncated = false;
            this.gridColumn64.ToolTipDescription = null;
            this.gridColumn64.ToolTipImage = null;
            this.gridColumn64.ToolTipText = "名称";
            this.gridColumn64.VisibleIndex = 0;
            this.gridColumn64.Weight = 18407F;
            this.gridColumn64.Width = 141;

            this.gridColumn65.AutoSizeMode = ((BCGSoft.Controls.Grid.GridAutoSizeColumnMode)(0));
            this.gridColumn65.ColumnImage = null;
            this.gridColumn65.ColumnName = "配筋面积";
            this.gridColumn65.DataIndex = 1;
            this.gridColumn65.DataType = ((BCGSoft.Controls.Grid.GridDataType)(0));
            this.gridColumn65.DefaultValue = null;
            this.gridColumn65.FilterSortStatus = ((BCGSoft.Controls.Grid.FilterAndSortStatus)(0));
            this.gridColumn65.IndicateSortStatusByCellBkColor = false;
            this.gridColumn65.Offset = 141;
            this.gridColumn65.ParentGrid = this.grdRunResult;
            this.gridColumn65.Selected = false;
            this.gridColumn65.TextTruncated = false;
            this.gridColumn65.ToolTipDescription = null;
            this.gridColumn65.ToolTipImage = null;
            this.gridColumn65.ToolTipText = "配筋面积";
            this.gridColumn65.VisibleIndex = 1;
            this.gridColumn65.Weight = 11488F;
            this.gridColumn65.Width = 88;

            this.gridColumn66.AutoSizeMode = ((BCGSoft.Controls.Grid.GridAutoSizeColumnMode)(0));
            this.gridColumn66.ColumnImage = null;
            this.gridColumn66.ColumnName = "配筋率(%)";
            this.gridColumn66.DataIndex = 2;
            this.gridColumn66.DataType = ((BCGSoft.Controls.Grid.GridDataType)(0));
            this.gridColumn66.DefaultValue = null;
            this.gridColumn66.FilterSortStatus = ((BCGSoft.Controls.Grid.FilterAndSortStatus)(0));
            this.gridColumn66.IndicateSortStatusByCellBkColor = false;
            this.gridColumn66.Offset = 229;
            this.gridColumn66.ParentGrid = this.grdRunResult;
            this.gridColumn66.Selected = false;
            this.gridColumn66.TextTruncated = false;
            this.gridColumn66.ToolTipDescription = null;
            this.gridColumn66.ToolTipImage = null;
            this.gridColumn66.ToolTipText = "配筋率(%)";
            this.gridColumn66.VisibleIndex = 2;
            this.gridColumn66.Weight = 11488F;
            this.gridColumn66.Width = 88;

            this.gridColumn67.AutoSizeMode = ((BCGSoft.Controls.Grid.GridAutoSizeColumnMode)(0));
            this.gridColumn67.ColumnImage = null;
            this.gridColumn67.ColumnName = "承载比";
            this.gridColumn67.DataIndex = 3;
            this.gridColumn67.DataType = ((BCGSoft.Controls.Grid.GridDataType)(0));
            this.gridColumn67.DefaultValue = null;
            this.gridColumn67.FilterSortStatus = ((BCGSoft.Controls.Grid.FilterAndSortStatus)(0));
            this.gridColumn67.IndicateSortStatusByCellBkColor = false;
            this.gridColumn67.Offset = 317;
            this.gridColumn67.ParentGrid = this.grdRunResult;
            this.gridColumn67.Selected = false;
            this.gridColumn67.TextTruncated = false;
            this.gridColumn67.ToolTipDescription = null;
            this.gridColumn67.ToolTipImage = null;
            this.gridColumn67.ToolTipText = "承载比";
            this.gridColumn67.VisibleIndex = 3;
            this.gridColumn67.Weight = 8355F;

            this.gridColumn68.AutoSizeMode = ((BCGSoft.Controls.Grid.GridAutoSizeColumnMode)(0));
            this.gridColumn68.ColumnImage = null;
            this.gridColumn68.ColumnName = "详细配筋";
            this.gridColumn68.DataIndex = 4;
            this.gridColumn68.DataType = ((BCGSoft.Controls.Grid.GridDataType)(0));
            this.gridColumn68.DefaultValue = null;
            this.gridColumn68.FilterSortStatus = ((BCGSoft.Controls.Grid.FilterAndSortStatus)(0));
            this.gridColumn68.IndicateSortStatusByCellBkColor = false;
            this.gridColumn68.Offset = 381;
            this.gridColumn68.ParentGrid = this.grdRunResult;
            this.gridColumn68.Selected = false;
            this.gridColumn68.TextTruncated = false;
            this.gridColumn68.ToolTipDescription = null;
            this.gridColumn68.ToolTipImage = null;
            this.gridColumn68.ToolTipText = "详细配筋";
            this.gridColumn68.VisibleIndex = 4;
            this.gridColumn68.Weight = 15796F;
            this.gridColumn68.Width = 121;

            //概要设计报告按钮
            this.groupBox5.Controls.Add(this.btnSteelResultShowDataSheet);
            this.groupBox5.Controls.Add(this.btnSteelResultMakeDataSheet);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox5.Location = new System.Drawing.Point(3, 274);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(544, 35);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);

            this.btnSteelResultShowDataSheet.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSteelResultShowDataSheet.Location = new System.Drawing.Point(129, 6);
            this.btnSteelResultShowDataSheet.Name = "btnSteelResultShowDataSheet";
            this.btnSteelResultShowDataSheet.Size = new System.Drawing.Size(123, 25);
            this.btnSteelResultShowDataSheet.TabIndex = 2;
            this.btnSteelResultShowDataSheet.Text = "查看概要设计报告";
            this.btnSteelResultShowDataSheet.UseVisualStyleBackColor = true;
            this.btnSteelResultShowDataSheet.Click += new System.EventHandler(this.btnSteelResultShowDataSheet_Click);

            this.btnSteelResultMakeDataSheet.AutoSize = true;
            this.btnSteelResultMakeDataSheet.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSteelResultMakeDataSheet.Location = new System.Drawing.Point(1, 6);
            this.btnSteelResultMakeDataSheet.Name = "btnSteelResultMakeDataSheet";
            this.btnSteelResultMakeDataSheet.Size = new System.Drawing.Size(123, 25);
            this.btnSteelResultMakeDataSheet.TabIndex = 1;
            this.btnSteelResultMakeDataSheet.Text = "保存概要设计报告";
            this.btnSteelResultMakeDataSheet.UseVisualStyleBackColor = true;
            this.btnSteelResultMakeDataSheet.Click += new System.EventHandler(this.btnSteelResultMakeDataSheet_Click);

            //PMM详细数据
            this.gpbSteelResultDetail.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbSteelResultDetail.Controls.Add(this.grdRunResultDetail);
            this.gpbSteelResultDetail.Controls.Add(this.gpbRunResultDetailButtons);
            this.gpbSteelResultDetail.Dock = System.Windows.Forms.DockStyle.Right;
            this.gpbSteelResultDetail.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gpbSteelResultDetail.Location = new System.Drawing.Point(550, 14);
            this.gpbSteelResultDetail.MinimumSize = new System.Drawing.Size(350, 0);
            this.gpbSteelResultDetail.Name = "gpbSteelResultDetail";
            this.gpbSteelResultDetail.Size = new System.Drawing.Size(362, 312);
            this.gpbSteelResultDetail.TabIndex = 1;
            this.gpbSteelResultDetail.TabStop = false;
            this.gpbSteelResultDetail.Text = "PMM详细数据";

            //配筋明细Grid
            this.grdRunResultDetail.AllowDrop = true;
            this.grdRunResultDetail.AllowUserToAddRows = false;
            this.grdRunResultDetail.AlphaSelectionColor = System.Drawing.Color.FromArgb(90, 194, 202, 228);
            this.grdRunResultDetail.AutoSizeColumnMode = ((BCGSoft.Controls.Grid.GridAutoSizeColumnMode)(5));
            this.grdRunResultDetail.BeginEditType = ((BCGSoft.Controls.Grid.BeginEditType)(0));
            this.grdRunResultDetail.BorderColor = System.Drawing.Color.FromArgb(178, 208, 246);
            this.grdRunResultDetail.ColumnCollection.Add(this.gridColumn61);
            this.grdRunResultDetail.ColumnCollection.Add(this.gridColumn62);
            this.grdRunResultDetail.ColumnCollection.Add(this.gridColumn63);
            this.grdRunResultDetail.CustomCursors = ((BCGSoft.Controls.Grid.CustomCursorType)(4));
            this.grdRunResultDetail.DefaultGroupBoxText = "Drag a column header here to group by that column";
            this.grdRunResultDetail.DeleteHandlerType = ((BCGSoft.Controls.Grid.DeleteKeyHandlerType)(0));
            this.grdRunResultDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRunResultDetail.EnterHandlerType = ((BCGSoft.Controls.Grid.EnterKeyHandlerType)(3));
            this.grdRunResultDetail.FillExtraSpaceMode = ((BCGSoft.Controls.Grid.GridFillExtraSpaceMode)(3));
            this.grdRunResultDetail.FilterButtonStyle = null;
            this.grdRunResultDetail.FilteredNoSort = ((System.Drawing.Image)(resources.GetObject("grdRunResultDetail.FilteredNoSort")));
            this.grdRunResultDetail.FilteredSortedAZ = ((System.Drawing.Image)(resources.GetObject("grdRunResultDetail.FilteredSortedAZ")));
            this.grdRunResultDetail.FilteredSortedZA = ((System.Drawing.Image)(resources.GetObject("grdRunResultDetail.FilteredSortedZA")));
            this.grdRunResultDetail.FocusedItemAppearance = ((BCGSoft.Controls.Grid.GridFocusedItemAppearance)(0));
            this.grdRunResultDetail.GridAreaBkColor = System.Drawing.SystemColors.Window;
            this.grdRunResultDetail.GroupBoxFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grdRunResultDetail.HyperlinkColor = System.Drawing.SystemColors.Highlight;
            this.grdRunResultDetail.InactiveSelectionColor = System.Drawing.Color.FromArgb(230, 230, 223);
            this.grdRunResultDetail.IsPrintMode = false;
            this.grdRunResultDetail.Location = new System.Drawing.Point(3, 19);
            this.grdRunResultDetail.Name = "grdRunResultDetail";
            this.grdRunResultDetail.NoSortAndFilter = ((System.Drawing.Image)(resources.GetObject("grdRunResultDetail.NoSortAndFilter")));
            this.grdRunResultDetail.OperationMode = ((BCGSoft.Controls.Grid.ContentOperationMode)(1));
            this.grdRunResultDetail.PrintRange = null;
            this.grdRunResultDetail.RegularSelectionColor = System.Drawing.Color.FromArgb(179, 200, 232);
            this.grdRunResultDetail.RowHeightMode = ((BCGSoft.Controls.Grid.RowHeightType)(3));
            this.grdRunResultDetail.SelectionBorderAppearance = ((BCGSoft.Controls.Grid.GridSelectionBorderAppearance)(0));
            this.grdRunResultDetail.SelectionBorderColor = System.Drawing.Color.FromArgb(255, 189, 105);
            this.grdRunResultDetail.SelectionFillStyle = ((BCGSoft.Controls.Grid.GridSelectionFillStyle)(0));
            this.grdRunResultDetail.SelectionType = ((BCGSoft.Controls.Grid.GridSelectionType)(1));
            this.grdRunResultDetail.SingleRowSelection = false;
            this.grdRunResultDetail.Size = new System.Drawing.Size(356, 264);
            this.grdRunResultDetail.SortedAZ = ((System.Drawing.Image)(resources.GetObject("grdRunResultDetail.SortedAZ")));
            this.grdRunResultDetail.SortedColumnBackColor = System.Drawing.Color.Empty;
            this.grdRunResultDetail.SortedZA = ((System.Drawing.Image)(resources.GetObject("grdRunResultDetail.SortedZA")));
            this.grdRunResultDetail.TabIndex = 0;
            this.grdRunResultDetail.Text = "gridControl2";
            this.grdRunResultDetail.TotalPreviewWidth = 0;
            this.grdRunResultDetail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdRunResultDetail_MouseClick);

            //GridCloumn
            this.gridColumn61.AutoSizeMode = ((BCGSoft.Controls.Grid.GridAutoSizeColumnMode)(0));
            this.gridColumn61.ColumnImage = null;
            this.gridColumn61.ColumnName = "P(kN)";
            this.gridColumn61.DataIndex = 0;
            this.gridColumn61.DataType = ((BCGSoft.Controls.Grid.GridDataType)(0));
            this.gridColumn61.DefaultValue = null;
            this.gridColumn61.FilterSortStatus = ((BCGSoft.Controls.Grid.FilterAndSortStatus)(0));
            this.gridColumn61.IndicateSortStatusByCellBkColor = false;
            this.gridColumn61.Offset = 0;
            this.gridColumn61.ParentGrid = this.grdRunResultDetail;
            this.gridColumn61.Selected = false;
            this.gridColumn61.TextTruncated = false;
            this.gridColumn61.ToolTipDescription = null;
            this.gridColumn61.ToolTipImage = null;
            this.gridColumn61.ToolTipText = "P(kN)";
            this.gridColumn61.VisibleIndex = 0;
            this.gridColumn61.Weight = 21705F;
            this.gridColumn61.Width = 104;

            this.gridColumn62.AutoSizeMode = ((BCGSoft.Controls.Grid.GridAutoSizeColumnMode)(0));
            this.gridColumn62.ColumnImage = null;
            this.gridColumn62.ColumnName = "M3(kN-m)";
            this.gridColumn62.DataIndex = 1;
            this.gridColumn62.DataType = ((BCGSoft.Controls.Grid.GridDataType)(0));
            this.gridColumn62.DefaultValue = null;
            this.gridColumn62.FilterSortStatus = ((BCGSoft.Controls.Grid.FilterAndSortStatus)(0));
            this.gridColumn62.IndicateSortStatusByCellBkColor = false;
            this.gridColumn62.Offset = 104;
            this.gridColumn62.ParentGrid = this.grdRunResultDetail;
            this.gridColumn62.Selected = false;
            this.gridColumn62.TextTruncated = false;
            this.gridColumn62.ToolTipDescription = null;
            this.gridColumn62.ToolTipImage = null;
            this.gridColumn62.ToolTipText = "M3(kN-m)";
            this.gridColumn62.VisibleIndex = 1;
            this.gridColumn62.Weight = 22123F;
            this.gridColumn62.Width = 106;

            this.gridColumn63.AutoSizeMode = ((BCGSoft.Controls.Grid.GridAutoSizeColumnMode)(0));
            this.gridColumn63.ColumnImage = null;
            this.gridColumn63.ColumnName = "M2(kN-m)";
            this.gridColumn63.DataIndex = 2;
            this.gridColumn63.DataType = ((BCGSoft.Controls.Grid.GridDataType)(0));
            this.gridColumn63.DefaultValue = null;
            this.gridColumn63.FilterSortStatus = ((BCGSoft.Controls.Grid.FilterAndSortStatus)(0));
            this.gridColumn63.IndicateSortStatusByCellBkColor = false;
            this.gridColumn63.Offset = 210;
            this.gridColumn63.ParentGrid = this.grdRunResultDetail;
            this.gridColumn63.Selected = false;
            this.gridColumn63.TextTruncated = false;
            this.gridColumn63.ToolTipDescription = null;
            this.gridColumn63.ToolTipImage = null;
            this.gridColumn63.ToolTipText = "M2(kN-m)";
            this.gridColumn63.VisibleIndex = 2;
            this.gridColumn63.Weight = 21705F;
            this.gridColumn63.Width = 104;

            //配筋明显操作按钮
            this.gpbRunResultDetailButtons.Controls.Add(this.txbSchemeSparaByAngle);
            this.gpbRunResultDetailButtons.Controls.Add(this.btnSchemeSparaByAngle);
            this.gpbRunResultDetailButtons.Controls.Add(this.btnSchemeSparaByLoad);
            this.gpbRunResultDetailButtons.Controls.Add(this.cobSchemeSparaByLoad);
            this.gpbRunResultDetailButtons.Controls.Add(this.nudSchemeSparaIndex);
            this.gpbRunResultDetailButtons.Controls.Add(this.btnSchemeSparaIndexEnd);
            this.gpbRunResultDetailButtons.Controls.Add(this.btnSchemeSparaIndexFirst);
            this.gpbRunResultDetailButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbRunResultDetailButtons.Location = new System.Drawing.Point(3, 283);
            this.gpbRunResultDetailButtons.Name = "gpbRunResultDetailButtons";
            this.gpbRunResultDetailButtons.Size = new System.Drawing.Size(356, 26);
            this.gpbRunResultDetailButtons.TabIndex = 1;
            this.gpbRunResultDetailButtons.TabStop = false;
            this.gpbRunResultDetailButtons.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);

            this.txbSchemeSparaByAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbSchemeSparaByAngle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbSchemeSparaByAngle.Location = new System.Drawing.Point(271, 4);
            this.txbSchemeSparaByAngle.Name = "txbSchemeSparaByAngle";
            this.txbSchemeSparaByAngle.Size = new System.Drawing.Size(33, 21);
            this.txbSchemeSparaByAngle.TabIndex = 12;
            this.txbSchemeSparaByAngle.Text = "0";
            this.txbSchemeSparaByAngle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);

            this.btnSchemeSparaByAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchemeSparaByAngle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchemeSparaByAngle.Location = new System.Drawing.Point(306, 3);
            this.btnSchemeSparaByAngle.Name = "btnSchemeSparaByAngle";
            this.btnSchemeSparaByAngle.Size = new System.Drawing.Size(50, 23);
            this.btnSchemeSparaByAngle.TabIndex = 8;
            this.btnSchemeSparaByAngle.Text = "角度PM";
            this.btnSchemeSparaByAngle.UseVisualStyleBackColor = true;
            this.btnSchemeSparaByAngle.Click += new System.EventHandler(this.btnSchemeSparaByAngle_Click);

            this.btnSchemeSparaByLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchemeSparaByLoad.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchemeSparaByLoad.Location = new System.Drawing.Point(219, 3);
            this.btnSchemeSparaByLoad.Name = "btnSchemeSparaByLoad";
            this.btnSchemeSparaByLoad.Size = new System.Drawing.Size(50, 23);
            this.btnSchemeSparaByLoad.TabIndex = 7;
            this.btnSchemeSparaByLoad.Text = "内力PM";
            this.btnSchemeSparaByLoad.UseVisualStyleBackColor = true;
            this.btnSchemeSparaByLoad.Click += new System.EventHandler(this.btnSchemeSparaByLoad_Click);

            this.cobSchemeSparaByLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobSchemeSparaByLoad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobSchemeSparaByLoad.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cobSchemeSparaByLoad.FormattingEnabled = true;
            this.cobSchemeSparaByLoad.Location = new System.Drawing.Point(116, 4);
            this.cobSchemeSparaByLoad.Name = "cobSchemeSparaByLoad";
            this.cobSchemeSparaByLoad.Size = new System.Drawing.Size(101, 20);
            this.cobSchemeSparaByLoad.TabIndex = 5;
            this.cobSchemeSparaByLoad.SelectedIndexChanged += new System.EventHandler(this.cobSchemeSparaByLoad_SelectedIndexChanged);

            this.nudSchemeSparaIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudSchemeSparaIndex.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudSchemeSparaIndex.Location = new System.Drawing.Point(17, 4);
            this.nudSchemeSparaIndex.Maximum = new decimal(new int[] {
            72,
            0,
            0,
            0});
            this.nudSchemeSparaIndex.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSchemeSparaIndex.Name = "nudSchemeSparaIndex";
            this.nudSchemeSparaIndex.Size = new System.Drawing.Size(41, 21);
            this.nudSchemeSparaIndex.TabIndex = 4;
            this.nudSchemeSparaIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSchemeSparaIndex.ValueChanged += new System.EventHandler(this.nudSchemeSparaIndex_ValueChanged);

            this.btnSchemeSparaIndexEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchemeSparaIndexEnd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchemeSparaIndexEnd.Location = new System.Drawing.Point(88, 3);
            this.btnSchemeSparaIndexEnd.Name = "btnSchemeSparaIndexEnd";
            this.btnSchemeSparaIndexEnd.Size = new System.Drawing.Size(26, 23);
            this.btnSchemeSparaIndexEnd.TabIndex = 3;
            this.btnSchemeSparaIndexEnd.Text = ">I";
            this.btnSchemeSparaIndexEnd.UseVisualStyleBackColor = true;
            this.btnSchemeSparaIndexEnd.Click += new System.EventHandler(this.btnSchemeSparaIndexEnd_Click);

            this.btnSchemeSparaIndexFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchemeSparaIndexFirst.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchemeSparaIndexFirst.Location = new System.Drawing.Point(60, 3);
            this.btnSchemeSparaIndexFirst.Name = "btnSchemeSparaIndexFirst";
            this.btnSchemeSparaIndexFirst.Size = new System.Drawing.Size(26, 23);
            this.btnSchemeSparaIndexFirst.TabIndex = 0;
            this.btnSchemeSparaIndexFirst.Text = "I<";
            this.btnSchemeSparaIndexFirst.UseVisualStyleBackColor = true;
            this.btnSchemeSparaIndexFirst.Click += new System.EventHandler(this.btnSchemeSparaIndexFirst_Click);

            //PMM 的相关设置
            this.panRightPmmGraph.Controls.Add(this.ckbPMMGraphStyle);
#if WPF
            this.panRightPmmGraph.Controls.Add(this.elementHostPMM);
#endif
            this.panRightPmmGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panRightPmmGraph.Location = new System.Drawing.Point(0, 0);
            this.panRightPmmGraph.Name = "panRightPmmGraph";
            this.panRightPmmGraph.Size = new System.Drawing.Size(288, 418);
            this.panRightPmmGraph.TabIndex = 0;

            this.ckbPMMGraphStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbPMMGraphStyle.AutoSize = true;
            this.ckbPMMGraphStyle.Location = new System.Drawing.Point(223, 5);
            this.ckbPMMGraphStyle.Name = "ckbPMMGraphStyle";
            this.ckbPMMGraphStyle.Size = new System.Drawing.Size(60, 16);
            this.ckbPMMGraphStyle.TabIndex = 1;
            this.ckbPMMGraphStyle.Text = "线框图";
            this.ckbPMMGraphStyle.UseVisualStyleBackColor = true;
            this.ckbPMMGraphStyle.CheckStateChanged += new System.EventHandler(this.ckbPMMGraphStyle_CheckStateChanged);

#if WPF
            this.elementHostPMM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHostPMM.Location = new System.Drawing.Point(0, 0);
            this.elementHostPMM.Name = "elementHostPMM";
            this.elementHostPMM.Size = new System.Drawing.Size(288, 418);
            this.elementHostPMM.TabIndex = 0;
            this.elementHostPMM.Text = "elementHostPMM";
            this.elementHostPMM.Child = this.view3DPMM;
#endif

            this.panMidRunResult.AutoSize = true;
            this.panMidRunResult.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panMidRunResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.panMidRunResult.Location = new System.Drawing.Point(0, 0);
            this.panMidRunResult.Name = "panMidRunResult";
            this.panMidRunResult.Size = new System.Drawing.Size(869, 0);
            this.panMidRunResult.TabIndex = 17;

            this.panMidUnitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMidUnitMain.Location = new System.Drawing.Point(0, 0);
            this.panMidUnitMain.Name = "panMidUnitMain";
            this.panMidUnitMain.Size = new System.Drawing.Size(869, 617);
            this.panMidUnitMain.TabIndex = 0;

            //圆形截面
            this.panCircleColumnSection.AutoSize = true;
            this.panCircleColumnSection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panCircleColumnSection.Controls.Add(this.gpbCircleColumnSectionMain);
            this.panCircleColumnSection.Dock = System.Windows.Forms.DockStyle.Top;
            this.panCircleColumnSection.Location = new System.Drawing.Point(0, 0);
            this.panCircleColumnSection.Name = "panCircleColumnSection";
            this.panCircleColumnSection.Size = new System.Drawing.Size(869, 146);
            this.panCircleColumnSection.TabIndex = 1;

            this.gpbCircleColumnSectionMain.AutoSize = true;
            this.gpbCircleColumnSectionMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbCircleColumnSectionMain.Controls.Add(this.gpbCircleSectionSteelOption);
            this.gpbCircleColumnSectionMain.Controls.Add(this.gpbCircleColumnSection);
            this.gpbCircleColumnSectionMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbCircleColumnSectionMain.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.gpbCircleColumnSectionMain.Location = new System.Drawing.Point(0, 0);
            this.gpbCircleColumnSectionMain.Name = "gpbCircleColumnSectionMain";
            this.gpbCircleColumnSectionMain.Size = new System.Drawing.Size(869, 146);
            this.gpbCircleColumnSectionMain.TabIndex = 2;
            this.gpbCircleColumnSectionMain.TabStop = false;
            this.gpbCircleColumnSectionMain.Text = "圆形截面信息";

            this.gpbCircleSectionSteelOption.Controls.Add(this.cobCircleColumnSectionSectionSteelAngle);
            this.gpbCircleSectionSteelOption.Controls.Add(this.label83);
            this.gpbCircleSectionSteelOption.Controls.Add(this.txbCircleColumnSectionSectionSteelY);
            this.gpbCircleSectionSteelOption.Controls.Add(this.label84);
            this.gpbCircleSectionSteelOption.Controls.Add(this.txbCircleColumnSectionSectionSteelX);
            this.gpbCircleSectionSteelOption.Controls.Add(this.label85);
            this.gpbCircleSectionSteelOption.Controls.Add(this.cobCircleColumnSectionSectionSteelMaterial);
            this.gpbCircleSectionSteelOption.Controls.Add(this.label86);
            this.gpbCircleSectionSteelOption.Controls.Add(this.cobCircleColumnSectionSectionSteelName);
            this.gpbCircleSectionSteelOption.Controls.Add(this.cobCircleColumnSectionSectionSteelType);
            this.gpbCircleSectionSteelOption.Controls.Add(this.label87);
            this.gpbCircleSectionSteelOption.Controls.Add(this.label88);
            this.gpbCircleSectionSteelOption.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbCircleSectionSteelOption.Location = new System.Drawing.Point(3, 112);
            this.gpbCircleSectionSteelOption.Name = "gpbCircleSectionSteelOption";
            this.gpbCircleSectionSteelOption.Size = new System.Drawing.Size(863, 31);
            this.gpbCircleSectionSteelOption.TabIndex = 28;
            this.gpbCircleSectionSteelOption.TabStop = false;
            this.gpbCircleSectionSteelOption.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);

            this.cobCircleColumnSectionSectionSteelAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobCircleColumnSectionSectionSteelAngle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobCircleColumnSectionSectionSteelAngle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobCircleColumnSectionSectionSteelAngle.FormattingEnabled = true;
            this.cobCircleColumnSectionSectionSteelAngle.Location = new System.Drawing.Point(799, 8);
            this.cobCircleColumnSectionSectionSteelAngle.Name = "cobCircleColumnSectionSectionSteelAngle";
            this.cobCircleColumnSectionSectionSteelAngle.Size = new System.Drawing.Size(60, 20);
            this.cobCircleColumnSectionSectionSteelAngle.TabIndex = 28;
            this.cobCircleColumnSectionSectionSteelAngle.TextChanged += new System.EventHandler(this.circleColumnSectionControlsValueChanged);
            this.label83.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label83.AutoSize = true;
            this.label83.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label83.Location = new System.Drawing.Point(727, 12);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(65, 12);
            this.label83.TabIndex = 27;
            this.label83.Text = "旋转角度：";
            this.txbCircleColumnSectionSectionSteelY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbCircleColumnSectionSectionSteelY.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbCircleColumnSectionSectionSteelY.Location = new System.Drawing.Point(632, 8);
            this.txbCircleColumnSectionSectionSteelY.MaxLength = 12;
            this.txbCircleColumnSectionSectionSteelY.Name = "txbCircleColumnSectionSectionSteelY";
            this.txbCircleColumnSectionSectionSteelY.Size = new System.Drawing.Size(61, 21);
            this.txbCircleColumnSectionSectionSteelY.TabIndex = 26;
            this.txbCircleColumnSectionSectionSteelY.Text = "0";
            this.txbCircleColumnSectionSectionSteelY.TextChanged += new System.EventHandler(this.circleColumnSectionControlsValueChanged);
            this.txbCircleColumnSectionSectionSteelY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedIntegerOnly_KeyPress);
            this.label84.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label84.Location = new System.Drawing.Point(583, 12);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(47, 12);
            this.label84.TabIndex = 25;
            this.label84.Text = "y坐标：";
            this.txbCircleColumnSectionSectionSteelX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbCircleColumnSectionSectionSteelX.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbCircleColumnSectionSectionSteelX.Location = new System.Drawing.Point(498, 8);
            this.txbCircleColumnSectionSectionSteelX.MaxLength = 12;
            this.txbCircleColumnSectionSectionSteelX.Name = "txbCircleColumnSectionSectionSteelX";
            this.txbCircleColumnSectionSectionSteelX.Size = new System.Drawing.Size(61, 21);
            this.txbCircleColumnSectionSectionSteelX.TabIndex = 24;
            this.txbCircleColumnSectionSectionSteelX.Text = "0";
            this.txbCircleColumnSectionSectionSteelX.TextChanged += new System.EventHandler(this.circleColumnSectionControlsValueChanged);
            this.txbCircleColumnSectionSectionSteelX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedIntegerOnly_KeyPress);
            this.label85.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label85.Location = new System.Drawing.Point(449, 12);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(47, 12);
            this.label85.TabIndex = 23;
            this.label85.Text = "x坐标：";
            this.cobCircleColumnSectionSectionSteelMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobCircleColumnSectionSectionSteelMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobCircleColumnSectionSectionSteelMaterial.FormattingEnabled = true;
            this.cobCircleColumnSectionSectionSteelMaterial.Location = new System.Drawing.Point(348, 8);
            this.cobCircleColumnSectionSectionSteelMaterial.Name = "cobCircleColumnSectionSectionSteelMaterial";
            this.cobCircleColumnSectionSectionSteelMaterial.Size = new System.Drawing.Size(61, 20);
            this.cobCircleColumnSectionSectionSteelMaterial.TabIndex = 22;
            this.cobCircleColumnSectionSectionSteelMaterial.TextChanged += new System.EventHandler(this.circleColumnSectionControlsValueChanged);
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label86.Location = new System.Drawing.Point(307, 12);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(41, 12);
            this.label86.TabIndex = 21;
            this.label86.Text = "材料：";
            this.cobCircleColumnSectionSectionSteelName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobCircleColumnSectionSectionSteelName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobCircleColumnSectionSectionSteelName.FormattingEnabled = true;
            this.cobCircleColumnSectionSectionSteelName.Location = new System.Drawing.Point(181, 8);
            this.cobCircleColumnSectionSectionSteelName.Name = "cobCircleColumnSectionSectionSteelName";
            this.cobCircleColumnSectionSectionSteelName.Size = new System.Drawing.Size(113, 20);
            this.cobCircleColumnSectionSectionSteelName.TabIndex = 20;
            this.cobCircleColumnSectionSectionSteelName.TextChanged += new System.EventHandler(this.circleColumnSectionControlsValueChanged);
            this.cobCircleColumnSectionSectionSteelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobCircleColumnSectionSectionSteelType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobCircleColumnSectionSectionSteelType.FormattingEnabled = true;
            this.cobCircleColumnSectionSectionSteelType.Location = new System.Drawing.Point(74, 8);
            this.cobCircleColumnSectionSectionSteelType.Name = "cobCircleColumnSectionSectionSteelType";
            this.cobCircleColumnSectionSectionSteelType.Size = new System.Drawing.Size(61, 20);
            this.cobCircleColumnSectionSectionSteelType.TabIndex = 19;
            this.cobCircleColumnSectionSectionSteelType.SelectedIndexChanged += new System.EventHandler(this.cobCircleColumnSectionSectionSteelType_SelectedIndexChanged);
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label87.Location = new System.Drawing.Point(139, 12);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(41, 12);
            this.label87.TabIndex = 1;
            this.label87.Text = "名称：";
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label88.Location = new System.Drawing.Point(4, 12);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(65, 12);
            this.label88.TabIndex = 0;
            this.label88.Text = "型钢类别：";

            this.gpbCircleColumnSection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbCircleColumnSection.BackColor = System.Drawing.SystemColors.Menu;
            this.gpbCircleColumnSection.Controls.Add(this.gpbCircleAdvancedOption);
            this.gpbCircleColumnSection.Controls.Add(this.txbCircleColumnSectionDiameter);
            this.gpbCircleColumnSection.Controls.Add(this.label104);
            this.gpbCircleColumnSection.Controls.Add(this.label103);
            this.gpbCircleColumnSection.Controls.Add(this.cobCircleColumnSectionStirrupMaterial);
            this.gpbCircleColumnSection.Controls.Add(this.ckbCircleColumnSectionStirrup);
            this.gpbCircleColumnSection.Controls.Add(this.lblCircleColumnSectionOldSection);
            this.gpbCircleColumnSection.Controls.Add(this.cobCircleColumnSectionOldSection);
            this.gpbCircleColumnSection.Controls.Add(this.btnSaveCircleColumnSection);
            this.gpbCircleColumnSection.Controls.Add(this.btnCircleAdvancedOption);
            this.gpbCircleColumnSection.Controls.Add(this.lblCircleColumnSectionMaxDiameter);
            this.gpbCircleColumnSection.Controls.Add(this.cobCircleColumnSectionMaxDiameter);
            this.gpbCircleColumnSection.Controls.Add(this.lblCircleColumnSectionMinDiameter);
            this.gpbCircleColumnSection.Controls.Add(this.cobCircleColumnSectionMinDiameter);
            this.gpbCircleColumnSection.Controls.Add(this.txbCircleColumnSectionStartAngle);
            this.gpbCircleColumnSection.Controls.Add(this.label96);
            this.gpbCircleColumnSection.Controls.Add(this.txbCircleColumnSectionStirrupLength);
            this.gpbCircleColumnSection.Controls.Add(this.label97);
            this.gpbCircleColumnSection.Controls.Add(this.txbCircleColumnSectionMaskant);
            this.gpbCircleColumnSection.Controls.Add(this.label98);
            this.gpbCircleColumnSection.Controls.Add(this.label99);
            this.gpbCircleColumnSection.Controls.Add(this.cobCircleColumnSectionStirrup);
            this.gpbCircleColumnSection.Controls.Add(this.ckbCircleColumnSectionCheck);
            this.gpbCircleColumnSection.Controls.Add(this.label100);
            this.gpbCircleColumnSection.Controls.Add(this.cobCircleColumnSectionSteelMaterial);
            this.gpbCircleColumnSection.Controls.Add(this.label101);
            this.gpbCircleColumnSection.Controls.Add(this.txbCircleColumnSectionName);
            this.gpbCircleColumnSection.Controls.Add(this.label102);
            this.gpbCircleColumnSection.Controls.Add(this.cobCircleColumnSectionConcreteMaterial);
            this.gpbCircleColumnSection.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbCircleColumnSection.Location = new System.Drawing.Point(3, 19);
            this.gpbCircleColumnSection.Name = "gpbCircleColumnSection";
            this.gpbCircleColumnSection.Size = new System.Drawing.Size(863, 93);
            this.gpbCircleColumnSection.TabIndex = 13;
            this.gpbCircleColumnSection.TabStop = false;
            this.gpbCircleColumnSection.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);

            this.gpbCircleAdvancedOption.Controls.Add(this.lblCircleColumnSectionNumber);
            this.gpbCircleAdvancedOption.Controls.Add(this.nudCircleColumnSectionEndNumber);
            this.gpbCircleAdvancedOption.Controls.Add(this.nudCircleColumnSectionStartNumber);
            this.gpbCircleAdvancedOption.Controls.Add(this.label91);
            this.gpbCircleAdvancedOption.Location = new System.Drawing.Point(276, 36);
            this.gpbCircleAdvancedOption.Name = "gpbCircleAdvancedOption";
            this.gpbCircleAdvancedOption.Size = new System.Drawing.Size(202, 24);
            this.gpbCircleAdvancedOption.TabIndex = 32;
            this.gpbCircleAdvancedOption.TabStop = false;
            this.gpbCircleAdvancedOption.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);

            this.lblCircleColumnSectionNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCircleColumnSectionNumber.AutoSize = true;
            this.lblCircleColumnSectionNumber.Location = new System.Drawing.Point(133, 8);
            this.lblCircleColumnSectionNumber.Name = "lblCircleColumnSectionNumber";
            this.lblCircleColumnSectionNumber.Size = new System.Drawing.Size(15, 14);
            this.lblCircleColumnSectionNumber.TabIndex = 7;
            this.lblCircleColumnSectionNumber.Text = "-";
            this.nudCircleColumnSectionEndNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudCircleColumnSectionEndNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudCircleColumnSectionEndNumber.Location = new System.Drawing.Point(152, 5);
            this.nudCircleColumnSectionEndNumber.Name = "nudCircleColumnSectionEndNumber";
            this.nudCircleColumnSectionEndNumber.Size = new System.Drawing.Size(53, 21);
            this.nudCircleColumnSectionEndNumber.TabIndex = 5;
            this.nudCircleColumnSectionStartNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudCircleColumnSectionStartNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudCircleColumnSectionStartNumber.Location = new System.Drawing.Point(75, 5);
            this.nudCircleColumnSectionStartNumber.Name = "nudCircleColumnSectionStartNumber";
            this.nudCircleColumnSectionStartNumber.Size = new System.Drawing.Size(53, 21);
            this.nudCircleColumnSectionStartNumber.TabIndex = 6;
            this.label91.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label91.Location = new System.Drawing.Point(5, 9);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(65, 12);
            this.label91.TabIndex = 4;
            this.label91.Text = "钢筋数量：";

            this.txbCircleColumnSectionDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbCircleColumnSectionDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbCircleColumnSectionDiameter.Location = new System.Drawing.Point(498, 9);
            this.txbCircleColumnSectionDiameter.MaxLength = 12;
            this.txbCircleColumnSectionDiameter.Name = "txbCircleColumnSectionDiameter";
            this.txbCircleColumnSectionDiameter.Size = new System.Drawing.Size(61, 21);
            this.txbCircleColumnSectionDiameter.TabIndex = 31;
            this.txbCircleColumnSectionDiameter.Text = "500";
            this.txbCircleColumnSectionDiameter.TextChanged += new System.EventHandler(this.circleColumnSectionControlsValueChanged);
            this.txbCircleColumnSectionDiameter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
            this.label104.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label104.Location = new System.Drawing.Point(449, 13);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(47, 12);
            this.label104.TabIndex = 30;
            this.label104.Text = "直径d：";
            this.label103.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label103.AutoSize = true;
            this.label103.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label103.Location = new System.Drawing.Point(424, 76);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(65, 12);
            this.label103.TabIndex = 29;
            this.label103.Text = "箍筋材料：";
            this.cobCircleColumnSectionStirrupMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobCircleColumnSectionStirrupMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobCircleColumnSectionStirrupMaterial.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobCircleColumnSectionStirrupMaterial.FormattingEnabled = true;
            this.cobCircleColumnSectionStirrupMaterial.Location = new System.Drawing.Point(493, 72);
            this.cobCircleColumnSectionStirrupMaterial.Name = "cobCircleColumnSectionStirrupMaterial";
            this.cobCircleColumnSectionStirrupMaterial.Size = new System.Drawing.Size(114, 20);
            this.cobCircleColumnSectionStirrupMaterial.TabIndex = 28;
            this.cobCircleColumnSectionStirrupMaterial.TextChanged += new System.EventHandler(this.circleColumnSectionControlsValueChanged);

            this.ckbCircleColumnSectionStirrup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbCircleColumnSectionStirrup.AutoSize = true;
            this.ckbCircleColumnSectionStirrup.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbCircleColumnSectionStirrup.Location = new System.Drawing.Point(621, 74);
            this.ckbCircleColumnSectionStirrup.Name = "ckbCircleColumnSectionStirrup";
            this.ckbCircleColumnSectionStirrup.Size = new System.Drawing.Size(84, 16);
            this.ckbCircleColumnSectionStirrup.TabIndex = 27;
            this.ckbCircleColumnSectionStirrup.Text = "螺旋式箍筋";
            this.ckbCircleColumnSectionStirrup.UseVisualStyleBackColor = true;

            this.lblCircleColumnSectionOldSection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCircleColumnSectionOldSection.AutoSize = true;
            this.lblCircleColumnSectionOldSection.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCircleColumnSectionOldSection.Location = new System.Drawing.Point(577, 44);
            this.lblCircleColumnSectionOldSection.Name = "lblCircleColumnSectionOldSection";
            this.lblCircleColumnSectionOldSection.Size = new System.Drawing.Size(53, 12);
            this.lblCircleColumnSectionOldSection.TabIndex = 26;
            this.lblCircleColumnSectionOldSection.Text = "原截面：";
            this.cobCircleColumnSectionOldSection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobCircleColumnSectionOldSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobCircleColumnSectionOldSection.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobCircleColumnSectionOldSection.FormattingEnabled = true;
            this.cobCircleColumnSectionOldSection.Location = new System.Drawing.Point(632, 40);
            this.cobCircleColumnSectionOldSection.Name = "cobCircleColumnSectionOldSection";
            this.cobCircleColumnSectionOldSection.Size = new System.Drawing.Size(131, 20);
            this.cobCircleColumnSectionOldSection.TabIndex = 25;
            this.cobCircleColumnSectionOldSection.TextChanged += new System.EventHandler(this.circleColumnSectionControlsValueChanged);

            this.btnSaveCircleColumnSection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveCircleColumnSection.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaveCircleColumnSection.ForeColor = System.Drawing.Color.Red;
            this.btnSaveCircleColumnSection.Location = new System.Drawing.Point(790, 8);
            this.btnSaveCircleColumnSection.Name = "btnSaveCircleColumnSection";
            this.btnSaveCircleColumnSection.Size = new System.Drawing.Size(69, 23);
            this.btnSaveCircleColumnSection.TabIndex = 23;
            this.btnSaveCircleColumnSection.Text = "保存截面";
            this.btnSaveCircleColumnSection.UseVisualStyleBackColor = true;
            this.btnSaveCircleColumnSection.Click += new System.EventHandler(this.btnSaveCircleColumnSection_Click);

            this.btnCircleAdvancedOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCircleAdvancedOption.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCircleAdvancedOption.Location = new System.Drawing.Point(770, 39);
            this.btnCircleAdvancedOption.Name = "btnCircleAdvancedOption";
            this.btnCircleAdvancedOption.Size = new System.Drawing.Size(89, 23);
            this.btnCircleAdvancedOption.TabIndex = 22;
            this.btnCircleAdvancedOption.Text = "显示高级设置";
            this.btnCircleAdvancedOption.UseVisualStyleBackColor = true;
            this.btnCircleAdvancedOption.Click += new System.EventHandler(this.btnCircleAdvancedOption_Click);

            this.lblCircleColumnSectionMaxDiameter.AutoSize = true;
            this.lblCircleColumnSectionMaxDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCircleColumnSectionMaxDiameter.Location = new System.Drawing.Point(148, 44);
            this.lblCircleColumnSectionMaxDiameter.Name = "lblCircleColumnSectionMaxDiameter";
            this.lblCircleColumnSectionMaxDiameter.Size = new System.Drawing.Size(65, 12);
            this.lblCircleColumnSectionMaxDiameter.TabIndex = 21;
            this.lblCircleColumnSectionMaxDiameter.Text = "最大钢筋：";
            this.cobCircleColumnSectionMaxDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobCircleColumnSectionMaxDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobCircleColumnSectionMaxDiameter.FormattingEnabled = true;
            this.cobCircleColumnSectionMaxDiameter.Location = new System.Drawing.Point(215, 40);
            this.cobCircleColumnSectionMaxDiameter.Name = "cobCircleColumnSectionMaxDiameter";
            this.cobCircleColumnSectionMaxDiameter.Size = new System.Drawing.Size(61, 20);
            this.cobCircleColumnSectionMaxDiameter.TabIndex = 20;
            this.cobCircleColumnSectionMaxDiameter.TextChanged += new System.EventHandler(this.cobCircleColumnSectionMinMaxDiameter_TextChanged);

            this.lblCircleColumnSectionMinDiameter.AutoSize = true;
            this.lblCircleColumnSectionMinDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCircleColumnSectionMinDiameter.Location = new System.Drawing.Point(4, 44);
            this.lblCircleColumnSectionMinDiameter.Name = "lblCircleColumnSectionMinDiameter";
            this.lblCircleColumnSectionMinDiameter.Size = new System.Drawing.Size(65, 12);
            this.lblCircleColumnSectionMinDiameter.TabIndex = 19;
            this.lblCircleColumnSectionMinDiameter.Text = "最小钢筋：";
            this.cobCircleColumnSectionMinDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobCircleColumnSectionMinDiameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobCircleColumnSectionMinDiameter.FormattingEnabled = true;
            this.cobCircleColumnSectionMinDiameter.Location = new System.Drawing.Point(74, 40);
            this.cobCircleColumnSectionMinDiameter.Name = "cobCircleColumnSectionMinDiameter";
            this.cobCircleColumnSectionMinDiameter.Size = new System.Drawing.Size(61, 20);
            this.cobCircleColumnSectionMinDiameter.TabIndex = 18;
        }

        #endregion

        #endregion

        #endregion
    }
}
