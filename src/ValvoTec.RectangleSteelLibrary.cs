/*
 * Manages the rectangular (box-section) steel page of the form and part of the round steel page.
 * Rows live in the shared grid data gdataMain, and every add, cell edit or delete there is copied
 * back into curModel.steelRectangleList by saveSteelRectangleList; only the explicit save button
 * also writes the data file. A new profile is typed into the entry group and previewed on
 * panRightBottomGraph as it changes. It is then checked for numbers, wall fit and name clashes
 * before being appended as a row. Selecting a row rebuilds a SteelRectangleModel from its five
 * cells and paints it on panRightTopGraph through a captured Paint delegate. Opening the ring page
 * clears the same gdataMain and refills it from curModel.steelRingList, so it holds whichever page
 * was loaded last.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Win32;

using BCGSoft.ControlBars;
using BCGSoft.Controls.Grid;
using BCGSoft.Controls.OutlookBar;



namespace ValvoTec
{
    public partial class ValvoTec : System.Windows.Forms.Form
    {
        #region ========================通用消息========================

        /*
         * 添加新行 到 添加箱型钢 列表 第rowIndex行
         * 
         */
        private void AddNewRow_RectangleSteel(string name, string w, string h,string t1,string t2, bool readOnly = false, int rowIndex = -1)
        {

            // Builds one row of five text cells in the order name, width, height, top/bottom wall,
            // left/right wall. saveSteelRectangleList, grdRectangleSteel_FocusedItemChanged and
            // grdRectangleSteel_CellEndEdit read these cells back by fixed index 0 to 4, so the
            // order here must stay in step with them.
            try
            {
                GridDataRow row = new GridDataRow();
                //判断rowIndex合法性
                if (rowIndex < 0 || rowIndex > this.gdataMain.RowCollection.Count)
                {
                    // An index below zero or past the end means append. For example, with 5 rows,
                    // rowIndex -1 or 9 becomes 5, and Insert at Count places the row after the
                    // last one.
                    rowIndex = this.gdataMain.RowCollection.Count;
                }

                //设置单元格前景色以及是否禁用
                row.VisualStyle = new GridCellVisualStyle();
                // Each row gets its own visual style with a 9-point 宋体 font; a read-only row is
                // also drawn grey so it looks different from editable rows.
                row.VisualStyle.Font = new System.Drawing.Font("宋体", (float)9);
                row.ReadOnly = readOnly;
                if (readOnly == true)
                {
                    row.VisualStyle.ForeColor = Color.Gray;
                }

                //对对应的单元格赋值
                this.AddCell(GridDataType.Text, name, 0, row, GridContentAlignmentFlags.MIDDLE_CENTER);
                this.AddCell(GridDataType.Text, w, 1, row, GridContentAlignmentFlags.MIDDLE_CENTER);
                this.AddCell(GridDataType.Text, h, 2, row, GridContentAlignmentFlags.MIDDLE_CENTER);
                this.AddCell(GridDataType.Text, t1, 3, row, GridContentAlignmentFlags.MIDDLE_CENTER);
                this.AddCell(GridDataType.Text, t2, 4, row, GridContentAlignmentFlags.MIDDLE_CENTER);
                //
                this.gdataMain.RowCollection.Insert(rowIndex, row);
            }
            catch (Exception e2)
            {
                // Errors are not rethrown here. The status bar gets the quoted message followed by
                // the stack trace. When the popup is enabled, it shows the stack trace as its text
                // and the message as its caption, with CR LF pairs removed from both. The other
                // handlers below report failures the same way.
                string errorString0 = string.Format("\"{0}\"{1}",e2.Message.ToString(),e2.StackTrace.ToString());
                this.stabpInfo0.Text = errorString0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        e2.StackTrace.ToString().Replace("\r\n", ""),
                        e2.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }




        #endregion


        #region ========================添加箱型钢========================

        /// <summary>
        /// Opens the entry group for a new profile. The add button stays disabled until save or
        /// cancel, so only one entry is open at a time. The name box is prefilled from maxNumber,
        /// and the preview panel is placed in the bottom container before the current box values
        /// are drawn.
        /// </summary>
        private void btnAddRectangleSteel_Click(object sender, EventArgs e)
        {
            try
            {
                gpbRectangleNew.Visible = true;

                btnAddRectangleSteel.Enabled = false;

                // Pads maxNumber to four digits, so 7 gives Rectangle-0007. The counter rises by
                // one only after a successful add.
                txbRectangleAdd_name.Text = string.Format("Rectangle-{0:D4}", maxNumber);

                panRightBottomMain.Controls.Add(panRightBottomGraph);

                // drawAddingRectangleSteel catches its own parse errors, so leftover non-numeric
                // box text produces an error line in the status bar, which the text set just below
                // then replaces.
                drawAddingRectangleSteel(panRightBottomGraph);

                string message0 = string.Format("箱型字加箱型钢");
                this.stabpInfo0.Text = message0;
            }
            catch (Exception e2)
            {
                string errorString0 = string.Format("\"{0}\"{1}", e2.Message.ToString(), e2.StackTrace.ToString());
                this.stabpInfo0.Text = errorString0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        e2.StackTrace.ToString().Replace("\r\n", ""),
                        e2.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Closes the entry group without adding anything. Controls.Clear takes panRightBottomGraph
        /// back out of the bottom container, undoing the Add click; the grid and curModel are left
        /// untouched.
        /// </summary>
        private void btnCancelAddRectangleSteel_Click(object sender, EventArgs e)
        {
            try
            {
                gpbRectangleNew.Visible = false;

                btnAddRectangleSteel.Enabled = true;

                panRightBottomMain.Controls.Clear();

                string message0 = string.Format("取消添加箱型钢");
                this.stabpInfo0.Text = message0;
            }
            catch (Exception e2)
            {
                string errorString0 = string.Format("\"{0}\"{1}", e2.Message.ToString(), e2.StackTrace.ToString());
                this.stabpInfo0.Text = errorString0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        e2.StackTrace.ToString().Replace("\r\n", ""),
                        e2.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Validates the entry boxes and rejects names already in use. It then appends the row,
        /// focuses and previews it, closes the entry group and mirrors the grid into curModel
        /// without writing the file.
        /// </summary>
        private void btnSaveAddRectangleSteel_Click(object sender, EventArgs e)
        {
            try
            {
                //取当前的名称和4个数
                string rectangleName = txbRectangleAdd_name.Text.Trim();
                // The trimmed strings, not the parsed doubles, become the grid cell text; the
                // doubles serve only the checks below.
                string width = txbRectangleAdd_w.Text.Trim();
                string height = txbRectangleAdd_h.Text.Trim();
                string udThickness = txbRectangleAdd_t1.Text.Trim();
                string lrThickness = txbRectangleAdd_t2.Text.Trim();

                //做参数简单的判断
                try
                {
                    // A scratch model is built only to test the input. Any double.Parse failure or
                    // failed wall check lands in the inner catch, which reports it and returns
                    // before anything is added.
                    SteelRectangleModel tempSim0 = new SteelRectangleModel();
                    tempSim0.rectangleName = rectangleName;
                    tempSim0.baseGeometry.width = double.Parse(width);
                    tempSim0.baseGeometry.height = double.Parse(height);
                    tempSim0.udThick = double.Parse(udThickness);
                    tempSim0.lrThick = double.Parse(lrThickness);
                    // Both walls of a side must fit inside its outer size, and equality passes.
                    // For example, width 100 with left/right wall 50 is accepted (100 is not below
                    // 100), while wall 51 fails because 102 exceeds 100. The same two checks guard
                    // cell edits in grdRectangleSteel_CellEndEdit.
                    if (tempSim0.baseGeometry.width < tempSim0.lrThick * 2)
                    {
                        throw new Exception("左右壁厚不对");
                    }
                    if (tempSim0.baseGeometry.height < tempSim0.udThick * 2)
                    {
                        throw new Exception("上下壁厚不对");
                    }
                }
                catch (Exception e1)
                {
                    string errorString1 = string.Format("数据输入错误，请重新修改（\"{0}\"）", e1.Message.ToString());
                    this.stabpInfo0.Text = errorString1;
                    return;
                }


                //判断当前列表里面有没有此name
                bool notcheck = false;
                foreach (GridDataRow singleRow in gdataMain.RowCollection)
                {
                    // Compares trimmed first-column text with the trimmed name using
                    // string.Equals, which is case-sensitive, so "A1" and "a1" count as different
                    // names.
                    if (singleRow.ItemCollection[0].ItemData.ToString().Trim().Equals(rectangleName) == true)
                    {
                        notcheck = true;
                        break;
                    }
                }
                //再在其它类型型钢里面进行name对比
                if (curModel.getSectionSteelModelByName(rectangleName, -1) != null && notcheck == false)
                {
                    string errorString2 = string.Format("型钢名称与其它类型型钢重复，请修改后再保存（\"{0}\"）", rectangleName);
                    this.stabpInfo0.Text = errorString2;
                    return;
                }


                //添加到表格中
                if (notcheck == false)
                {
                    // Appends at the end (rowIndex -1), which is why focus below goes to the last
                    // visible row.
                    AddNewRow_RectangleSteel(rectangleName, width, height, udThickness,lrThickness, false, -1);
                    maxNumber++;
                    //焦点设置为本行
                    grdRectangleSteel.GridControlData = gdataMain;
                    // Y is the row index, as with FocusedItemLocation.Y elsewhere. Focusing row
                    // VisibleRowCount - 1 selects the row just appended, and the
                    // FocusedItemChanged call after it paints its preview.
                    grdRectangleSteel.SetFocusedItem(new System.Drawing.Point(0, gdataMain.VisibleRowCount - 1), null, true, true);
                    //显示图片
                    grdRectangleSteel_FocusedItemChanged(sender, e);
                    //刷新
                    grdRectangleSteel.AdjustLayout();
                    grdRectangleSteel.Refresh();
                    panMidMain.Refresh();
                    //关闭本面板
                    gpbRectangleNew.Visible = false;
                    // Same teardown as the cancel button, done only once the row is in place. The
                    // saveSteelRectangleList call that follows uses saveToFile false, so the data
                    // file is not written.
                    btnAddRectangleSteel.Enabled = true;
                    panRightBottomMain.Controls.Clear();
                    //更新型钢集合
                    saveSteelRectangleList(saveToFile: false);


                    // saveSteelRectangleList sets its own status text; this success message
                    // replaces it.
                    string message2 = string.Format("型钢{0}添加成功", rectangleName);
                    this.stabpInfo0.Text = message2;
                }
                else
                {
                    // Reached only when the name is already a row in this grid.
                    string errorString3 = string.Format("型钢名称\"{0}\"已存在，请修改", rectangleName);
                    this.stabpInfo0.Text = errorString3;
                }
            }
            catch (Exception e2)
            {
                string errorString0 = string.Format("\"{0}\"{1}", e2.Message.ToString(), e2.StackTrace.ToString());
                this.stabpInfo0.Text = errorString0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        e2.StackTrace.ToString().Replace("\r\n", ""),
                        e2.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Rebuilds curModel.steelRectangleList from the grid rows, in grid order, parsing columns
        /// 1 to 4 as doubles, so the model list follows the grid after each change. When saveToFile
        /// is true, curModel.setFile then writes the rebuilt list to curModel.steelRectangleDAT.
        /// </summary>
        private void saveSteelRectangleList(bool saveToFile)
        {
            try
            {
                // The list is cleared before any parsing. A row that fails double.Parse ends the
                // loop, leaving only the rows before it in the list.
                this.curModel.steelRectangleList.Clear();
                foreach (GridDataRow singleRow in gdataMain.RowCollection)
                {
                    SteelRectangleModel tempSim = new SteelRectangleModel();
                    //新建
                    tempSim.rectangleName = singleRow.ItemCollection[0].ItemData.ToString().Trim();
                    tempSim.baseGeometry.width = double.Parse(singleRow.ItemCollection[1].ItemData.ToString());
                    tempSim.baseGeometry.height = double.Parse(singleRow.ItemCollection[2].ItemData.ToString());
                    tempSim.udThick = double.Parse(singleRow.ItemCollection[3].ItemData.ToString());
                    tempSim.lrThick = double.Parse(singleRow.ItemCollection[4].ItemData.ToString());
                    //修改集合
                    this.curModel.steelRectangleList.Add(tempSim);
                }
                //存储到文件
                if (saveToFile == true)
                {
                    curModel.setFile(fileName: curModel.steelRectangleDAT, curModel.steelRectangleList);
                }
                // Each caller in this file sets its own status text afterwards, so this message is
                // replaced at once.
                string message0 = string.Format("保存成功");
                this.stabpInfo0.Text = message0;
            }
            catch (Exception e2)
            {
                // With saveToFile true, the failure is rethrown to btnSaveRectangleSteel_Click,
                // which reports it and skips its count message. Callers passing false get the
                // report here and carry on.
                if (saveToFile == true)
                {
                    throw;
                }
                string errorString0 = string.Format("\"{0}\"{1}", e2.Message.ToString(), e2.StackTrace.ToString());
                this.stabpInfo0.Text = errorString0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        e2.StackTrace.ToString().Replace("\r\n", ""),
                        e2.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Explicit save: mirrors the grid into curModel and writes the data file. The count shown
        /// is the grid row count, which matches the list length after a full rebuild.
        /// </summary>
        private void btnSaveRectangleSteel_Click(object sender, EventArgs e)
        {
            try
            {
                saveSteelRectangleList(true);

                string message0 = string.Format("成功保存了{0:D}个型钢到数据文件中", this.gdataMain.RowCollection.Count);
                this.stabpInfo0.Text = message0;
            }
            catch (Exception e2)
            {
                string errorString0 = string.Format("\"{0}\"{1}", e2.Message.ToString(), e2.StackTrace.ToString());
                this.stabpInfo0.Text = errorString0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        e2.StackTrace.ToString().Replace("\r\n", ""),
                        e2.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Paints one profile into an off-screen bitmap the panel's size on a white background,
        /// then copies it to the panel in a single DrawImage call, so the panel is never seen half
        /// drawn. A null sim leaves a plain white panel.
        /// </summary>
        private void panGraph_RectangleSteel_Paint(System.Windows.Forms.Panel panGraph, SteelRectangleModel sim)
        {
            try
            {
                // Uses a Graphics created from the panel rather than one from a Paint event, so
                // any Paint delegate can call this method. The bitmap and both Graphics objects
                // are disposed after the copy.
                Graphics g = panGraph.CreateGraphics();
                System.Drawing.Bitmap bmp = new Bitmap(panGraph.Width, panGraph.Height);
                Graphics g2 = Graphics.FromImage(bmp);
                g2.Clear(Color.White);
                if (sim != null)
                {
                    Draw.drawSteelRectangle(g2, g2.VisibleClipBounds.Width, g2.VisibleClipBounds.Height,
                        sim, 1, 0, 0, 0, false, false);
                }
                g.DrawImage(bmp, 0, 0);
                g2.Dispose();
                bmp.Dispose();
                g.Dispose();
            }
            catch (Exception e2)
            {
                string errorString0 = string.Format("\"{0}\"{1}", e2.Message.ToString(), e2.StackTrace.ToString());
                this.stabpInfo0.Text = errorString0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        e2.StackTrace.ToString().Replace("\r\n", ""),
                        e2.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }
        /*
         * grid选中改变被调用
         * 
         */
        private void grdRectangleSteel_FocusedItemChanged(object sender, EventArgs e)
        {
            // Rebuilds the focused row's profile and hooks a Paint delegate on panRightTopGraph to
            // show it. The add, edit and delete paths in this file call this handler directly to
            // refresh the preview after they change the grid.
            try
            {
                // FocusedItemLocation.Y is the focused row index. A negative value, or one at or
                // beyond VisibleRowCount, means no data row is focused.
                int curSelectedNumber = this.grdRectangleSteel.FocusedItemLocation.Y;
                //选中但还没有数据
                if (curSelectedNumber < 0 || curSelectedNumber >= this.gdataMain.VisibleRowCount)
                {
                    // No data row, for example after the last row was deleted: the panel is
                    // cleared and repainted empty.
                    clearPanelEventHandler(panRightTopGraph);
                    panRightTopGraph.Refresh();
                    return;
                }
                //选中有数据的
                else
                {
                    // Reads cells by fixed index 0 to 4 in the order AddNewRow_RectangleSteel
                    // writes them. A non-numeric cell makes double.Parse throw into the catch
                    // below, so no new drawing is hooked.
                    SteelRectangleModel tempSim0 = new SteelRectangleModel();
                    tempSim0.rectangleName = this.gdataMain.RowCollection[curSelectedNumber].ItemCollection[0].ItemData.ToString().Trim();
                    tempSim0.baseGeometry.width = double.Parse(this.gdataMain.RowCollection[curSelectedNumber].ItemCollection[1].ItemData.ToString());
                    tempSim0.baseGeometry.height = double.Parse(this.gdataMain.RowCollection[curSelectedNumber].ItemCollection[2].ItemData.ToString());
                    tempSim0.udThick = double.Parse(this.gdataMain.RowCollection[curSelectedNumber].ItemCollection[3].ItemData.ToString());
                    tempSim0.lrThick = double.Parse(this.gdataMain.RowCollection[curSelectedNumber].ItemCollection[4].ItemData.ToString());
                    clearPanelEventHandler(panRightTopGraph);
                    // The delegate captures tempSim0, so each later Paint of the panel, such as
                    // after a resize or being uncovered, redraws this same profile without reading
                    // the grid again. Refresh then forces the first paint immediately.
                    panRightTopGraph.Paint += delegate (object s0, PaintEventArgs e0)
                    {
                        panGraph_RectangleSteel_Paint(panRightTopGraph, tempSim0);
                    };
                    panRightTopGraph.Refresh();


                    string message0 = string.Format("显示当前型钢");
                    this.stabpInfo0.Text = message0;
                }
            }
            catch (Exception e2)
            {
                string errorString0 = string.Format("\"{0}\"{1}", e2.Message.ToString(), e2.StackTrace.ToString());
                this.stabpInfo0.Text = errorString0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        e2.StackTrace.ToString().Replace("\r\n", ""),
                        e2.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Parses the five entry boxes into a model and attaches it to panGraph's Paint, the same
        /// way the selection preview does. It runs on the Add click and on each text change, so the
        /// preview follows typing.
        /// </summary>
        private void drawAddingRectangleSteel(System.Windows.Forms.Panel panGraph)
        {
            try
            {
                SteelRectangleModel tempSim0 = new SteelRectangleModel();
                tempSim0.rectangleName = txbRectangleAdd_name.Text.Trim();
                // An empty or half-typed box makes double.Parse throw. The catch below then
                // reports it, and the clearPanelEventHandler call and the new Paint hookup are
                // both skipped.
                tempSim0.baseGeometry.width = double.Parse(txbRectangleAdd_w.Text.Trim());
                tempSim0.baseGeometry.height = double.Parse(txbRectangleAdd_h.Text.Trim());
                tempSim0.udThick = double.Parse(txbRectangleAdd_t1.Text.Trim());
                tempSim0.lrThick = double.Parse(txbRectangleAdd_t2.Text.Trim());
                clearPanelEventHandler(panGraph);
                panGraph.Paint += delegate (object s0, PaintEventArgs e0)
                {
                    panGraph_RectangleSteel_Paint(panGraph, tempSim0);
                };
                panGraph.Refresh();
            }
            catch (Exception e2)
            {
                string errorString0 = string.Format("\"{0}\"{1}", e2.Message.ToString(), e2.StackTrace.ToString());
                this.stabpInfo0.Text = errorString0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        e2.StackTrace.ToString().Replace("\r\n", ""),
                        e2.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Runs after the grid has removed a row the user deleted. It resyncs curModel from the
        /// remaining rows and repaints the preview for whichever row now has focus.
        /// </summary>
        private void grdRectangleSteel_UserDeletedRow(object sender, GridRowEventArgs e)
        {
            try
            {
                this.saveSteelRectangleList(saveToFile: false);
                grdRectangleSteel_FocusedItemChanged(sender, e);

                //刷新
                this.grdRectangleSteel.AdjustLayout();
                this.grdRectangleSteel.Refresh();
                this.panMidMain.Refresh();


                string message0 = string.Format("删除成功");
                this.stabpInfo0.Text = message0;
            }
            catch (Exception e2)
            {
                string errorString0 = string.Format("\"{0}\"{1}", e2.Message.ToString(), e2.StackTrace.ToString());
                this.stabpInfo0.Text = errorString0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        e2.StackTrace.ToString().Replace("\r\n", ""),
                        e2.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }

        private void grdRectangleSteel_UserDeletingRow(object sender, GridRowEventArgs e)
        {
            // Runs before a user deletion in the grid. Any answer but Yes sets e.Cancel, so the
            // row stays. On Yes, the success text is set here, before the removal itself;
            // grdRectangleSteel_UserDeletedRow then replaces it with its own message.
            try
            {
                string message0 = string.Format("确定要删除型钢\"{0}\"吗？", e.Row.ItemCollection[0].ItemData.ToString().Trim());
                if (MessageBoxEx.Show(panMidMain, message0, "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
                else
                {
                    //修改栏下方的提示
                    message0 = string.Format("型钢{0}删除成功", e.Row.ItemCollection[0].ItemData.ToString().Trim());
                    this.stabpInfo0.Text = message0;
                }
            }
            catch (Exception e2)
            {
                string errorString0 = string.Format("\"{0}\"{1}", e2.Message.ToString(), e2.StackTrace.ToString());
                this.stabpInfo0.Text = errorString0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        e2.StackTrace.ToString().Replace("\r\n", ""),
                        e2.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }


        /// <summary>
        /// Button deletion of the focused row. It asks the same confirmation as a grid deletion,
        /// but removes the row itself and then does what grdRectangleSteel_UserDeletedRow does.
        /// </summary>
        private void btnDelRectangleSteel_Click(object sender, EventArgs e)
        {
            try
            {
                int curSelectedNumber = this.grdRectangleSteel.FocusedItemLocation.Y;
                // Nothing happens when no data row is focused, so the button is harmless on an
                // empty grid.
                if (curSelectedNumber < 0 || curSelectedNumber >= this.gdataMain.VisibleRowCount)
                {
                    return;
                }
                // The row object is kept so its name can still be read for the status text after
                // RemoveAt has taken it out of the collection.
                GridDataRow tempRow = this.gdataMain.RowCollection[curSelectedNumber];
                string message0 = string.Format("确定要删除型钢\"{0}\"吗？", tempRow.ItemCollection[0].ItemData.ToString().Trim());
                if (MessageBoxEx.Show(panMidMain, message0, "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    //从表格中删除
                    this.gdataMain.RowCollection.RemoveAt(curSelectedNumber);
                    //应用
                    grdRectangleSteel.GridControlData = gdataMain;
                    //保存
                    this.saveSteelRectangleList(saveToFile: false);
                    //图片
                    grdRectangleSteel_FocusedItemChanged(sender, e);

                    //刷新
                    this.grdRectangleSteel.AdjustLayout();
                    this.grdRectangleSteel.Refresh();
                    this.panMidMain.Refresh();

                    //修改栏下方的提示
                    message0 = string.Format("型钢{0}删除成功", tempRow.ItemCollection[0].ItemData.ToString().Trim());
                    this.stabpInfo0.Text = message0;
                }
            }
            catch (Exception e2)
            {
                string errorString0 = string.Format("\"{0}\"{1}", e2.Message.ToString(), e2.StackTrace.ToString());
                this.stabpInfo0.Text = errorString0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        e2.StackTrace.ToString().Replace("\r\n", ""),
                        e2.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Each change to an entry box redraws the preview. drawAddingRectangleSteel handles its
        /// own parse errors, so this success text appears and replaces the error text even while
        /// the boxes hold no valid number.
        /// </summary>
        private void txbRectangleAdd_TextChanged(object sender, EventArgs e)
        {
            try
            {
                drawAddingRectangleSteel(panRightBottomGraph);

                string message0 = string.Format("修改完成");
                this.stabpInfo0.Text = message0;
            }
            catch (Exception e2)
            {
                string errorString0 = string.Format("\"{0}\"{1}", e2.Message.ToString(), e2.StackTrace.ToString());
                this.stabpInfo0.Text = errorString0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        e2.StackTrace.ToString().Replace("\r\n", ""),
                        e2.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }
        //只可以输入数字
        private void txbRectangleAdd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace (8) and Enter (13) pass through. Every other key, including
            // '.' and '-', is marked handled and dropped, which limits keyed input to whole
            // non-negative numbers.
            if (((e.KeyChar >= '0') && (e.KeyChar <= '9')))
            {
            }

            else if (e.KeyChar == 8)
            {
            }

            else if (e.KeyChar == 13)
            {
            }

            else
            {
                e.Handled = true;
            }
        }
        /*
         * 单元格 编辑完成
         * 
         */
        private void grdRectangleSteel_CellEndEdit(object sender, GridEditCellEventArgs e)
        {
            //判断是否为有效数值
            try
            {
                // First phase: the whole edited row must still parse and satisfy both wall checks.
                // If it does not, the edited cell gets back cellTextEditing, the text stored by
                // grdRectangleSteel_CellBeginEdit, and nothing is saved or redrawn.
                SteelRectangleModel tempSim0 = new SteelRectangleModel();
                Cell curCell = e.GridCell;
                GridDataRow curRow = this.gdataMain.RowCollection[curCell.RowIndex];
                tempSim0.rectangleName = curRow.ItemCollection[0].ItemData.ToString().Trim();
                tempSim0.baseGeometry.width = double.Parse(curRow.ItemCollection[1].ItemData.ToString());
                tempSim0.baseGeometry.height = double.Parse(curRow.ItemCollection[2].ItemData.ToString());
                tempSim0.udThick = double.Parse(curRow.ItemCollection[3].ItemData.ToString());
                tempSim0.lrThick = double.Parse(curRow.ItemCollection[4].ItemData.ToString());
                if (tempSim0.baseGeometry.width < tempSim0.lrThick * 2)
                {
                    throw new Exception("左右壁厚不对");
                }
                if (tempSim0.baseGeometry.height < tempSim0.udThick * 2)
                {
                    throw new Exception("上下壁厚不对");
                }
            }
            catch (Exception e1)
            {
                string errorString1 = string.Format("数据输入错误，请重新修改（\"{0}\"）", e1.Message.ToString());
                this.stabpInfo0.Text = errorString1;
                // cellTextEditing is a single shared field, so this restore relies on
                // CellBeginEdit having stored the text of this same cell; whichever column was
                // edited, its old text comes back.
                e.GridCell.DataItem.ItemData = cellTextEditing;
                return;
            }

            try
            {
                Cell curCell = e.GridCell;
                GridDataRow curRow = this.gdataMain.RowCollection[curCell.RowIndex];
                //如果改变了型钢名称
                if (curCell.ColumnIndex == 0)
                {
                    //取当前名称
                    string cellName = curRow.ItemCollection[0].ItemData.ToString().Trim();
                    //查找其它行有没有此名称
                    bool found = false;
                    // Only an edit in the name column triggers the uniqueness test. Every other
                    // row's trimmed, case-sensitive name is compared, and the edited row itself is
                    // skipped.
                    for (int j = 0; j < this.gdataMain.RowCollection.Count; j++)
                    {
                        if (j != curCell.RowIndex)
                        {
                            if (this.gdataMain.RowCollection[j].ItemCollection[0].ItemData.ToString().Trim().Equals(cellName) == true)
                            {
                                //此时说明有重名的，取消编辑
                                found = true;
                                break;
                            }
                        }
                    }
                    // The curModel lookup applies only when the trimmed name differs from the
                    // trimmed pre-edit text. Editing " A " to "A" counts as unchanged and passes
                    // unless another grid row already holds "A".
                    if (found == true || (!cellName.Equals(cellTextEditing) && curModel.getSectionSteelModelByName(cellName) != null))
                    {
                        string errorString1 = string.Format("型钢名称\"{0}\"已存在，请重新修改", cellName);
                        MessageBoxEx.Show(panMidMain, errorString1, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        //cell设置原先
                        e.GridCell.DataItem.ItemData = cellTextEditing;
                        //说明
                        this.stabpInfo0.Text = errorString1;
                        // On a duplicate, curModel is left as it was, because
                        // saveSteelRectangleList below is never reached.
                        return;
                    }
                }
                //保存
                this.saveSteelRectangleList(saveToFile: false);
                //图片
                grdRectangleSteel_FocusedItemChanged(sender, e);
                //修改栏下方的提示
                string message0 = string.Format("单元格编辑完成");
                this.stabpInfo0.Text = message0;
            }
            catch (Exception e2)
            {
                string errorString0 = string.Format("\"{0}\"{1}", e2.Message.ToString(), e2.StackTrace.ToString());
                this.stabpInfo0.Text = errorString0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        e2.StackTrace.ToString().Replace("\r\n", ""),
                        e2.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
                // Unlike the validation catch above, this one also shows the popup before putting
                // the pre-edit text back into the cell.
                e.GridCell.DataItem.ItemData = cellTextEditing;
            }
        }

        /// <summary>
        /// Stores the trimmed text of the cell about to be edited in the shared cellTextEditing
        /// field. This is the value grdRectangleSteel_CellEndEdit puts back when an edit is
        /// rejected, so a restored cell comes back trimmed.
        /// </summary>
        private void grdRectangleSteel_CellBeginEdit(object sender, GridEditCellEventArgs e)
        {
            try
            {
                Cell curCell = e.GridCell;
                cellTextEditing = e.GridCell.DataItem.ItemData.ToString().Trim();
                string message0 = string.Format("开始编辑单元格");
                this.stabpInfo0.Text = message0;
            }
            catch (Exception e2)
            {
                string errorString0 = string.Format("\"{0}\"{1}", e2.Message.ToString(), e2.StackTrace.ToString());
                this.stabpInfo0.Text = errorString0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        e2.StackTrace.ToString().Replace("\r\n", ""),
                        e2.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Has no body, so data item updates cause no action here; changes reach curModel through
        /// grdRectangleSteel_CellEndEdit.
        /// </summary>
        private void grdRectangleSteel_DataItemUpdated(object sender, DataItemUpdatedEventArgs e)
        {
        }
        #endregion


        #region ========================添加圆钢========================

        /*
         * 添加圆钢大项
         * 
         */
        private void obiRingSteel_OnExecuteCommand(object sender, OutlookItemClickEventArgs e)
        {
            // Switches the middle area to the round steel page and refills the shared gdataMain
            // from curModel.steelRingList, one row per ring. maxNumber is recomputed from the
            // names as it goes, and the rectangle rows previously in the grid are cleared, though
            // not from curModel.
            try
            {
                this.panMidMain.Controls.Clear();
                this.panMidMain.Controls.Add(panRingSteel);//添加
                this.panRightTopMain.Visible = true;
                this.panRightBottomMain.Visible = true;
                // The counter restarts at 1 and only rises from names found below, so an empty
                // ring list leaves the next default number at 1.
                this.maxNumber = 1;
                this.gdataMain.RowCollection.Clear();
                string message0;
                foreach (var singleSim in this.curModel.steelRingList)
                {
                    string rectangleName = singleSim.ringName;
                    // The grid shows the diameter, twice the stored radius, rounded to a whole
                    // number: radius 12.3 gives 24.6, shown as "25". Thickness is rounded the same
                    // way, so fractional values are not shown exactly.
                    string diameter = (singleSim.baseGeometry.radius * 2).ToString("f0");
                    string thickness = singleSim.thick.ToString("f0");
                    AddNewRow_RingSteel(rectangleName, diameter, thickness);
                    //根据型钢名称自动查找最大的序号
                    int tempNumber = 0;
                    // Takes at most the last four characters: "Ring-0012" gives "0012", and "R5",
                    // being shorter than four, gives the whole "R5". Non-digits are then stripped,
                    // leaving "0012" or "5".
                    string sub = rectangleName.Substring(Math.Max(rectangleName.Length - 4, 0), Math.Min(rectangleName.Length, 4));
                    sub = System.Text.RegularExpressions.Regex.Replace(sub, "[^0-9]", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    try
                    {
                        // A parsed 12 raises maxNumber to 13 unless it is already higher. A name
                        // with no digits leaves an empty string, TryParse fails, and the counter
                        // is unchanged.
                        if (Int32.TryParse(sub, out tempNumber))
                        {
                            if (tempNumber >= maxNumber)
                            {
                                maxNumber = tempNumber + 1;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                //类型导入，/显示
                panRightTopMain.Controls.Clear();
                panRightTopMain.Controls.Add(panRightTopGraph);
                //
                message0 = string.Format(@"当前一共有{0:D}个型钢", this.curModel.steelRingList.Count);
                this.stabpInfo0.Text = message0;
                //属性导入
                panRightTopMain.Controls.Clear();
                panRightTopMain.Controls.Add(panRightTopGraph);


                //更新显示
                grdRingSteel.GridControlData = gdataMain;
                // Focuses the first row and draws its preview, then closes any open ring entry
                // group and re-enables its add button.
                grdRingSteel.SetFocusedItem(new System.Drawing.Point(0, 0), null, true, true);
                //显示图片
                grdRingSteel_FocusedItemChanged(sender, e);

                grdRingSteel.AdjustLayout();
                grdRingSteel.Refresh();
                panMidMain.Refresh();

                //添加面板关闭
                gpbRingNew.Visible = false;
                btnAddRingSteel.Enabled = true;

            }
            catch (Exception e2)
            {
                string errorString0 = string.Format("\"{0}\"{1}", e2.Message.ToString(), e2.StackTrace.ToString());
                this.stabpInfo0.Text = errorString0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        e2.StackTrace.ToString().Replace("\r\n", ""),
                        e2.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }


        /*
         * 按钮组面板绘图
         * 
         */
        private void gpbRingButtonsGroup_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Fills the whole group box with the form's BackColor on each paint.
                e.Graphics.Clear(BackColor);
            }
            catch (Exception e2)
            {
                string errorString0 = string.Format("\"{0}\"{1}", e2.Message.ToString(), e2.StackTrace.ToString());
                this.stabpInfo0.Text = errorString0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        e2.StackTrace.ToString().Replace("\r\n", ""),
                        e2.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }
        #endregion


        #region ========================添加圆钢========================
        /*
        * 添加新行 到 圆钢 列表 第rowIndex行
        * 
        */
        private void AddNewRow_RingSteel(string name, string d, string t, bool readOnly = false, int rowIndex = -1)
        {

            // Ring counterpart of AddNewRow_RectangleSteel with three text cells in the order
            // name, diameter, thickness. The same index clamping (out-of-range means append) and
            // read-only grey style apply.
            try
            {
                GridDataRow row = new GridDataRow();
                //判断rowIndex合法性
                if (rowIndex < 0 || rowIndex > this.gdataMain.RowCollection.Count)
                {
                    rowIndex = this.gdataMain.RowCollection.Count;
                }

                //设置单元格前景色以及是否禁用
                row.VisualStyle = new GridCellVisualStyle();
                row.VisualStyle.Font = new System.Drawing.Font("宋体", (float)9);
                row.ReadOnly = readOnly;
                if (readOnly == true)
                {
                    row.VisualStyle.ForeColor = Color.Gray;
                }

                //对对应的单元格赋值
                this.AddCell(GridDataType.Text, name, 0, row, GridContentAlignmentFlags.MIDDLE_CENTER);
                this.AddCell(GridDataType.Text, d, 1, row, GridContentAlignmentFlags.MIDDLE_CENTER);
                this.AddCell(GridDataType.Text, t, 2, row, GridContentAlignmentFlags.MIDDLE_CENTER);
                //
                this.gdataMain.RowCollection.Insert(rowIndex, row);
            }
            catch (Exception e2)
            {
                string errorString0 = string.Format("\"{0}\"{1}",e2.Message.ToString(),e2.StackTrace.ToString());
                this.stabpInfo0.Text = errorString0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        e2.StackTrace.ToString().Replace("\r\n", ""),
                        e2.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }

        #endregion


    }
}
