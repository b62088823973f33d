/*
 * Edits the ring-steel section library in a shared grid and switches the view to the cross-steel
 * library. The grid rows in gdataMain hold the editing state for whichever library is shown:
 * columns 0–2 are name, diameter and thickness for rings, and ten cells per row for crosses. After
 * each add, delete or cell edit, saveSteelRingList rebuilds curModel.steelRingList from the rows,
 * and it writes the data file only when asked. Previews are drawn by swapping a paint handler on a
 * panel, so a ring is redrawn on every repaint. maxNumber supplies default names, and
 * cellTextEditing, set when a cell edit begins, is written back when the edit is rejected.
 */
using BCGSoft.Controls.Grid;
using BCGSoft.ControlBars;
using BCGSoft.ControlBars.Ribbon;
using BCGSoft.Controls.OutlookBar;
using Microsoft.Win32;
using netDxf;
using netDxf.Entities;
using netDxf.Tables;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Numerics;
using System.Security.Permissions;
using System.Text.RegularExpressions;
using System.Timers;
using System.Windows;
using System.Windows.Forms;
using ETABSv1;
using System.ComponentModel.Design;
using BCGSoft.Controls.BackstageView;
using System.Windows.Forms.VisualStyles;
using System.Drawing.Imaging;

namespace ValvoTec
{
    public partial class ValvoTec : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opens the new-ring form, fills a default name from maxNumber (7 gives "Ring-0007"), and
        /// shows a preview of the values currently in the input boxes.
        /// </summary>
        private void btnAddRingSteel_Click(object sender, EventArgs e)
        {
            try
            {
                gpbRingNew.Visible = true;
                btnAddRingSteel.Enabled = false;
                this.txbRingAdd_name.Text = string.Format("Ring-{0:D4}", maxNumber);
                // The bottom graph panel is attached here and detached by Controls.Clear in cancel
                // or save, so it appears only while the form is open.
                panRightBottomMain.Controls.Add(panRightBottomGraph);
                // If the diameter or thickness box holds text that does not parse,
                // drawAddingRingSteel reports the error itself, and the form still opens.
                drawAddingRingSteel(panRightBottomGraph);

                string msg = string.Format("开始添加环形钢");

                stabpInfo0.Text = msg;
            }
            catch (System.Exception ex)
            {
                // Every handler here reports a failure the same way: message and stack trace go to
                // the status bar, and a popup, with line breaks removed, appears only when
                // bolShowErrorMessageInPopupWindow is set.
                string msg = string.Format("\"{0}\"{1}",
                    ex.Message.ToString(),
                    ex.StackTrace.ToString());

                stabpInfo0.Text = msg;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Hides the new-ring form and re-enables the add button without touching the grid, the
        /// ring list or maxNumber.
        /// </summary>
        private void btnCancelAddRingSteel_Click(object sender, EventArgs e)
        {
            try
            {
                gpbRingNew.Visible = false;
                btnAddRingSteel.Enabled = true;
                // Clear removes every child of the bottom panel, including the graph panel added
                // when the form opened.
                panRightBottomMain.Controls.Clear();

                string msg = string.Format("取消添加环形钢");

                stabpInfo0.Text = msg;
            }
            catch (System.Exception ex)
            {
                string msg = string.Format("\"{0}\"{1}",
                    ex.Message.ToString(),
                    ex.StackTrace.ToString());

                stabpInfo0.Text = msg;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Checks the form's values and the name, adds a grid row, advances maxNumber and syncs the
        /// in-memory ring list without writing the file.
        /// </summary>
        private void btnSaveAddRingSteel_Click(object sender, EventArgs e)
        {
            try
            {
                string name = this.txbRingAdd_name.Text.Trim();
                string d = this.txbRingAdd_d.Text.Trim();
                string t = this.txbRingAdd_t.Text.Trim();

                try
                {
                    // The model built here only checks the values; the row is added from the raw
                    // trimmed strings d and t, not from this object.
                    SteelRingModel sim = new SteelRingModel();
                    sim.ringName = name;
                    // The box holds a diameter and the model keeps half of it: d = 100 gives
                    // radius 50.
                    sim.baseGeometry.radius = double.Parse(d) / 2;
                    sim.thick = double.Parse(t);

                    // A thickness equal to the radius passes (d = 100, t = 50), while t = 60 is
                    // rejected; empty or non-numeric text fails earlier in double.Parse and lands
                    // in the same catch.
                    if (sim.baseGeometry.radius < sim.thick)
                    {
                        throw new System.Exception("厚度超过半径");
                    }
                }
                catch (System.Exception ex)
                {
                    // A bad value stops the save with only a status message, leaving the form open
                    // for correction.
                    string msg0 = string.Format("数据输入错误，请重新修改（\"{0}\"）", ex.Message.ToString());
                    stabpInfo0.Text = msg0;
                    return;
                }

                //判断型钢名称是否已存在
                bool flagSameName = false;

                // The name is compared after trimming the cell text, and the comparison is
                // case-sensitive ordinal string equality.
                foreach (BCGSoft.Controls.Grid.GridDataRow gdr in this.gdataMain.RowCollection)
                {
                    if (gdr.ItemCollection[0].ItemData.ToString().Trim().Equals(name))
                    {
                        flagSameName = true;
                        break;
                    }
                }

                // The model knows the name but no ring row has it, so it belongs to a section
                // outside this grid; a name found in the grid falls through to the "already
                // exists" branch instead.
                if (curModel.getSectionSteelModelByName(name) != null && flagSameName == false)
                {
                    string msg0 = string.Format("型钢名称与其它类型型钢重复，请修改后再保存（\"{0}\"）", name);
                    stabpInfo0.Text = msg0;

                    return;
                }

                //执行添加操作
                if (flagSameName == false)
                {
                    // maxNumber rises by one whether or not the saved name used the suggested
                    // number.
                    AddNewRow_RingSteel(name, d, t);
                    maxNumber++;

                    //更新
                    this.grdRingSteel.GridControlData = this.gdataMain;
                    // Focuses the last visible row, and the handler is then called by hand so the
                    // top preview shows that row's ring.
                    this.grdRingSteel.SetFocusedItem(new System.Drawing.Point(0, this.gdataMain.VisibleRowCount - 1), null);
                    grdRingSteel_FocusedItemChanged(sender, e);
                    this.grdRingSteel.AdjustLayout();
                    grdRingSteel.Refresh();
                    panMidMain.Refresh();

                    gpbRingNew.Visible = false;
                    btnAddRingSteel.Enabled = true;
                    panRightBottomMain.Controls.Clear();

                    // Passing false keeps the change in memory; the data file is written only by
                    // btnSaveRingSteel_Click.
                    saveSteelRingList(false);

                    string msg0 = string.Format("型钢{0}添加成功", name);
                    stabpInfo0.Text = msg0;
                }
                else
                {
                    string msg0 = string.Format("型钢名称\"{0}\"已存在，请修改", name);
                    stabpInfo0.Text = msg0;
                }
            }
            catch (System.Exception ex)
            {
                string msg = string.Format("\"{0}\"{1}",
                    ex.Message.ToString(),
                    ex.StackTrace.ToString());

                stabpInfo0.Text = msg;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Rebuilds curModel.steelRingList from every grid row, halving column 1 into the radius,
        /// and with saveToFile writes the list through curModel.setFile to curModel.steelRingDAT.
        /// </summary>
        private void saveSteelRingList(bool saveToFile)
        {
            try
            {
                // The list is cleared first, so a row that fails to parse stops the rebuild and
                // leaves only the rows before it in the list.
                curModel.steelRingList.Clear();
                SteelRingModel sim;
                foreach (BCGSoft.Controls.Grid.GridDataRow gdr in this.gdataMain.RowCollection)
                {
                    sim = new SteelRingModel();
                    sim.ringName = gdr.ItemCollection[0].ItemData.ToString().Trim();
                    // Rows must be in ring layout here: while the cross-steel view has refilled
                    // gdataMain, column 1 holds a different value.
                    sim.baseGeometry.radius = double.Parse(gdr.ItemCollection[1].ItemData.ToString()) / 2.0;
                    sim.thick = double.Parse(gdr.ItemCollection[2].ItemData.ToString());

                    curModel.steelRingList.Add(sim);
                }

                // Without this flag the method changes memory only, which is how add, delete and
                // cell-edit handlers keep the list in step with the grid.
                if (saveToFile)
                {
                    curModel.setFile(curModel.steelRingDAT, curModel.steelRingList);
                }

                string msg0 = string.Format("保存成功");
                stabpInfo0.Text = msg0;
            }
            catch (System.Exception ex)
            {
                // When writing the file, errors go back to the caller instead of being shown here,
                // so the caller can replace its success message with the error.
                if (saveToFile)
                {
                    throw;
                }

                string msg = string.Format("\"{0}\"{1}",
                    ex.Message.ToString(),
                    ex.StackTrace.ToString());

                stabpInfo0.Text = msg;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Syncs the list from the grid and writes it to the data file, then reports how many rows
        /// were saved.
        /// </summary>
        private void btnSaveRingSteel_Click(object sender, EventArgs e)
        {
            try
            {
                saveSteelRingList(true);

                // saveSteelRingList passes errors on when writing the file, so this count and
                // success text show only when the save succeeded.
                string msg0 = string.Format("成功保存了{0:D}个型钢到数据文件中", gdataMain.RowCollection.Count);
                stabpInfo0.Text = msg0;
            }
            catch (System.Exception ex)
            {
                string msg = string.Format("\"{0}\"{1}",
                    ex.Message.ToString(),
                    ex.StackTrace.ToString());

                stabpInfo0.Text = msg;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Draws sim (or a blank white area when sim is null) into an off-screen bitmap the size of
        /// the panel and copies it onto the panel in one step.
        /// </summary>
        private void panGraph_RingSteel_Paint(System.Windows.Forms.Panel panGraph, SteelRingModel sim)
        {
            try
            {
                System.Drawing.Graphics g = panGraph.CreateGraphics();
                // A panel with zero width or height makes the Bitmap constructor throw, which ends
                // in the catch below.
                System.Drawing.Bitmap drawArea = new System.Drawing.Bitmap(panGraph.Width, panGraph.Height);
                Graphics g0 = Graphics.FromImage(drawArea);

                // 清空面板
                g0.Clear(System.Drawing.Color.White);

                // The smaller of the two clip-bound sides is passed, so the ring is sized to fit a
                // square within the panel.
                if (sim != null)
                {
                    // 绘制环形钢图形
                    Draw.drawSteelRing(g0, Math.Min(g0.VisibleClipBounds.Width, g0.VisibleClipBounds.Height), sim, 1);
                }

                // All three GDI objects are disposed after drawing; an exception before this point
                // skips these Dispose calls.
                g.DrawImage(drawArea, 0, 0);

                g0.Dispose();
                drawArea.Dispose();
                g.Dispose();
            }
            catch (System.Exception ex)
            {
                string msg = string.Format("\"{0}\"{1}",
                    ex.Message.ToString(),
                    ex.StackTrace.ToString());

                stabpInfo0.Text = msg;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Shows the focused row's ring in the top preview, or a blank preview when no valid row is
        /// focused; other handlers call it directly with their own arguments to redraw after a
        /// change.
        /// </summary>
        private void grdRingSteel_FocusedItemChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the row coordinate of the focused item is used; the focused column does not
                // matter.
                int currentRow = this.grdRingSteel.FocusedItemLocation.Y;

                //验证行索引的有效性
                if (currentRow < 0 || currentRow >= this.gdataMain.VisibleRowCount)
                {
                    // An empty grid or a focus past the last row, for example after deleting the
                    // final row, leaves the panel without a ring handler and blank.
                    clearPanelEventHandler(panRightTopGraph);
                    panRightTopGraph.Refresh();
                    return;
                }

                //生成环形钢模型
                SteelRingModel sim = new SteelRingModel();

                // The row index is applied to RowCollection after being checked against
                // VisibleRowCount.
                BCGSoft.Controls.Grid.GridDataRow gdr1 = this.gdataMain.RowCollection[currentRow];
                sim.ringName = gdr1.ItemCollection[0].ItemData.ToString().Trim();
                sim.baseGeometry.radius = double.Parse(gdr1.ItemCollection[1].ItemData.ToString()) / 2.0;
                sim.thick = double.Parse(gdr1.ItemCollection[2].ItemData.ToString());

                // The paint handler is replaced rather than drawn once, so the ring is redrawn
                // whenever the panel repaints; the lambda captures this sim, so later grid edits
                // show only after this method runs again.
                clearPanelEventHandler(panRightTopGraph);
                panRightTopGraph.Paint += ((object s0, PaintEventArgs e0) =>
                {
                    panGraph_RingSteel_Paint(panRightTopGraph, sim);
                });
                panRightTopGraph.Refresh();

                string msg0 = string.Format("显示当前型钢");

                stabpInfo0.Text = msg0;
            }
            catch (System.Exception ex)
            {
                string msg = string.Format("\"{0}\"{1}",
                    ex.Message.ToString(),
                    ex.StackTrace.ToString());

                stabpInfo0.Text = msg;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Builds a ring from the new-ring text boxes and installs it as the paint handler of
        /// panGraph, then refreshes to draw it.
        /// </summary>
        private void drawAddingRingSteel(System.Windows.Forms.Panel panGraph)
        {
            try
            {
                //生成环形钢模型
                SteelRingModel sim = new SteelRingModel();

                // The three boxes are parsed before the old handler is removed, so text that
                // cannot be parsed (such as an empty box while typing) keeps the last valid
                // preview and reports the parse error.
                sim.ringName = this.txbRingAdd_name.Text.Trim();
                sim.baseGeometry.radius = double.Parse(this.txbRingAdd_d.Text.Trim()) / 2.0;
                sim.thick = double.Parse(this.txbRingAdd_t.Text.Trim());

                clearPanelEventHandler(panGraph);
                panGraph.Paint += ((object s0, PaintEventArgs e0) =>
                {
                    panGraph_RingSteel_Paint(panGraph, sim);
                });
                panGraph.Refresh();
            }
            catch (System.Exception ex)
            {
                string msg = string.Format("\"{0}\"{1}",
                    ex.Message.ToString(),
                    ex.StackTrace.ToString());

                stabpInfo0.Text = msg;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Runs after the grid has removed a row; it syncs the ring list and redraws the preview
        /// for whatever row now has focus.
        /// </summary>
        private void grdRingSteel_UserDeletedRow(object sender, GridRowEventArgs e)
        {
            try
            {
                //保存
                saveSteelRingList(false);

                //重新绘制
                grdRingSteel_FocusedItemChanged(sender, e);
                grdRingSteel.AdjustLayout();
                grdRingSteel.Refresh();
                panMidMain.Refresh();

                string msg0 = string.Format("删除成功");
                stabpInfo0.Text = msg0;
            }
            catch (System.Exception ex)
            {
                string msg = string.Format("\"{0}\"{1}",
                    ex.Message.ToString(),
                    ex.StackTrace.ToString());

                stabpInfo0.Text = msg;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Asks for confirmation before the grid deletes a row; any answer but Yes cancels the
        /// deletion.
        /// </summary>
        private void grdRingSteel_UserDeletingRow(object sender, GridRowEventArgs e)
        {
            try
            {
                string msg0 = string.Format("确定要删除型钢\"{0}\"吗？", e.Row.ItemCollection[0].ItemData.ToString().Trim());
                if (MessageBoxEx.Show(panMidMain, msg0, "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) !=
                    System.Windows.Forms.DialogResult.Yes)
                {
                    // Setting Cancel leaves the row in place, and the deleted-row handler then
                    // does not follow for this row.
                    e.Cancel = true;
                    return;
                }

                // This text is shown before the row is gone; the deleted-row handler replaces it
                // once the deletion has finished.
                msg0 = string.Format("型钢{0}删除成功", e.Row.ItemCollection[0].ItemData.ToString().Trim());
                stabpInfo0.Text = msg0;
            }
            catch (System.Exception ex)
            {
                string msg = string.Format("\"{0}\"{1}",
                    ex.Message.ToString(),
                    ex.StackTrace.ToString());

                stabpInfo0.Text = msg;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Deletes the focused row after confirmation, then syncs the ring list and redraws the
        /// preview.
        /// </summary>
        private void btnDelRingSteel_Click(object sender, EventArgs e)
        {
            try
            {
                int currentRow = this.grdRingSteel.FocusedItemLocation.Y;

                //验证行索引的有效性
                if (currentRow < 0 || currentRow >= this.gdataMain.VisibleRowCount)
                {
                    return;
                }

                // gdr is kept after RemoveAt so the removed row's name can still go into the
                // success message.
                BCGSoft.Controls.Grid.GridDataRow gdr = this.gdataMain.RowCollection[currentRow];
                string str = string.Format("确定要删除型钢\"{0}\"吗？", gdr.ItemCollection[0].ItemData.ToString().Trim());
                if (MessageBoxEx.Show(panMidMain, str, "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) ==
                    System.Windows.Forms.DialogResult.Yes)
                {
                    // GridControlData is assigned again after the removal so the control shows the
                    // changed row collection.
                    this.gdataMain.RowCollection.RemoveAt(currentRow);

                    //更新
                    this.grdRingSteel.GridControlData = this.gdataMain;
                    saveSteelRingList(false);
                    grdRingSteel_FocusedItemChanged(sender, e);
                    grdRingSteel.AdjustLayout();
                    grdRingSteel.Refresh();
                    panMidMain.Refresh();

                    str = string.Format("型钢{0}删除成功", gdr.ItemCollection[0].ItemData.ToString().Trim());
                    stabpInfo0.Text = str;
                }
            }
            catch (System.Exception ex)
            {
                string msg = string.Format("\"{0}\"{1}",
                    ex.Message.ToString(),
                    ex.StackTrace.ToString());

                stabpInfo0.Text = msg;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Any change in the new-ring boxes redraws the bottom preview; the status text is set even
        /// when parsing failed inside drawAddingRingSteel, since that method handles its own
        /// errors.
        /// </summary>
        private void txbRingAdd_TextChanged(object sender, EventArgs e)
        {
            try
            {
                drawAddingRingSteel(panRightBottomGraph);

                string msg0 = string.Format("修改完成");

                stabpInfo0.Text = msg0;
            }
            catch (System.Exception ex)
            {
                string msg = string.Format("\"{0}\"{1}",
                    ex.Message.ToString(),
                    ex.StackTrace.ToString());

                stabpInfo0.Text = msg;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Lets only digit keys '0' to '9' (codes 48 to 57), backspace (8) and Enter (13) through;
        /// every other key, including '.' and '-', is marked handled and does not reach the box.
        /// </summary>
        private void txbRingAdd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < 48 || e.KeyChar > 57))
            {
                if (e.KeyChar != 8 && e.KeyChar != 13)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Validates an edited ring row, rejects duplicate names when column 0 was edited, and
        /// writes cellTextEditing back into the cell on any rejection; CellBeginEdit must have run
        /// first to set that value.
        /// </summary>
        private void grdRingSteel_CellEndEdit(object sender, GridEditCellEventArgs e)
        {
            //验证合理性
            try
            {
                // The whole row is checked, not just the edited cell, because radius and thickness
                // are only valid as a pair.
                SteelRingModel sim = new SteelRingModel();
                Cell cell = e.GridCell;
                // cell.RowIndex is used directly as an index into RowCollection.
                GridDataRow gdr1 = this.gdataMain.RowCollection[cell.RowIndex];

                sim.ringName = gdr1.ItemCollection[0].ItemData.ToString().Trim();
                sim.baseGeometry.radius = double.Parse(gdr1.ItemCollection[1].ItemData.ToString()) / 2.0;
                sim.thick = double.Parse(gdr1.ItemCollection[2].ItemData.ToString());

                if (sim.baseGeometry.radius < sim.thick)
                {
                    throw new System.Exception("厚度超过半径");
                }
            }
            catch (System.Exception ex)
            {
                string msg = string.Format("数据输入错误，请重新修改（\"{0}\"）", ex.Message.ToString());
                stabpInfo0.Text = msg;

                // Restores the value saved when the edit began, so a rejected cell goes back to
                // its old text; a message appears only in the status bar here.
                e.GridCell.DataItem.ItemData = cellTextEditing;

                return;
            }

            try
            {
                Cell cell = e.GridCell;
                GridDataRow gdr1 = this.gdataMain.RowCollection[cell.RowIndex];

                //框架名称单独处理
                if (cell.ColumnIndex == 0)
                {
                    // Name uniqueness is checked only when column 0 was edited; dimension edits
                    // skip to the sync below.
                    string name = gdr1.ItemCollection[0].ItemData.ToString().Trim();

                    //判断名称是否存在
                    bool flagNameSame = false;
                    // The edited row is skipped so a row is not counted as a duplicate of itself.
                    for (int i = 0; i < gdataMain.RowCollection.Count; i++)
                    {
                        if (i != cell.RowIndex)
                        {
                            if (gdataMain.RowCollection[i].ItemCollection[0].ItemData.ToString().Trim().Equals(name))
                            {
                                flagNameSame = true;
                                break;
                            }
                        }
                    }

                    // When the name is unchanged from cellTextEditing the model lookup is skipped,
                    // since the model still holds this row's own old name; renaming "Ring-0001" to
                    // "Ring-0002" while another row or section already uses "Ring-0002" is
                    // rejected.
                    if (flagNameSame || (!name.Equals(cellTextEditing) && curModel.getSectionSteelModelByName(name) != null))
                    {
                        string msg = string.Format("型钢名称\"{0}\"已存在，请重新修改", name);

                        MessageBoxEx.Show(panMidMain, msg, "错误",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                        // The old name is restored before the status is set, so the grid never
                        // keeps a duplicate name.
                        e.GridCell.DataItem.ItemData = cellTextEditing;
                        stabpInfo0.Text = msg;

                        return;
                    }
                }

                //保存
                saveSteelRingList(false);

                //更新
                grdRingSteel_FocusedItemChanged(sender, e);

                string msg0 = string.Format("单元格编辑完成");

                stabpInfo0.Text = msg0;
            }
            catch (System.Exception ex)
            {
                string msg = string.Format("\"{0}\"{1}",
                    ex.Message.ToString(),
                    ex.StackTrace.ToString());

                stabpInfo0.Text = msg;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Any other failure after validation also puts the old cell value back.
                e.GridCell.DataItem.ItemData = cellTextEditing;
            }
        }

        /// <summary>
        /// Saves the trimmed text of the cell about to be edited; CellEndEdit uses it to undo a
        /// rejected edit and to tell whether a name changed.
        /// </summary>
        private void grdRingSteel_CellBeginEdit(object sender, GridEditCellEventArgs e)
        {
            try
            {
                this.cellTextEditing = e.GridCell.DataItem.ItemData.ToString().Trim();

                string msg0 = string.Format("开始编辑单元格");

                stabpInfo0.Text = msg0;
            }
            catch (System.Exception ex)
            {
                string msg = string.Format("\"{0}\"{1}",
                    ex.Message.ToString(),
                    ex.StackTrace.ToString());

                stabpInfo0.Text = msg;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void grdRingSteel_DataItemUpdated(object sender, DataItemUpdatedEventArgs e)
        {

        }

        /// <summary>
        /// Switches the middle panel to the cross-steel library and refills the shared grid data
        /// from curModel.steelCrossList, recomputing maxNumber from the loaded names.
        /// </summary>
        private void obiCrossSteel_OnExecuteCommand(object sender, OutlookItemClickEventArgs e)
        {
            try
            {
                // Clear removes whichever library panel was shown before adding the cross-steel
                // panel.
                panMidMain.Controls.Clear();
                this.panMidMain.Controls.Add(this.panCrossSteel);

                panRightTopMain.Visible = true;
                panRightBottomMain.Visible = true;

                // maxNumber starts again at 1 and only grows from the numbers found in the loaded
                // names, so with no numbered names the next default is "Cross-0001".
                maxNumber = 1;

                // Clearing gdataMain removes any ring rows; the ring grid reads the same data
                // object, so ring rows must be reloaded when that view returns.
                gdataMain.RowCollection.Clear();
                string name;
                string w1;
                string h1;
                string l1;
                string f1;
                string w2;
                string h2;
                string l2;
                string f2;
                bool fSame;
                foreach (SteelCrossModel sim in this.curModel.steelCrossList)
                {
                    name = sim.crossName;
                    // "f0" formats with no decimals, so a stored 12.6 shows as "13" in the grid.
                    w1 = sim.baseGeometry.udbwidth.ToString("f0");
                    h1 = sim.baseGeometry.udbheight.ToString("f0");
                    l1 = sim.baseGeometry.udhwidth.ToString("f0");
                    f1 = sim.baseGeometry.udhheight.ToString("f0");
                    w2 = sim.baseGeometry.lrbwidth.ToString("f0");
                    h2 = sim.baseGeometry.lrbheight.ToString("f0");
                    l2 = sim.baseGeometry.lrhwidth.ToString("f0");
                    f2 = sim.baseGeometry.lrhheight.ToString("f0");
                    fSame = sim.baseGeometry.allSame;

                    AddNewRow_CrossSteel(name, w1, h1, l1, f1, w2, h2, l2, f2, fSame);

                    //尝试更新“下一个新的型钢编号”
                    int num = 0;
                    // Takes at most the last four characters: "Cross-0012" gives "0012", and a
                    // two-character "A1" gives "A1" because the start is clamped to 0.
                    string numberStr = name.Substring(Math.Max(name.Length - 4, 0), Math.Min(name.Length, 4));
                    // Non-digits are stripped, so "12ab" gives "12"; a name with no digits gives
                    // an empty string, which TryParse rejects and maxNumber is left alone.
                    numberStr = Regex.Replace(numberStr, "[^0-9]", "", RegexOptions.IgnoreCase);
                    try
                    {
                        // A parsed 12 raises maxNumber to 13 only when 12 is not below it, so the
                        // default name never repeats the highest number seen.
                        if (int.TryParse(numberStr, out num))
                        {
                            if (num >= maxNumber)
                            {
                                maxNumber = num + 1;
                            }
                        }
                    }
                    catch (System.Exception)
                    {

                    }
                }

                // The top-right area is reset to hold only the graph panel used by the
                // focused-item preview.
                panRightTopMain.Controls.Clear();
                panRightTopMain.Controls.Add(panRightTopGraph);

                //更新
                this.grdCrossSteel.GridControlData = this.gdataMain;
                // Focus is put on the first row and the preview handler is called directly, so the
                // first cross shows at once.
                this.grdCrossSteel.SetFocusedItem(new System.Drawing.Point(0, 0), null);
                grdCrossSteel_FocusedItemChanged(sender, e);
                this.grdCrossSteel.AdjustLayout();
                grdCrossSteel.Refresh();
                panMidMain.Refresh();

                // Any open new-cross form from an earlier visit is hidden and its add button
                // re-enabled.
                this.gpbCrossNew.Visible = false;
                this.btnAddCrossSteel.Enabled = true;

                string msg0 = string.Format("当前一共有{0:D}个型钢", this.curModel.steelCrossList.Count);
                stabpInfo0.Text = msg0;
            }
            catch (System.Exception ex)
            {
                string msg = string.Format("\"{0}\"{1}",
                    ex.Message.ToString(),
                    ex.StackTrace.ToString());

                stabpInfo0.Text = msg;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Paints the button group with the form's background colour, covering whatever default
        /// drawing it had.
        /// </summary>
        private void gpbCrossButtonsGroup_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                e.Graphics.Clear(this.BackColor);
            }
            catch (System.Exception ex)
            {
                string msg = string.Format("\"{0}\"{1}",
                    ex.Message.ToString(),
                    ex.StackTrace.ToString());

                stabpInfo0.Text = msg;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Builds a ten-cell cross-steel row (name, eight dimension strings, and a bool in column
        /// 9) and inserts it into gdataMain at rowIndex.
        /// </summary>
        private void AddNewRow_CrossSteel(string name,
            string w1, string h1, string l1, string f1, string w2, string h2, string l2, string f2, bool fSame,
            bool readOnly = false, int rowIndex = -1)
        {
            try
            {
                GridDataRow gdr = new GridDataRow();

                // A negative or too-large index appends: with three rows, -1 or 5 both become 3.
                if (rowIndex < 0 || rowIndex > this.gdataMain.RowCollection.Count)
                {
                    rowIndex = this.gdataMain.RowCollection.Count;
                }

                gdr.VisualStyle = new GridCellVisualStyle();
                gdr.VisualStyle.Font = new System.Drawing.Font("宋体", 9, System.Drawing.FontStyle.Regular);
                // Read-only rows are also drawn in gray so they stand out from rows that can be
                // edited.
                gdr.ReadOnly = readOnly;

                if (readOnly)
                {
                    gdr.VisualStyle.ForeColor = System.Drawing.Color.Gray;
                }

                //名称
                AddCell(GridDataType.String, name, 0, gdr,
                    GridContentAlignmentFlags.Left | GridContentAlignmentFlags.VerticalCenter);

                //纵向x
                AddCell(GridDataType.String, w1, 1, gdr,
                    GridContentAlignmentFlags.Left | GridContentAlignmentFlags.VerticalCenter);

                //纵向y
                AddCell(GridDataType.String, h1, 2, gdr,
                    GridContentAlignmentFlags.Left | GridContentAlignmentFlags.VerticalCenter);

                //纵板高度
                AddCell(GridDataType.String, l1, 3, gdr,
                    GridContentAlignmentFlags.Left | GridContentAlignmentFlags.VerticalCenter);

                //纵板厚度
                AddCell(GridDataType.String, f1, 4, gdr,
                    GridContentAlignmentFlags.Left | GridContentAlignmentFlags.VerticalCenter);

                //横向x
                AddCell(GridDataType.String, w2, 5, gdr,
                    GridContentAlignmentFlags.Left | GridContentAlignmentFlags.VerticalCenter);

                //横向y
                AddCell(GridDataType.String, h2, 6, gdr,
                    GridContentAlignmentFlags.Left | GridContentAlignmentFlags.VerticalCenter);

                // 横板高度
                AddCell(GridDataType.String, l2, 7, gdr,
                    GridContentAlignmentFlags.Left | GridContentAlignmentFlags.VerticalCenter);

                //横板厚度
                AddCell(GridDataType.String, f2, 8, gdr,
                    GridContentAlignmentFlags.Left | GridContentAlignmentFlags.VerticalCenter);

                //是否相同
                AddCell(GridDataType.Bool, fSame, 9, gdr,
                    GridContentAlignmentFlags.Left | GridContentAlignmentFlags.VerticalCenter);

                // Insert takes the checked index, so the row count grows by one and rows at or
                // after that index shift down.
                this.gdataMain.RowCollection.Insert(rowIndex, gdr);
            }
            catch (System.Exception ex)
            {
                string msg = string.Format("\"{0}\"{1}",
                    ex.Message.ToString(),
                    ex.StackTrace.ToString());

                stabpInfo0.Text = msg;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Opens the new-cross form with a default name from maxNumber (13 gives "Cross-0013") and
        /// a preview in the bottom graph panel.
        /// </summary>
        private void btnAddCrossSteel_Click(object sender, EventArgs e)
        {
            try
            {
                gpbCrossNew.Visible = true;
                btnAddCrossSteel.Enabled = false;
                // The name box is filled before the preview is drawn.
                this.txbCrossAdd_name.Text = string.Format("Cross-{0:D4}", maxNumber);
                panRightBottomMain.Controls.Add(panRightBottomGraph);
                drawAddingCrossSteel(panRightBottomGraph);

                string msg = string.Format("开始添加十字钢");

                stabpInfo0.Text = msg;
            }
            catch (System.Exception ex)
            {
                string msg = string.Format("\"{0}\"{1}",
                    ex.Message.ToString(),
                    ex.StackTrace.ToString());

                stabpInfo0.Text = msg;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Hides the new-cross form and re-enables its add button; the grid and maxNumber are not
        /// changed.
        /// </summary>
        private void btnCancelAddCrossSteel_Click(object sender, EventArgs e)
        {
            try
            {
                gpbCrossNew.Visible = false;
                btnAddCrossSteel.Enabled = true;
                // Removes the bottom graph panel added when the form was opened.
                panRightBottomMain.Controls.Clear();

                string msg = string.Format("取消添加十字钢");

                stabpInfo0.Text = msg;
            }
            catch (System.Exception ex)
            {
                string msg = string.Format("\"{0}\"{1}",
                    ex.Message.ToString(),
                    ex.StackTrace.ToString());

                stabpInfo0.Text = msg;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
