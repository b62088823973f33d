/*
 * Handles deleting polygon steel rows and their vertex rows from two grids, and checks edited
 * vertex coordinates. grdPolygonSteel shows gdataMain, and grdPolygonSteelVertex shows
 * gdataPolygonSteelVertex. Each delete path first asks for Yes/No confirmation; on Yes it changes
 * the data object, reassigns it to the grid, refreshes, and reports in stabpInfo0. Vertex changes
 * redraw the preview through drawAddingPolygonSteel, while the steel button also saves with
 * saveSteelPolygonList(false) and refocuses. CellBeginEdit stores the old cell text in the shared
 * field cellTextEditing so that CellEndEdit can put it back when the new text is not a valid
 * double.
 */
using System;
using System.Windows;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

using BCGSoft.ControlBars;
using BCGSoft.Controls.BackstageView;
using BCGSoft.Controls.Grid;
using BCGSoft.Visualization;


using Point = System.Drawing.Point;

namespace ValvoTec
{
    /// <summary>
    /// ValvoTec
    /// </summary>
    public partial class ValvoTec : Form
    {
        #region 选项卡“构件验算”

        /// <summary>
        /// Handles the grid's deleted-row event for a vertex row; the confirmation was already
        /// asked in grdPolygonSteelVertex_UserDeletingRow, so this only redraws panRightBottomGraph
        /// and reports success.
        /// </summary>
        private void grdPolygonSteelVertex_UserDeletedRow(object sender, GridRowEventArgs e)
        {
            try
            {
                drawAddingPolygonSteel(panRightBottomGraph);

                string strInfo = string.Format("删除成功");
                stabpInfo0.Text = strInfo;
            }
            catch (Exception ex)
            {
                // Error path used by every handler here: the status text gets the quoted message
                // followed directly by the stack trace.
                string strInfo = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = strInfo;
                // The popup removes line breaks from both strings, with the stack trace as the
                // body and the message as the caption, and only appears when
                // bolShowErrorMessageInPopupWindow is set.
                if (bolShowErrorMessageInPopupWindow) { MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }

        /// <summary>
        /// Confirms a user-started row deletion in the steel grid; the prompt quotes the trimmed
        /// text of the row's first item.
        /// </summary>
        private void grdPolygonSteel_UserDeletingRow(object sender, GridRowEventArgs e)
        {
            try
            {
                // 提示是否确认删除
                string strInfo = string.Format("确定要删除型钢\"{0}\"吗？", e.Row.ItemCollection[0].ItemData.ToString().Trim());
                DialogResult dlgRst = MessageBoxEx.Show(panMidMain, strInfo,
                "删除确认",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

                // Any answer other than Yes sets e.Cancel so the grid keeps the row, and returns
                // before the status text changes.
                if (dlgRst != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }

                // 删除某型钢之后，聚焦下一个对象，如若不存在，则自动聚焦前一个对象
                grdPolygonSteel_FocusedItemChanged(sender, e);

                // Reports success with the same first-item text that the prompt showed.
                strInfo = string.Format("型钢{0}删除成功", e.Row.ItemCollection[0].ItemData.ToString().Trim());
                stabpInfo0.Text = strInfo;
            }
            catch (Exception ex)
            {
                string strInfo = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = strInfo;
                if (bolShowErrorMessageInPopupWindow) { MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }

        /// <summary>
        /// Same confirmation for the vertex grid, but the prompt shows the row's first two items
        /// inside brackets.
        /// </summary>
        private void grdPolygonSteelVertex_UserDeletingRow(object sender, GridRowEventArgs e)
        {
            try
            {
                // 提示是否确认删除
                string strInfo = string.Format("确定要删除顶点[{0},{1}]\"吗？", e.Row.ItemCollection[0].ItemData.ToString().Trim(), e.Row.ItemCollection[1].ItemData.ToString().Trim());
                DialogResult dlgRst = MessageBoxEx.Show(panMidMain, strInfo,
                "删除确认",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

                // Declining cancels the grid's deletion, and the status text keeps its previous
                // value.
                if (dlgRst != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }

                strInfo = string.Format("顶点[{0},{1}]删除成功", e.Row.ItemCollection[0].ItemData.ToString().Trim(), e.Row.ItemCollection[1].ItemData.ToString().Trim());
                stabpInfo0.Text = strInfo;
            }
            catch (Exception ex)
            {
                string strInfo = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = strInfo;
                if (bolShowErrorMessageInPopupWindow) { MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }

        /// <summary>
        /// Button path for the focused steel row: unlike the grid's delete event, this handler
        /// removes the row from gdataMain itself, rebinds the grid, saves and refocuses.
        /// </summary>
        private void btnDelPolygonSteel_Click(object sender, EventArgs e)
        {
            try
            {
                // The Y of the focused item is used as the row index; -1, or 5 when five rows are
                // visible, fails the check and the click does nothing.
                int celRowNum = grdPolygonSteel.FocusedItemLocation.Y;
                if (celRowNum < 0 || celRowNum >= gdataMain.VisibleRowCount) { return; }

                // 格子数据
                BCGSoft.Controls.Grid.GridDataRow gdr = gdataMain.RowCollection[celRowNum];

                // 提示是否确认删除
                string strInfo = string.Format("确定要删除型钢\"{0}\"吗？", gdr.ItemCollection[0].ItemData.ToString().Trim());
                DialogResult dlgRst = MessageBoxEx.Show(panMidMain, strInfo,
                "删除确认",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

                if (dlgRst == DialogResult.Yes)
                {
                    gdataMain.RowCollection.RemoveAt(celRowNum);

                    // Reassigning GridControlData gives the grid the shortened row collection
                    // before the list is saved and focus is moved.
                    grdPolygonSteel.GridControlData = gdataMain;
                    saveSteelPolygonList(false);

                    // 删除某型钢之后，聚焦下一个对象，如若不存在，则自动聚焦前一个对象
                    grdPolygonSteel_FocusedItemChanged(sender, e);

                    // 刷新界面
                    grdPolygonSteel.AdjustLayout();
                    // AdjustLayout runs before Refresh so the grid repaints with the layout for
                    // fewer rows; panMidMain is then repainted as well.
                    grdPolygonSteel.Refresh();
                    panMidMain.Refresh();

                    // gdr was read before RemoveAt, so its first item can still be quoted after
                    // the row has left the collection.
                    strInfo = string.Format("型钢{0}删除成功", gdr.ItemCollection[0].ItemData.ToString().Trim());
                    stabpInfo0.Text = strInfo;
                }
            }
            catch (Exception ex)
            {
                string strInfo = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = strInfo;
                if (bolShowErrorMessageInPopupWindow) { MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }

        /// <summary>
        /// Button path for the focused vertex, with the same bounds check and confirmation as the
        /// steel button; instead of saving, it redraws the preview.
        /// </summary>
        private void btnDelPolygonSteelVertex_Click(object sender, EventArgs e)
        {
            try
            {
                int celRowNum = grdPolygonSteelVertex.FocusedItemLocation.Y;
                // Checked against the vertex data's VisibleRowCount, so a focus index outside 0 to
                // count-1 ends the click silently.
                if (celRowNum < 0 || celRowNum >= gdataPolygonSteelVertex.VisibleRowCount) { return; }

                // 格子数据
                BCGSoft.Controls.Grid.GridDataRow gdr = gdataPolygonSteelVertex.RowCollection[celRowNum];

                // 提示是否确认删除
                string strInfo = string.Format("确定要删除顶点[{0},{1}]\"吗？", gdr.ItemCollection[0].ItemData.ToString().Trim(), gdr.ItemCollection[1].ItemData.ToString().Trim());
                DialogResult dlgRst = MessageBoxEx.Show(panMidMain, strInfo,
                "删除确认",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

                if (dlgRst == DialogResult.Yes)
                {
                    gdataPolygonSteelVertex.RowCollection.RemoveAt(celRowNum);

                    grdPolygonSteelVertex.GridControlData = gdataPolygonSteelVertex;

                    // 刷新界面
                    grdPolygonSteelVertex.AdjustLayout();
                    grdPolygonSteelVertex.Refresh();
                    // Redrawn after the grid refresh so the preview on panRightBottomGraph follows
                    // the vertex list without the removed row.
                    drawAddingPolygonSteel(panRightBottomGraph);
                    panMidMain.Refresh();

                    // gdr still holds the removed row, so the message can show its two items.
                    strInfo = string.Format("顶点[{0},{1}]删除成功", gdr.ItemCollection[0].ItemData.ToString().Trim(), gdr.ItemCollection[1].ItemData.ToString().Trim());
                    stabpInfo0.Text = strInfo;
                }
            }
            catch (Exception ex)
            {
                string strInfo = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = strInfo;
                if (bolShowErrorMessageInPopupWindow) { MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }

        /// <summary>
        /// Clears every vertex after a Yes; no focus or index check is needed because no single row
        /// is involved.
        /// </summary>
        private void btnClearPolygonSteelVertex_Click(object sender, EventArgs e)
        {
            try
            {
                // 提示是否确认删除
                string strInfo = string.Format("此操作不可恢复，确定要清空所有顶点吗？");
                DialogResult dlgRst = MessageBoxEx.Show(panMidMain, strInfo,
                "清空确认",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

                if (dlgRst == DialogResult.Yes)
                {
                    // Clear works on an empty collection too, so clearing zero vertices still
                    // reports success.
                    gdataPolygonSteelVertex.RowCollection.Clear();

                    grdPolygonSteelVertex.GridControlData = gdataPolygonSteelVertex;

                    // 刷新界面
                    grdPolygonSteelVertex.AdjustLayout();
                    grdPolygonSteelVertex.Refresh();
                    panMidMain.Refresh();

                    // Rather than redrawing, every child control of panRightBottomMain is removed,
                    // which leaves that panel empty.
                    panRightBottomMain.Controls.Clear();

                    strInfo = string.Format("所有顶点删除成功");
                    stabpInfo0.Text = strInfo;
                }
            }
            catch (Exception ex)
            {
                string strInfo = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = strInfo;
                if (bolShowErrorMessageInPopupWindow) { MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }

        /// <summary>
        /// Checks an edited vertex cell: its text must parse as a double, or else the catch
        /// restores the text saved in CellBeginEdit.
        /// </summary>
        private void grdPolygonSteelVertex_CellEndEdit(object sender, GridEditCellEventArgs e)
        {
            try
            {
                SteelCrossModel steelCrossModel = new SteelCrossModel();
                Cell cell = e.GridCell;
                GridDataRow gdr = gdataPolygonSteelVertex.RowCollection[cell.RowIndex];

                // 暂时为双精度坐标值
                double val = double.Parse(cell.DataItem.ItemData.ToString());
            }
            catch (Exception ex)
            {
                // 错误数据，复原
                string strInfo = string.Format("数据输入错误，请重新修改（\"{0}\"）", ex.Message.ToString());
                stabpInfo0.Text = strInfo;
                // Puts the pre-edit text back into the cell; this relies on CellBeginEdit having
                // stored cellTextEditing for this same cell.
                e.GridCell.DataItem.ItemData = cellTextEditing;
            }
        }

        /// <summary>
        /// Saves the trimmed pre-edit text in cellTextEditing, which CellEndEdit writes back when
        /// the entered text does not parse.
        /// </summary>
        private void grdPolygonSteelVertex_CellBeginEdit(object sender, GridEditCellEventArgs e)
        {
            try
            {
                Cell cell = e.GridCell;

                // 记录编辑前数据，如有错误，复原
                cellTextEditing = e.GridCell.DataItem.ItemData.ToString().Trim();

                string strInfo = string.Format("开始编辑单元格");
                stabpInfo0.Text = strInfo;
            }
            catch (Exception ex)
            {
                string strInfo = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = strInfo;
                if (bolShowErrorMessageInPopupWindow) { MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }

        #endregion
    }
}
