using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SAP2000v1;

using Microsoft.Win32;

using BCGSoft.ControlBars;
using BCGSoft.ControlBars.Ribbon;
using BCGSoft.Controls;
using BCGSoft.Shared;
using BCGSoft.Controls.Grid;
using BCGSoft.Controls.OutlookBar;
using BCGSoft.Controls.BackstageView;
using BCGSoft.Visualization;



using ETABSv1;

using Device = BCGSoft.ControlBars.Device;
using System.Runtime.Serialization.Formatters.Binary;
using BCGSoft.ControlBars.Ribbon;
using System.Dynamic;

namespace ValvoTec
{
    /// <summary>
    /// 构件设计主界面
    /// </summary>
    public partial class ValvoTec : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lays out part of the designer. In the I-section panel, l2 and f2 start disabled while
        /// the symmetric-flange box starts checked. Grid columns are added in DataIndex order (0 to
        /// 7), not in their field-name numbering.
        /// </summary>
        private void InitializeComponentPart16()
        {
            System.ComponentModel.ComponentResourceManager bcgResources = new System.ComponentModel.ComponentResourceManager(typeof(ValvoTec));
            this.btnSaveAddRectangleSteel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSaveAddRectangleSteel.Location = new System.Drawing.Point(768, 97);
            this.btnSaveAddRectangleSteel.Name = "btnSaveAddRectangleSteel";
            this.btnSaveAddRectangleSteel.Size = new System.Drawing.Size(84, 24);
            this.btnSaveAddRectangleSteel.TabIndex = 13;
            this.btnSaveAddRectangleSteel.Text = "确定添加";
            this.btnSaveAddRectangleSteel.UseVisualStyleBackColor = true;
            this.btnSaveAddRectangleSteel.Click += new System.EventHandler(this.btnSaveAddRectangleSteel_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(28, 74);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 6;
            this.label10.Text = "上下壁厚t1：";
            // 
            // txbRectangleAdd_t1
            // 
            this.txbRectangleAdd_t1.Location = new System.Drawing.Point(106, 70);
            this.txbRectangleAdd_t1.MaxLength = 16;
            this.txbRectangleAdd_t1.Name = "txbRectangleAdd_t1";
            this.txbRectangleAdd_t1.Size = new System.Drawing.Size(195, 21);
            this.txbRectangleAdd_t1.TabIndex = 4;
            this.txbRectangleAdd_t1.Text = "20";
            this.txbRectangleAdd_t1.TextChanged += new System.EventHandler(this.txbRectangleAdd_TextChanged);
            this.txbRectangleAdd_t1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbRectangleAdd_KeyPress);
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(579, 76);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 12);
            this.label11.TabIndex = 7;
            this.label11.Text = "左右壁厚t2：";
            // 
            // txbRectangleAdd_t2
            // 
            this.txbRectangleAdd_t2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txbRectangleAdd_t2.Location = new System.Drawing.Point(657, 70);
            this.txbRectangleAdd_t2.MaxLength = 16;
            this.txbRectangleAdd_t2.Name = "txbRectangleAdd_t2";
            this.txbRectangleAdd_t2.Size = new System.Drawing.Size(195, 21);
            this.txbRectangleAdd_t2.TabIndex = 5;
            this.txbRectangleAdd_t2.Text = "20";
            this.txbRectangleAdd_t2.TextChanged += new System.EventHandler(this.txbRectangleAdd_TextChanged);
            this.txbRectangleAdd_t2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbRectangleAdd_KeyPress);
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(609, 49);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 12);
            this.label12.TabIndex = 3;
            this.label12.Text = "高度h：";
            // 
            // txbRectangleAdd_h
            // 
            this.txbRectangleAdd_h.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txbRectangleAdd_h.Location = new System.Drawing.Point(657, 45);
            this.txbRectangleAdd_h.MaxLength = 16;
            this.txbRectangleAdd_h.Name = "txbRectangleAdd_h";
            this.txbRectangleAdd_h.Size = new System.Drawing.Size(195, 21);
            this.txbRectangleAdd_h.TabIndex = 2;
            this.txbRectangleAdd_h.Text = "200";
            this.txbRectangleAdd_h.TextChanged += new System.EventHandler(this.txbRectangleAdd_TextChanged);
            this.txbRectangleAdd_h.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbRectangleAdd_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(58, 49);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 12);
            this.label13.TabIndex = 3;
            this.label13.Text = "宽度w：";
            // 
            // txbRectangleAdd_w
            // 
            this.txbRectangleAdd_w.Location = new System.Drawing.Point(106, 45);
            this.txbRectangleAdd_w.MaxLength = 16;
            this.txbRectangleAdd_w.Name = "txbRectangleAdd_w";
            this.txbRectangleAdd_w.Size = new System.Drawing.Size(195, 21);
            this.txbRectangleAdd_w.TabIndex = 2;
            this.txbRectangleAdd_w.Text = "200";
            this.txbRectangleAdd_w.TextChanged += new System.EventHandler(this.txbRectangleAdd_TextChanged);
            this.txbRectangleAdd_w.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbRectangleAdd_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(64, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 1;
            this.label14.Text = "名称：";
            // 
            // txbRectangleAdd_name
            // 
            this.txbRectangleAdd_name.Location = new System.Drawing.Point(106, 20);
            this.txbRectangleAdd_name.MaxLength = 64;
            this.txbRectangleAdd_name.Name = "txbRectangleAdd_name";
            this.txbRectangleAdd_name.Size = new System.Drawing.Size(195, 21);
            this.txbRectangleAdd_name.TabIndex = 0;
            this.txbRectangleAdd_name.Text = "Rectangle";
            // 
            // grdRectangleSteel
            // 
            this.grdRectangleSteel.AllowDrop = true;
            this.grdRectangleSteel.AllowUserToAddRows = false;
            this.grdRectangleSteel.AlphaSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))), ((int)(((byte)(228)))));
            this.grdRectangleSteel.AutoSizeColumnMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.Fill;
            this.grdRectangleSteel.BeginEditType = BCGSoft.Controls.Grid.BeginEditType.MouseDoubleClick;
            this.grdRectangleSteel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(208)))), ((int)(((byte)(246)))));
            this.grdRectangleSteel.ColumnCollection.Add(this.gridColumn9);
            this.grdRectangleSteel.ColumnCollection.Add(this.gridColumn10);
            this.grdRectangleSteel.ColumnCollection.Add(this.gridColumn11);
            this.grdRectangleSteel.ColumnCollection.Add(this.gridColumn12);
            this.grdRectangleSteel.ColumnCollection.Add(this.gridColumn13);
            this.grdRectangleSteel.CustomCursors = BCGSoft.Controls.Grid.CustomCursorType.Circle;
            this.grdRectangleSteel.DefaultGroupBoxText = "Drag a column header here to group by that column";
            this.grdRectangleSteel.DeleteHandlerType = BCGSoft.Controls.Grid.DeleteKeyHandlerType.CellElementsThenUserDeletable;
            this.grdRectangleSteel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRectangleSteel.EnterHandlerType = BCGSoft.Controls.Grid.EnterKeyHandlerType.SelectRow;
            this.grdRectangleSteel.FillExtraSpaceMode = BCGSoft.Controls.Grid.GridFillExtraSpaceMode.CetralizedExtraSpace;
            this.grdRectangleSteel.FilterButtonStyle = null;
            this.grdRectangleSteel.FilteredNoSort = ((System.Drawing.Image)(bcgResources.GetObject("grdRectangleSteel.FilteredNoSort")));
            this.grdRectangleSteel.FilteredSortedAZ = ((System.Drawing.Image)(bcgResources.GetObject("grdRectangleSteel.FilteredSortedAZ")));
            this.grdRectangleSteel.FilteredSortedZA = ((System.Drawing.Image)(bcgResources.GetObject("grdRectangleSteel.FilteredSortedZA")));
            this.grdRectangleSteel.FocusedItemAppearance = BCGSoft.Controls.Grid.GridFocusedItemAppearance.HighlightFocusedItem;
            this.grdRectangleSteel.GridAreaBkColor = System.Drawing.SystemColors.Window;
            this.grdRectangleSteel.GroupBoxFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grdRectangleSteel.HyperlinkColor = System.Drawing.SystemColors.Highlight;
            this.grdRectangleSteel.InactiveSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(223)))));
            this.grdRectangleSteel.IsPrintMode = false;
            this.grdRectangleSteel.Location = new System.Drawing.Point(0, 0);
            this.grdRectangleSteel.Name = "grdRectangleSteel";
            this.grdRectangleSteel.NoSortAndFilter = ((System.Drawing.Image)(bcgResources.GetObject("grdRectangleSteel.NoSortAndFilter")));
            this.grdRectangleSteel.OperationMode = BCGSoft.Controls.Grid.ContentOperationMode.FullControl;
            this.grdRectangleSteel.PrintRange = null;
            this.grdRectangleSteel.RegularSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(200)))), ((int)(((byte)(232)))));
            this.grdRectangleSteel.RowHeightMode = BCGSoft.Controls.Grid.RowHeightType.AutoHeight;
            this.grdRectangleSteel.SelectionBorderAppearance = BCGSoft.Controls.Grid.GridSelectionBorderAppearance.GlowingThinBorder;
            this.grdRectangleSteel.SelectionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(189)))), ((int)(((byte)(105)))));
            this.grdRectangleSteel.SelectionFillStyle = BCGSoft.Controls.Grid.GridSelectionFillStyle.GradientFill;
            this.grdRectangleSteel.SelectionType = BCGSoft.Controls.Grid.GridSelectionType.FullRow;
            this.grdRectangleSteel.SingleRowSelection = true;
            this.grdRectangleSteel.Size = new System.Drawing.Size(860, 704);
            this.grdRectangleSteel.SortedAZ = ((System.Drawing.Image)(bcgResources.GetObject("grdRectangleSteel.SortedAZ")));
            this.grdRectangleSteel.SortedColumnBackColor = System.Drawing.Color.Empty;
            this.grdRectangleSteel.SortedZA = ((System.Drawing.Image)(bcgResources.GetObject("grdRectangleSteel.SortedZA")));
            this.grdRectangleSteel.TabIndex = 4;
            this.grdRectangleSteel.Text = "grdRectangleSteel";
            this.grdRectangleSteel.TotalPreviewWidth = 0;
            this.grdRectangleSteel.UserDeletingRow += new BCGSoft.Controls.Grid.GridRowEventHandler(this.grdRectangleSteel_UserDeletingRow);
            this.grdRectangleSteel.UserDeletedRow += new BCGSoft.Controls.Grid.GridRowEventHandler(this.grdRectangleSteel_UserDeletedRow);
            this.grdRectangleSteel.FocusedItemChanged += new System.EventHandler(this.grdRectangleSteel_FocusedItemChanged);
            this.grdRectangleSteel.CellEndEdit += new BCGSoft.Controls.Grid.GridEditCellEventHandler(this.grdRectangleSteel_CellEndEdit);
            this.grdRectangleSteel.CellBeginEdit += new BCGSoft.Controls.Grid.GridEditCellEventHandler(this.grdRectangleSteel_CellBeginEdit);
            this.grdRectangleSteel.DataItemUpdated += new BCGSoft.Controls.Grid.DataItemUpdatedEventHandler(this.grdRectangleSteel_DataItemUpdated);
            // 
            // gridColumn9
            // 
            this.gridColumn9.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn9.ColumnImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn9.ColumnName = "名称";
            this.gridColumn9.DataIndex = 0;
            this.gridColumn9.DataType = BCGSoft.Controls.Grid.GridDataType.TextBox;
            this.gridColumn9.DefaultValue = null;
            this.gridColumn9.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoFilterAndNoSort;
            this.gridColumn9.IndicateSortStatusByCellBkColor = false;
            this.gridColumn9.MinWidth = 120;
            this.gridColumn9.Offset = 0;
            this.gridColumn9.ParentGrid = this.grdRectangleSteel;
            this.gridColumn9.Selected = false;
            this.gridColumn9.TextTruncated = false;
            this.gridColumn9.ToolTipDescription = null;
            this.gridColumn9.ToolTipImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn9.ToolTipText = "名称";
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn9.Weight = 18106F;
            this.gridColumn9.Width = 226;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn10.ColumnImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn10.ColumnName = "宽度w";
            this.gridColumn10.DataIndex = 1;
            this.gridColumn10.DataType = BCGSoft.Controls.Grid.GridDataType.TextBox;
            this.gridColumn10.DefaultValue = null;
            this.gridColumn10.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoFilterAndNoSort;
            this.gridColumn10.IndicateSortStatusByCellBkColor = false;
            this.gridColumn10.MinWidth = 100;
            this.gridColumn10.Offset = 226;
            this.gridColumn10.ParentGrid = this.grdRectangleSteel;
            this.gridColumn10.Selected = false;
            this.gridColumn10.TextTruncated = false;
            this.gridColumn10.ToolTipDescription = null;
            this.gridColumn10.ToolTipImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn10.ToolTipText = "宽度w";
            this.gridColumn10.VisibleIndex = 1;
            this.gridColumn10.Weight = 11857F;
            this.gridColumn10.Width = 148;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn11.ColumnImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn11.ColumnName = "高度h";
            this.gridColumn11.DataIndex = 2;
            this.gridColumn11.DataType = BCGSoft.Controls.Grid.GridDataType.TextBox;
            this.gridColumn11.DefaultValue = null;
            this.gridColumn11.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoFilterAndNoSort;
            this.gridColumn11.IndicateSortStatusByCellBkColor = false;
            this.gridColumn11.MinWidth = 100;
            this.gridColumn11.Offset = 374;
            this.gridColumn11.ParentGrid = this.grdRectangleSteel;
            this.gridColumn11.Selected = false;
            this.gridColumn11.TextTruncated = false;
            this.gridColumn11.ToolTipDescription = null;
            this.gridColumn11.ToolTipImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn11.ToolTipText = "高度h";
            this.gridColumn11.VisibleIndex = 2;
            this.gridColumn11.Weight = 11857F;
            this.gridColumn11.Width = 148;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn12.ColumnImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn12.ColumnName = "上下壁厚t1";
            this.gridColumn12.DataIndex = 3;
            this.gridColumn12.DataType = BCGSoft.Controls.Grid.GridDataType.TextBox;
            this.gridColumn12.DefaultValue = null;
            this.gridColumn12.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoFilterAndNoSort;
            this.gridColumn12.IndicateSortStatusByCellBkColor = false;
            this.gridColumn12.MinWidth = 100;
            this.gridColumn12.Offset = 522;
            this.gridColumn12.ParentGrid = this.grdRectangleSteel;
            this.gridColumn12.Selected = false;
            this.gridColumn12.TextTruncated = false;
            this.gridColumn12.ToolTipDescription = null;
            this.gridColumn12.ToolTipImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn12.ToolTipText = "上下壁厚t1";
            this.gridColumn12.VisibleIndex = 3;
            this.gridColumn12.Weight = 11857F;
            this.gridColumn12.Width = 148;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn13.ColumnImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn13.ColumnName = "左右壁厚t2";
            this.gridColumn13.DataIndex = 4;
            this.gridColumn13.DataType = BCGSoft.Controls.Grid.GridDataType.TextBox;
            this.gridColumn13.DefaultValue = null;
            this.gridColumn13.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoFilterAndNoSort;
            this.gridColumn13.IndicateSortStatusByCellBkColor = false;
            this.gridColumn13.MinWidth = 100;
            this.gridColumn13.Offset = 670;
            this.gridColumn13.ParentGrid = this.grdRectangleSteel;
            this.gridColumn13.Selected = false;
            this.gridColumn13.TextTruncated = false;
            this.gridColumn13.ToolTipDescription = null;
            this.gridColumn13.ToolTipImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn13.ToolTipText = "左右壁厚t2";
            this.gridColumn13.VisibleIndex = 4;
            this.gridColumn13.Weight = 11857F;
            this.gridColumn13.Width = 148;
            // 
            // panIsectionSteel
            //			 
            this.panIsectionSteel.Controls.Add(this.gpbIshapedButtonsGroup);
            this.panIsectionSteel.Controls.Add(this.gpbIshapedNew);
            this.panIsectionSteel.Controls.Add(this.grdIsectionSteel);
            this.panIsectionSteel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panIsectionSteel.Location = new System.Drawing.Point(0, 0);
            this.panIsectionSteel.MinimumSize = new System.Drawing.Size(400, 0);
            this.panIsectionSteel.Name = "panIsectionSteel";
            this.panIsectionSteel.Size = new System.Drawing.Size(860, 704);
            this.panIsectionSteel.TabIndex = 1;
            //
            // gpbIshapedButtonsGroup
            //
            this.gpbIshapedButtonsGroup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbIshapedButtonsGroup.BackColor = System.Drawing.SystemColors.Menu;
            this.gpbIshapedButtonsGroup.Controls.Add(this.btnDelIsectionSteel);
            this.gpbIshapedButtonsGroup.Controls.Add(this.btnSaveIsectionSteel);
            this.gpbIshapedButtonsGroup.Controls.Add(this.btnAddIsectionSteel);
            this.gpbIshapedButtonsGroup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbIshapedButtonsGroup.Location = new System.Drawing.Point(0, 490);
            this.gpbIshapedButtonsGroup.Name = "gpbIshapedButtonsGroup";
            this.gpbIshapedButtonsGroup.Size = new System.Drawing.Size(860, 49);
            this.gpbIshapedButtonsGroup.TabIndex = 2;
            this.gpbIshapedButtonsGroup.TabStop = false;
            this.gpbIshapedButtonsGroup.Paint += new System.Windows.Forms.PaintEventHandler(this.gpbIshapedButtonsGroup_Paint);
            // 
            // btnDelIsectionSteel
            // 
            this.btnDelIsectionSteel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelIsectionSteel.AutoSize = true;
            this.btnDelIsectionSteel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDelIsectionSteel.Location = new System.Drawing.Point(6, 11);
            this.btnDelIsectionSteel.Name = "btnDelIsectionSteel";
            this.btnDelIsectionSteel.Size = new System.Drawing.Size(63, 22);
            this.btnDelIsectionSteel.TabIndex = 2;
            this.btnDelIsectionSteel.Text = "删除型钢";
            this.btnDelIsectionSteel.UseVisualStyleBackColor = true;
            this.btnDelIsectionSteel.Click += new System.EventHandler(this.btnDelIsectionSteel_Click);
            // 
            // btnSaveIsectionSteel
            // 
            this.btnSaveIsectionSteel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveIsectionSteel.AutoSize = true;
            this.btnSaveIsectionSteel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSaveIsectionSteel.Location = new System.Drawing.Point(753, 11);
            this.btnSaveIsectionSteel.Name = "btnSaveIsectionSteel";
            this.btnSaveIsectionSteel.Size = new System.Drawing.Size(99, 22);
            this.btnSaveIsectionSteel.TabIndex = 1;
            this.btnSaveIsectionSteel.Text = "保存型钢到文件";
            this.btnSaveIsectionSteel.UseVisualStyleBackColor = true;
            this.btnSaveIsectionSteel.Click += new System.EventHandler(this.btnSaveIsectionSteel_Click);
            // 
            // btnAddIsectionSteel
            // 
            this.btnAddIsectionSteel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddIsectionSteel.AutoSize = true;
            this.btnAddIsectionSteel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddIsectionSteel.Location = new System.Drawing.Point(686, 11);
            this.btnAddIsectionSteel.Name = "btnAddIsectionSteel";
            this.btnAddIsectionSteel.Size = new System.Drawing.Size(63, 22);
            this.btnAddIsectionSteel.TabIndex = 0;
            this.btnAddIsectionSteel.Text = "添加型钢";
            this.btnAddIsectionSteel.UseVisualStyleBackColor = true;
            this.btnAddIsectionSteel.Click += new System.EventHandler(this.btnAddIsectionSteel_Click);
            //
            // gpbIshapedNew
            //
            this.gpbIshapedNew.AutoSize = true;
            this.gpbIshapedNew.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpbIshapedNew.Controls.Add(this.btnCancelAddIsectionSteel);
            this.gpbIshapedNew.Controls.Add(this.btnSaveAddIsectionSteel);
            this.gpbIshapedNew.Controls.Add(this.ckbIshapedAdd_fsame);
            this.gpbIshapedNew.Controls.Add(this.label6);
            this.gpbIshapedNew.Controls.Add(this.txbIshapedAdd_l2);
            this.gpbIshapedNew.Controls.Add(this.label7);
            this.gpbIshapedNew.Controls.Add(this.txbIshapedAdd_f2);
            this.gpbIshapedNew.Controls.Add(this.label4);
            this.gpbIshapedNew.Controls.Add(this.txbIshapedAdd_l1);
            this.gpbIshapedNew.Controls.Add(this.label5);
            this.gpbIshapedNew.Controls.Add(this.txbIshapedAdd_f1);
            this.gpbIshapedNew.Controls.Add(this.label3);
            this.gpbIshapedNew.Controls.Add(this.txbIshapedAdd_h);
            this.gpbIshapedNew.Controls.Add(this.label2);
            this.gpbIshapedNew.Controls.Add(this.txbIshapedAdd_b);
            this.gpbIshapedNew.Controls.Add(this.label1);
            this.gpbIshapedNew.Controls.Add(this.txbIshapedAdd_name);
            this.gpbIshapedNew.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbIshapedNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gpbIshapedNew.Location = new System.Drawing.Point(0, 539);
            this.gpbIshapedNew.Name = "gpbIshapedNew";
            this.gpbIshapedNew.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gpbIshapedNew.Size = new System.Drawing.Size(860, 165);
            this.gpbIshapedNew.TabIndex = 0;
            this.gpbIshapedNew.TabStop = false;
            this.gpbIshapedNew.Text = "添加工字钢(长度单位：mm)";
            this.gpbIshapedNew.Visible = false;
            // 
            // btnCancelAddIsectionSteel
            // 
            this.btnCancelAddIsectionSteel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancelAddIsectionSteel.Location = new System.Drawing.Point(678, 121);
            this.btnCancelAddIsectionSteel.Name = "btnCancelAddIsectionSteel";
            this.btnCancelAddIsectionSteel.Size = new System.Drawing.Size(84, 24);
            this.btnCancelAddIsectionSteel.TabIndex = 14;
            this.btnCancelAddIsectionSteel.Text = "取消添加";
            this.btnCancelAddIsectionSteel.UseVisualStyleBackColor = true;
            this.btnCancelAddIsectionSteel.Click += new System.EventHandler(this.btnCancelAddIsectionSteel_Click);
            // 
            // btnSaveAddIsectionSteel
            // 
            this.btnSaveAddIsectionSteel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSaveAddIsectionSteel.Location = new System.Drawing.Point(768, 121);
            this.btnSaveAddIsectionSteel.Name = "btnSaveAddIsectionSteel";
            this.btnSaveAddIsectionSteel.Size = new System.Drawing.Size(84, 24);
            this.btnSaveAddIsectionSteel.TabIndex = 13;
            this.btnSaveAddIsectionSteel.Text = "确定添加";
            this.btnSaveAddIsectionSteel.UseVisualStyleBackColor = true;
            this.btnSaveAddIsectionSteel.Click += new System.EventHandler(this.btnSaveAddIsectionSteel_Click);
            // 
            // ckbIshapedAdd_fsame
            // 
            this.ckbIshapedAdd_fsame.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ckbIshapedAdd_fsame.AutoSize = true;
            this.ckbIshapedAdd_fsame.Checked = true;
            this.ckbIshapedAdd_fsame.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbIshapedAdd_fsame.Location = new System.Drawing.Point(780, 22);
            this.ckbIshapedAdd_fsame.Name = "ckbIshapedAdd_fsame";
            this.ckbIshapedAdd_fsame.Size = new System.Drawing.Size(72, 16);
            this.ckbIshapedAdd_fsame.TabIndex = 12;
            this.ckbIshapedAdd_fsame.Text = "翼缘对称";
            this.ckbIshapedAdd_fsame.UseVisualStyleBackColor = true;
            this.ckbIshapedAdd_fsame.CheckStateChanged += new System.EventHandler(this.ckbIshapedAdd_fsame_CheckStateChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "下翼缘宽度l2：";
            // 
            // txbIshapedAdd_l2
            // 
            this.txbIshapedAdd_l2.Enabled = false;
            this.txbIshapedAdd_l2.Location = new System.Drawing.Point(106, 95);
            this.txbIshapedAdd_l2.MaxLength = 16;
            this.txbIshapedAdd_l2.Name = "txbIshapedAdd_l2";
            this.txbIshapedAdd_l2.Size = new System.Drawing.Size(195, 21);
            this.txbIshapedAdd_l2.TabIndex = 8;
            this.txbIshapedAdd_l2.Text = "200";
            this.txbIshapedAdd_l2.TextChanged += new System.EventHandler(this.txbIshapedAdd_TextChanged);
            this.txbIshapedAdd_l2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIshapedAdd_KeyPress);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(563, 101);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "下翼缘高度f2：";
            // 
            // txbIshapedAdd_f2
            // 
            this.txbIshapedAdd_f2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txbIshapedAdd_f2.Enabled = false;
            this.txbIshapedAdd_f2.Location = new System.Drawing.Point(657, 95);
            this.txbIshapedAdd_f2.MaxLength = 16;
            this.txbIshapedAdd_f2.Name = "txbIshapedAdd_f2";
            this.txbIshapedAdd_f2.Size = new System.Drawing.Size(195, 21);
            this.txbIshapedAdd_f2.TabIndex = 9;
            this.txbIshapedAdd_f2.Text = "20";
            this.txbIshapedAdd_f2.TextChanged += new System.EventHandler(this.txbIshapedAdd_TextChanged);
            this.txbIshapedAdd_f2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIshapedAdd_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "上翼缘宽度l1：";
            // 
            // txbIshapedAdd_l1
            // 
            this.txbIshapedAdd_l1.Location = new System.Drawing.Point(106, 70);
            this.txbIshapedAdd_l1.MaxLength = 16;
            this.txbIshapedAdd_l1.Name = "txbIshapedAdd_l1";
            this.txbIshapedAdd_l1.Size = new System.Drawing.Size(195, 21);
            this.txbIshapedAdd_l1.TabIndex = 4;
            this.txbIshapedAdd_l1.Text = "200";
            this.txbIshapedAdd_l1.TextChanged += new System.EventHandler(this.txbIshapedAdd_TextChanged);
            this.txbIshapedAdd_l1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIshapedAdd_KeyPress);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(563, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "上翼缘高度f1：";
            // 
            // txbIshapedAdd_f1
            // 
            this.txbIshapedAdd_f1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txbIshapedAdd_f1.Location = new System.Drawing.Point(657, 70);
            this.txbIshapedAdd_f1.MaxLength = 16;
            this.txbIshapedAdd_f1.Name = "txbIshapedAdd_f1";
            this.txbIshapedAdd_f1.Size = new System.Drawing.Size(195, 21);
            this.txbIshapedAdd_f1.TabIndex = 5;
            this.txbIshapedAdd_f1.Text = "20";
            this.txbIshapedAdd_f1.TextChanged += new System.EventHandler(this.txbIshapedAdd_TextChanged);
            this.txbIshapedAdd_f1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIshapedAdd_KeyPress);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(581, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "截面高度h：";
            // 
            // txbIshapedAdd_h
            // 
            this.txbIshapedAdd_h.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txbIshapedAdd_h.Location = new System.Drawing.Point(657, 45);
            this.txbIshapedAdd_h.MaxLength = 16;
            this.txbIshapedAdd_h.Name = "txbIshapedAdd_h";
            this.txbIshapedAdd_h.Size = new System.Drawing.Size(195, 21);
            this.txbIshapedAdd_h.TabIndex = 2;
            this.txbIshapedAdd_h.Text = "240";
            this.txbIshapedAdd_h.TextChanged += new System.EventHandler(this.txbIshapedAdd_TextChanged);
            this.txbIshapedAdd_h.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIshapedAdd_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(34, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "腹板宽度b：";
            // 
            // txbIshapedAdd_b
            // 
            this.txbIshapedAdd_b.Location = new System.Drawing.Point(106, 45);
            this.txbIshapedAdd_b.MaxLength = 16;
            this.txbIshapedAdd_b.Name = "txbIshapedAdd_b";
            this.txbIshapedAdd_b.Size = new System.Drawing.Size(195, 21);
            this.txbIshapedAdd_b.TabIndex = 2;
            this.txbIshapedAdd_b.Text = "20";
            this.txbIshapedAdd_b.TextChanged += new System.EventHandler(this.txbIshapedAdd_TextChanged);
            this.txbIshapedAdd_b.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIshapedAdd_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(64, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "名称：";
            // 
            // txbIshapedAdd_name
            // 
            this.txbIshapedAdd_name.Location = new System.Drawing.Point(106, 20);
            this.txbIshapedAdd_name.MaxLength = 64;
            this.txbIshapedAdd_name.Name = "txbIshapedAdd_name";
            this.txbIshapedAdd_name.Size = new System.Drawing.Size(195, 21);
            this.txbIshapedAdd_name.TabIndex = 0;
            this.txbIshapedAdd_name.Text = "Ishaped";
            // 
            // grdIsectionSteel
            //
            this.grdIsectionSteel.AllowDrop = true;
            this.grdIsectionSteel.AllowUserToAddRows = false;
            this.grdIsectionSteel.AlphaSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))), ((int)(((byte)(228)))));
            this.grdIsectionSteel.AutoSizeColumnMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.Fill;
            this.grdIsectionSteel.BeginEditType = BCGSoft.Controls.Grid.BeginEditType.MouseDoubleClick;
            this.grdIsectionSteel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(208)))), ((int)(((byte)(246)))));
            this.grdIsectionSteel.ColumnCollection.Add(this.gridColumn1);
            this.grdIsectionSteel.ColumnCollection.Add(this.gridColumn2);
            this.grdIsectionSteel.ColumnCollection.Add(this.gridColumn3);
            this.grdIsectionSteel.ColumnCollection.Add(this.gridColumn5);
            this.grdIsectionSteel.ColumnCollection.Add(this.gridColumn4);
            this.grdIsectionSteel.ColumnCollection.Add(this.gridColumn7);
            this.grdIsectionSteel.ColumnCollection.Add(this.gridColumn6);
            this.grdIsectionSteel.ColumnCollection.Add(this.gridColumn8);
            this.grdIsectionSteel.CustomCursors = BCGSoft.Controls.Grid.CustomCursorType.Circle;
            this.grdIsectionSteel.DefaultGroupBoxText = "Drag a column header here to group by that column";
            this.grdIsectionSteel.DeleteHandlerType = BCGSoft.Controls.Grid.DeleteKeyHandlerType.CellElementsThenUserDeletable;
            this.grdIsectionSteel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdIsectionSteel.EnterHandlerType = BCGSoft.Controls.Grid.EnterKeyHandlerType.SelectRow;
            this.grdIsectionSteel.FillExtraSpaceMode = BCGSoft.Controls.Grid.GridFillExtraSpaceMode.CetralizedExtraSpace;
            this.grdIsectionSteel.FilterButtonStyle = null;
            this.grdIsectionSteel.FilteredNoSort = ((System.Drawing.Image)(bcgResources.GetObject("grdIsectionSteel.FilteredNoSort")));
            this.grdIsectionSteel.FilteredSortedAZ = ((System.Drawing.Image)(bcgResources.GetObject("grdIsectionSteel.FilteredSortedAZ")));
            this.grdIsectionSteel.FilteredSortedZA = ((System.Drawing.Image)(bcgResources.GetObject("grdIsectionSteel.FilteredSortedZA")));
            this.grdIsectionSteel.FocusedItemAppearance = BCGSoft.Controls.Grid.GridFocusedItemAppearance.HighlightFocusedItem;
            this.grdIsectionSteel.GridAreaBkColor = System.Drawing.SystemColors.Window;
            this.grdIsectionSteel.GroupBoxFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grdIsectionSteel.HyperlinkColor = System.Drawing.SystemColors.Highlight;
            this.grdIsectionSteel.InactiveSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(223)))));
            this.grdIsectionSteel.IsPrintMode = false;
            this.grdIsectionSteel.Location = new System.Drawing.Point(0, 0);
            this.grdIsectionSteel.Name = "grdIsectionSteel";
            this.grdIsectionSteel.NoSortAndFilter = ((System.Drawing.Image)(bcgResources.GetObject("grdIsectionSteel.NoSortAndFilter")));
            this.grdIsectionSteel.OperationMode = BCGSoft.Controls.Grid.ContentOperationMode.FullControl;
            this.grdIsectionSteel.PrintRange = null;
            this.grdIsectionSteel.RegularSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(200)))), ((int)(((byte)(232)))));
            this.grdIsectionSteel.RowHeightMode = BCGSoft.Controls.Grid.RowHeightType.AutoHeight;
            this.grdIsectionSteel.SelectionBorderAppearance = BCGSoft.Controls.Grid.GridSelectionBorderAppearance.GlowingThinBorder;
            this.grdIsectionSteel.SelectionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(189)))), ((int)(((byte)(105)))));
            this.grdIsectionSteel.SelectionFillStyle = BCGSoft.Controls.Grid.GridSelectionFillStyle.GradientFill;
            this.grdIsectionSteel.SelectionType = BCGSoft.Controls.Grid.GridSelectionType.FullRow;
            this.grdIsectionSteel.SingleRowSelection = true;
            this.grdIsectionSteel.Size = new System.Drawing.Size(860, 704);
            this.grdIsectionSteel.SortedAZ = ((System.Drawing.Image)(bcgResources.GetObject("grdIsectionSteel.SortedAZ")));
            this.grdIsectionSteel.SortedColumnBackColor = System.Drawing.Color.Empty;
            this.grdIsectionSteel.SortedZA = ((System.Drawing.Image)(bcgResources.GetObject("grdIsectionSteel.SortedZA")));
            this.grdIsectionSteel.TabIndex = 1;
            this.grdIsectionSteel.Text = "grdIsectionSteel";
            this.grdIsectionSteel.TotalPreviewWidth = 0;
            this.grdIsectionSteel.UserDeletingRow += new BCGSoft.Controls.Grid.GridRowEventHandler(this.grdIsectionSteel_UserDeletingRow);
            this.grdIsectionSteel.UserDeletedRow += new BCGSoft.Controls.Grid.GridRowEventHandler(this.grdIsectionSteel_UserDeletedRow);
            this.grdIsectionSteel.FocusedItemChanged += new System.EventHandler(this.grdIsectionSteel_FocusedItemChanged);
            this.grdIsectionSteel.CellEndEdit += new BCGSoft.Controls.Grid.GridEditCellEventHandler(this.grdIsectionSteel_CellEndEdit);
            this.grdIsectionSteel.CellBeginEdit += new BCGSoft.Controls.Grid.GridEditCellEventHandler(this.grdIsectionSteel_CellBeginEdit);
            this.grdIsectionSteel.DataItemUpdated += new BCGSoft.Controls.Grid.DataItemUpdatedEventHandler(this.grdIsectionSteel_DataItemUpdated);
            this.grdIsectionSteel.CellExecuteCommand += new BCGSoft.Controls.Grid.CellEventHandler(this.grdIsectionSteel_CellExecuteCommand);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn1.ColumnImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn1.ColumnName = "名称";
            this.gridColumn1.DataIndex = 0;
            this.gridColumn1.DataType = BCGSoft.Controls.Grid.GridDataType.TextBox;
            this.gridColumn1.DefaultValue = null;
            this.gridColumn1.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoFilterAndNoSort;
            this.gridColumn1.IndicateSortStatusByCellBkColor = false;
            this.gridColumn1.MinWidth = 80;
            this.gridColumn1.Offset = 0;
            this.gridColumn1.ParentGrid = this.grdIsectionSteel;
            this.gridColumn1.Selected = false;
            this.gridColumn1.TextTruncated = false;
            this.gridColumn1.ToolTipDescription = null;
            this.gridColumn1.ToolTipImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn1.ToolTipText = "Column1";
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Weight = 8011F;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn2.ColumnImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn2.ColumnName = "腹板宽度b";
            this.gridColumn2.DataIndex = 1;
            this.gridColumn2.DataType = BCGSoft.Controls.Grid.GridDataType.TextBox;
            this.gridColumn2.DefaultValue = null;
            this.gridColumn2.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoFilterAndNoSort;
            this.gridColumn2.IndicateSortStatusByCellBkColor = false;
            this.gridColumn2.MinWidth = 60;
            this.gridColumn2.Offset = 100;
            this.gridColumn2.ParentGrid = this.grdIsectionSteel;
            this.gridColumn2.Selected = false;
            this.gridColumn2.TextTruncated = false;
            this.gridColumn2.ToolTipDescription = null;
            this.gridColumn2.ToolTipImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn2.ToolTipText = "Column2";
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Weight = 8412F;
            this.gridColumn2.Width = 105;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn3.ColumnImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn3.ColumnName = "截面高度h";
            this.gridColumn3.DataIndex = 2;
            this.gridColumn3.DataType = BCGSoft.Controls.Grid.GridDataType.TextBox;
            this.gridColumn3.DefaultValue = null;
            this.gridColumn3.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoFilterAndNoSort;
            this.gridColumn3.IndicateSortStatusByCellBkColor = false;
            this.gridColumn3.MinWidth = 60;
            this.gridColumn3.Offset = 205;
            this.gridColumn3.ParentGrid = this.grdIsectionSteel;
            this.gridColumn3.Selected = false;
            this.gridColumn3.TextTruncated = false;
            this.gridColumn3.ToolTipDescription = null;
            this.gridColumn3.ToolTipImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn3.ToolTipText = "Column3";
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Weight = 8412F;
            this.gridColumn3.Width = 105;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn5.ColumnImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn5.ColumnName = "上翼缘宽度l1";
            this.gridColumn5.DataIndex = 3;
            this.gridColumn5.DataType = BCGSoft.Controls.Grid.GridDataType.TextBox;
            this.gridColumn5.DefaultValue = null;
            this.gridColumn5.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoFilterAndNoSort;
            this.gridColumn5.IndicateSortStatusByCellBkColor = false;
            this.gridColumn5.MinWidth = 60;
            this.gridColumn5.Offset = 310;
            this.gridColumn5.ParentGrid = this.grdIsectionSteel;
            this.gridColumn5.Selected = false;
            this.gridColumn5.TextTruncated = false;
            this.gridColumn5.ToolTipDescription = null;
            this.gridColumn5.ToolTipImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn5.ToolTipText = "Column5";
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Weight = 8412F;
            this.gridColumn5.Width = 105;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn4.ColumnImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn4.ColumnName = "上翼缘高度f1";
            this.gridColumn4.DataIndex = 4;
            this.gridColumn4.DataType = BCGSoft.Controls.Grid.GridDataType.TextBox;
            this.gridColumn4.DefaultValue = null;
            this.gridColumn4.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoFilterAndNoSort;
            this.gridColumn4.IndicateSortStatusByCellBkColor = false;
            this.gridColumn4.MinWidth = 60;
            this.gridColumn4.Offset = 415;
            this.gridColumn4.ParentGrid = this.grdIsectionSteel;
            this.gridColumn4.Selected = false;
            this.gridColumn4.TextTruncated = true;
            this.gridColumn4.ToolTipDescription = null;
            this.gridColumn4.ToolTipImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn4.ToolTipText = "Column4";
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Weight = 7851F;
            this.gridColumn4.Width = 98;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn7.ColumnImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn7.ColumnName = "下翼缘宽度l2";
            this.gridColumn7.DataIndex = 5;
            this.gridColumn7.DataType = BCGSoft.Controls.Grid.GridDataType.TextBox;
            this.gridColumn7.DefaultValue = null;
            this.gridColumn7.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoFilterAndNoSort;
            this.gridColumn7.IndicateSortStatusByCellBkColor = false;
            this.gridColumn7.MinWidth = 60;
            this.gridColumn7.Offset = 513;
            this.gridColumn7.ParentGrid = this.grdIsectionSteel;
            this.gridColumn7.Selected = false;
            this.gridColumn7.TextTruncated = false;
            this.gridColumn7.ToolTipDescription = null;
            this.gridColumn7.ToolTipImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn7.ToolTipText = "Column7";
            this.gridColumn7.VisibleIndex = 5;
            this.gridColumn7.Weight = 8332F;
            this.gridColumn7.Width = 104;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn6.ColumnImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn6.ColumnName = "下翼缘高度f2";
            this.gridColumn6.DataIndex = 6;
            this.gridColumn6.DataType = BCGSoft.Controls.Grid.GridDataType.TextBox;
            this.gridColumn6.DefaultValue = null;
            this.gridColumn6.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoFilterAndNoSort;
            this.gridColumn6.IndicateSortStatusByCellBkColor = false;
            this.gridColumn6.MinWidth = 60;
            this.gridColumn6.Offset = 617;
            this.gridColumn6.ParentGrid = this.grdIsectionSteel;
            this.gridColumn6.Selected = false;
            this.gridColumn6.TextTruncated = true;
            this.gridColumn6.ToolTipDescription = null;
            this.gridColumn6.ToolTipImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn6.ToolTipText = "Column6";
            this.gridColumn6.VisibleIndex = 6;
            this.gridColumn6.Weight = 8332F;
            this.gridColumn6.Width = 104;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AutoSizeMode = BCGSoft.Controls.Grid.GridAutoSizeColumnMode.None;
            this.gridColumn8.ColumnImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn8.ColumnName = "翼缘对称";
            this.gridColumn8.DataIndex = 7;
            this.gridColumn8.DataType = BCGSoft.Controls.Grid.GridDataType.Boolean;
            this.gridColumn8.DefaultValue = null;
            this.gridColumn8.FilterSortStatus = BCGSoft.Controls.Grid.FilterAndSortStatus.NoFilterAndNoSort;
            this.gridColumn8.IndicateSortStatusByCellBkColor = false;
            this.gridColumn8.MinWidth = 50;
            this.gridColumn8.Offset = 721;
            this.gridColumn8.ParentGrid = this.grdIsectionSteel;
            this.gridColumn8.Selected = false;
            this.gridColumn8.TextTruncated = false;
            this.gridColumn8.ToolTipDescription = null;
            this.gridColumn8.ToolTipImage = ((System.Drawing.Bitmap)(null));
            this.gridColumn8.ToolTipText = "Column8";
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Weight = 7771F;
            this.gridColumn8.Width = 97;
            // 
            // ribbonControlMainMenu
            // 
            this.ribbonControlMainMenu.ActiveCategory = this.cpDefine;
            this.ribbonControlMainMenu.BackStageView = this.FileView;
            this.ribbonControlMainMenu.CaptionHeightDelta = 9;
            this.ribbonControlMainMenu.CategoryCollection.Add(this.cpDefine);
            this.ribbonControlMainMenu.CategoryCollection.Add(this.cpCalc);
            this.ribbonControlMainMenu.CategoryCollection.Add(this.cpHelp);
            this.ribbonControlMainMenu.CmdGroupManager = this.ribbonGroupManager1;
            this.ribbonControlMainMenu.Controls.Add(this.cpCalc);
            this.ribbonControlMainMenu.Controls.Add(this.cpHelp);
            this.ribbonControlMainMenu.Controls.Add(this.cpDefine);
            this.ribbonControlMainMenu.HideRibbon = false;
            this.ribbonControlMainMenu.ID = 65665;
            this.ribbonControlMainMenu.IsQATAboveRibbon = true;
            this.ribbonControlMainMenu.MainButton = this.mainRibbonButton1;
            this.ribbonControlMainMenu.Name = "ribbonControlMainMenu";
            this.ribbonControlMainMenu.ParentCommandBarManager = this.commandBarManager1;
            this.ribbonControlMainMenu.RibbonParentMinSize = new System.Drawing.Size(250, 250);
            this.ribbonControlMainMenu.TabIndex = 12;
            // 
            // cpDefine
            // 
            this.cpDefine.CategoryItems.Add(this.categoryItem5);
            this.cpDefine.CategoryItems.Add(this.categoryItem9);
            this.cpDefine.CategoryItems.Add(this.categoryItem10);
            this.cpDefine.CategoryItems.Add(this.categoryItem6);
            this.cpDefine.CategoryItems.Add(this.categoryItem7);
            this.cpDefine.Controls.Add(this.categoryItem5);
            this.cpDefine.Controls.Add(this.categoryItem6);
            this.cpDefine.Controls.Add(this.categoryItem7);
            this.cpDefine.Controls.Add(this.categoryItem9);
            this.cpDefine.Controls.Add(this.categoryItem10);
            this.cpDefine.ID = 65772;
            this.cpDefine.KeyTip = "";
            this.cpDefine.Name = "cpDefine";
            this.cpDefine.ParentCommandBarManager = this.commandBarManager1;
            this.cpDefine.ParentContainer = this.ribbonControlMainMenu;
            this.cpDefine.Text = "定义";
            // 
            // categoryItem5
            //			
            this.categoryItem5.Collapsed = false;
            this.categoryItem5.ID = 65774;
            this.categoryItem5.ItemGroups.Add(this.categoryItemGroup5);
            this.categoryItem5.KeyTip = "";
            this.categoryItem5.LaunchButton = null;
            this.categoryItem5.Name = "categoryItem5";
            this.categoryItem5.ParentCommandBarManager = this.commandBarManager1;
            this.categoryItem5.ParentContainer = this.cpDefine;
            this.categoryItem5.Size = new System.Drawing.Size(436, 100);
            this.categoryItem5.Text = "柱截面";
            // 
            // categoryItemGroup5
            // 
            this.categoryItemGroup5.Alignment = BCGSoft.ControlBars.Ribbon.ItemAlignment.Left;
            this.categoryItemGroup5.Bounds = new System.Drawing.Rectangle(8, 65, 428, 78);
            this.categoryItemGroup5.CategoryItemParent = this.categoryItem5;
            this.categoryItemGroup5.Items.Add(this.btnNewRectangleColumnSection);
            this.categoryItemGroup5.Items.Add(this.btnNewCircleColumnSection);
            this.categoryItemGroup5.Items.Add(this.btnNewIshapedColumnSection);
            this.categoryItemGroup5.Items.Add(this.toolbarButton16);
            this.categoryItemGroup5.Items.Add(this.btnNewPolygonColumnSection);
            this.categoryItemGroup5.Items.Add(this.btnNewTshapedColumnSection);
            this.categoryItemGroup5.Items.Add(this.btnNewLshapedColumnSection);
            this.categoryItemGroup5.Items.Add(this.toolbarButton20);
            this.categoryItemGroup5.Items.Add(this.btnNewZshapedColumnSection);
            this.categoryItemGroup5.Items.Add(this.btnNewCrossColumnSection);
            this.categoryItemGroup5.Items.Add(this.btnDxfImportColumnSection);
            this.categoryItemGroup5.Items.Add(this.toolbarButton28);
            this.categoryItemGroup5.Items.Add(this.btnNewRectangleSectionSteelColumnSection);
            this.categoryItemGroup5.Items.Add(this.btnNewCircleSectionSteelColumnSection);
            this.categoryItemGroup5.Items.Add(this.btnNewPolygonSectionSteelColumnSection);
            this.categoryItemGroup5.Items.Add(this.toolbarButton1);
            this.categoryItemGroup5.Items.Add(this.btnNewRectangleReinforceColumnSection);
            this.categoryItemGroup5.Items.Add(this.btnNewCircleReinforceColumnSection);
            // 
            // btnNewRectangleColumnSection
            // 
            this.btnNewRectangleColumnSection.CmdBarManager = this.commandBarManager1;
            this.btnNewRectangleColumnSection.ID = 65777;
            this.btnNewRectangleColumnSection.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.IconAndText;
            this.btnNewRectangleColumnSection.CommandDescription = "";
            this.btnNewRectangleColumnSection.CommandName = "矩形柱截面";
            this.btnNewRectangleColumnSection.CommandText = " 矩形柱";
            this.btnNewRectangleColumnSection.DisabledImage = ((System.Drawing.Bitmap)(bcgResources.GetObject("btnNewRectangleColumnSection.DisabledImage")));
            this.btnNewRectangleColumnSection.DisabledMenuImage = ((System.Drawing.Bitmap)(bcgResources.GetObject("btnNewRectangleColumnSection.DisabledMenuImage")));
            this.btnNewRectangleColumnSection.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.Auto;
            this.btnNewRectangleColumnSection.HiColorImage = ((System.Drawing.Bitmap)(bcgResources.GetObject("btnNewRectangleColumnSection.HiColorImage")));
            this.btnNewRectangleColumnSection.IgnoreLargeIconsMode = false;
            this.btnNewRectangleColumnSection.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.btnNewRectangleColumnSection.LargeImageMode = false;
            this.btnNewRectangleColumnSection.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.IconAndText;
            this.btnNewRectangleColumnSection.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Icon;
            this.btnNewRectangleColumnSection.ShowTooltipAlways = false;
            this.btnNewRectangleColumnSection.Text = " 矩形";
            this.btnNewRectangleColumnSection.TransparentColor = System.Drawing.Color.Magenta;
            this.btnNewRectangleColumnSection.Visible = true;
            this.btnNewRectangleColumnSection.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.btnNewRectangleColumnSection.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewRectangleColumnSection_ExecuteCommand);
            // 
            // btnNewCircleColumnSection
            // 
            this.btnNewCircleColumnSection.CmdBarManager = this.commandBarManager1;
            this.btnNewCircleColumnSection.ID = 65813;
            this.btnNewCircleColumnSection.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.IconAndText;
            this.btnNewCircleColumnSection.CommandDescription = "";
            this.btnNewCircleColumnSection.CommandName = "圆形柱截面";
            this.btnNewCircleColumnSection.CommandText = "圆形柱";
            this.btnNewCircleColumnSection.DisabledImage = ((System.Drawing.Bitmap)(bcgResources.GetObject("btnNewCircleColumnSection.DisabledImage")));
            this.btnNewCircleColumnSection.DisabledLargeImage = ((System.Drawing.Bitmap)(bcgResources.GetObject("btnNewCircleColumnSection.DisabledLargeImage")));
            this.btnNewCircleColumnSection.DisabledMenuImage = ((System.Drawing.Bitmap)(bcgResources.GetObject("btnNewCircleColumnSection.DisabledMenuImage")));
            this.btnNewCircleColumnSection.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.Auto;
            this.btnNewCircleColumnSection.HiColorImage = ((System.Drawing.Bitmap)(bcgResources.GetObject("btnNewCircleColumnSection.HiColorImage")));
            this.btnNewCircleColumnSection.IgnoreLargeIconsMode = false;
            this.btnNewCircleColumnSection.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.btnNewCircleColumnSection.LargeImage = ((System.Drawing.Bitmap)(bcgResources.GetObject("btnNewCircleColumnSection.LargeImage")));
            this.btnNewCircleColumnSection.LargeImageMode = false;
            this.btnNewCircleColumnSection.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.IconAndText;
            this.btnNewCircleColumnSection.MenuImage = ((System.Drawing.Bitmap)(bcgResources.GetObject("btnNewCircleColumnSection.MenuImage")));
            this.btnNewCircleColumnSection.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Icon;
            this.btnNewCircleColumnSection.ShowTooltipAlways = false;
            this.btnNewCircleColumnSection.Text = "圆形";
            this.btnNewCircleColumnSection.TransparentColor = System.Drawing.Color.Magenta;
            this.btnNewCircleColumnSection.Visible = true;
            this.btnNewCircleColumnSection.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.btnNewCircleColumnSection.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewCircleColumnSection_ExecuteCommand);
            // 
            // btnNewIshapedColumnSection
            // 
            this.btnNewIshapedColumnSection.CmdBarManager = this.commandBarManager1;
            this.btnNewIshapedColumnSection.ID = 65814;
            this.btnNewIshapedColumnSection.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.IconAndText;
            this.btnNewIshapedColumnSection.CommandDescription = "";
            this.btnNewIshapedColumnSection.CommandName = "工字型截面";
            this.btnNewIshapedColumnSection.CommandText = "工字型截面";
            this.btnNewIshapedColumnSection.DisabledImage = ((System.Drawing.Bitmap)(bcgResources.GetObject("btnNewIshapedColumnSection.DisabledImage")));
            this.btnNewIshapedColumnSection.DisabledLargeImage = ((System.Drawing.Bitmap)(bcgResources.GetObject("btnNewIshapedColumnSection.DisabledLargeImage")));
            this.btnNewIshapedColumnSection.DisabledMenuImage = ((System.Drawing.Bitmap)(bcgResources.GetObject("btnNewIshapedColumnSection.DisabledMenuImage")));
            this.btnNewIshapedColumnSection.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.Auto;
            this.btnNewIshapedColumnSection.HiColorImage = ((System.Drawing.Bitmap)(bcgResources.GetObject("btnNewIshapedColumnSection.HiColorImage")));
            this.btnNewIshapedColumnSection.IgnoreLargeIconsMode = false;
            this.btnNewIshapedColumnSection.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.btnNewIshapedColumnSection.LargeImage = ((System.Drawing.Bitmap)(bcgResources.GetObject("btnNewIshapedColumnSection.LargeImage")));
            this.btnNewIshapedColumnSection.LargeImageMode = false;
            this.btnNewIshapedColumnSection.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.IconAndText;
            this.btnNewIshapedColumnSection.MenuImage = ((System.Drawing.Bitmap)(bcgResources.GetObject("btnNewIshapedColumnSection.MenuImage")));
            this.btnNewIshapedColumnSection.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Icon;
            this.btnNewIshapedColumnSection.ShowTooltipAlways = false;
            this.btnNewIshapedColumnSection.Text = "工字";
            this.btnNewIshapedColumnSection.TransparentColor = System.Drawing.Color.Magenta;
            this.btnNewIshapedColumnSection.Visible = true;
            this.btnNewIshapedColumnSection.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.btnNewIshapedColumnSection.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewIshapedColumnSection_ExecuteCommand);
            // 
            // toolbarButton16
            // 
            this.toolbarButton16.CmdBarManager = this.commandBarManager1;
            this.toolbarButton16.ID = 65819;
            this.toolbarButton16.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.IconOnlyAlways;
            this.toolbarButton16.CommandDescription = "";
            this.toolbarButton16.CommandName = "bcgBtn65819";
            this.toolbarButton16.CommandText = "bcgBtn65819";
            this.toolbarButton16.DisabledImage = ((System.Drawing.Bitmap)(bcgResources.GetObject("toolbarButton16.DisabledImage")));
            this.toolbarButton16.DisabledLargeImage = ((System.Drawing.Bitmap)(bcgResources.GetObject("toolbarButton16.DisabledLargeImage")));
            this.toolbarButton16.DisabledMenuImage = ((System.Drawing.Bitmap)(bcgResources.GetObject("toolbarButton16.DisabledMenuImage")));
            this.toolbarButton16.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.Auto;
            this.toolbarButton16.HiColorImage = ((System.Drawing.Bitmap)(bcgResources.GetObject("toolbarButton16.HiColorImage")));
            this.toolbarButton16.IgnoreLargeIconsMode = false;
            this.toolbarButton16.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButton16.IsSeparator = true;
            this.toolbarButton16.LargeImage = ((System.Drawing.Bitmap)(bcgResources.GetObject("toolbarButton16.LargeImage")));
            this.toolbarButton16.LargeImageMode = true;
            this.toolbarButton16.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.IconOnlyAlways;
            this.toolbarButton16.MenuImage = ((System.Drawing.Bitmap)(bcgResources.GetObject("toolbarButton16.MenuImage")));
            this.toolbarButton16.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.IconOnlyAlways;
            this.toolbarButton16.ShowTooltipAlways = false;
            this.toolbarButton16.Text = "bcgBtn65819";
            this.toolbarButton16.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButton16.Visible = true;
            this.toolbarButton16.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            // 
            // btnNewPolygonColumnSection
            // 
            this.btnNewPolygonColumnSection.CmdBarManager = this.commandBarManager1;
            this.btnNewPolygonColumnSection.ID = 65901;
            this.btnNewPolygonColumnSection.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.IconAndText;
            this.btnNewPolygonColumnSection.CommandDescription = "";
            this.btnNewPolygonColumnSection.CommandName = "多边形";
            this.btnNewPolygonColumnSection.CommandText = "多边形";
            this.btnNewPolygonColumnSection.DisabledImage = ((System.Drawing.Bitmap)(bcgResources.GetObject("btnNewPolygonColumnSection.DisabledImage")));
            this.btnNewPolygonColumnSection.DisabledMenuImage = ((System.Drawing.Bitmap)(bcgResources.GetObject("btnNewPolygonColumnSection.DisabledMenuImage")));
            this.btnNewPolygonColumnSection.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.Auto;
            this.btnNewPolygonColumnSection.HiColorImage = ((System.Drawing.Bitmap)(bcgResources.GetObject("btnNewPolygonColumnSection.HiColorImage")));
            this.btnNewPolygonColumnSection.IgnoreLargeIconsMode = false;
            this.btnNewPolygonColumnSection.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.btnNewPolygonColumnSection.LargeImageMode = false;
        }
    }
}
