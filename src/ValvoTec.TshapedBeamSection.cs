/*
 * Edits a T-shaped beam section on the form, moving data both ways between an ArchTshapedBeamModel
 * and the panel's controls, and keeps a grid of hand-placed rebars whose rows live in the shared
 * gdataMain collection. modifyTshapedBeamSection selects or creates the model, fills the controls
 * through setTshapedBeamSectionControlsValue, and then reads them back through
 * getTshapedBeamSectionControlsValue. The grid handlers add, delete and edit rows and call
 * redrawTshapedBeamSection after each change. The bolInitFinished flag is cleared while controls
 * are being filled, so the read-back and the diameter handler do nothing until filling ends. Rebar
 * and section-steel coordinates are shown with centerDelta added and stored with it subtracted
 * again.
 */
using SAP2000v1;
using ETABSv1;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using netDxf;
using netDxf.Entities;
using netDxf.Tables;
using System.Diagnostics;
using BCGSoft.Controls;
using BCGSoft.ControlBars;
using BCGSoft.Controls.BackstageView;
using BCGSoft.Controls.Grid;
using BCGSoft.Controls.OutlookBar;
using BCGSoft.ControlBars.Ribbon;
using BCGSoft.Shared;
using BCGSoft.Visualization;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Linq;
using System.Security.Policy;
using System.Drawing;
using System.Diagnostics.PerformanceData;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using FontStyle = System.Drawing.FontStyle;
using Font = System.Drawing.Font;
using System.Security.Policy;
using netDxf.Collections;
using System.Security.Cryptography;
using ValvoTec;
using BCGSoft.Controls.Shared;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Runtime;

namespace ValvoTec
{
    public partial class ValvoTec : Form
    {
        //添加钢筋确认按钮点击事件
        private void btnSaveAddTshapedBeamSectionRebar_Click(object sender, EventArgs e)
        {
            // Every handler here has an outer catch that writes the message and stack trace to the
            // status label stabpInfo0. It also shows a popup only when
            // bolShowErrorMessageInPopupWindow is true. Line breaks are stripped from the popup
            // text.
            try
            {
                double x0, y0;
                string x = txbAddTshapedBeamSectionRebar_x.Text.Trim();
                string y = txbAddTshapedBeamSectionRebar_y.Text.Trim();
                string steelMaterial = cobAddTshapedBeamSectionRebar_Material.Text.ToString();
                string steelBar = cobAddTshapedBeamSectionRebar_Diameter.Text.ToString();
                // A coordinate that does not parse is reported with its own message, and the
                // method returns before any row is added. The add form stays open so the user can
                // correct the value.
                try
                {
                    x0 = double.Parse(x);
                    y0 = double.Parse(y);
                }
                catch (Exception ex)
                {
                    string str = string.Format("数据输入错误，请重新修改（\"{0}\"）", ex.Message.ToString());
                    stabpInfo0.Text = str.Trim();
                    return;
                }
                // The parsed numbers are written back as text with one decimal, so the grid holds
                // a uniform format: "5" becomes "5.0" and "12.36" becomes "12.4".
                x = x0.ToString("f1");
                y = y0.ToString("f1");
                // The new row goes just below the focused row. With no focus (negative index),
                // curRow becomes -1 and the row is inserted at index 0. If focus is at or past the
                // visible row count, it is clamped to the last visible row and the new row is
                // appended after it. With focus on row 2, the row is inserted at index 3.
                int curRow = grdTshapedBeamSectionRebar.FocusedItemLocation.Y;
                if (curRow < 0)
                {
                    curRow = -1;
                }
                else if (curRow >= gdataMain.VisibleRowCount)
                {
                    curRow = gdataMain.VisibleRowCount - 1;
                }
                AddNewRow_TshapedBeamSectionSteelList(x, y, steelMaterial, steelBar, false, curRow + 1);
                // Focus moves to the inserted row. Math.Min keeps the index inside the row
                // collection if the insert did not happen.
                grdTshapedBeamSectionRebar.SetFocusedItem(new System.Drawing.Point(0, Math.Min(curRow + 1, gdataMain.RowCollection.Count - 1)), null, true, true);
                //
                grdTshapedBeamSectionRebar.GridControlData = gdataMain;
                grdTshapedBeamSectionRebar.AdjustLayout();
                grdTshapedBeamSectionRebar.Refresh();
                panMidMain.Refresh();
                //
                gpbTshapedBeamSectionRebarNew.Visible = false;
                btnAddTshapedBeamSectionRebar.Enabled = true;
                string strInfo = string.Format("钢筋[{0},{1}]添加成功", x, y);
                stabpInfo0.Text = strInfo;
                redrawTshapedBeamSection(false);
            }
            catch (Exception ex)
            {
                string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString()); ;
                stabpInfo0.Text = str;
                if (bolShowErrorMessageInPopupWindow == true)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        //梁截面上菜单应用
        private void grdTshapedBeamSectionRebar_UserDeletedRow(object sender, GridRowEventArgs e)
        {
            // Runs after the grid has removed a row that the user deleted directly. The data is
            // already gone, so only the layout, the panels and the section drawing are refreshed.
            try
            {
                grdTshapedBeamSectionRebar.AdjustLayout();
                grdTshapedBeamSectionRebar.Refresh();
                panMidMain.Refresh();
                redrawTshapedBeamSection(false);
            }
            catch (Exception ex)
            {
                string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString()); ;
                stabpInfo0.Text = str;
                if (bolShowErrorMessageInPopupWindow == true)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Runs before a direct row deletion. Answering anything other than Yes sets e.Cancel, and
        /// the row is kept. The success message is written before the grid actually removes the
        /// row.
        /// </summary>
        private void grdTshapedBeamSectionRebar_UserDeletingRow(object sender, GridRowEventArgs e)
        {
            try
            {
                // Columns 0 and 1 hold the x and y text, so the prompt names the rebar by its
                // coordinates.
                string str = string.Format("确定要删除钢筋[{0},{1}]吗？", e.Row.ItemCollection[0].ItemData.ToString().Trim(), e.Row.ItemCollection[1].ItemData.ToString().Trim());
                if (MessageBoxEx.Show(panMidMain, str, "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    str = string.Format("钢筋[{0},{1}]删除成功", e.Row.ItemCollection[0].ItemData.ToString().Trim(), e.Row.ItemCollection[1].ItemData.ToString().Trim());
                    stabpInfo0.Text = str;
                }
            }
            catch (Exception ex)
            {
                string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString()); ;
                stabpInfo0.Text = str;
                if (bolShowErrorMessageInPopupWindow == true)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Deletes the focused row after confirmation. The method returns without a message when no
        /// row is focused or the focus index is outside the visible rows.
        /// </summary>
        private void btnDelTshapedBeamSectionRebar_Click(object sender, EventArgs e)
        {
            try
            {
                int curRow = grdTshapedBeamSectionRebar.FocusedItemLocation.Y;
                if (curRow < 0 || gdataMain.VisibleRowCount <= curRow)
                {
                    return;
                }
                // The removed row object is kept in gridRow so that its coordinates can still be
                // shown in the success message after RemoveAt.
                GridDataRow gridRow = gdataMain.RowCollection[curRow];
                string str = string.Format("确定要删除钢筋[{0},{1}]吗？", gridRow.ItemCollection[0].ItemData.ToString().Trim(), gridRow.ItemCollection[1].ItemData.ToString().Trim());
                if (MessageBoxEx.Show(panMidMain, str, "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Unlike the direct grid deletion, this removes the row from gdataMain itself.
                    // The grid must therefore be rebound and refreshed here.
                    gdataMain.RowCollection.RemoveAt(curRow);
                    //
                    grdTshapedBeamSectionRebar.GridControlData = gdataMain;
                    grdTshapedBeamSectionRebar.AdjustLayout();
                    grdTshapedBeamSectionRebar.Refresh();
                    panMidMain.Refresh();
                    //
                    str = string.Format("钢筋[{0},{1}]删除成功", gridRow.ItemCollection[0].ItemData.ToString().Trim(), gridRow.ItemCollection[1].ItemData.ToString().Trim());
                    stabpInfo0.Text = str;
                    redrawTshapedBeamSection(false);
                }
            }
            catch (Exception ex)
            {
                string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString()); ;
                stabpInfo0.Text = str;
                if (bolShowErrorMessageInPopupWindow == true)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Caches the cell's text in cellTextEditing before editing starts. CellEndEdit writes this
        /// value back if the edited data cannot be drawn.
        /// </summary>
        private void grdTshapedBeamSectionRebar_CellBeginEdit(object sender, GridEditCellEventArgs e)
        {
            try
            {
                Cell gridCell = e.GridCell;
                cellTextEditing = e.GridCell.DataItem.ItemData.ToString().Trim();
                string str = string.Format("开始编辑单元格");
                stabpInfo0.Text = str;
            }
            catch (Exception ex)
            {
                string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString()); ;
                stabpInfo0.Text = str;
                if (bolShowErrorMessageInPopupWindow == true)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Redrawing is the validity check for an edit. If redrawTshapedBeamSection throws, the
        /// cell gets back the text saved in CellBeginEdit, and the method returns without running
        /// the second block.
        /// </summary>
        private void grdTshapedBeamSectionRebar_CellEndEdit(object sender, GridEditCellEventArgs e)
        {
            //编辑，修改完成以后，检查当前数据的合法性是否超标；
            try
            {
                redrawTshapedBeamSection(false);
            }
            catch (Exception ex)
            {
                string str = string.Format("数据输入错误，请重新修改（\"{0}\"）", ex.Message.ToString());
                stabpInfo0.Text = str;
                e.GridCell.DataItem.ItemData = cellTextEditing;
                return;
            }

            try
            {
                Cell gridCell = e.GridCell;
                // Looking up the row by the cell's RowIndex throws for an index outside gdataMain.
                // That failure also ends in the catch below, which restores the cached text.
                GridDataRow gridRow = gdataMain.RowCollection[gridCell.RowIndex];
                string str = string.Format("单元格编辑完成");
                stabpInfo0.Text = str;
            }
            catch (Exception ex)
            {
                string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString()); ;
                stabpInfo0.Text = str;
                if (bolShowErrorMessageInPopupWindow == true)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                e.GridCell.DataItem.ItemData = cellTextEditing;
            }
        }
        /// <summary>
        /// Redraws on every change to a grid item's data. Exceptions from the redraw are not caught
        /// inside this handler.
        /// </summary>
        private void gdataTshapedBeamSectionRebar_ItemDataChanged(object sender, DataItemChangeEventArgs e)
        {
            redrawTshapedBeamSection(false);
        }
        //设置当前梁截面来显示手动布置的钢筋
        private void setTshapedBeamSectionSteelList(List<SteelModel> steelModelList, PointModel centerDelta)
        {
            try
            {
                // The rows are cleared before the null or empty check, so an empty list leaves an
                // empty grid. That early return skips the rebinding and refresh further down.
                gdataMain.RowCollection.Clear();
                if (steelModelList == null || steelModelList.Count <= 0)
                {
                    return;
                }
                foreach (SteelModel sm in steelModelList)
                {

                    // Material and bar symbols come from the SteelCircleModel view of each entry,
                    // while the centre comes from the base SteelModel.
                    SteelCircleModel scm = sm as SteelCircleModel;
                    // Display coordinate = model coordinate + centerDelta. A steel centre x of
                    // -150 with centerDelta.x of 150 shows as "0.0".
                    // getTshapedBeamSectionControlsValue subtracts the same delta when reading the
                    // rows back.
                    string c1 = (sm.steelCenter.x + centerDelta.x).ToString("f1");
                    string c2 = (sm.steelCenter.y + centerDelta.y).ToString("f1");
                    string c3 = scm.steelMaterial.symbol;
                    string c4 = scm.sbm.symbol;
                    // Called with the default arguments, so every row is editable and appended in
                    // list order.
                    AddNewRow_TshapedBeamSectionSteelList(c1, c2, c3, c4);
                }
                string strInfo = string.Format("当前梁截面一共有{0:D}根手动布置钢筋", steelModelList.Count);
                stabpInfo0.Text = strInfo;
                //
                grdTshapedBeamSectionRebar.GridControlData = gdataMain;
                grdTshapedBeamSectionRebar.AdjustLayout();
                grdTshapedBeamSectionRebar.Refresh();
                panMidMain.Refresh();
                //
                grdTshapedBeamSectionRebar.SetFocusedItem(new System.Drawing.Point(0, 0), null, true, true);
            }
            catch (Exception ex)
            {
                string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString()); 
                stabpInfo0.Text = str;
                if (bolShowErrorMessageInPopupWindow == true)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        //在绘制梁截面时，添加一行新的钢筋数据
        private void AddNewRow_TshapedBeamSectionSteelList(string x, string y, string steelMaterial, string steelBar, bool readOnly = false, int rowIndex = -1)
        {
            try
            {
                GridDataRow gdr = new GridDataRow();
                // An index below zero or past the end means "append". With three rows, an index of
                // 5 or -1 inserts at index 3. The largest valid index equals the current count.
                if (rowIndex < 0 || rowIndex > gdataMain.RowCollection.Count)
                {
                    rowIndex = gdataMain.RowCollection.Count;
                }
                gdr.VisualStyle = new GridCellVisualStyle();
                gdr.VisualStyle.Font = new System.Drawing.Font("宋体", 9);
                gdr.ReadOnly = readOnly;
                // Read-only rows are shown in gray so they look different from editable rows.
                if (readOnly == true)
                {
                    gdr.VisualStyle.ForeColor = System.Drawing.Color.Gray;
                }
                AddCell(GridDataType.Text, x, 0, gdr, GridContentAlignmentFlags.MiddleCenter);
                AddCell(GridDataType.Text, y, 1, gdr, GridContentAlignmentFlags.MiddleCenter);
                // The material and bar cells are combo boxes filled from the current model's
                // steel-material and rebar lists. This way an edited value is always a symbol that
                // the model can look up.
                AddCellComboBox(steelMaterial, 2, gdr, curModel.getSteelMaterialList(), GridContentAlignmentFlags.MiddleCenter);
                AddCellComboBox(steelBar, 3, gdr, curModel.getRebarList(), GridContentAlignmentFlags.MiddleCenter);
                gdataMain.RowCollection.Insert(rowIndex, gdr);
            }
            catch (Exception ex)
            {
                string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString()); ;
                stabpInfo0.Text = str;
                if (bolShowErrorMessageInPopupWindow == true)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        //梁截面设计基础数据设置与关闭
        //设置或修改一个梁截面
        private bool setTshapedBeamSectionControlsValue(ArchTshapedBeamModel atbm0)
        {
            try
            {
                if (atbm0 == null)
                {
                    return false;
                }
                bolInitFinished = false;
                txbTshapedBeamSectionName.Text = atbm0.name;
                setConcreteMaterialComboBox(cobTshapedBeamSectionConcreteMaterial, atbm0.concreteModel.symbol);
                setRebarMaterialComboBox(cobTshapedBeamSectionSteelMaterial, atbm0.steelMaterial.symbol);
                setRebarMaterialComboBox(cobAddTshapedBeamSectionRebar_Material, atbm0.steelMaterial.symbol);
                setRebarComboBox(cobTshapedBeamSectionStirrup, atbm0.stirrupSBarModel.symbol, 6, 16);
                // The cover and the four dimensions are shown with no decimals, so fractional
                // values in the model appear rounded in the text boxes.
                txbTshapedBeamSectionMaskant.Text = atbm0.maskant.ToString("f0");
                //
                txbTshapedBeamSection_b.Text = atbm0.baseGeometry.bwidth.ToString("f0");
                txbTshapedBeamSection_h.Text = atbm0.baseGeometry.bheight.ToString("f0");
                txbTshapedBeamSection_fw.Text = atbm0.baseGeometry.lfwidth.ToString("f0");
                txbTshapedBeamSection_fh.Text = atbm0.baseGeometry.fheight.ToString("f0");
                //
                ckbTshapedBeamSectionCheck.Checked = atbm0.designType != DesignType.Design;
                ckbTshapedBeamSectionCheck_CheckStateChanged(null, null);
                //
                setRebarComboBox(cobAddTshapedBeamSectionRebar_Diameter, atbm0.startSBarModel.symbol, 12, 100);
                setRebarComboBox(cobTshapedBeamSectionMinDiameter, atbm0.startSBarModel.symbol, 12, 100);
                setRebarComboBox(cobTshapedBeamSectionMaxDiameter, atbm0.endSBarModel.symbol, 12, 100);
                //
                atbm0.getCenterDelta();//基于土木截面的x、y高层为正数，所以需要重新计算
                // The section-steel options are shown when the model is a steel-beam section or
                // already has section steel. Only the first entry of sectionSteelModelList is
                // displayed.
                if (atbm0.sectionType == SectionType.SectionSteelBeamSection || atbm0.sectionSteelModelList.Count > 0)
                {
                    int steelType = -1;
                    SteelModel sm0 = null;
                    gpbTshapedBeamSectionSteelOption.Visible = true;
                    if (atbm0.sectionSteelModelList.Count > 0)
                    {
                        sm0 = atbm0.sectionSteelModelList[0];
                    }
                    // With no stored section steel, a default I-shaped model is placed at
                    // -centerDelta, so its displayed X and Y come out as 0. With centerDelta (150,
                    // 300), the centre is (-150, -300) and both boxes show "0".
                    if (sm0 == null)
                    {
                        sm0 = new SteelIshapedModel();
                        sm0.steelCenter.x = -atbm0.centerDelta.x;
                        sm0.steelCenter.y = -atbm0.centerDelta.y;
                    }
                    steelType = sm0.steelType;
                    setSectionSteelTypeComboBox(cobTshapedBeamSectionSectionSteelType, steelType);
                    setSectionSteelNameComboBox(cobTshapedBeamSectionSectionSteelName, sm0, steelType);
                    setSectionSteelMaterialComboBox(cobTshapedBeamSectionSectionSteelMaterial, sm0.sectionSteelMaterial.sectionSteelMaterialType);
                    //
                    txbTshapedBeamSectionSectionSteelX.Text = (sm0.steelCenter.x + atbm0.centerDelta.x).ToString("f0");
                    txbTshapedBeamSectionSectionSteelY.Text = (sm0.steelCenter.y + atbm0.centerDelta.y).ToString("f0");
                    // The angle combo is set from the geometry's geometryAngle. The read-back
                    // stores the combo's SelectedIndex in the same field, so the angle is kept as
                    // an item index.
                    setRotateAngleComboBox(cobTshapedBeamSectionSectionSteelAngle, sm0.getGeometry(null).geometryAngle);
                    gpbTshapedBeamSectionSteelOption.Visible = true;
                }
                else
                {
                    gpbTshapedBeamSectionSteelOption.Visible = false;
                }
                // The manual rebar grid is filled only in check mode and only when the model has
                // rebars. In every other case the grid is emptied and refreshed so rows from a
                // previously shown section do not remain.
                if (ckbTshapedBeamSectionCheck.Checked == true && atbm0.steelModelList.Count > 0)
                {
                    setTshapedBeamSectionSteelList(atbm0.steelModelList, atbm0.centerDelta);
                }
                else
                {
                    gdataMain.RowCollection.Clear();
                    grdTshapedBeamSectionRebar.GridControlData = gdataMain;
                    grdTshapedBeamSectionRebar.AdjustLayout();
                    grdTshapedBeamSectionRebar.Refresh();
                    panMidMain.Refresh();
                }

                //上布筋
                cobQuickAddTshapedBeamSectionRebar_Position.Items.Clear();
                cobQuickAddTshapedBeamSectionRebar_Position.Items.Add("梁底部");
                cobQuickAddTshapedBeamSectionRebar_Position.Items.Add("梁顶部");
                cobQuickAddTshapedBeamSectionRebar_Position.SelectedIndex = 0;
                //
                txbQuickAddTshapedBeamSectionRebar_Distance.Text = (atbm0.maskant + atbm0.stirrupSBarModel.Diameter).ToString("f0"); ;
                setRebarComboBox(cobQuickAddTshapedBeamSectionRebar_MidDiameter, atbm0.startSBarModel.symbol, 12, 100);
                setRebarComboBox(cobQuickAddTshapedBeamSectionRebar_LrDiameter, atbm0.endSBarModel.symbol, 12, 100);
                // Both quick-add bar counts may range from 0 to 99 and start at 2 for every
                // section loaded.
                nudQuickAddTshapedBeamSectionRebar_LrSteelNumber.Minimum = 0;
                nudQuickAddTshapedBeamSectionRebar_LrSteelNumber.Maximum = 99;
                nudQuickAddTshapedBeamSectionRebar_LrSteelNumber.Value = 2;
                nudQuickAddTshapedBeamSectionRebar_MidSteelNumber.Minimum = 0;
                nudQuickAddTshapedBeamSectionRebar_MidSteelNumber.Maximum = 99;
                nudQuickAddTshapedBeamSectionRebar_MidSteelNumber.Value = 2;
                return true;
            }
            catch (Exception ex)
            {
                string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str;
                if (bolShowErrorMessageInPopupWindow == true)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
        }
        /// <summary>
        /// Writes the panel's control values into the model. It returns false without touching
        /// anything while bolInitFinished is false, so nothing is read while controls are
        /// half-filled. A missing combo selection or unparseable text throws partway through, so
        /// fields assigned before that point stay changed and the method returns false.
        /// </summary>
        private bool getTshapedBeamSectionControlsValue(ArchTshapedBeamModel atbm0)
        {
            try
            {
                if (atbm0 == null || bolInitFinished == false)
                {
                    return false;
                }
                double x0 = 0;
                atbm0.name = txbTshapedBeamSectionName.Text.Trim();
                atbm0.concreteModel = curModel.getConcreteBySymbol(cobTshapedBeamSectionConcreteMaterial.SelectedItem.ToString());
                atbm0.steelMaterial = curModel.getSteelMateriaBySymbol(cobTshapedBeamSectionSteelMaterial.SelectedItem.ToString());
                atbm0.stirrupSBarModel = curModel.getRebarBySymbol(cobTshapedBeamSectionStirrup.SelectedItem.ToString());
                x0 = double.Parse(txbTshapedBeamSectionMaskant.Text);
                atbm0.maskant = x0;
                //
                x0 = double.Parse(txbTshapedBeamSection_b.Text);
                atbm0.baseGeometry.bwidth = x0;
                x0 = double.Parse(txbTshapedBeamSection_h.Text);
                atbm0.baseGeometry.bheight = x0;
                x0 = double.Parse(txbTshapedBeamSection_fw.Text);
                atbm0.baseGeometry.lfwidth = x0;
                // Only one flange width is entered on the panel, so the right flange is always set
                // equal to the left one.
                atbm0.baseGeometry.rfwidth = atbm0.baseGeometry.lfwidth;
                x0 = double.Parse(txbTshapedBeamSection_fh.Text);
                atbm0.baseGeometry.fheight = x0;
                //
                atbm0.designType = ckbTshapedBeamSectionCheck.Checked == true ? DesignType.Check : DesignType.Design;
                atbm0.startSBarModel = curModel.getRebarBySymbol(cobTshapedBeamSectionMinDiameter.SelectedItem.ToString());
                atbm0.endSBarModel = curModel.getRebarBySymbol(cobTshapedBeamSectionMaxDiameter.SelectedItem.ToString());
                // Recomputed after the geometry fields are assigned and before centerDelta is used
                // below to convert the grid and section-steel coordinates back to model values.
                atbm0.getCenterDelta();//基于土木截面的x、y高层为正数，所以需要重新计算
                //
                //这里记录在界面上，通过单击选择的方法，自行布置的需要设计截面上的钢筋列表
                atbm0.steelModelList.Clear();
                if (ckbTshapedBeamSectionCheck.Checked == true && gdataMain.VisibleRowCount > 0)
                {
                    foreach (GridDataRow dr in gdataMain.RowCollection)
                    {
                        SteelCircleModel scm = new SteelCircleModel();
                        // Stored coordinate = displayed coordinate - centerDelta. A row of "0.0",
                        // "50.0" with centerDelta (150, 300) becomes (-150, -250).
                        scm.steelCenter = new PointModel(double.Parse(dr.ItemCollection[0].ItemData.ToString()) - atbm0.centerDelta.x, double.Parse(dr.ItemCollection[1].ItemData.ToString()) - atbm0.centerDelta.y);
                        scm.steelMaterial = curModel.getSteelMateriaBySymbol(dr.ItemCollection[2].ItemData.ToString());
                        scm.sbm = curModel.getRebarBySymbol(dr.ItemCollection[3].ItemData.ToString());
                        atbm0.steelModelList.Add(scm);
                    }
                }
                // Section steel is read only while its option group is visible. Whenever it is,
                // the section type is set to SectionSteelBeamSection, even if no steel model is
                // found.
                if (gpbTshapedBeamSectionSteelOption.Visible != false)
                {
                    SteelModel sm0 = new SteelModel();
                    // The type text is compared with five fixed Chinese type names, and each name
                    // passes its own number to getSectionSteelModelByName. If the returned object
                    // is not the casted subtype, an InvalidCastException ends in the catch. If no
                    // name matches, sm0 remains the plain SteelModel created above.
                    if (cobTshapedBeamSectionSectionSteelType.Text.Equals("工字钢") == true)
                    {
                        sm0 = (SteelIshapedModel)curModel.getSectionSteelModelByName(cobTshapedBeamSectionSectionSteelName.Text.Trim(), 5);
                    }
                    else if (cobTshapedBeamSectionSectionSteelType.Text.Equals("箱型钢") == true)
                    {
                        sm0 = (SteelRectangleModel)curModel.getSectionSteelModelByName(cobTshapedBeamSectionSectionSteelName.Text.Trim(), 2);
                    }
                    else if (cobTshapedBeamSectionSectionSteelType.Text.Equals("环形钢") == true)
                    {
                        sm0 = (SteelRingModel)curModel.getSectionSteelModelByName(cobTshapedBeamSectionSectionSteelName.Text.Trim(), 1);
                    }
                    else if (cobTshapedBeamSectionSectionSteelType.Text.Equals("十字钢") == true)
                    {
                        sm0 = (SteelCrossModel)curModel.getSectionSteelModelByName(cobTshapedBeamSectionSectionSteelName.Text.Trim(), 7);
                    }
                    else if (cobTshapedBeamSectionSectionSteelType.Text.Equals("多边形钢") == true)
                    {
                        sm0 = (SteelPolygonModel)curModel.getSectionSteelModelByName(cobTshapedBeamSectionSectionSteelName.Text.Trim(), 8);
                    }
                    atbm0.sectionSteelModelList.Clear();
                    atbm0.sectionType = SectionType.SectionSteelBeamSection;
                    if (sm0 != null)
                    {
                        atbm0.sectionSteelModelList.Add(sm0);
                        // The material, angle index and centre are written to the object returned
                        // by the model lookup. Displayed X and Y have centerDelta removed in the
                        // same way as the rebar rows.
                        sm0.sectionSteelMaterial.sectionSteelMaterialType = cobTshapedBeamSectionSectionSteelMaterial.Text.Trim();
                        sm0.getGeometry(null).geometryAngle = cobTshapedBeamSectionSectionSteelAngle.SelectedIndex;
                        x0 = double.Parse(txbTshapedBeamSectionSectionSteelX.Text);
                        sm0.steelCenter.x = x0 - atbm0.centerDelta.x;
                        x0 = double.Parse(txbTshapedBeamSectionSectionSteelY.Text);
                        sm0.steelCenter.y = x0 - atbm0.centerDelta.y;
                        // After clearing and adding again, the list holds exactly this one
                        // section-steel model.
                        atbm0.sectionSteelModelList.Clear();
                        atbm0.sectionSteelModelList.Add(sm0);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str;
                if (bolShowErrorMessageInPopupWindow == true)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
        }

        //当设计截面发生变化时，设置保存按钮的可用状态
        private void setTshapedBeamSectionNeedSaveState(bool bolModified = true)
        {
            btnSaveTshapedBeamSection.Enabled = bolModified;
        }


        //修改梁截面类型
        //这是导入的新截面
        private void modifyTshapedBeamSection(TreeNode tnode0, ArchTshapedBeamModel atbm0, BorderType borderType = BorderType.TshapedBeam, SectionType sectionType = SectionType.BeamSection)
        {
            try
            {
                bolInitFinished = false;
                //这是新建的
                archTshapedBeam0 = atbm0;
                if (atbm0 == null)
                {
                    // A new section is named from the next section number with four digits. If
                    // getMaxSectionNumber returns 7, the name is "TshapedBeam0007" or
                    // "TSteelBeam0007", and the counter then becomes 8.
                    maxSectioNumber = getMaxSectionNumber();
                    if (borderType == BorderType.TsectionSteelBeam)
                    {
                        archTshapedBeam0 = new ArchTshapedBeamModel();
                        archTshapedBeam0.sectionType = SectionType.SectionSteelBeamSection;
                        archTshapedBeam0.name = string.Format("TSteelBeam{0:D4}", maxSectioNumber++);
                    }
                    else if (borderType == BorderType.TshapedBeam)
                    {
                        archTshapedBeam0 = new ArchTshapedBeamModel();
                        archTshapedBeam0.name = string.Format("TshapedBeam{0:D4}", maxSectioNumber++);
                    }
                    // A newly created section is marked as not modified, so the Save button is
                    // enabled for it below.
                    archTshapedBeam0.isModify = false;
                    archTshapedBeam0.setRebarCount(curModel);
                }
                atbm0 = archTshapedBeam0;
                tnodeSectionModify = tnode0;
                //
                panMidMain.Controls.Clear();
                panRightBottomMain.Controls.Clear();
                panRightBottomMain.Visible = false;

                setAllControlsEnableState(panTshapedBeamSection, true);
                setTshapedBeamSectionControlsValue(archTshapedBeam0);
                bolInitFinished = true;
                // Save is enabled for sections whose isModify flag is false and disabled for the
                // others.
                setTshapedBeamSectionNeedSaveState(!atbm0.isModify);
                panRightTopMain.Controls.Clear();
                panRightTopMain.Controls.Add(panRightTopGraph);
                panRightTopMain.Visible = true;
                panRightTopGraph.Visible = true;
                // The graph panel's handlers are cleared before a new Paint lambda is attached.
                // The lambda reads the archTshapedBeam0 field each time it paints, so it always
                // draws whichever model the field holds at that moment.
                clearPanelEventHandler(panRightTopGraph);
                // This round trip writes the just-filled control values back into the model, so
                // the first paint draws the model in the same form the panel shows.
                getTshapedBeamSectionControlsValue(archTshapedBeam0);
                panRightTopGraph.Paint += (s0, e0) =>
                {
                    panGraph_Section_Paint(panRightTopGraph, archTshapedBeam0, null);
                };
                panRightTopGraph.Refresh();
                panMidMain.Controls.Add(panTshapedBeamSection);
                panMidMain.Refresh();
            }
            catch (Exception ex)
            {
                string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str;
                if (bolShowErrorMessageInPopupWindow == true)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        //设置截面上的型钢类型
        private void cobTshapedBeamSectionSectionSteelType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                setSectionSteelNameComboBox(cobTshapedBeamSectionSectionSteelName, cobTshapedBeamSectionSectionSteelType.Text, "");
                redrawTshapedBeamSection(false);
            }
            catch (Exception ex)
            {
                string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str;
                if (bolShowErrorMessageInPopupWindow == true)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        //设置截面钢筋基本属性参数，非规范设计时MaxDiameter不小于MinDiameter
        private void cobTshapedBeamSectionMinMaxDiameter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (bolInitFinished == true)
                {
                    RebarModel minRebarMode = curModel.getRebarBySymbol(cobTshapedBeamSectionMinDiameter.SelectedItem.ToString());
                    RebarModel maxRebarMode = curModel.getRebarBySymbol(cobTshapedBeamSectionMaxDiameter.SelectedItem.ToString());
                    // Only in design mode, where the check box is unticked, is the maximum kept no
                    // smaller than the minimum. The combo that was not changed takes the changed
                    // one's value. With a minimum of 25 and a maximum of 20, changing the minimum
                    // sets the maximum to 25, and changing the maximum sets the minimum to 20.
                    if (ckbTshapedBeamSectionCheck.Checked != true)
                    {
                        if (((ComboBox)sender).Name.Equals(cobTshapedBeamSectionMinDiameter.Name) == true)
                        {
                            if (maxRebarMode.Diameter < minRebarMode.Diameter)
                            {
                                // Setting SelectedItem can raise this handler again for the other
                                // combo. The two diameters are then equal, so the nested call only
                                // redraws.
                                cobTshapedBeamSectionMaxDiameter.SelectedItem = cobTshapedBeamSectionMinDiameter.Text;
                            }
                        }
                        else if (((ComboBox)sender).Name.Equals(cobTshapedBeamSectionMaxDiameter.Name) == true)
                        {
                            if (maxRebarMode.Diameter < minRebarMode.Diameter)
                            {
                                cobTshapedBeamSectionMinDiameter.SelectedItem = cobTshapedBeamSectionMaxDiameter.Text;
                            }
                        }
                    }
                    // The section is redrawn after every diameter change, in both design and check
                    // mode.
                    redrawTshapedBeamSection(false);
                }
            }
            catch (Exception ex)
            {
                string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str;
                if (bolShowErrorMessageInPopupWindow == true)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
