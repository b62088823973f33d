/*
 * Backs the two editable lists of a polygon column section on this form: hand-placed round bars
 * and section steel profiles. Entry panels and buttons parse coordinates and round them to one
 * decimal. They insert rows into the grid data objects gdataPolygonRebar and
 * gdataPolygonColumnSectionSectionSteelList, rebind and repaint the grids, and then call
 * redrawPolygonColumnSection so the drawing follows the lists. Grid deletion is split into a
 * Deleting handler that asks for confirmation and a Deleted handler that redraws. Cell edits save
 * the old text in the shared field cellTextEditing when editing begins, and write it back at the
 * end if parsing or a trial redraw fails.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using BCGSoft.Controls.Grid;

namespace ValvoTec
{
    /// <summary>
    /// 多边形柱截面的手动布置钢筋列表和型钢列表（与顶点列表、梁截面钢筋列表同一模式）
    /// </summary>
    public partial class ValvoTec : System.Windows.Forms.Form
    {
        #region 多边形柱截面钢筋列表

        //添加多边形柱截面钢筋
        private void btnAddPolygonColumnSectionRebar_Click(object sender, EventArgs e)
        {
            // Opens the new-rebar entry panel. The add flow only completes through the save
            // handler, and only the save or cancel handler hides the panel again.
            try
            {
                this.gpbPolygonColumnSectionRebarNew.Visible = true;
                // The add button stays disabled while the new-rebar panel is open.
                this.btnAddPolygonColumnSectionRebar.Enabled = false;
                // Both coordinates are reset to the origin in the same one-decimal form the list
                // uses, so values typed in an earlier add or cancel never carry over.
                this.txbAddPolygonColumnSectionRebar_x.Text = "0.0";
                this.txbAddPolygonColumnSectionRebar_y.Text = "0.0";

                // Every handler reports its outcome in the status bar stabpInfo0, so the last
                // action is always visible there.
                string msg = string.Format("开始添加多边形柱截面钢筋");
                this.stabpInfo0.Text = msg;
            }
            catch (Exception ex)
            {
                // The handlers all share this error pattern: the exception message and stack trace
                // go to the status bar, and nothing is rethrown, so a failure inside a UI event
                // never leaves the handler.
                string message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = message;
                // A popup is shown only when bolShowErrorMessageInPopupWindow is set; the stack
                // trace is passed first and the message second, each with line breaks removed.
                if (this.bolShowErrorMessageInPopupWindow)
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        //取消添加多边形柱截面钢筋
        private void btnCancelAddPolygonColumnSectionRebar_Click(object sender, EventArgs e)
        {
            try
            {
                // Hiding the panel and re-enabling the add button undo exactly what the add
                // handler set, with no change to the grid or the drawing.
                this.gpbPolygonColumnSectionRebarNew.Visible = false;
                this.btnAddPolygonColumnSectionRebar.Enabled = true;

                string msg = string.Format("取消添加多边形柱截面钢筋");
                this.stabpInfo0.Text = msg;
            }
            catch (Exception ex)
            {
                string message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = message;
                if (this.bolShowErrorMessageInPopupWindow)
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        //确定添加多边形柱截面钢筋
        private void btnSaveAddPolygonColumnSectionRebar_Click(object sender, EventArgs e)
        {
            // Adds one round bar to the rebar list from the entry panel, at a position that
            // depends on the grid focus, then redraws the section.
            try
            {
                double x0, y0;
                string x = this.txbAddPolygonColumnSectionRebar_x.Text.Trim();
                string y = this.txbAddPolygonColumnSectionRebar_y.Text.Trim();
                // Material and bar size are taken as the combo box text without a check here; they
                // become the text of the combo cells in the new row.
                string steelMaterial = this.cobAddPolygonColumnSectionRebar_Material.Text.ToString();
                string steelBar = this.cobAddPolygonColumnSectionRebar_Diameter.Text.ToString();
                try
                {
                    // double.Parse throws on text such as "abc" or on an overflowing number. The
                    // inner catch then returns before the panel is hidden, so the panel stays open
                    // with the add button still disabled and the user can correct the entry.
                    x0 = double.Parse(x);
                    y0 = double.Parse(y);
                }
                catch (Exception ex)
                {
                    string str = string.Format("数据输入错误，请重新修改（\"{0}\"）", ex.Message.ToString());
                    this.stabpInfo0.Text = str.Trim();
                    return;
                }
                // The parsed values are written back with one decimal, so "12.34" is stored as
                // "12.3" and "5" as "5.0", matching the rows built from the model.
                x = x0.ToString("f1");
                y = y0.ToString("f1");

                // The new bar goes just below the focused row; with no focus it goes first.
                int rowIndex = this.grdPolygonColumnSectionRebar.FocusedItemLocation.Y;
                if (rowIndex < 0)
                {
                    // A negative focus row means nothing is focused; -1 makes the insert index
                    // below 0, i.e. the first row.
                    rowIndex = -1;
                }
                else if (rowIndex >= this.gdataPolygonRebar.VisibleRowCount)
                {
                    // A focus row past the visible rows is clamped to the last visible one. With 4
                    // visible rows and focus Y 7, rowIndex becomes 3 and the bar is inserted at
                    // index 4.
                    rowIndex = this.gdataPolygonRebar.VisibleRowCount - 1;
                }
                // Passing rowIndex + 1 inserts directly below the focused row. Focus on row 2
                // inserts at 3; no focus inserts at 0.
                this.AddNewRow_PolygonColumnSectionRebarList(x, y, steelMaterial, steelBar, false, rowIndex + 1);

                // The grid is handed the same data object again before layout and repaint, the
                // sequence this file follows after every change to a list.
                this.grdPolygonColumnSectionRebar.GridControlData = this.gdataPolygonRebar;
                // Focus moves to the new row; Math.Min keeps the index inside the row collection
                // even when the row count is smaller than expected.
                this.grdPolygonColumnSectionRebar.SetFocusedItem(new System.Drawing.Point(0, Math.Min(rowIndex + 1, this.gdataPolygonRebar.RowCollection.Count - 1)), null, true, true);
                this.grdPolygonColumnSectionRebar.AdjustLayout();
                this.grdPolygonColumnSectionRebar.Refresh();
                this.panMidMain.Refresh();

                // The panel is closed and the add button re-enabled only after the row has been
                // inserted and the grid refreshed.
                this.gpbPolygonColumnSectionRebarNew.Visible = false;
                this.btnAddPolygonColumnSectionRebar.Enabled = true;
                string msg = string.Format("钢筋[{0},{1}]添加成功", x, y);
                this.stabpInfo0.Text = msg;

                // The section drawing is rebuilt from the updated list so the new bar appears at
                // its coordinates.
                this.redrawPolygonColumnSection();
            }
            catch (Exception ex)
            {
                string message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = message;
                if (this.bolShowErrorMessageInPopupWindow)
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        //删除多边形柱截面钢筋
        private void btnDelPolygonColumnSectionRebar_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletion through the button works on the focused row, which is the row index the
                // grid reports as focused.
                int rowIndex = this.grdPolygonColumnSectionRebar.FocusedItemLocation.Y;
                // Nothing is deleted when no valid row is focused.
                if (rowIndex < 0 || this.gdataPolygonRebar.VisibleRowCount <= rowIndex)
                {
                    return;
                }

                // The row object is kept so its coordinate text can still be shown in the success
                // message after it is removed from the collection.
                GridDataRow row = this.gdataPolygonRebar.RowCollection[rowIndex];
                string msg = string.Format("确定要删除钢筋[{0},{1}]吗？", row.ItemCollection[0].ItemData.ToString().Trim(), row.ItemCollection[1].ItemData.ToString().Trim());
                // Only a Yes answer deletes; No leaves the list and drawing untouched.
                DialogResult result = MessageBoxEx.Show(this.panMidMain, msg, "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (result == DialogResult.Yes)
                {
                    // Removal and the explicit redraw below both happen inside this handler,
                    // unlike grid-initiated deletion, which is split across the two handlers that
                    // follow.
                    this.gdataPolygonRebar.RowCollection.RemoveAt(rowIndex);
                    this.grdPolygonColumnSectionRebar.GridControlData = this.gdataPolygonRebar;
                    this.grdPolygonColumnSectionRebar.AdjustLayout();
                    this.grdPolygonColumnSectionRebar.Refresh();
                    this.panMidMain.Refresh();
                    msg = string.Format("钢筋[{0},{1}]删除成功",
                        row.ItemCollection[0].ItemData.ToString().Trim(), row.ItemCollection[1].ItemData.ToString().Trim());
                    this.stabpInfo0.Text = msg;

                    this.redrawPolygonColumnSection();
                }
            }
            catch (Exception ex)
            {
                string message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = message;
                if (this.bolShowErrorMessageInPopupWindow)
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        //删除一行多边形柱截面钢筋（确认）
        private void grdPolygonColumnSectionRebar_UserDeletingRow(object sender, BCGSoft.Controls.Grid.GridRowEventArgs e)
        {
            try
            {
                // The confirmation text shows cells 0 and 1 of the row the grid is about to
                // delete, which for this list are the x and y coordinates.
                string msg = string.Format("确定要删除钢筋[{0},{1}]吗？",
                    e.Row.ItemCollection[0].ItemData.ToString().Trim(),
                    e.Row.ItemCollection[1].ItemData.ToString().Trim());
                DialogResult result = MessageBoxEx.Show(this.panMidMain, msg, "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                // Cancel keeps the row; on Yes the grid removes it and UserDeletedRow redraws.
                if (result != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    // The success message is written here, before the grid actually removes the
                    // row; the redraw is left to the Deleted handler.
                    msg = string.Format("钢筋[{0},{1}]删除成功",
                        e.Row.ItemCollection[0].ItemData.ToString().Trim(),
                        e.Row.ItemCollection[1].ItemData.ToString().Trim());
                    this.stabpInfo0.Text = msg;
                }
            }
            catch (Exception ex)
            {
                string message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = message;
                if (this.bolShowErrorMessageInPopupWindow)
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        //删除了一行多边形柱截面钢筋
        private void grdPolygonColumnSectionRebar_UserDeletedRow(object sender, BCGSoft.Controls.Grid.GridRowEventArgs e)
        {
            try
            {
                // Runs after the grid has removed the row, so layout, repaint and the section
                // redraw see the shortened list.
                this.grdPolygonColumnSectionRebar.AdjustLayout();
                this.grdPolygonColumnSectionRebar.Refresh();
                this.panMidMain.Refresh();

                this.redrawPolygonColumnSection();
            }
            catch (Exception ex)
            {
                string message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = message;
                if (this.bolShowErrorMessageInPopupWindow)
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        //开始编辑钢筋单元格
        private void grdPolygonColumnSectionRebar_CellBeginEdit(object sender, BCGSoft.Controls.Grid.GridEditCellEventArgs e)
        {
            // Captures the cell's current text into the field cellTextEditing. That field is
            // shared by all edits of this grid, so only the most recently started edit can be
            // restored.
            try
            {
                // The text before editing is kept so CellEndEdit can roll a bad value back.
                this.cellTextEditing = e.GridCell.DataItem.ItemData.ToString().Trim();
                string msg = string.Format("开始编辑单元格");
                this.stabpInfo0.Text = msg;
            }
            catch (Exception ex)
            {
                string message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = message;
                if (this.bolShowErrorMessageInPopupWindow)
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        //结束编辑钢筋单元格
        private void grdPolygonColumnSectionRebar_CellEndEdit(object sender, BCGSoft.Controls.Grid.GridEditCellEventArgs e)
        {
            try
            {
                // Validates an edited cell. Any failure, whether a bad number or a failed trial
                // redraw, jumps to the catch, which writes the saved text back into the cell.
                BCGSoft.Controls.Grid.Cell cell = e.GridCell;
                // The coordinate columns must hold numbers; the combo box columns are checked by
                // the trial redraw, which reads every row back.
                if (cell.ColumnIndex == 0 || cell.ColumnIndex == 1)
                {
                    // The parsed value is not kept; the parse only serves as a check that throws
                    // on non-numeric text.
                    double newValue = double.Parse(cell.DataItem.ItemData.ToString());
                }
                // A false result from the redraw is treated the same as a parse error by throwing
                // an exception with no specific message.
                if (!this.redrawPolygonColumnSection(false))
                {
                    throw new Exception();
                }
            }
            catch (Exception err)
            {
                // The status bar shows the reason, and the cell is reverted. For example, "120.0"
                // edited to "12a" fails to parse and the cell goes back to "120.0".
                string message = string.Format("数据输入错误，请重新修改（\"{0}\"）", err.Message.ToString());
                this.stabpInfo0.Text = message;
                e.GridCell.DataItem.ItemData = cellTextEditing;
                return;
            }

            // Reached only when the edit passed validation. If the edited row index no longer
            // resolves in the row collection, the catch reports it and still restores the pre-edit
            // text.
            try
            {
                GridDataRow row = gdataPolygonRebar.RowCollection[e.GridCell.RowIndex];

                string msg = string.Format("单元格编辑完成");
                this.stabpInfo0.Text = msg;
            }
            catch (Exception ex)
            {
                string message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = message;
                if (this.bolShowErrorMessageInPopupWindow)
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Stop);

                e.GridCell.DataItem.ItemData = cellTextEditing;
            }
        }

        //钢筋列表数据改变
        private void gdataPolygonRebar_ItemDataChanged(object sender, BCGSoft.Controls.Grid.DataItemChangeEventArgs e)
        {
            // Every change to cell data in the rebar list triggers a full section redraw.
            redrawPolygonColumnSection();
        }

        //显示多边形柱截面的手动布置钢筋列表
        private void setPolygonColumnSectionRebarList(List<SteelModel> steelModelList)
        {
            // Rebuilds the rebar grid from a list of steel models. Clearing first means repeated
            // calls never duplicate rows, and a null list leaves the grid empty with a count of 0.
            try
            {
                //清空列表
                this.gdataPolygonRebar.RowCollection.Clear();
                if (steelModelList != null)
                {
                    foreach (SteelModel sm in steelModelList)
                    {
                        // Only round bars are listed; the grid has no columns for other kinds.
                        SteelCircleModel scm = sm as SteelCircleModel;
                        if (scm == null)
                        {
                            continue;
                        }
                        // Model coordinates are formatted with one decimal, the same form the add
                        // handler produces from typed values.
                        string x = scm.steelCenter.x.ToString("f1");
                        string y = scm.steelCenter.y.ToString("f1");
                        // Material and bar size are stored by their symbols, the text the combo
                        // box cells display.
                        string steelMaterial = scm.steelMaterial.symbol;
                        string steelBar = scm.sbm.symbol;
                        // No row index is passed, so each row is appended and the grid keeps the
                        // order of the model list.
                        this.AddNewRow_PolygonColumnSectionRebarList(x, y, steelMaterial, steelBar, false);
                    }
                }

                // The count reflects only the rows actually listed, so bars skipped as non-round
                // are not included.
                string msg = string.Format("当前多边形柱截面一共有{0:D}根手动布置钢筋", this.gdataPolygonRebar.RowCollection.Count);
                this.stabpInfo0.Text = msg;

                //显示Grid
                this.grdPolygonColumnSectionRebar.GridControlData = this.gdataPolygonRebar;
                this.grdPolygonColumnSectionRebar.AdjustLayout();
                this.grdPolygonColumnSectionRebar.Refresh();
                this.panMidMain.Refresh();

                // Focus is set to the first row after every rebuild.
                this.grdPolygonColumnSectionRebar.SetFocusedItem(new System.Drawing.Point(0, 0), null, true, true);
            }
            catch (Exception err)
            {
                string message = string.Format("\"{0}\"{1}", err.Message.ToString(), err.StackTrace.ToString());
                this.stabpInfo0.Text = message;
                if (this.bolShowErrorMessageInPopupWindow)
                    MessageBoxEx.Show(this.panMidMain, err.StackTrace.ToString().Replace("\r\n", ""), err.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        //增加一行多边形柱截面钢筋列表
        private void AddNewRow_PolygonColumnSectionRebarList(string x, string y, string steelMaterial, string steelBar, bool readOnly = false, int rowIndex = -1)
        {
            // Builds one four-cell row and inserts it into gdataPolygonRebar without rebinding or
            // repainting the grid. Callers do that themselves, and so does the redraw.
            try
            {
                GridDataRow rct = new GridDataRow();
                // A negative or out-of-range index appends the row.
                if (rowIndex < 0 || rowIndex > this.gdataPolygonRebar.RowCollection.Count)
                {
                    // The index equal to the row count is kept, since inserting there appends.
                    // With 3 rows, 3 stays 3 while 5 or -1 become 3.
                    rowIndex = this.gdataPolygonRebar.RowCollection.Count;
                }
                // Each row gets its own style object, so greying one read-only row does not change
                // any other row.
                rct.VisualStyle = new GridCellVisualStyle();
                rct.VisualStyle.Font = new Font("宋体", 9.0f);
                rct.ReadOnly = readOnly;
                // Read-only rows are drawn in grey to show that their cells cannot be edited.
                if (readOnly)
                {
                    rct.VisualStyle.ForeColor = System.Drawing.Color.Gray;
                }

                // The cell order x, y, material, bar size is relied on elsewhere: CellEndEdit
                // checks columns 0 and 1 as numbers, and the deletion messages read cells 0 and 1.
                this.AddCell(GridDataType.Text, x, 0/*该行的第0个单元格*/, rct, GridContentAlignmentFlags.HCenter | GridContentAlignmentFlags.VCenter);
                this.AddCell(GridDataType.Text, y, 1/*该行的第1个单元格*/, rct, GridContentAlignmentFlags.HCenter | GridContentAlignmentFlags.VCenter);
                // The choices for the two combo box cells come from the current model's steel
                // material list and rebar list.
                this.AddCellComboBox(steelMaterial, 2/*该行的第2个单元格*/, rct, this.curModel.getSteelMaterialList(), GridContentAlignmentFlags.HCenter | GridContentAlignmentFlags.VCenter);
                this.AddCellComboBox(steelBar, 3/*该行的第3个单元格*/, rct, this.curModel.getRebarList(), GridContentAlignmentFlags.HCenter | GridContentAlignmentFlags.VCenter);

                // The row is inserted only after all its cells are built. If building a cell
                // throws, the catch reports it and no row is added, while the caller goes on.
                this.gdataPolygonRebar.RowCollection.Insert(rowIndex, rct);
            }
            catch (Exception err)
            {
                string message = string.Format("\"{0}\"{1}", err.Message.ToString(), err.StackTrace.ToString());
                this.stabpInfo0.Text = message;
                if (this.bolShowErrorMessageInPopupWindow)
                    MessageBoxEx.Show(this.panMidMain, err.StackTrace.ToString().Replace("\r\n", ""), err.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        #endregion

        #region 多边形柱截面型钢列表

        //添加多边形柱截面型钢
        private void btnSaveAddPolygonColumnSectionSectionSteel_Click(object sender, EventArgs e)
        {
            // Adds one section steel profile from the entry controls to the section steel grid,
            // then redraws the section.
            try
            {
                string sectionSteelName = this.cobPolygonColumnSectionSectionSteelName.Text.Trim();
                string sectionSteelType = this.cobPolygonColumnSectionSectionSteelType.Text.Trim();
                string sectionSteelMaterial = this.cobPolygonColumnSectionSectionSteelMaterial.Text.Trim();
                // Type, material and angle are passed on as the combo box text, trimmed but
                // otherwise unchecked.
                string sectionSteelAngle = this.cobPolygonColumnSectionSectionSteelAngle.Text.Trim();
                double x0, y0;
                try
                {
                    // As in the rebar add, a coordinate that does not parse stops the add with a
                    // status message and changes nothing.
                    x0 = double.Parse(this.txbPolygonColumnSectionSectionSteelX.Text.Trim());
                    y0 = double.Parse(this.txbPolygonColumnSectionSectionSteelY.Text.Trim());
                }
                catch (Exception ex)
                {
                    string str = string.Format("数据输入错误，请重新修改（\"{0}\"）", ex.Message.ToString());
                    this.stabpInfo0.Text = str.Trim();
                    return;
                }

                // Only a profile from the section-steel libraries can be placed.
                if (this.curModel.getSectionSteelModelByName(sectionSteelName) == null)
                {
                    // The status bar names the profile that could not be found, and no row is
                    // added.
                    string str = string.Format("未找到型钢\"{0}\"，请先在型钢库中添加", sectionSteelName);
                    this.stabpInfo0.Text = str;
                    return;
                }

                // Coordinates are stored with one decimal, as in the rebar list.
                string x = x0.ToString("f1");
                string y = y0.ToString("f1");
                this.AddNewRow_PolygonColumnSectionSectionSteelList(sectionSteelName, sectionSteelType, sectionSteelMaterial,
                    x, y, sectionSteelAngle, false);

                this.grdPolygonColumnSectionSectionSteelList.GridControlData = this.gdataPolygonColumnSectionSectionSteelList;
                // Focus moves to the last row of the section steel list.
                this.grdPolygonColumnSectionSectionSteelList.SetFocusedItem(new System.Drawing.Point(0, this.gdataPolygonColumnSectionSectionSteelList.RowCollection.Count - 1), null, true, true);
                this.grdPolygonColumnSectionSectionSteelList.AdjustLayout();
                this.grdPolygonColumnSectionSectionSteelList.Refresh();
                this.panMidMain.Refresh();

                string msg = string.Format("型钢[{0},{1}]添加成功", sectionSteelName, sectionSteelType);
                this.stabpInfo0.Text = msg;

                // The drawing is rebuilt so the new profile appears in the section.
                this.redrawPolygonColumnSection();
            }
            catch (Exception ex)
            {
                string message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = message;
                if (this.bolShowErrorMessageInPopupWindow)
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        //删除一行多边形柱截面型钢（确认）
        private void grdPolygonColumnSectionSectionSteel_UserDeletingRow(object sender, BCGSoft.Controls.Grid.GridRowEventArgs e)
        {
            try
            {
                // Cells 0 and 1 of the row being deleted appear in the confirmation, the same two
                // cells the add message shows as name and type.
                string msg = string.Format("确定要删除型钢[{0},{1}]吗？",
                    e.Row.ItemCollection[0].ItemData.ToString().Trim(),
                    e.Row.ItemCollection[1].ItemData.ToString().Trim());
                DialogResult result = MessageBoxEx.Show(this.panMidMain, msg, "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (result != DialogResult.Yes)
                {
                    // Cancelling the event makes the grid keep the row, so the list and drawing
                    // stay as they were.
                    e.Cancel = true;
                    return;
                }
                else
                {
                    msg = string.Format("型钢[{0},{1}]删除成功",
                        e.Row.ItemCollection[0].ItemData.ToString().Trim(),
                        e.Row.ItemCollection[1].ItemData.ToString().Trim());
                    this.stabpInfo0.Text = msg;
                }
            }
            catch (Exception ex)
            {
                string message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = message;
                if (this.bolShowErrorMessageInPopupWindow)
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        //删除了一行多边形柱截面型钢
        private void grdPolygonColumnSectionSectionSteel_UserDeletedRow(object sender, BCGSoft.Controls.Grid.GridRowEventArgs e)
        {
            // Runs after the grid has removed the section steel row, so the layout refresh and the
            // redraw work on the shortened list.
            try
            {
                this.grdPolygonColumnSectionSectionSteelList.AdjustLayout();
                this.grdPolygonColumnSectionSectionSteelList.Refresh();
                this.panMidMain.Refresh();

                this.redrawPolygonColumnSection();
            }
            catch (Exception ex)
            {
                string message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = message;
                if (this.bolShowErrorMessageInPopupWindow)
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        #endregion
    }
}
