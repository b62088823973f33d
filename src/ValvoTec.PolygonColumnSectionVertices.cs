/*
 * Edits the polygon column cross-section through two grids: one lists the section steels and one
 * lists the polygon's vertices (x, y, start and end rebar counts, and a central angle). The
 * setPolygonColumnSection...List methods clear a grid's data and refill it row by row through the
 * AddNewRow_ helpers; the add, delete and cell-edit handlers change single rows and then call
 * redrawPolygonColumnSection so the drawing follows the grid. Both grids share the cellTextEditing
 * field: each CellBeginEdit stores the cell's text, and the matching CellEndEdit writes it back
 * when validation or the redraw fails, so a begin-edit must always come before its end-edit.
 * Errors are reported in the status label stabpInfo0, and in a popup only when
 * bolShowErrorMessageInPopupWindow is set.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using System.Collections.Generic;

#region borland

using BCGSoft.Controls.Grid;
using BCGSoft.ControlBars;
using DataGrid = BCGSoft.Controls.Grid.GridControl;

#endregion

using SAP2000v1;
using ValvoTec;
using ETABSv1;
using netDxf;
using System.Diagnostics;
using System.Windows;
using System.ComponentModel;
using System.Linq;
using Task = System.Threading.Tasks.Task;
using System.Threading;
using System.Security.Cryptography;
using Size = System.Drawing.Size;
using Thread = System.Threading.Thread;
using BCGSoft.Controls.OutlookBar;


namespace ValvoTec
{
    public partial class ValvoTec : System.Windows.Forms.Form
    {
        //删除多边形截面型钢
        private void btnDelPolygonColumnSectionSectionSteel_Click(object sender, EventArgs e)
        {
            try
            {
                // The focused cell's Y coordinate is the row index, and it is -1 when nothing is
                // focused; the bounds check returns quietly in that case and when the index is
                // past the visible rows.
                int rowIndex = this.grdPolygonColumnSectionSectionSteelList.FocusedItemLocation.Y;
                if (rowIndex < 0 || this.gdataPolygonColumnSectionSectionSteelList.VisibleRowCount <= rowIndex)
                {
                    return;
                }

                // The row is read before RemoveAt, so its name cells can still be quoted in the
                // success message after it has left the collection.
                GridDataRow row = this.gdataPolygonColumnSectionSectionSteelList.RowCollection[rowIndex];
                string msg = string.Format("确定要删除型钢[{0},{1}]吗？", row.ItemCollection[0].ItemData.ToString().Trim(), row.ItemCollection[1].ItemData.ToString().Trim());
                DialogResult result = MessageBoxEx.Show(this.panMidMain, msg, "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (result == DialogResult.Yes)
                {
                    //删除多边形柱的型钢
                    this.gdataPolygonColumnSectionSectionSteelList.RowCollection.RemoveAt(rowIndex);
                    // The data is assigned to the grid again and the layout is refreshed, so the
                    // grid shows the shorter list before the section is redrawn.
                    grdPolygonColumnSectionSectionSteelList.GridControlData = this.gdataPolygonColumnSectionSectionSteelList;
                    grdPolygonColumnSectionSectionSteelList.AdjustLayout();
                    grdPolygonColumnSectionSectionSteelList.Refresh();
                    this.panMidMain.Refresh();
                    msg = string.Format("型钢[{0},{1}]删除成功",
                        row.ItemCollection[0].ItemData.ToString().Trim(), row.ItemCollection[1].ItemData.ToString().Trim());

                    this.stabpInfo0.Text = msg;

                    redrawPolygonColumnSection();
                }
            }
            catch (Exception ex)
            {
                // Every catch in this file follows one pattern: the status label gets the message
                // and stack trace, and only when popups are enabled is a dialog shown, with the
                // line breaks stripped out.
                string message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = message;
                if (this.bolShowErrorMessageInPopupWindow)
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }


        //开始编辑型钢单元格
        private void grdPolygonColumnSectionSectionSteel_CellBeginEdit(object sender, BCGSoft.Controls.Grid.GridEditCellEventArgs e)
        {
            try
            {
                BCGSoft.Controls.Grid.Cell cell = e.GridCell;
                // Stores the cell's trimmed text before any change so the end-edit handler can put
                // it back if the new value is rejected.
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


        //结束编辑型钢单元格
        private void grdPolygonColumnSectionSectionSteel_CellEndEdit(object sender, BCGSoft.Controls.Grid.GridEditCellEventArgs e)
        {
            try
            {
                // The redraw is the validation step. A false result is turned into an exception,
                // so the catch reverts the cell and the rest of the handler is skipped.
                bool result = redrawPolygonColumnSection(false);
                if (!result)
                {
                    throw new Exception();
                }
            }
            catch (Exception err)
            {
                // The thrown exception has no message of its own, so the brackets in the status
                // text may come out empty. The cell text is restored from cellTextEditing.
                string message = string.Format("数据输入错误，请重新修改（\"{0}\"）", err.Message.ToString());
                this.stabpInfo0.Text = message;
                e.GridCell.DataItem.ItemData = cellTextEditing;
                return;
            }

            try
            {
                BCGSoft.Controls.Grid.Cell cell = e.GridCell;
                // Indexing the row throws when the edited row no longer exists, and the catch
                // below then also restores the cell.
                GridDataRow row = gdataPolygonColumnSectionSectionSteelList.RowCollection[cell.RowIndex];

                string msg = string.Format("单元格编辑完成");
                this.stabpInfo0.Text = msg;
            }
            catch (Exception ex)
            {
                {
                    string message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                    this.stabpInfo0.Text = message;
                    if (this.bolShowErrorMessageInPopupWindow)
                        MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Stop);

                    e.GridCell.DataItem.ItemData = cellTextEditing;
                }
            }
        }


        //型钢列表发生变化
        private void gdataPolygonColumnSectionSectionSteelList_ItemDataChanged(object sender, BCGSoft.Controls.Grid.DataItemChangeEventArgs e)
        {
            // Any change to an item in the steel list triggers a full redraw of the section.
            redrawPolygonColumnSection();
        }


        //获得型钢类型
        public string getSectionSteelType(int steelType)
        {
            // Maps a steel type code to the label shown in the grid. Any value outside the five
            // listed cases gets the same label as Flange.
            string type = "";
            switch (steelType)
            {
                case (int)SteelType.Pipe:
                    type = "环形钢";
                    break;
                case (int)SteelType.SteelRectangle:
                    type = "箱型钢";
                    break;
                case (int)SteelType.Flange:
                    type = "工字钢";
                    break;
                case (int)SteelType.Cross:
                    type = "十字钢";
                    break;
                case (int)SteelType.Polygon:
                    type = "多边形钢";
                    break;
                default:
                    type = "工字钢";
                    break;
            }

            return type;
        }

        //显示多边形柱截面的型钢列表
        private void setPolygonColumnSectionSectionSteelList(List<SteelModel> sectionSteelModelList)
        {
            try
            {
                //清除列表数据
                this.gdataPolygonColumnSectionSectionSteelList.RowCollection.Clear();
                // Rows are appended in list order. An empty list leaves the grid empty, and the
                // count message then reports 0.
                foreach (SteelModel sectionSteelModel in sectionSteelModelList)
                {
                    string sectionSteelName = sectionSteelModel.getSectionSteelName();
                    string sectionSteelType = getSectionSteelType(sectionSteelModel.steelType);

                    string sectionSteelMaterial = sectionSteelModel.sectionSteelMaterial.sectionSteelMaterialType;
                    string x = sectionSteelModel.steelCenter.x.ToString("f1");
                    string y = sectionSteelModel.steelCenter.y.ToString("f1");
                    // Multiplies geometryAngle by 90 so the cell text matches one of the
                    // 0/90/180/270 choices in the angle combo box; for example, a geometryAngle of
                    // 2 gives "180".
                    string sectionSteelAngle = (sectionSteelModel.getGeometry().geometryAngle*90).ToString("D");

                    this.AddNewRow_PolygonColumnSectionSectionSteelList(sectionSteelName, sectionSteelType, sectionSteelMaterial,
                        x, y, sectionSteelAngle, false);
                }

                string msg = string.Format("当前多边形柱截面一共有{0:D}根型钢", sectionSteelModelList.Count);
                this.stabpInfo0.Text = msg;

                //显示Grid
                grdPolygonColumnSectionSectionSteelList.GridControlData = this.gdataPolygonColumnSectionSectionSteelList;
                grdPolygonColumnSectionSectionSteelList.AdjustLayout();
                grdPolygonColumnSectionSectionSteelList.Refresh();
                this.panMidMain.Refresh();

                // Focuses the first cell after the refill; the focused row is what the delete
                // button acts on.
                grdPolygonColumnSectionSectionSteelList.SetFocusedItem(new System.Drawing.Point(0, 0), null, true, true);
            }
            catch (Exception err)
            {
                string message = string.Format("\"{0}\"{1}", err.Message.ToString(), err.StackTrace.ToString());
                this.stabpInfo0.Text = message;
                if (this.bolShowErrorMessageInPopupWindow)
                    MessageBoxEx.Show(this.panMidMain, err.StackTrace.ToString().Replace("\r\n", ""), err.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        //增加一行截面型钢列表
        private void AddNewRow_PolygonColumnSectionSectionSteelList(string sectionSteelName, string sectionSteelMaterial, string sectionSteelType, 
            string x, string y, string sectionSteelAngle, bool readOnly = false, int rowIndex = -1)
        {
            try
            {
                GridDataRow rct = new GridDataRow();
                // A negative index, or one past the end, appends the row. For example, with 3
                // rows, an index of 5 or -1 inserts at position 3.
                if (rowIndex < 0 || rowIndex > this.gdataPolygonColumnSectionSectionSteelList.RowCollection.Count)
                {
                    //加到最后一行
                    rowIndex = this.gdataPolygonColumnSectionSectionSteelList.RowCollection.Count;
                }
                rct.VisualStyle = new GridCellVisualStyle();
                rct.VisualStyle.Font = new Font("宋体", 9.0f);
                rct.ReadOnly = readOnly;
                if (readOnly)
                {
                    rct.VisualStyle.ForeColor = System.Drawing.Color.Gray;
                }

                // The angle column is a combo box limited to these four quarter-turn values, while
                // the other five cells are plain text.
                List<string> cobAnglesList = new List<string>();
                cobAnglesList.Add("0");
                cobAnglesList.Add("90");
                cobAnglesList.Add("180");
                cobAnglesList.Add("270");


                this.AddCell(GridDataType.Text, sectionSteelName, 0/*该行的第0个单元格*/, rct, GridContentAlignmentFlags.HCenter | GridContentAlignmentFlags.VCenter);
                this.AddCell(GridDataType.Text, sectionSteelMaterial, 1/*该行的第1个单元格*/, rct, GridContentAlignmentFlags.HCenter | GridContentAlignmentFlags.VCenter);
                this.AddCell(GridDataType.Text, sectionSteelType, 2/*该行的第2个单元格*/, rct, GridContentAlignmentFlags.HCenter | GridContentAlignmentFlags.VCenter);
                this.AddCell(GridDataType.Text, x, 3/*该行的第3个单元格*/, rct, GridContentAlignmentFlags.HCenter | GridContentAlignmentFlags.VCenter);
                this.AddCell(GridDataType.Text, y, 4/*该行的第4个单元格*/, rct, GridContentAlignmentFlags.HCenter | GridContentAlignmentFlags.VCenter);
                this.AddCellComboBox(sectionSteelAngle, 5/*该行的第5个单元格*/, rct, cobAnglesList, GridContentAlignmentFlags.HCenter | GridContentAlignmentFlags.VCenter);

                // The row is only inserted into the data collection; callers must reassign
                // GridControlData and refresh for it to appear.
                this.gdataPolygonColumnSectionSectionSteelList.RowCollection.Insert(rowIndex, rct);
            }
            catch (Exception err)
            {
                string message = string.Format("\"{0}\"{1}", err.Message.ToString(), err.StackTrace.ToString());
                this.stabpInfo0.Text = message;
                if (this.bolShowErrorMessageInPopupWindow)
                    MessageBoxEx.Show(this.panMidMain, err.StackTrace.ToString().Replace("\r\n", ""), err.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        //添加多边形型钢截面顶点
        private void btnAddPolygonColumnSectionVertex_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the entry panel for a new vertex and disables the add button; the cancel
                // handler undoes both.
                this.gpbPolygonColumnSectionVertexNew.Visible = true;
                this.btnAddPolygonColumnSectionVertex.Enabled = false;
                this.txbAddPolygonColumnSectionVertex_x.Text = "0.0";
                this.txbAddPolygonColumnSectionVertex_y.Text = "0.0";
                this.txbAddPolygonColumnSectionVertex_angle.Text = "0.0";

                // Value is set to 0 before the range is set, and 0 already lies inside the 0..199
                // range applied next. The same limit of 199 is checked when a rebar count cell is
                // edited.
                this.cobAddPolygonColumnSectionVertex_MinSteelNumber.Value = 0;
                this.cobAddPolygonColumnSectionVertex_MinSteelNumber.Minimum = 0;
                this.cobAddPolygonColumnSectionVertex_MinSteelNumber.Maximum = 199;
                this.cobAddPolygonColumnSectionVertex_MaxSteelNumber.Value = 0;
                this.cobAddPolygonColumnSectionVertex_MaxSteelNumber.Minimum = 0;
                this.cobAddPolygonColumnSectionVertex_MaxSteelNumber.Maximum = 199;


                string msg = string.Format("开始添加多边形柱截面顶点"); ;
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


        //取消添加多边形型钢截面顶点
        private void btnCancelAddPolygonColumnSectionVertex_Click(object sender, EventArgs e)
        {
            try
            {
                this.gpbPolygonColumnSectionVertexNew.Visible = false;
                this.btnAddPolygonColumnSectionVertex.Enabled = true;

                string msg = string.Format("取消添加多边形柱截面顶点"); ;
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


        //确认添加多边形型钢截面顶点
        private void btnSaveAddPolygonColumnSectionVertex_Click(object sender, EventArgs e)
        {
            try
            {
                double x, y, angle;
                string s_x = this.txbAddPolygonColumnSectionVertex_x.Text.Trim();
                string s_y = this.txbAddPolygonColumnSectionVertex_y.Text.Trim();
                string s_MaxSteelNumber = this.cobAddPolygonColumnSectionVertex_MaxSteelNumber.Value.ToString();
                string s_MinSteelNumber = this.cobAddPolygonColumnSectionVertex_MinSteelNumber.Value.ToString();
                string s_angle = this.txbAddPolygonColumnSectionVertex_angle.Text.Trim();
                try
                {
                    x = double.Parse(s_x);
                    y = double.Parse(s_y);
                    // A parse failure for x, y or the angle jumps to the inner catch, which
                    // returns before any row is added.
                    angle = double.Parse(s_angle);
                    // Out-of-range angles are clamped rather than rejected, and the note goes to
                    // the status label. For example, 300 becomes 240.0 and -500 becomes -240.0.
                    if (angle < -240.0)
                    {
                        angle = -240.0;
                        string msg1 = string.Format("圆心角输入过小，已修改为最小值[{0}]", angle.ToString("f1"));
                        this.stabpInfo0.Text = msg1.Trim();
                    }
                    if (angle > 240.0)
                    {
                        angle = 240.0;
                        string msg1 = string.Format("圆心角输入过大，已修改为最大值[{0}]", angle.ToString("f1"));
                        this.stabpInfo0.Text = msg1.Trim();
                    }

                    // Writes the clamped value back so the panel shows what will actually be
                    // stored.
                    this.txbAddPolygonColumnSectionVertex_angle.Text = angle.ToString("f1");
                    
                }
                catch (Exception err)
                {
                    string msg = string.Format("数据输入错误，请重新修改（\"{0}\"）", err.Message.ToString());
                    this.stabpInfo0.Text = msg.Trim();
                    return;
                }

                // All three values are normalised to one decimal place, so an input of 12.34 is
                // stored as "12.3".
                s_x = x.ToString("f1");
                s_y = y.ToString("f1");
                s_angle = angle.ToString("f1");

                // The new vertex goes directly below the focused row, so the first and last cases
                // are handled by adjusting the index before the +1 below.
                int rowIndex = this.grdPolygonColumnSectionVertex.FocusedItemLocation.Y;

                // With no focus (-1), rowIndex + 1 is 0, so the vertex is inserted at the top.
                if (rowIndex < 0)
                {
                    //添加到最上边
                    rowIndex = -1;
                }
                // With 5 visible rows and a focus index of 7, rowIndex becomes 4 and the insert
                // position 5, which is the end of the list.
                if (rowIndex >= this.gdataPolygonVertex.VisibleRowCount)
                {
                    //添加到最下边
                    rowIndex = this.gdataPolygonVertex.VisibleRowCount - 1;
                }

                AddNewRow_PolygonColumnSectionPointList(s_x, s_y, s_MinSteelNumber, s_MaxSteelNumber, s_angle, false, rowIndex + 1);

                // Moves focus to the new row. Math.Min keeps the index within the row count when
                // the insert did not happen.
                this.grdPolygonColumnSectionVertex.SetFocusedItem(new System.Drawing.Point(0, Math.Min(rowIndex + 1,
                    this.gdataPolygonVertex.RowCollection.Count - 1)), null, true, true);


                grdPolygonColumnSectionVertex.GridControlData = this.gdataPolygonVertex;
                grdPolygonColumnSectionVertex.AdjustLayout();
                grdPolygonColumnSectionVertex.Refresh();
                this.panMidMain.Refresh();

                string msg2 = string.Format("顶点[{0},{1}]添加成功", s_x, s_y);
                this.stabpInfo0.Text = msg2;

                // Redraws last, once the grid already holds the new vertex.
                redrawPolygonColumnSection();
            }
            catch (Exception ex)
            {
                string message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = message;
                if (this.bolShowErrorMessageInPopupWindow)
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        //删除了一行多边形柱截面的顶点数据
        private void grdPolygonColumnSectionVertex_UserDeletedRow(object sender, BCGSoft.Controls.Grid.GridRowEventArgs e)
        {
            try
            {
                // Runs after the grid has removed the row, which the UserDeletingRow handler has
                // already confirmed, so only the layout and the drawing need updating.
                grdPolygonColumnSectionVertex.AdjustLayout();
                grdPolygonColumnSectionVertex.Refresh();
                this.panMidMain.Refresh();

                redrawPolygonColumnSection();
            }
            catch (Exception ex)
            {
                string message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = message;
                if (this.bolShowErrorMessageInPopupWindow)
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        //删除一行多边形柱截面的顶点数据
        private void grdPolygonColumnSectionVertex_UserDeletingRow(object sender, BCGSoft.Controls.Grid.GridRowEventArgs e)
        {
            try
            {
                string msg = string.Format("确定要删除顶点[{0},{1}]吗？",
                    e.Row.ItemCollection[0].ItemData.ToString().Trim(),
                    e.Row.ItemCollection[1].ItemData.ToString().Trim());
                DialogResult result = MessageBoxEx.Show(this.panMidMain, msg, "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                // Any answer other than Yes sets e.Cancel, and the grid then keeps the row.
                if (result != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    // The success text is set here, before the grid actually removes the row;
                    // UserDeletedRow then redraws.
                    msg = string.Format("顶点[{0},{1}]删除成功",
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

        //删除一行多边形柱截面的顶点数据
        private void btnDelPolygonColumnSectionVertex_Click(object sender, EventArgs e)
        {
            try
            {
                int rowIndex = this.grdPolygonColumnSectionVertex.FocusedItemLocation.Y;
                // Same guard as the steel delete: returns without a prompt when no valid row is
                // focused.
                if (rowIndex < 0 || this.gdataPolygonVertex.VisibleRowCount <= rowIndex)
                {
                    return;
                }

                // The row is taken before removal so its x and y cells can still be used in the
                // success message.
                GridDataRow row = this.gdataPolygonVertex.RowCollection[rowIndex];
                string msg = string.Format("确定要删除顶点[{0},{1}]吗？", row.ItemCollection[0].ItemData.ToString().Trim(), row.ItemCollection[1].ItemData.ToString().Trim());
                DialogResult result = MessageBoxEx.Show(this.panMidMain, msg, "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (result == DialogResult.Yes)
                {
                    //删除多边形柱的一个顶点
                    this.gdataPolygonVertex.RowCollection.RemoveAt(rowIndex);
                    grdPolygonColumnSectionVertex.GridControlData = this.gdataPolygonVertex;
                    grdPolygonColumnSectionVertex.AdjustLayout();
                    grdPolygonColumnSectionVertex.Refresh();
                    this.panMidMain.Refresh();
                    msg = string.Format("顶点[{0},{1}]删除成功",
                        row.ItemCollection[0].ItemData.ToString().Trim(), row.ItemCollection[1].ItemData.ToString().Trim());

                    this.stabpInfo0.Text = msg;

                    redrawPolygonColumnSection();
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


        //开始编辑型钢截面顶点
        private void grdPolygonColumnSectionVertex_CellBeginEdit(object sender, BCGSoft.Controls.Grid.GridEditCellEventArgs e)
        {
            try
            {
                BCGSoft.Controls.Grid.Cell cell = e.GridCell;
                // Shares cellTextEditing with the steel grid; this stored text is what the vertex
                // end-edit handler restores.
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



        //结束编辑型钢截面顶点数据
        private void grdPolygonColumnSectionVertex_CellEndEdit(object sender, BCGSoft.Controls.Grid.GridEditCellEventArgs e)
        {
            try
            {
                // The checks below depend on the column. Each failure throws, so the catch
                // restores the cell's previous text.
                SteelRingModel ringModel = new SteelRingModel();
                BCGSoft.Controls.Grid.Cell cell = e.GridCell;
                int row = cell.RowIndex;
                // Columns 0 and 1 hold x and y. The parse only checks that the text is a number;
                // the parsed value is not stored.
                if (cell.ColumnIndex == 0 || cell.ColumnIndex == 1)
                {
                    //长度单位数据
                    double newValue = double.Parse(cell.DataItem.ItemData.ToString());
                }
                else if (cell.ColumnIndex == 2 || cell.ColumnIndex == 3)
                {
                    //钢筋数量
                    int newValue = int.Parse(cell.DataItem.ItemData.ToString());
                    if (newValue < 0 || newValue > 199)
                    {
                        throw new Exception("钢筋数量超出范围");
                    }
                }
                else if (cell.ColumnIndex == 4)
                {
                    //圆心角数据单位数据
                    double newValue = double.Parse(cell.DataItem.ItemData.ToString());
                    // Unlike the add panel, which clamps, this edit is rejected. The status line
                    // names the limit, but the exception leads to the catch restoring the old
                    // text, so -240 or 240 is never written into the cell.
                    if (newValue < -240.0)
                    {
                        newValue = -240.0;
                        string msg = string.Format("圆心角输入过小，已修改为最小值[{0}]", newValue.ToString("f1"));
                        this.stabpInfo0.Text = msg.Trim();
                        throw new Exception();
                    }
                    if (newValue > 240.0)
                    {
                        newValue = 240.0;
                        string msg = string.Format("圆心角输入过大，已修改为最大值[{0}]", newValue.ToString("f1"));
                        this.stabpInfo0.Text = msg.Trim();
                        throw new Exception();
                    }
                }

                // The redraw runs only after the value has passed the check for its column.
                redrawPolygonColumnSection();

            }
            catch (Exception err)
            {
                string msg = string.Format("数据输入错误，请重新修改（\"{0}\"）", err.Message.ToString());
                this.stabpInfo0.Text = msg;
                // The status text set by the angle checks is overwritten here by the general
                // input-error message.
                e.GridCell.DataItem.ItemData = cellTextEditing;
                return;
            }


            try
            {
                BCGSoft.Controls.Grid.Cell cell = e.GridCell;
                // A row index that no longer exists throws here, and the catch reverts the cell.
                GridDataRow row = gdataPolygonVertex.RowCollection[cell.RowIndex];

                string msg = string.Format("单元格编辑完成");
                this.stabpInfo0.Text = msg;

            }
            catch (Exception ex)
            {
                {
                    string message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                    this.stabpInfo0.Text = message;
                    if (this.bolShowErrorMessageInPopupWindow)
                        MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Stop);

                    e.GridCell.DataItem.ItemData = cellTextEditing;
                }
            }
        }


        //格点数据改变
        private void gdataPolygonVertex_ItemDataChanged(object sender, BCGSoft.Controls.Grid.DataItemChangeEventArgs e)
        {
            // Any change to a vertex cell triggers a full redraw of the section.
            redrawPolygonColumnSection();
        }


        //显示多边形柱截面的顶点列表
        private void setPolygonColumnSectionVertexList(List<ArchPoint> archPointList)
        {
            try
            {
                //清空列表
                this.gdataPolygonVertex.RowCollection.Clear();
                // The grid is cleared and refreshed before the null or empty check, so an empty
                // list leaves a blank grid. In that case the count message is not shown.
                this.grdPolygonColumnSectionVertex.AdjustLayout();
                this.grdPolygonColumnSectionVertex.Refresh();

                if (archPointList == null || archPointList.Count <= 0)
                {
                    return;
                }

                foreach (ArchPoint archPoint in archPointList)
                {
                    string x = archPoint.x.ToString("f1");
                    string y = archPoint.y.ToString("f1");
                    // The rebar counts use "D" integer formatting, while the coordinates and the
                    // bulge use one decimal place.
                    string startRebarCount = archPoint.startRebarCount.ToString("D");
                    string endRebarCount = archPoint.endRebarCount.ToString("D");
                    string bulge = archPoint.bulge.ToString("f1");

                    // No index is passed, so each vertex is appended and the rows keep the list's
                    // order.
                    this.AddNewRow_PolygonColumnSectionPointList(x, y, startRebarCount, endRebarCount, bulge, false);
                }

                string msg = string.Format("当前多边形柱截面一共有{0:D}个顶点", archPointList.Count);
                this.stabpInfo0.Text = msg;

                //显示Grid
                grdPolygonColumnSectionVertex.GridControlData = this.gdataPolygonVertex;
                // Focuses the first row so the delete and insert handlers have a position to work
                // from.
                grdPolygonColumnSectionVertex.SetFocusedItem(new System.Drawing.Point(0, 0), null, true, true);
                grdPolygonColumnSectionVertex.AdjustLayout();
                grdPolygonColumnSectionVertex.Refresh();
                this.panMidMain.Refresh();
            }
            catch (Exception err)
            {
                string message = string.Format("\"{0}\"{1}", err.Message.ToString(), err.StackTrace.ToString());
                this.stabpInfo0.Text = message;
                if (this.bolShowErrorMessageInPopupWindow)
                    MessageBoxEx.Show(this.panMidMain, err.StackTrace.ToString().Replace("\r\n", ""), err.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }


        //增加一行截面顶点列表
        private void AddNewRow_PolygonColumnSectionPointList(string x, string y, string startNumber, string endNumber, string archAngle = "0.0", bool readOnly = false, int rowIndex = -1)
        {
            try
            {
                GridDataRow rct = new GridDataRow();
                // Out-of-range or negative indexes append the row, as in the steel-row helper.
                if (rowIndex < 0 || rowIndex > this.gdataPolygonVertex.RowCollection.Count)
                {
                    //加到最后一行
                    rowIndex = this.gdataPolygonVertex.RowCollection.Count;
                }

                rct.VisualStyle = new GridCellVisualStyle();
                rct.VisualStyle.Font = new Font("宋体", 9.0f);
                rct.ReadOnly = readOnly;
                if (readOnly)
                {
                    rct.VisualStyle.ForeColor = System.Drawing.Color.Gray;
                }

                //添加格双元素
                this.AddCell(GridDataType.Text, x, 0/*该行的第0个单元格*/, rct, GridContentAlignmentFlags.HCenter | GridContentAlignmentFlags.VCenter);
                this.AddCell(GridDataType.Text, y, 1/*该行的第1个单元格*/, rct, GridContentAlignmentFlags.HCenter | GridContentAlignmentFlags.VCenter);
                // The two rebar-count columns are Number cells. The others are Text, so numeric
                // checks for x, y and the angle happen only in the end-edit handler.
                this.AddCell(GridDataType.Number, startNumber, 2/*该行的第2个单元格*/, rct, GridContentAlignmentFlags.HCenter | GridContentAlignmentFlags.VCenter);
                this.AddCell(GridDataType.Number, endNumber, 3/*该行的第3个单元格*/, rct, GridContentAlignmentFlags.HCenter | GridContentAlignmentFlags.VCenter);
                this.AddCell(GridDataType.Text, archAngle, 4/*该行的第4个单元格*/, rct, GridContentAlignmentFlags.HCenter | GridContentAlignmentFlags.VCenter);


                this.gdataPolygonVertex.RowCollection.Insert(rowIndex, rct);
            }
            catch (Exception err)
            {
                string message = string.Format("\"{0}\"{1}", err.Message.ToString(), err.StackTrace.ToString());
                this.stabpInfo0.Text = message;
                if (this.bolShowErrorMessageInPopupWindow)
                    MessageBoxEx.Show(this.panMidMain, err.StackTrace.ToString().Replace("\r\n", ""), err.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
