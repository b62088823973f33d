using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BCGSoft.Controls.Grid;

namespace ValvoTec
{
    public partial class ValvoTec : Form
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValvoTec));

            // grdPolygonColumnSectionRebar
            // 
            this.grdPolygonColumnSectionRebar.GroupBoxFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grdPolygonColumnSectionRebar.HyperlinkColor = System.Drawing.SystemColors.Highlight;
            this.grdPolygonColumnSectionRebar.InactiveSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(223)))));
            this.grdPolygonColumnSectionRebar.IsPrintMode = false;
            this.grdPolygonColumnSectionRebar.Location = new System.Drawing.Point(3, 17);
            this.grdPolygonColumnSectionRebar.Name = "grdPolygonColumnSectionRebar";
            this.grdPolygonColumnSectionRebar.NoSortAndFilter = ((System.Drawing.Image)(resources.GetObject("grdPolygonColumnSectionRebar.NoSortAndFilter")));
            this.grdPolygonColumnSectionRebar.OperationMode = BCGSoft.Controls.Grid.ContentOperationMode.ReadOnly;
            this.grdPolygonColumnSectionRebar.PrintRange = null;
            this.grdPolygonColumnSectionRebar.RegularSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(200)))), ((int)(((byte)(232)))));
            this.grdPolygonColumnSectionRebar.RowHeightMode = BCGSoft.Controls.Grid.RowHeightType.HeightForOneFrameRowData;
            this.grdPolygonColumnSectionRebar.SelectionBorderAppearance = BCGSoft.Controls.Grid.GridSelectionBorderAppearance.None;
            this.grdPolygonColumnSectionRebar.SelectionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(189)))), ((int)(((byte)(105)))));
            this.grdPolygonColumnSectionRebar.SelectionFillStyle = BCGSoft.Controls.Grid.GridSelectionFillStyle.Row;
            this.grdPolygonColumnSectionRebar.SelectionType = BCGSoft.Controls.Grid.GridSelectionType.CellRange;
            this.grdPolygonColumnSectionRebar.SingleRowSelection = false;
            this.grdPolygonColumnSectionRebar.Size = new System.Drawing.Size(405, 179);
            this.grdPolygonColumnSectionRebar.SortedAZ = ((System.Drawing.Image)(resources.GetObject("grdPolygonColumnSectionRebar.SortedAZ")));
            this.grdPolygonColumnSectionRebar.SortedColumnBackColor = System.Drawing.Color.Empty;
            this.grdPolygonColumnSectionRebar.SortedZA = ((System.Drawing.Image)(resources.GetObject("grdPolygonColumnSectionRebar.SortedZA")));
            this.grdPolygonColumnSectionRebar.TabIndex = 11;
            this.grdPolygonColumnSectionRebar.Text = "gridControl2";
            this.grdPolygonColumnSectionRebar.TotalPreviewWidth = 0;
            this.grdPolygonColumnSectionRebar.UserDeletingRow += new BCGSoft.Controls.Grid.GridRowEventHandler(grdPolygonColumnSectionRebar_UserDeletingRow);
            this.grdPolygonColumnSectionRebar.UserDeletedRow += new BCGSoft.Controls.Grid.GridRowEventHandler(grdPolygonColumnSectionRebar_UserDeletedRow);
            this.grdPolygonColumnSectionRebar.CellEndEdit += new BCGSoft.Controls.Grid.GridEditCellEventHandler(grdPolygonColumnSectionRebar_CellEndEdit);
            this.grdPolygonColumnSectionRebar.CellBeginEdit += new BCGSoft.Controls.Grid.GridEditCellEventHandler(grdPolygonColumnSectionRebar_CellBeginEdit);

            this.gridColumn73.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn73.ColumnImage = null;
            this.gridColumn73.ColumnName = "x坐标";
            this.gridColumn73.DataIndex = 0;
            this.gridColumn73.DataType = BCGSoft.Controls.Grid.GridDataType.Text;
            this.gridColumn73.DefaultValue = null;
            this.gridColumn73.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoState;
            this.gridColumn73.IndicateSortStatusByCellBkColor = false;
            this.gridColumn73.Offset = 0;
            this.gridColumn73.ParentGrid = this.grdPolygonColumnSectionRebar;
            this.gridColumn73.Selected = false;
            this.gridColumn73.TextTruncated = false;
            this.gridColumn73.ToolTipDescription = null;
            this.gridColumn73.ToolTipImage = null;
            this.gridColumn73.ToolTipText = "x坐标";
            this.gridColumn73.VisibleIndex = 0;
            this.gridColumn73.Weight = 16609F;
            this.gridColumn73.Width = 92;

            this.gridColumn74.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn74.ColumnImage = null;
            this.gridColumn74.ColumnName = "y坐标";
            this.gridColumn74.DataIndex = 1;
            this.gridColumn74.DataType = BCGSoft.Controls.Grid.GridDataType.Text;
            this.gridColumn74.DefaultValue = null;
            this.gridColumn74.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoState;
            this.gridColumn74.IndicateSortStatusByCellBkColor = false;
            this.gridColumn74.Offset = 92;
            this.gridColumn74.ParentGrid = this.grdPolygonColumnSectionRebar;
            this.gridColumn74.Selected = false;
            this.gridColumn74.TextTruncated = false;
            this.gridColumn74.ToolTipDescription = null;
            this.gridColumn74.ToolTipImage = null;
            this.gridColumn74.ToolTipText = "y坐标";
            this.gridColumn74.VisibleIndex = 1;
            this.gridColumn74.Weight = 16428F;
            this.gridColumn74.Width = 91;

            this.gridColumn75.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn75.ColumnImage = null;
            this.gridColumn75.ColumnName = "钢筋材料";
            this.gridColumn75.DataIndex = 2;
            this.gridColumn75.DataType = BCGSoft.Controls.Grid.GridDataType.ComboBox;
            this.gridColumn75.DefaultValue = null;
            this.gridColumn75.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoState;
            this.gridColumn75.IndicateSortStatusByCellBkColor = false;
            this.gridColumn75.Offset = 183;
            this.gridColumn75.ParentGrid = this.grdPolygonColumnSectionRebar;
            this.gridColumn75.Selected = false;
            this.gridColumn75.TextTruncated = false;
            this.gridColumn75.ToolTipDescription = null;
            this.gridColumn75.ToolTipImage = null;
            this.gridColumn75.ToolTipText = "钢筋材料";
            this.gridColumn75.VisibleIndex = 2;
            this.gridColumn75.Weight = 16248F;
            this.gridColumn75.Width = 90;

            this.gridColumn76.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn76.ColumnImage = null;
            this.gridColumn76.ColumnName = "钢筋型号";
            this.gridColumn76.DataIndex = 3;
            this.gridColumn76.DataType = BCGSoft.Controls.Grid.GridDataType.ComboBox;
            this.gridColumn76.DefaultValue = null;
            this.gridColumn76.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoState;
            this.gridColumn76.IndicateSortStatusByCellBkColor = false;
            this.gridColumn76.Offset = 273;
            this.gridColumn76.ParentGrid = this.grdPolygonColumnSectionRebar;
            this.gridColumn76.Selected = false;
            this.gridColumn76.TextTruncated = false;
            this.gridColumn76.ToolTipDescription = null;
            this.gridColumn76.ToolTipImage = null;
            this.gridColumn76.ToolTipText = "钢筋型号";
            this.gridColumn76.VisibleIndex = 3;
            this.gridColumn76.Weight = 16248F;
            this.gridColumn76.Width = 90;

            // groupBox12
            // 
            this.groupBox12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox12.BackColor = System.Drawing.SystemColors.Menu;
            this.groupBox12.Controls.Add(this.btnGetPolygonColumnSectionRebarFromVertexs);
            this.groupBox12.Controls.Add(this.btnDelPolygonColumnSectionRebar);
            this.groupBox12.Controls.Add(this.btnAddPolygonColumnSectionRebar);
            this.groupBox12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox12.Location = new System.Drawing.Point(3, 196);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(405, 37);
            this.groupBox12.TabIndex = 10;
            this.groupBox12.TabStop = false;
            this.groupBox12.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
            // 
            // btnGetPolygonColumnSectionRebarFromVertexs
            // 
            this.btnGetPolygonColumnSectionRebarFromVertexs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGetPolygonColumnSectionRebarFromVertexs.Location = new System.Drawing.Point(246, 10);
            this.btnGetPolygonColumnSectionRebarFromVertexs.Name = "btnGetPolygonColumnSectionRebarFromVertexs";
            this.btnGetPolygonColumnSectionRebarFromVertexs.Size = new System.Drawing.Size(92, 22);
            this.btnGetPolygonColumnSectionRebarFromVertexs.TabIndex = 3;
            this.btnGetPolygonColumnSectionRebarFromVertexs.Text = "获取顶点钢筋";
            this.btnGetPolygonColumnSectionRebarFromVertexs.UseVisualStyleBackColor = true;
            this.btnGetPolygonColumnSectionRebarFromVertexs.Click += new System.EventHandler(this.btnGetPolygonColumnSectionRebarFromVertexs_Click);
            // 
            // btnDelPolygonColumnSectionRebar
            // 
            this.btnDelPolygonColumnSectionRebar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelPolygonColumnSectionRebar.AutoSize = true;
            this.btnDelPolygonColumnSectionRebar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDelPolygonColumnSectionRebar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelPolygonColumnSectionRebar.Location = new System.Drawing.Point(5, 10);
            this.btnDelPolygonColumnSectionRebar.Name = "btnDelPolygonColumnSectionRebar";
            this.btnDelPolygonColumnSectionRebar.Size = new System.Drawing.Size(63, 22);
            this.btnDelPolygonColumnSectionRebar.TabIndex = 2;
            this.btnDelPolygonColumnSectionRebar.Text = "删除钢筋";
            this.btnDelPolygonColumnSectionRebar.UseVisualStyleBackColor = true;
            this.btnDelPolygonColumnSectionRebar.Click += new System.EventHandler(this.btnDelPolygonColumnSectionRebar_Click);
            // 
            // btnAddPolygonColumnSectionRebar
            // 
            this.btnAddPolygonColumnSectionRebar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPolygonColumnSectionRebar.AutoSize = true;
            this.btnAddPolygonColumnSectionRebar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddPolygonColumnSectionRebar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddPolygonColumnSectionRebar.Location = new System.Drawing.Point(342, 10);
            this.btnAddPolygonColumnSectionRebar.Name = "btnAddPolygonColumnSectionRebar";
            this.btnAddPolygonColumnSectionRebar.Size = new System.Drawing.Size(63, 22);
            this.btnAddPolygonColumnSectionRebar.TabIndex = 0;
            this.btnAddPolygonColumnSectionRebar.Text = "添加钢筋";
            this.btnAddPolygonColumnSectionRebar.UseVisualStyleBackColor = true;
            this.btnAddPolygonColumnSectionRebar.Click += new System.EventHandler(this.btnAddPolygonColumnSectionRebar_Click);
            // 
            // gpbPolygonColumnSectionRebarNew
            this.gpbPolygonColumnSectionRebarNew.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbPolygonColumnSectionRebarNew.Controls.Add(this.label146);
            this.gpbPolygonColumnSectionRebarNew.Controls.Add(this.cobAddPolygonColumnSectionRebar_Diameter);
            this.gpbPolygonColumnSectionRebarNew.Controls.Add(this.label122);
            this.gpbPolygonColumnSectionRebarNew.Controls.Add(this.cobAddPolygonColumnSectionRebar_Material);
            this.gpbPolygonColumnSectionRebarNew.Controls.Add(this.btnCancelPolygonColumnSectionRebar);
            this.gpbPolygonColumnSectionRebarNew.Controls.Add(this.btnSaveAddPolygonColumnSectionRebar);
            this.gpbPolygonColumnSectionRebarNew.Controls.Add(this.label123);
            this.gpbPolygonColumnSectionRebarNew.Controls.Add(this.txbAddPolygonColumnSectionRebar_y);
            this.gpbPolygonColumnSectionRebarNew.Controls.Add(this.label124);
            this.gpbPolygonColumnSectionRebarNew.Controls.Add(this.txbAddPolygonColumnSectionRebar_x);
            this.gpbPolygonColumnSectionRebarNew.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbPolygonColumnSectionRebarNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gpbPolygonColumnSectionRebarNew.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gpbPolygonColumnSectionRebarNew.Location = new System.Drawing.Point(3, 233);
            this.gpbPolygonColumnSectionRebarNew.Name = "gpbPolygonColumnSectionRebarNew";
            this.gpbPolygonColumnSectionRebarNew.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gpbPolygonColumnSectionRebarNew.Size = new System.Drawing.Size(405, 72);
            this.gpbPolygonColumnSectionRebarNew.TabIndex = 9;
            this.gpbPolygonColumnSectionRebarNew.TabStop = false;
            this.gpbPolygonColumnSectionRebarNew.Text = "添加钢筋";
            this.gpbPolygonColumnSectionRebarNew.Visible = false;
            // 
            // label146
            // 
            this.label146.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.label146.AutoSize = true;
            this.label146.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label146.Location = new System.Drawing.Point(312, 24);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(41, 12);
            this.label146.TabIndex = 23;
            this.label146.Text = "型号：";
            // 
            // cobAddPolygonColumnSectionRebar_Diameter
            // 
            this.cobAddPolygonColumnSectionRebar_Diameter.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.cobAddPolygonColumnSectionRebar_Diameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobAddPolygonColumnSectionRebar_Diameter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobAddPolygonColumnSectionRebar_Diameter.FormattingEnabled = true;
            this.cobAddPolygonColumnSectionRebar_Diameter.Location = new System.Drawing.Point(356, 20);
            this.cobAddPolygonColumnSectionRebar_Diameter.Name = "cobAddPolygonColumnSectionRebar_Diameter";
            this.cobAddPolygonColumnSectionRebar_Diameter.Size = new System.Drawing.Size(46, 20);
            this.cobAddPolygonColumnSectionRebar_Diameter.TabIndex = 22;
            // 
            // label122
            // 
            this.label122.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label122.Location = new System.Drawing.Point(186, 24);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(41, 12);
            this.label122.TabIndex = 16;
            this.label122.Text = "材料：";
            // 
            // cobAddPolygonColumnSectionRebar_Material
            // 
            this.cobAddPolygonColumnSectionRebar_Material.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.cobAddPolygonColumnSectionRebar_Material.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobAddPolygonColumnSectionRebar_Material.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobAddPolygonColumnSectionRebar_Material.FormattingEnabled = true;
            this.cobAddPolygonColumnSectionRebar_Material.Location = new System.Drawing.Point(231, 20);
            this.cobAddPolygonColumnSectionRebar_Material.Name = "cobAddPolygonColumnSectionRebar_Material";
            this.cobAddPolygonColumnSectionRebar_Material.Size = new System.Drawing.Size(79, 20);
            this.cobAddPolygonColumnSectionRebar_Material.TabIndex = 15;
            // 
            // btnCancelPolygonColumnSectionRebar
            // 
            this.btnCancelPolygonColumnSectionRebar.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btnCancelPolygonColumnSectionRebar.Location = new System.Drawing.Point(228, 45);
            this.btnCancelPolygonColumnSectionRebar.Name = "btnCancelPolygonColumnSectionRebar";
            this.btnCancelPolygonColumnSectionRebar.Size = new System.Drawing.Size(84, 24);
            this.btnCancelPolygonColumnSectionRebar.TabIndex = 14;
            this.btnCancelPolygonColumnSectionRebar.Text = "取消添加";
            this.btnCancelPolygonColumnSectionRebar.UseVisualStyleBackColor = true;
            this.btnCancelPolygonColumnSectionRebar.Click += new System.EventHandler(this.btnCancelAddPolygonColumnSectionRebar_Click);
            // 
            // btnSaveAddPolygonColumnSectionRebar
            // 
            this.btnSaveAddPolygonColumnSectionRebar.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btnSaveAddPolygonColumnSectionRebar.Location = new System.Drawing.Point(319, 45);
            this.btnSaveAddPolygonColumnSectionRebar.Name = "btnSaveAddPolygonColumnSectionRebar";
            this.btnSaveAddPolygonColumnSectionRebar.Size = new System.Drawing.Size(84, 24);
            this.btnSaveAddPolygonColumnSectionRebar.TabIndex = 13;
            this.btnSaveAddPolygonColumnSectionRebar.Text = "确定添加";
            this.btnSaveAddPolygonColumnSectionRebar.UseVisualStyleBackColor = true;
            this.btnSaveAddPolygonColumnSectionRebar.Click += new System.EventHandler(this.btnSaveAddPolygonColumnSectionRebar_Click);
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(96, 24);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(47, 12);
            this.label123.TabIndex = 3;
            this.label123.Text = "y坐标：";
            // 
            // txbAddPolygonColumnSectionRebar_y
            // 
            this.txbAddPolygonColumnSectionRebar_y.Location = new System.Drawing.Point(147, 20);
            this.txbAddPolygonColumnSectionRebar_y.MaxLength = 16;
            this.txbAddPolygonColumnSectionRebar_y.Name = "txbAddPolygonColumnSectionRebar_y";
            this.txbAddPolygonColumnSectionRebar_y.Size = new System.Drawing.Size(35, 21);
            this.txbAddPolygonColumnSectionRebar_y.TabIndex = 2;
            this.txbAddPolygonColumnSectionRebar_y.Text = "0.0";
            this.txbAddPolygonColumnSectionRebar_y.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedFloatOnly_KeyPress);
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(8, 24);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(47, 12);
            this.label124.TabIndex = 1;
            this.label124.Text = "x坐标：";
            // 
            // txbAddPolygonColumnSectionRebar_x
            // 
            this.txbAddPolygonColumnSectionRebar_x.Location = new System.Drawing.Point(57, 20);
            this.txbAddPolygonColumnSectionRebar_x.MaxLength = 64;
            this.txbAddPolygonColumnSectionRebar_x.Name = "txbAddPolygonColumnSectionRebar_x";
            this.txbAddPolygonColumnSectionRebar_x.Size = new System.Drawing.Size(35, 21);
            this.txbAddPolygonColumnSectionRebar_x.TabIndex = 0;
            this.txbAddPolygonColumnSectionRebar_x.Text = "0.0";
            this.txbAddPolygonColumnSectionRebar_x.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedFloatOnly_KeyPress);
            // 
            // gpbPolygonVertices
            // 
            this.gpbPolygonVertices.Controls.Add(this.grdPolygonColumnSectionVertex);
            this.gpbPolygonVertices.Controls.Add(this.gpbPolygonColumnSectionVertexButtonsGroup);
            this.gpbPolygonVertices.Controls.Add(this.gpbPolygonColumnSectionVertexNew);
            this.gpbPolygonVertices.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpbPolygonVertices.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gpbPolygonVertices.Location = new System.Drawing.Point(3, 87);
            this.gpbPolygonVertices.Name = "gpbPolygonVertices";
            this.gpbPolygonVertices.Size = new System.Drawing.Size(452, 308);
            this.gpbPolygonVertices.TabIndex = 28;
            this.gpbPolygonVertices.TabStop = false;
            this.gpbPolygonVertices.Text = "外边界顶点信息（顺时针）";
            // 
            // grdPolygonColumnSectionVertex
            // 
            this.grdPolygonColumnSectionVertex.AllowDrop = true;
            this.grdPolygonColumnSectionVertex.AllowUserToAddRows = false;
            this.grdPolygonColumnSectionVertex.AlphaSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))), ((int)(((byte)(228)))));
            this.grdPolygonColumnSectionVertex.AutoSizeColumnMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.DisplayedCells;
            this.grdPolygonColumnSectionVertex.BeginEditType = BCGSoft.Controls.Grid.BeginEditType.EnterKeyAndClick;
            this.grdPolygonColumnSectionVertex.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(208)))), ((int)(((byte)(246)))));
            this.grdPolygonColumnSectionVertex.ColumnCollection.Add(this.gridColumn69);
            this.grdPolygonColumnSectionVertex.ColumnCollection.Add(this.gridColumn70);
            this.grdPolygonColumnSectionVertex.ColumnCollection.Add(this.grdColPolygonMinSteelNumber);
            this.grdPolygonColumnSectionVertex.ColumnCollection.Add(this.grdColPolygonMaxSteelNumber);
            this.grdPolygonColumnSectionVertex.ColumnCollection.Add(this.grdColPolygonArchAngle);
            this.grdPolygonColumnSectionVertex.CustomCursors = BCGSoft.Controls.Grid.CustomCursorType.RowHeadArrow;
            this.grdPolygonColumnSectionVertex.DefaultGroupBoxText = "Drag a column header here to group by that column";
            this.grdPolygonColumnSectionVertex.DeleteHandlerType = BCGSoft.Controls.Grid.DeleteKeyHandlerType.SelectedRows;
            this.grdPolygonColumnSectionVertex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPolygonColumnSectionVertex.EnterHandlerType = BCGSoft.Controls.Grid.EnterKeyHandlerType.MoveRight;
            this.grdPolygonColumnSectionVertex.FillExtraSpaceMode = BCGSoft.Controls.Grid.GridFillExtraSpaceMode.AutoFillSelectedColumns;
            this.grdPolygonColumnSectionVertex.FilterButtonStyle = null;
            this.grdPolygonColumnSectionVertex.FilteredNoSort = ((System.Drawing.Image)(resources.GetObject("grdPolygonColumnSectionVertex.FilteredNoSort")));
            this.grdPolygonColumnSectionVertex.FilteredSortedAZ = ((System.Drawing.Image)(resources.GetObject("grdPolygonColumnSectionVertex.FilteredSortedAZ")));
            this.grdPolygonColumnSectionVertex.FilteredSortedZA = ((System.Drawing.Image)(resources.GetObject("grdPolygonColumnSectionVertex.FilteredSortedZA")));
            this.grdPolygonColumnSectionVertex.FocusedItemAppearance = BCGSoft.Controls.Grid.GridFocusedItemAppearance.Rectangle;
            this.grdPolygonColumnSectionVertex.GridAreaBkColor = System.Drawing.SystemColors.Window;
            this.grdPolygonColumnSectionVertex.GroupBoxFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grdPolygonColumnSectionVertex.HyperlinkColor = System.Drawing.SystemColors.Highlight;
            this.grdPolygonColumnSectionVertex.InactiveSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(223)))));
            this.grdPolygonColumnSectionVertex.IsPrintMode = false;
            this.grdPolygonColumnSectionVertex.Location = new System.Drawing.Point(3, 17);
            this.grdPolygonColumnSectionVertex.Name = "grdPolygonColumnSectionVertex";
            this.grdPolygonColumnSectionVertex.NoSortAndFilter = ((System.Drawing.Image)(resources.GetObject("grdPolygonColumnSectionVertex.NoSortAndFilter")));
            this.grdPolygonColumnSectionVertex.OperationMode = BCGSoft.Controls.Grid.ContentOperationMode.ReadOnly;
            this.grdPolygonColumnSectionVertex.PrintRange = null;
            this.grdPolygonColumnSectionVertex.RegularSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(200)))), ((int)(((byte)(232)))));
            this.grdPolygonColumnSectionVertex.RowHeightMode = BCGSoft.Controls.Grid.RowHeightType.HeightForOneFrameRowData;
            this.grdPolygonColumnSectionVertex.SelectionBorderAppearance = BCGSoft.Controls.Grid.GridSelectionBorderAppearance.None;
            this.grdPolygonColumnSectionVertex.SelectionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(189)))), ((int)(((byte)(105)))));
            this.grdPolygonColumnSectionVertex.SelectionFillStyle = BCGSoft.Controls.Grid.GridSelectionFillStyle.Row;
            this.grdPolygonColumnSectionVertex.SelectionType = BCGSoft.Controls.Grid.GridSelectionType.CellRange;
            this.grdPolygonColumnSectionVertex.SingleRowSelection = false;
            this.grdPolygonColumnSectionVertex.Size = new System.Drawing.Size(446, 179);
            this.grdPolygonColumnSectionVertex.SortedAZ = ((System.Drawing.Image)(resources.GetObject("grdPolygonColumnSectionVertex.SortedAZ")));
            this.grdPolygonColumnSectionVertex.SortedColumnBackColor = System.Drawing.Color.Empty;
            this.grdPolygonColumnSectionVertex.SortedZA = ((System.Drawing.Image)(resources.GetObject("grdPolygonColumnSectionVertex.SortedZA")));
            this.grdPolygonColumnSectionVertex.TabIndex = 9;
            this.grdPolygonColumnSectionVertex.Text = "gridControl1";
            this.grdPolygonColumnSectionVertex.TotalPreviewWidth = 0;
            this.grdPolygonColumnSectionVertex.UserDeletingRow += new BCGSoft.Controls.Grid.GridRowEventHandler(grdPolygonColumnSectionVertex_UserDeletingRow);
            this.grdPolygonColumnSectionVertex.UserDeletedRow += new BCGSoft.Controls.Grid.GridRowEventHandler(grdPolygonColumnSectionVertex_UserDeletedRow);
            this.grdPolygonColumnSectionVertex.CellEndEdit += new BCGSoft.Controls.Grid.GridEditCellEventHandler(grdPolygonColumnSectionVertex_CellEndEdit);
            this.grdPolygonColumnSectionVertex.CellBeginEdit += new BCGSoft.Controls.Grid.GridEditCellEventHandler(grdPolygonColumnSectionVertex_CellBeginEdit);

            this.gridColumn69.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn69.ColumnImage = null;
            this.gridColumn69.ColumnName = "x坐标";
            this.gridColumn69.DataIndex = 0;
            this.gridColumn69.DataType = BCGSoft.Controls.Grid.GridDataType.Text;
            this.gridColumn69.DefaultValue = null;
            this.gridColumn69.DefaultWidth = 80;
            this.gridColumn69.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoState;
            this.gridColumn69.IndicateSortStatusByCellBkColor = false;
            this.gridColumn69.MinWidth = 80;
            this.gridColumn69.Offset = 0;
            this.gridColumn69.ParentGrid = this.grdPolygonColumnSectionVertex;
            this.gridColumn69.Selected = false;
            this.gridColumn69.TextTruncated = false;
            this.gridColumn69.ToolTipDescription = null;
            this.gridColumn69.ToolTipImage = null;
            this.gridColumn69.ToolTipText = "x坐标";
            this.gridColumn69.VisibleIndex = 0;
            this.gridColumn69.Weight = 14437F;
            this.gridColumn69.Width = 89;

            this.gridColumn70.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn70.ColumnImage = null;
            this.gridColumn70.ColumnName = "y坐标";
            this.gridColumn70.DataIndex = 1;
            this.gridColumn70.DataType = BCGSoft.Controls.Grid.GridDataType.Text;
            this.gridColumn70.DefaultValue = null;
            this.gridColumn70.DefaultWidth = 80;
            this.gridColumn70.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoState;
            this.gridColumn70.IndicateSortStatusByCellBkColor = false;
            this.gridColumn70.MinWidth = 80;
            this.gridColumn70.Offset = 89;
            this.gridColumn70.ParentGrid = this.grdPolygonColumnSectionVertex;
            this.gridColumn70.Selected = false;
            this.gridColumn70.TextTruncated = false;
            this.gridColumn70.ToolTipDescription = null;
            this.gridColumn70.ToolTipImage = null;
            this.gridColumn70.ToolTipText = "y坐标";
            this.gridColumn70.VisibleIndex = 1;
            this.gridColumn70.Weight = 14437F;
            this.gridColumn70.Width = 89;

            this.grdColPolygonMinSteelNumber.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.grdColPolygonMinSteelNumber.ColumnImage = null;
            this.grdColPolygonMinSteelNumber.ColumnName = "最小布筋数量";
            this.grdColPolygonMinSteelNumber.DataIndex = 2;
            this.grdColPolygonMinSteelNumber.DataType = BCGSoft.Controls.Grid.GridDataType.NumericUpDown;
            this.grdColPolygonMinSteelNumber.DefaultValue = null;
            this.grdColPolygonMinSteelNumber.DefaultWidth = 20;
            this.grdColPolygonMinSteelNumber.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoState;
            this.grdColPolygonMinSteelNumber.IndicateSortStatusByCellBkColor = false;
            this.grdColPolygonMinSteelNumber.MinWidth = 40;
            this.grdColPolygonMinSteelNumber.Offset = 178;
            this.grdColPolygonMinSteelNumber.ParentGrid = this.grdPolygonColumnSectionVertex;
            this.grdColPolygonMinSteelNumber.Selected = false;
            this.grdColPolygonMinSteelNumber.TextTruncated = true;
            this.grdColPolygonMinSteelNumber.ToolTipDescription = null;
            this.grdColPolygonMinSteelNumber.ToolTipImage = null;
            this.grdColPolygonMinSteelNumber.ToolTipText = "最小布筋数量";
            this.grdColPolygonMinSteelNumber.VisibleIndex = 2;
            this.grdColPolygonMinSteelNumber.Weight = 8110F;
            this.grdColPolygonMinSteelNumber.Width = 50;

            this.grdColPolygonMaxSteelNumber.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.grdColPolygonMaxSteelNumber.ColumnImage = null;
            this.grdColPolygonMaxSteelNumber.ColumnName = "最大布筋数量";
            this.grdColPolygonMaxSteelNumber.DataIndex = 3;
            this.grdColPolygonMaxSteelNumber.DataType = BCGSoft.Controls.Grid.GridDataType.NumericUpDown;
            this.grdColPolygonMaxSteelNumber.DefaultValue = null;
            this.grdColPolygonMaxSteelNumber.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoState;
            this.grdColPolygonMaxSteelNumber.IndicateSortStatusByCellBkColor = false;
            this.grdColPolygonMaxSteelNumber.MinWidth = 90;
            this.grdColPolygonMaxSteelNumber.Offset = 228;
            this.grdColPolygonMaxSteelNumber.ParentGrid = this.grdPolygonColumnSectionVertex;
            this.grdColPolygonMaxSteelNumber.Selected = false;
            this.grdColPolygonMaxSteelNumber.TextTruncated = true;
            this.grdColPolygonMaxSteelNumber.ToolTipDescription = null;
            this.grdColPolygonMaxSteelNumber.ToolTipImage = null;
            this.grdColPolygonMaxSteelNumber.ToolTipText = "最大布筋数量";
            this.grdColPolygonMaxSteelNumber.VisibleIndex = 3;
            this.grdColPolygonMaxSteelNumber.Weight = 15734F;
            this.grdColPolygonMaxSteelNumber.Width = 97;

            this.grdColPolygonArchAngle.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.grdColPolygonArchAngle.ColumnImage = null;
            this.grdColPolygonArchAngle.ColumnName = "圆心角";
            this.grdColPolygonArchAngle.DataIndex = 4;
            this.grdColPolygonArchAngle.DataType = BCGSoft.Controls.Grid.GridDataType.Text;
            this.grdColPolygonArchAngle.DefaultValue = null;
            this.grdColPolygonArchAngle.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoState;
            this.grdColPolygonArchAngle.IndicateSortStatusByCellBkColor = false;
            this.grdColPolygonArchAngle.MinWidth = 70;
            this.grdColPolygonArchAngle.Offset = 325;
            this.grdColPolygonArchAngle.ParentGrid = this.grdPolygonColumnSectionVertex;
            this.grdColPolygonArchAngle.Selected = false;
            this.grdColPolygonArchAngle.TextTruncated = false;
            this.grdColPolygonArchAngle.ToolTipDescription = null;
            this.grdColPolygonArchAngle.ToolTipImage = null;
            this.grdColPolygonArchAngle.ToolTipText = "圆心角";
            this.grdColPolygonArchAngle.VisibleIndex = 4;
            this.grdColPolygonArchAngle.Weight = 12815F;
            this.grdColPolygonArchAngle.Width = 79;
            // 
            // gpbPolygonColumnSectionVertexButtonsGroup
            // 
            this.gpbPolygonColumnSectionVertexButtonsGroup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbPolygonColumnSectionVertexButtonsGroup.BackColor = System.Drawing.SystemColors.Menu;
            this.gpbPolygonColumnSectionVertexButtonsGroup.Controls.Add(this.btnDelPolygonColumnSectionVertex);
            this.gpbPolygonColumnSectionVertexButtonsGroup.Controls.Add(this.btnAddPolygonColumnSectionVertex);
            this.gpbPolygonColumnSectionVertexButtonsGroup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbPolygonColumnSectionVertexButtonsGroup.Location = new System.Drawing.Point(3, 196);
            this.gpbPolygonColumnSectionVertexButtonsGroup.Name = "gpbPolygonColumnSectionVertexButtonsGroup";
            this.gpbPolygonColumnSectionVertexButtonsGroup.Size = new System.Drawing.Size(446, 37);
            this.gpbPolygonColumnSectionVertexButtonsGroup.TabIndex = 8;
            this.gpbPolygonColumnSectionVertexButtonsGroup.TabStop = false;
            this.gpbPolygonColumnSectionVertexButtonsGroup.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
            // 
            // btnDelPolygonColumnSectionVertex
            // 
            this.btnDelPolygonColumnSectionVertex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelPolygonColumnSectionVertex.AutoSize = true;
            this.btnDelPolygonColumnSectionVertex.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDelPolygonColumnSectionVertex.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelPolygonColumnSectionVertex.Location = new System.Drawing.Point(2, 10);
            this.btnDelPolygonColumnSectionVertex.Name = "btnDelPolygonColumnSectionVertex";
            this.btnDelPolygonColumnSectionVertex.Size = new System.Drawing.Size(63, 22);
            this.btnDelPolygonColumnSectionVertex.TabIndex = 2;
            this.btnDelPolygonColumnSectionVertex.Text = "删除顶点";
            this.btnDelPolygonColumnSectionVertex.UseVisualStyleBackColor = true;
            this.btnDelPolygonColumnSectionVertex.Click += new System.EventHandler(this.btnDelPolygonColumnSectionVertex_Click);
            // 
            // btnAddPolygonColumnSectionVertex
            // 
            this.btnAddPolygonColumnSectionVertex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPolygonColumnSectionVertex.AutoSize = true;
            this.btnAddPolygonColumnSectionVertex.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddPolygonColumnSectionVertex.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddPolygonColumnSectionVertex.Location = new System.Drawing.Point(382, 10);
            this.btnAddPolygonColumnSectionVertex.Name = "btnAddPolygonColumnSectionVertex";
            this.btnAddPolygonColumnSectionVertex.Size = new System.Drawing.Size(63, 22);
            this.btnAddPolygonColumnSectionVertex.TabIndex = 0;
            this.btnAddPolygonColumnSectionVertex.Text = "添加顶点";
            this.btnAddPolygonColumnSectionVertex.UseVisualStyleBackColor = true;
            this.btnAddPolygonColumnSectionVertex.Click += new System.EventHandler(this.btnAddPolygonColumnSectionVertex_Click);
            // 
            // gpbPolygonColumnSectionVertexNew
            // 
            this.gpbPolygonColumnSectionVertexNew.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbPolygonColumnSectionVertexNew.Controls.Add(this.label258);
            this.gpbPolygonColumnSectionVertexNew.Controls.Add(this.txbAddPolygonColumnSectionVertex_angle);
            this.gpbPolygonColumnSectionVertexNew.Controls.Add(this.cobAddPolygonColumnSectionVertex_MinSteelNumber);
            this.gpbPolygonColumnSectionVertexNew.Controls.Add(this.lblAddPolygonColumnSectionVertex_MinSteelNumber);
            this.gpbPolygonColumnSectionVertexNew.Controls.Add(this.cobAddPolygonColumnSectionVertex_MaxSteelNumber);
            this.gpbPolygonColumnSectionVertexNew.Controls.Add(this.btnCancelPolygonColumnSectionVertex);
            this.gpbPolygonColumnSectionVertexNew.Controls.Add(this.btnSaveAddPolygonColumnSectionVertex);
            this.gpbPolygonColumnSectionVertexNew.Controls.Add(this.lblAddPolygonColumnSectionVertex_MaxSteelNumber);
            this.gpbPolygonColumnSectionVertexNew.Controls.Add(this.label128);
            this.gpbPolygonColumnSectionVertexNew.Controls.Add(this.txbAddPolygonColumnSectionVertex_y);
            this.gpbPolygonColumnSectionVertexNew.Controls.Add(this.label134);
            this.gpbPolygonColumnSectionVertexNew.Controls.Add(this.txbAddPolygonColumnSectionVertex_x);
            this.gpbPolygonColumnSectionVertexNew.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbPolygonColumnSectionVertexNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gpbPolygonColumnSectionVertexNew.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gpbPolygonColumnSectionVertexNew.Location = new System.Drawing.Point(3, 233);
            this.gpbPolygonColumnSectionVertexNew.Name = "gpbPolygonColumnSectionVertexNew";
            this.gpbPolygonColumnSectionVertexNew.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gpbPolygonColumnSectionVertexNew.Size = new System.Drawing.Size(446, 72);
            this.gpbPolygonColumnSectionVertexNew.TabIndex = 7;
            this.gpbPolygonColumnSectionVertexNew.TabStop = false;
            this.gpbPolygonColumnSectionVertexNew.Text = "添加顶点（钢筋数量：顶点起始的边的布筋数量）";
            this.gpbPolygonColumnSectionVertexNew.Visible = false;
            // 
            // label258
            // 
            this.label258.AutoSize = true;
            this.label258.Location = new System.Drawing.Point(205, 24);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(53, 12);
            this.label258.TabIndex = 19;
            this.label258.Text = "圆心角：";
            // 
            // txbAddPolygonColumnSectionVertex_angle
            // 
            this.txbAddPolygonColumnSectionVertex_angle.Location = new System.Drawing.Point(263, 20);
            this.txbAddPolygonColumnSectionVertex_angle.MaxLength = 16;
            this.txbAddPolygonColumnSectionVertex_angle.Name = "txbAddPolygonColumnSectionVertex_angle";
            this.txbAddPolygonColumnSectionVertex_angle.Size = new System.Drawing.Size(43, 21);
            this.txbAddPolygonColumnSectionVertex_angle.TabIndex = 18;
            this.txbAddPolygonColumnSectionVertex_angle.Text = "0.0";
            this.txbAddPolygonColumnSectionVertex_angle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedFloatOnly_KeyPress);
            // 
            // cobAddPolygonColumnSectionVertex_MinSteelNumber
            // 
            this.cobAddPolygonColumnSectionVertex_MinSteelNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobAddPolygonColumnSectionVertex_MinSteelNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobAddPolygonColumnSectionVertex_MinSteelNumber.Location = new System.Drawing.Point(94, 47);
            this.cobAddPolygonColumnSectionVertex_MinSteelNumber.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.cobAddPolygonColumnSectionVertex_MinSteelNumber.Name = "cobAddPolygonColumnSectionVertex_MinSteelNumber";
            this.cobAddPolygonColumnSectionVertex_MinSteelNumber.Size = new System.Drawing.Size(38, 21);
            this.cobAddPolygonColumnSectionVertex_MinSteelNumber.TabIndex = 17;
            this.cobAddPolygonColumnSectionVertex_MinSteelNumber.Visible = false;
            this.cobAddPolygonColumnSectionVertex_MinSteelNumber.ValueChanged += new System.EventHandler(this.cobAddPolygonColumnSectionVertex_MinSteelNumber_ValueChanged);
            // 
            // lblAddPolygonColumnSectionVertex_MinSteelNumber
            // 
            this.lblAddPolygonColumnSectionVertex_MinSteelNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAddPolygonColumnSectionVertex_MinSteelNumber.AutoSize = true;
            this.lblAddPolygonColumnSectionVertex_MinSteelNumber.Location = new System.Drawing.Point(1, 51);
            this.lblAddPolygonColumnSectionVertex_MinSteelNumber.Name = "lblAddPolygonColumnSectionVertex_MinSteelNumber";
            this.lblAddPolygonColumnSectionVertex_MinSteelNumber.Size = new System.Drawing.Size(89, 12);
            this.lblAddPolygonColumnSectionVertex_MinSteelNumber.TabIndex = 16;
            this.lblAddPolygonColumnSectionVertex_MinSteelNumber.Text = "最小钢筋数量：";
            this.lblAddPolygonColumnSectionVertex_MinSteelNumber.Visible = false;
            // 
            // cobAddPolygonColumnSectionVertex_MaxSteelNumber
            // 
            this.cobAddPolygonColumnSectionVertex_MaxSteelNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobAddPolygonColumnSectionVertex_MaxSteelNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cobAddPolygonColumnSectionVertex_MaxSteelNumber.Location = new System.Drawing.Point(398, 20);
            this.cobAddPolygonColumnSectionVertex_MaxSteelNumber.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.cobAddPolygonColumnSectionVertex_MaxSteelNumber.Name = "cobAddPolygonColumnSectionVertex_MaxSteelNumber";
            this.cobAddPolygonColumnSectionVertex_MaxSteelNumber.Size = new System.Drawing.Size(44, 21);
            this.cobAddPolygonColumnSectionVertex_MaxSteelNumber.TabIndex = 15;
            this.cobAddPolygonColumnSectionVertex_MaxSteelNumber.ValueChanged += new System.EventHandler(this.cobAddPolygonColumnSectionVertex_MaxSteelNumber_ValueChanged);
            // 
            // btnCancelPolygonColumnSectionVertex
            // 
            this.btnCancelPolygonColumnSectionVertex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelPolygonColumnSectionVertex.Location = new System.Drawing.Point(268, 45);
            this.btnCancelPolygonColumnSectionVertex.Name = "btnCancelPolygonColumnSectionVertex";
            this.btnCancelPolygonColumnSectionVertex.Size = new System.Drawing.Size(84, 24);
            this.btnCancelPolygonColumnSectionVertex.TabIndex = 14;
            this.btnCancelPolygonColumnSectionVertex.Text = "取消添加";
            this.btnCancelPolygonColumnSectionVertex.UseVisualStyleBackColor = true;
            this.btnCancelPolygonColumnSectionVertex.Click += new System.EventHandler(this.btnCancelAddPolygonColumnSectionVertex_Click);
            // 
            // btnSaveAddPolygonColumnSectionVertex
            // 
            this.btnSaveAddPolygonColumnSectionVertex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAddPolygonColumnSectionVertex.Location = new System.Drawing.Point(359, 45);
            this.btnSaveAddPolygonColumnSectionVertex.Name = "btnSaveAddPolygonColumnSectionVertex";
            this.btnSaveAddPolygonColumnSectionVertex.Size = new System.Drawing.Size(84, 24);
            this.btnSaveAddPolygonColumnSectionVertex.TabIndex = 13;
            this.btnSaveAddPolygonColumnSectionVertex.Text = "确定添加";
            this.btnSaveAddPolygonColumnSectionVertex.UseVisualStyleBackColor = true;
            this.btnSaveAddPolygonColumnSectionVertex.Click += new System.EventHandler(this.btnSaveAddPolygonColumnSectionVertex_Click);
            // 
            // lblAddPolygonColumnSectionVertex_MaxSteelNumber
            // 
            this.lblAddPolygonColumnSectionVertex_MaxSteelNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAddPolygonColumnSectionVertex_MaxSteelNumber.AutoSize = true;
            this.lblAddPolygonColumnSectionVertex_MaxSteelNumber.Location = new System.Drawing.Point(328, 24);
            this.lblAddPolygonColumnSectionVertex_MaxSteelNumber.Name = "lblAddPolygonColumnSectionVertex_MaxSteelNumber";
            this.lblAddPolygonColumnSectionVertex_MaxSteelNumber.Size = new System.Drawing.Size(65, 12);
            this.lblAddPolygonColumnSectionVertex_MaxSteelNumber.TabIndex = 3;
            this.lblAddPolygonColumnSectionVertex_MaxSteelNumber.Text = "钢筋数量：";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(102, 24);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(47, 12);
            this.label128.TabIndex = 3;
            this.label128.Text = "y坐标：";
            // 
            // txbAddPolygonColumnSectionVertex_y
            // 
            this.txbAddPolygonColumnSectionVertex_y.Location = new System.Drawing.Point(155, 20);
            this.txbAddPolygonColumnSectionVertex_y.MaxLength = 16;
            this.txbAddPolygonColumnSectionVertex_y.Name = "txbAddPolygonColumnSectionVertex_y";
            this.txbAddPolygonColumnSectionVertex_y.Size = new System.Drawing.Size(43, 21);
            this.txbAddPolygonColumnSectionVertex_y.TabIndex = 2;
            this.txbAddPolygonColumnSectionVertex_y.Text = "0.0";
            this.txbAddPolygonColumnSectionVertex_y.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedFloatOnly_KeyPress);
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(7, 24);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(47, 12);
            this.label134.TabIndex = 1;
            this.label134.Text = "x坐标：";
            // 
            // txbAddPolygonColumnSectionVertex_x
            // 
            this.txbAddPolygonColumnSectionVertex_x.Location = new System.Drawing.Point(54, 20);
            this.txbAddPolygonColumnSectionVertex_x.MaxLength = 64;
            this.txbAddPolygonColumnSectionVertex_x.Name = "txbAddPolygonColumnSectionVertex_x";
            this.txbAddPolygonColumnSectionVertex_x.Size = new System.Drawing.Size(43, 21);
            this.txbAddPolygonColumnSectionVertex_x.TabIndex = 0;
            this.txbAddPolygonColumnSectionVertex_x.Text = "0.0";
            this.txbAddPolygonColumnSectionVertex_x.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedFloatOnly_KeyPress);
            // 
            // gpbPolygonColumnSectionNull
            // 
            this.gpbPolygonColumnSectionNull.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbPolygonColumnSectionNull.Location = new System.Drawing.Point(3, 81);
            this.gpbPolygonColumnSectionNull.Name = "gpbPolygonColumnSectionNull";
            this.gpbPolygonColumnSectionNull.Size = new System.Drawing.Size(863, 6);
            this.gpbPolygonColumnSectionNull.TabIndex = 30;
            this.gpbPolygonColumnSectionNull.TabStop = false;
            this.gpbPolygonColumnSectionNull.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
            // 
            // gpbPolygonSectionSteelOption
            // 
            this.gpbPolygonSectionSteelOption.Controls.Add(this.btnAddPolygonColumnSectionSteel);
            this.gpbPolygonSectionSteelOption.Controls.Add(this.groupBox3);
            this.gpbPolygonSectionSteelOption.Controls.Add(this.cobPolygonColumnSectionSectionSteelAngle);
            this.gpbPolygonSectionSteelOption.Controls.Add(this.label89);
            this.gpbPolygonSectionSteelOption.Controls.Add(this.txbPolygonColumnSectionSectionSteelY);
            this.gpbPolygonSectionSteelOption.Controls.Add(this.label92);
            this.gpbPolygonSectionSteelOption.Controls.Add(this.txbPolygonColumnSectionSectionSteelX);
            this.gpbPolygonSectionSteelOption.Controls.Add(this.label94);
            this.gpbPolygonSectionSteelOption.Controls.Add(this.cobPolygonColumnSectionSectionSteelMaterial);
            this.gpbPolygonSectionSteelOption.Controls.Add(this.label105);
            this.gpbPolygonSectionSteelOption.Controls.Add(this.cobPolygonColumnSectionSectionSteelName);
            this.gpbPolygonSectionSteelOption.Controls.Add(this.cobPolygonColumnSectionSectionSteelType);
            this.gpbPolygonSectionSteelOption.Controls.Add(this.label106);
            this.gpbPolygonSectionSteelOption.Controls.Add(this.label120);
            this.gpbPolygonSectionSteelOption.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbPolygonSectionSteelOption.Location = new System.Drawing.Point(3, 395);
            this.gpbPolygonSectionSteelOption.Name = "gpbPolygonSectionSteelOption";
            this.gpbPolygonSectionSteelOption.Size = new System.Drawing.Size(863, 183);
            this.gpbPolygonSectionSteelOption.TabIndex = 27;
            this.gpbPolygonSectionSteelOption.TabStop = false;
            this.gpbPolygonSectionSteelOption.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
            // 
            // btnAddPolygonColumnSectionSteel
            // 
            this.btnAddPolygonColumnSectionSteel.Location = new System.Drawing.Point(784, 9);
            this.btnAddPolygonColumnSectionSteel.Name = "btnAddPolygonColumnSectionSteel";
            this.btnAddPolygonColumnSectionSteel.Size = new System.Drawing.Size(75, 23);
            this.btnAddPolygonColumnSectionSteel.TabIndex = 30;
            this.btnAddPolygonColumnSectionSteel.Text = "添加型钢";
            this.btnAddPolygonColumnSectionSteel.UseVisualStyleBackColor = true;
            this.btnAddPolygonColumnSectionSteel.Click += new System.EventHandler(this.btnSaveAddPolygonColumnSectionSectionSteel_Click);
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.grdPolygonColumnSectionSectionSteelList);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox3.Location = new System.Drawing.Point(3, 33);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(857, 147);
            this.groupBox3.TabIndex = 29;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "型钢列表";
            this.groupBox3.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
            // 
            // grdPolygonColumnSectionSectionSteelList
            // 
            this.grdPolygonColumnSectionSectionSteelList.AllowDrop = true;
            this.grdPolygonColumnSectionSectionSteelList.AllowUserToAddRows = false;
            this.grdPolygonColumnSectionSectionSteelList.AlphaSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))), ((int)(((byte)(228)))));
            this.grdPolygonColumnSectionSectionSteelList.AutoSizeColumnMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.DisplayedCells;
            this.grdPolygonColumnSectionSectionSteelList.BeginEditType = BCGSoft.Controls.Grid.BeginEditType.EnterKeyAndClick;
            this.grdPolygonColumnSectionSectionSteelList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(208)))), ((int)(((byte)(246)))));
            this.grdPolygonColumnSectionSectionSteelList.ColumnCollection.Add(this.gridColumn88);
            this.grdPolygonColumnSectionSectionSteelList.ColumnCollection.Add(this.gridColumn93);
            this.grdPolygonColumnSectionSectionSteelList.ColumnCollection.Add(this.gridColumn94);
            this.grdPolygonColumnSectionSectionSteelList.ColumnCollection.Add(this.gridColumn95);
            this.grdPolygonColumnSectionSectionSteelList.ColumnCollection.Add(this.gridColumn96);
            this.grdPolygonColumnSectionSectionSteelList.ColumnCollection.Add(this.gridColumn97);
            this.grdPolygonColumnSectionSectionSteelList.CustomCursors = BCGSoft.Controls.Grid.CustomCursorType.RowHeadArrow;
            this.grdPolygonColumnSectionSectionSteelList.DefaultGroupBoxText = "Drag a column header here to group by that column";
            this.grdPolygonColumnSectionSectionSteelList.DeleteHandlerType = BCGSoft.Controls.Grid.DeleteKeyHandlerType.SelectedRows;
            this.grdPolygonColumnSectionSectionSteelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPolygonColumnSectionSectionSteelList.EnterHandlerType = BCGSoft.Controls.Grid.EnterKeyHandlerType.MultiLineEdit;
            this.grdPolygonColumnSectionSectionSteelList.FillExtraSpaceMode = BCGSoft.Controls.Grid.GridFillExtraSpaceMode.AutoFillSelectedColumns;
            this.grdPolygonColumnSectionSectionSteelList.FilterButtonStyle = null;
            this.grdPolygonColumnSectionSectionSteelList.FilteredNoSort = ((System.Drawing.Image)(resources.GetObject("grdPolygonColumnSectionSectionSteelList.FilteredNoSort")));
            this.grdPolygonColumnSectionSectionSteelList.FilteredSortedAZ = ((System.Drawing.Image)(resources.GetObject("grdPolygonColumnSectionSectionSteelList.FilteredSortedAZ")));
            this.grdPolygonColumnSectionSectionSteelList.FilteredSortedZA = ((System.Drawing.Image)(resources.GetObject("grdPolygonColumnSectionSectionSteelList.FilteredSortedZA")));
            this.grdPolygonColumnSectionSectionSteelList.FocusedItemAppearance = BCGSoft.Controls.Grid.GridFocusedItemAppearance.Rectangle;
            this.grdPolygonColumnSectionSectionSteelList.GridAreaBkColor = System.Drawing.SystemColors.Window;
            this.grdPolygonColumnSectionSectionSteelList.GroupBoxFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grdPolygonColumnSectionSectionSteelList.HyperlinkColor = System.Drawing.SystemColors.Highlight;
            this.grdPolygonColumnSectionSectionSteelList.InactiveSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(223)))));
            this.grdPolygonColumnSectionSectionSteelList.IsPrintMode = false;
            this.grdPolygonColumnSectionSectionSteelList.Location = new System.Drawing.Point(3, 19);
            this.grdPolygonColumnSectionSectionSteelList.Name = "grdPolygonColumnSectionSectionSteelList";
            this.grdPolygonColumnSectionSectionSteelList.NoSortAndFilter = ((System.Drawing.Image)(resources.GetObject("grdPolygonColumnSectionSectionSteelList.NoSortAndFilter")));
            this.grdPolygonColumnSectionSectionSteelList.OperationMode = BCGSoft.Controls.Grid.ContentOperationMode.ReadOnly;
            this.grdPolygonColumnSectionSectionSteelList.PrintRange = null;
            this.grdPolygonColumnSectionSectionSteelList.RegularSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(200)))), ((int)(((byte)(232)))));
            this.grdPolygonColumnSectionSectionSteelList.RowHeightMode = BCGSoft.Controls.Grid.RowHeightType.HeightForOneFrameRowData;
            this.grdPolygonColumnSectionSectionSteelList.SelectionBorderAppearance = BCGSoft.Controls.Grid.GridSelectionBorderAppearance.None;
            this.grdPolygonColumnSectionSectionSteelList.SelectionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(189)))), ((int)(((byte)(105)))));
            this.grdPolygonColumnSectionSectionSteelList.SelectionFillStyle = BCGSoft.Controls.Grid.GridSelectionFillStyle.Row;
            this.grdPolygonColumnSectionSectionSteelList.SelectionType = BCGSoft.Controls.Grid.GridSelectionType.Row;
            this.grdPolygonColumnSectionSectionSteelList.SingleRowSelection = false;
            this.grdPolygonColumnSectionSectionSteelList.Size = new System.Drawing.Size(851, 125);
            this.grdPolygonColumnSectionSectionSteelList.SortedAZ = ((System.Drawing.Image)(resources.GetObject("grdPolygonColumnSectionSectionSteelList.SortedAZ")));
            this.grdPolygonColumnSectionSectionSteelList.SortedColumnBackColor = System.Drawing.Color.Empty;
            this.grdPolygonColumnSectionSectionSteelList.SortedZA = ((System.Drawing.Image)(resources.GetObject("grdPolygonColumnSectionSectionSteelList.SortedZA")));
            this.grdPolygonColumnSectionSectionSteelList.TabIndex = 0;
            this.grdPolygonColumnSectionSectionSteelList.Text = "gridControl3";
            this.grdPolygonColumnSectionSectionSteelList.TotalPreviewWidth = 0;
            this.grdPolygonColumnSectionSectionSteelList.UserDeletingRow += new BCGSoft.Controls.Grid.GridRowEventHandler(grdPolygonColumnSectionSectionSteel_UserDeletingRow);
            this.grdPolygonColumnSectionSectionSteelList.UserDeletedRow += new BCGSoft.Controls.Grid.GridRowEventHandler(grdPolygonColumnSectionSectionSteel_UserDeletedRow);
            this.grdPolygonColumnSectionSectionSteelList.CellEndEdit += new BCGSoft.Controls.Grid.GridEditCellEventHandler(grdPolygonColumnSectionSectionSteel_CellEndEdit);
            this.grdPolygonColumnSectionSectionSteelList.CellBeginEdit += new BCGSoft.Controls.Grid.GridEditCellEventHandler(grdPolygonColumnSectionSectionSteel_CellBeginEdit);

            this.gridColumn88.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn88.ColumnImage = null;
            this.gridColumn88.ColumnName = "型钢名称";
            this.gridColumn88.DataIndex = 0;
            this.gridColumn88.DataType = BCGSoft.Controls.Grid.GridDataType.Text;
            this.gridColumn88.DefaultValue = null;
            this.gridColumn88.DefaultWidth = 180;
            this.gridColumn88.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoState;
            this.gridColumn88.IndicateSortStatusByCellBkColor = false;
            this.gridColumn88.MinWidth = 160;
            this.gridColumn88.Offset = 0;
            this.gridColumn88.ParentGrid = this.grdPolygonColumnSectionSectionSteelList;
            this.gridColumn88.ReadOnly = true;
            this.gridColumn88.Selected = false;
            this.gridColumn88.TextTruncated = false;
            this.gridColumn88.ToolTipDescription = null;
            this.gridColumn88.ToolTipImage = null;
            this.gridColumn88.ToolTipText = "型钢名称";
            this.gridColumn88.VisibleIndex = 0;
            this.gridColumn88.Weight = 12961F;
            this.gridColumn88.Width = 167;

            this.gridColumn93.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn93.ColumnImage = null;
            this.gridColumn93.ColumnName = "型钢类别";
            this.gridColumn93.DataIndex = 1;
            this.gridColumn93.DataType = BCGSoft.Controls.Grid.GridDataType.Text;
            this.gridColumn93.DefaultValue = null;
            this.gridColumn93.DefaultWidth = 120;
            this.gridColumn93.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoState;
            this.gridColumn93.IndicateSortStatusByCellBkColor = false;
            this.gridColumn93.MinWidth = 100;
            this.gridColumn93.Offset = 167;
            this.gridColumn93.ParentGrid = this.grdPolygonColumnSectionSectionSteelList;
            this.gridColumn93.ReadOnly = true;
            this.gridColumn93.Selected = false;
            this.gridColumn93.TextTruncated = false;
            this.gridColumn93.ToolTipDescription = null;
            this.gridColumn93.ToolTipImage = null;
            this.gridColumn93.ToolTipText = "型钢类别";
            this.gridColumn93.VisibleIndex = 1;
            this.gridColumn93.Weight = 10854F;
            this.gridColumn93.Width = 136;

            this.gridColumn94.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn94.ColumnImage = null;
            this.gridColumn94.ColumnName = "型钢材料";
            this.gridColumn94.DataIndex = 2;
            this.gridColumn94.DataType = BCGSoft.Controls.Grid.GridDataType.Text;
            this.gridColumn94.DefaultValue = null;
            this.gridColumn94.DefaultWidth = 120;
            this.gridColumn94.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoState;
            this.gridColumn94.IndicateSortStatusByCellBkColor = false;
            this.gridColumn94.MinWidth = 100;
            this.gridColumn94.Offset = 303;
            this.gridColumn94.ParentGrid = this.grdPolygonColumnSectionSectionSteelList;
            this.gridColumn94.ReadOnly = true;
            this.gridColumn94.Selected = false;
            this.gridColumn94.TextTruncated = false;
            this.gridColumn94.ToolTipDescription = null;
            this.gridColumn94.ToolTipImage = null;
            this.gridColumn94.ToolTipText = "型钢材料";
            this.gridColumn94.VisibleIndex = 2;
            this.gridColumn94.Weight = 10854F;
            this.gridColumn94.Width = 136;

            this.gridColumn95.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn95.ColumnImage = null;
            this.gridColumn95.ColumnName = "型钢中心x坐标";
            this.gridColumn95.DataIndex = 3;
            this.gridColumn95.DataType = BCGSoft.Controls.Grid.GridDataType.Text;
            this.gridColumn95.DefaultValue = null;
            this.gridColumn95.DefaultWidth = 80;
            this.gridColumn95.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoState;
        }
        #endregion
    }
}
