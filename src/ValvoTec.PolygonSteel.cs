/*
 * Keeps the polygon section-steel library in step between the main grid gdataMain and
 * curModel.steelPolygonList. The grid shows each polygon's name and first three vertices as
 * read-only rows. The list holds the full vertex lists and is matched to rows by trimmed name. Add
 * and modify open an edit panel whose vertex grid gdataPolygonSteelVertex is filled one vertex at
 * a time or as a rectangle, and every change there redraws a preview at the bottom right. Saving
 * the panel validates the outline, writes the entry into the list and the grid, and re-syncs the
 * list to grid order; only the separate save button writes the file. The field
 * polygonSteelModifyName tells that save whether to replace an entry or add one, and every exit
 * from the panel clears it.
 */
namespace ValvoTec
{
    using BCGSoft.Controls.Grid;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 多边形型钢库（与工字钢、箱型钢、环形钢、十字钢库同一模式）。列表只显示前三个顶点，
    /// 完整的顶点保存在curModel.steelPolygonList中，按名称与列表行对应。
    /// </summary>
    public partial class ValvoTec
    {
        #region 多边形型钢

        /// <summary>
        /// Name of the library entry being edited through 修改型钢, or null while a new polygon is
        /// being added.
        /// </summary>
        private string polygonSteelModifyName = null;

        /// <summary>
        /// Adds one row to the polygon list: the name and the first three vertices.
        /// </summary>
        private void AddNewRow_PolygonSteel(string name, string x0, string y0, string x1, string y1, string x2, string y2,
            bool readOnly = false, int rowIndex = -1)
        {
            // Any exception while building the row goes to the status bar and, if popups are on,
            // to a message box; the caller never sees it and the row is not added.
            try
            {
                GridDataRow gdr = new GridDataRow();

                // A negative or out-of-range index means the row is appended.
                if (rowIndex < 0 || rowIndex > this.gdataMain.RowCollection.Count)
                {
                    // With 5 rows, both -1 and 7 become 5; an index of 5 itself passes the test
                    // and also appends, since Insert at Count adds at the end.
                    rowIndex = this.gdataMain.RowCollection.Count;
                }

                // Each row gets its own style object, so the gray text set below for read-only
                // rows affects only this row.
                gdr.VisualStyle = new GridCellVisualStyle();
                gdr.VisualStyle.Font = new System.Drawing.Font("宋体", 9, System.Drawing.FontStyle.Regular);
                gdr.ReadOnly = readOnly;

                // Library rows are added read-only and grayed, so their shown vertices change only
                // when the add panel rebuilds the row.
                if (readOnly)
                {
                    gdr.VisualStyle.ForeColor = System.Drawing.Color.Gray;
                }

                //名称
                AddCell(GridDataType.String, name, 0, gdr,
                    GridContentAlignmentFlags.Left | GridContentAlignmentFlags.VerticalCenter);
                //第1个点
                AddCell(GridDataType.String, x0, 1, gdr,
                    GridContentAlignmentFlags.Left | GridContentAlignmentFlags.VerticalCenter);
                // Columns 1 to 6 hold x and y of vertices 0, 1 and 2 in that order; later vertices
                // exist only in the model list.
                AddCell(GridDataType.String, y0, 2, gdr,
                    GridContentAlignmentFlags.Left | GridContentAlignmentFlags.VerticalCenter);
                //第2个点
                AddCell(GridDataType.String, x1, 3, gdr,
                    GridContentAlignmentFlags.Left | GridContentAlignmentFlags.VerticalCenter);
                AddCell(GridDataType.String, y1, 4, gdr,
                    GridContentAlignmentFlags.Left | GridContentAlignmentFlags.VerticalCenter);
                //第3个点
                AddCell(GridDataType.String, x2, 5, gdr,
                    GridContentAlignmentFlags.Left | GridContentAlignmentFlags.VerticalCenter);
                AddCell(GridDataType.String, y2, 6, gdr,
                    GridContentAlignmentFlags.Left | GridContentAlignmentFlags.VerticalCenter);

                // Insert moves the row at rowIndex and all rows below it down by one; the modify
                // path relies on this after removing the old row at the same index.
                this.gdataMain.RowCollection.Insert(rowIndex, gdr);
            }
            catch (Exception ex)
            {
                string str = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Adds one vertex row (x, y) to the vertex grid of the add panel.
        /// </summary>
        private void AddNewRow_PolygonSteelVertex(string x, string y, int rowIndex = -1)
        {
            // Unlike the library-row builder, this has no try/catch, so any exception goes to the
            // calling handler, which reports it.
            GridDataRow gdr = new GridDataRow();
            // Same clamping as for library rows: -1 or any index past the end appends, which is
            // how the rectangle builder adds its four corners in order.
            if (rowIndex < 0 || rowIndex > this.gdataPolygonSteelVertex.RowCollection.Count)
            {
                rowIndex = this.gdataPolygonSteelVertex.RowCollection.Count;
            }
            gdr.VisualStyle = new GridCellVisualStyle();
            gdr.VisualStyle.Font = new System.Drawing.Font("宋体", 9, System.Drawing.FontStyle.Regular);
            // Vertex rows stay editable; cell edits raise the two grid events at the end, which
            // redraw the preview.
            gdr.ReadOnly = false;

            // Coordinates are kept as text and parsed with double.Parse only when the preview is
            // drawn or the polygon is saved.
            AddCell(GridDataType.String, x, 0, gdr,
                GridContentAlignmentFlags.Left | GridContentAlignmentFlags.VerticalCenter);
            AddCell(GridDataType.String, y, 1, gdr,
                GridContentAlignmentFlags.Left | GridContentAlignmentFlags.VerticalCenter);

            this.gdataPolygonSteelVertex.RowCollection.Insert(rowIndex, gdr);
        }

        /// <summary>
        /// Returns the library polygon with this exact name, or null.
        /// </summary>
        private SteelPolygonModel findSteelPolygonByName(string name)
        {
            // Linear search in list order; the first polygon whose name equals the argument
            // exactly, case-sensitive and untrimmed, is returned, so callers trim grid text first.
            foreach (SteelPolygonModel spm in curModel.steelPolygonList)
            {
                if (spm.polygonName == name)
                {
                    return spm;
                }
            }
            // Null means no polygon of that name; callers use it to skip rows, to leave the
            // preview blank or to tell a new polygon from an existing one.
            return null;
        }

        /// <summary>
        /// Rebuilds curModel.steelPolygonList in grid order from the rows still in the grid; the
        /// grid holds only three vertices, so each row is matched to its polygon by name and
        /// deleted rows drop out. saveToFile also writes the list to steelPolygonDAT.
        /// </summary>
        private void saveSteelPolygonList(bool saveToFile)
        {
            try
            {
                // A fresh list is built instead of editing the old one, so polygons whose rows are
                // gone are dropped simply by not being copied.
                List<SteelPolygonModel> steelPolygonListTemp = new List<SteelPolygonModel>();
                foreach (GridDataRow gdr in gdataMain.RowCollection)
                {
                    // A row whose name has no polygon gives null and is skipped; the row stays in
                    // the grid but has no entry in the new list.
                    SteelPolygonModel spm = findSteelPolygonByName(gdr.ItemCollection[0].ItemData.ToString().Trim());
                    // The Contains check keeps a polygon once even if two rows carry its name; for
                    // rows named A, B, A the new list is A, B.
                    if (spm != null && !steelPolygonListTemp.Contains(spm))
                    {
                        steelPolygonListTemp.Add(spm);
                    }
                }
                // From here the list order equals the grid order, and that order is what the data
                // file receives.
                curModel.steelPolygonList = steelPolygonListTemp;

                if (saveToFile)
                {
                    // setFile reports failure by returning false, which is turned into an
                    // exception carrying the file name.
                    if (!curModel.setFile(curModel.steelPolygonDAT, curModel.steelPolygonList))
                    {
                        throw new Exception(String.Format("写入数据文件失败（\"{0}\"）", curModel.steelPolygonDAT));
                    }
                }

                // Shown in both modes; the file-save caller overwrites it with its own count
                // message right after.
                String str = String.Format("保存成功");
                stabpInfo0.Text = str;
            }
            catch (Exception ex)
            {
                // When writing the file, the error is rethrown so the save button's handler
                // reports it and skips its success message; an in-memory re-sync reports its own
                // errors here.
                if (saveToFile)
                {
                    throw;
                }
                string str = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Re-syncs the list from the grid and writes it to the data file; a write failure arrives
        /// here through the rethrow in saveSteelPolygonList.
        /// </summary>
        private void btnSavePolygonSteel_Click(object sender, EventArgs e)
        {
            try
            {
                saveSteelPolygonList(true);

                // The count is taken after the re-sync, so it equals the number of distinct
                // polygons matched by grid rows; with three such rows the message shows 3.
                String str = String.Format("成功保存了{0:D}个型钢到数据文件中", curModel.steelPolygonList.Count);
                stabpInfo0.Text = str;
            }
            catch (Exception ex)
            {
                string str = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Draws the polygon into an off-screen bitmap the size of the panel and copies it to the
        /// screen in one step. A null model gives a blank white panel.
        /// </summary>
        private void panGraph_PolygonSteel_Paint(System.Windows.Forms.Panel panGraph, SteelPolygonModel spm)
        {
            try
            {
                // graphics0 draws on the panel surface directly; all drawing is done on the bitmap
                // first and copied over in one call.
                Graphics graphics0 = panGraph.CreateGraphics();
                Bitmap bitmap = new Bitmap(panGraph.Width, panGraph.Height);
                Graphics graphics = Graphics.FromImage(bitmap);
                graphics.Clear(Color.White);

                // Fewer than three vertices draw no polygon and the panel stays plain white; a
                // null model, such as for a row whose name matches nothing, is treated the same
                // way.
                if (spm != null && spm.baseGeometry.pointList.Count >= 3)
                {
                    // The drawing is sized to the bitmap's visible width and height; the remaining
                    // arguments are passed as fixed values.
                    Draw.drawSteelPolygon(graphics, graphics.VisibleClipBounds.Width, graphics.VisibleClipBounds.Height,
                        spm, 1, 0, 0, 0, false, false);
                }

                //把内存里面的图画出来，要不然会闪的很厉害
                graphics0.DrawImage(bitmap, 0, 0);

                //释放资源
                graphics.Dispose();
                // The bitmap is freed only after DrawImage has copied it onto the panel.
                bitmap.Dispose();
                graphics0.Dispose();
            }
            catch (Exception ex)
            {
                string str = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Shows the focused library polygon in the top preview. A focus outside the visible rows,
        /// for example after the last row is deleted, clears the preview instead.
        /// </summary>
        private void grdPolygonSteel_FocusedItemChanged(object sender, EventArgs e)
        {
            try
            {
                // Y of the focused item is the row index in the main grid; the column X does not
                // matter here.
                int rr = grdPolygonSteel.FocusedItemLocation.Y;
                // A negative index means no focus; an index at or past the visible row count
                // occurs when the focused row was just deleted, for example focus 4 with 4 rows
                // left.
                if (rr < 0 || rr >= gdataMain.VisibleRowCount)
                {
                    // No new paint handler is added on this path; only the subscription further
                    // below ever gives the top preview a polygon.
                    clearPanelEventHandler(panRightTopGraph);
                    panRightTopGraph.Refresh();
                    return;
                }

                GridDataRow gdr = gdataMain.RowCollection[rr];
                // The row's first cell is trimmed before lookup; a name with no polygon gives
                // null, which the painter shows as a blank panel.
                SteelPolygonModel spm = findSteelPolygonByName(gdr.ItemCollection[0].ItemData.ToString().Trim());

                // Called before each new subscription, because the Paint event keeps every handler
                // added to it.
                clearPanelEventHandler(panRightTopGraph);
                // The lambda captures this spm, so every later Paint event of the panel redraws
                // this same polygon until the handler is replaced.
                panRightTopGraph.Paint += new PaintEventHandler((object s0, PaintEventArgs e0) =>
                {
                    panGraph_PolygonSteel_Paint(panRightTopGraph, spm);
                });

                // Refresh forces an immediate repaint, which runs the handler just added.
                panRightTopGraph.Refresh();

                String str = String.Format("显示当前型钢");
                stabpInfo0.Text = str;
            }
            catch (Exception ex)
            {
                string str = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// The grid has already removed the row, so the list is re-synced from the remaining rows
        /// and the preview moves to the new focus.
        /// </summary>
        private void grdPolygonSteel_UserDeletedRow(object sender, GridRowEventArgs e)
        {
            try
            {
                // Re-sync without writing the file: the deleted polygon leaves the in-memory list
                // because its row is no longer in the grid, while the data file keeps it until the
                // save button is used.
                saveSteelPolygonList(false);

                // The focus handler is reused to repaint the top preview for whatever row now has
                // focus, or to leave it blank if focus fell past the last row.
                grdPolygonSteel_FocusedItemChanged(sender, e);
                grdPolygonSteel.AdjustLayout();
                grdPolygonSteel.Refresh();
                panMidMain.Refresh();

                String str = String.Format("删除成功");
                stabpInfo0.Text = str;
            }
            catch (Exception ex)
            {
                string str = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Opens the add panel with an empty vertex list and the next default name.
        /// </summary>
        private void btnAddPolygonSteel_Click(object sender, EventArgs e)
        {
            try
            {
                // Null marks the panel as adding, so saving appends a new entry instead of
                // replacing one.
                polygonSteelModifyName = null;
                // maxNumber is padded to four digits, so 7 gives Polygon-0007; it rises only when
                // a new polygon is saved, so cancelling reuses the same default name, and a
                // collision with an existing name is rejected on save.
                openPolygonSteelNewPanel(string.Format("Polygon-{0:D4}", maxNumber), null);

                string msg = string.Format("开始添加多边形型钢");
                stabpInfo0.Text = msg;
            }
            catch (Exception ex)
            {
                string str = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Opens the add panel filled with the focused polygon; saving then replaces that entry.
        /// </summary>
        private void btnModifyPolygonSteel_Click(object sender, EventArgs e)
        {
            try
            {
                // Same focus check as the preview: without a valid focused row the button does
                // nothing and reports nothing.
                int rr = grdPolygonSteel.FocusedItemLocation.Y;
                if (rr < 0 || rr >= gdataMain.VisibleRowCount)
                {
                    return;
                }

                GridDataRow gdr = gdataMain.RowCollection[rr];
                SteelPolygonModel spm = findSteelPolygonByName(gdr.ItemCollection[0].ItemData.ToString().Trim());
                // A row whose name matches no polygon cannot be edited, as its full vertex list is
                // not known.
                if (spm == null)
                {
                    return;
                }

                // Keeps the original name so that saving finds the row and the entry by it, even
                // after the name in the text box is changed.
                polygonSteelModifyName = spm.polygonName;
                // The library point list is only read to fill the vertex grid; edits go to the
                // grid rows and reach the model only on save.
                openPolygonSteelNewPanel(spm.polygonName, spm.baseGeometry.pointList);

                string msg = string.Format("开始修改多边形型钢{0}", spm.polygonName);
                stabpInfo0.Text = msg;
            }
            catch (Exception ex)
            {
                string str = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Shows the add panel with the given name and vertices (none for a new polygon) and the
        /// bottom preview.
        /// </summary>
        private void openPolygonSteelNewPanel(string name, List<PointModel> pointList)
        {
            // The vertex entry box starts hidden, and add and modify are disabled so that a second
            // edit cannot start while this one is open.
            gpbPolygonSteelNew.Visible = true;
            gpbPolygonSteelAddVertex.Visible = false;
            btnAddPolygonSteel.Enabled = false;
            btnModifyPolygonSteel.Enabled = false;
            btnPolygonSteelAddVertex.Enabled = true;
            txbPolygonSteelAdd_name.Text = name;

            // Rows from the previous session are dropped; with a null list the grid stays empty,
            // as for a new polygon.
            gdataPolygonSteelVertex.RowCollection.Clear();
            if (pointList != null)
            {
                foreach (PointModel pm in pointList)
                {
                    // Values are shown with one decimal and saving parses the shown text, so a
                    // stored 12.34 is saved back as 12.3 when the polygon is modified.
                    AddNewRow_PolygonSteelVertex(pm.x.ToString("f1"), pm.y.ToString("f1"));
                }
            }
            grdPolygonSteelVertex.GridControlData = gdataPolygonSteelVertex;
            // Focus is set to the first row even when the grid is empty; the vertex-insert handler
            // clamps whatever focus it then reads.
            grdPolygonSteelVertex.SetFocusedItem(new Point(0, 0), null, true, true);
            grdPolygonSteelVertex.AdjustLayout();
            grdPolygonSteelVertex.Refresh();

            // The bottom area is emptied and given only the graph panel, so the preview is the one
            // thing shown there while editing.
            panRightBottomMain.Controls.Clear();
            panRightBottomMain.Controls.Add(panRightBottomGraph);
            // Draws the preview at once, blank for a new polygon since it has no vertices yet.
            drawAddingPolygonSteel(panRightBottomGraph);
            panMidMain.Refresh();
        }

        /// <summary>
        /// Leaves the library list and grid untouched; the vertex rows stay in their grid until the
        /// panel next opens and clears them.
        /// </summary>
        private void btnCancelAddPolygonSteel_Click(object sender, EventArgs e)
        {
            try
            {
                // Without this, a later add could still carry the name of an abandoned modify and
                // replace that entry.
                polygonSteelModifyName = null;
                gpbPolygonSteelNew.Visible = false;
                btnAddPolygonSteel.Enabled = true;
                btnModifyPolygonSteel.Enabled = true;
                // Removes the bottom preview panel that openPolygonSteelNewPanel put there.
                panRightBottomMain.Controls.Clear();

                string msg = string.Format("取消添加多边形型钢");
                stabpInfo0.Text = msg;
            }
            catch (Exception ex)
            {
                string str = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Validates the name and the vertices, then adds the polygon to the library list, or
        /// replaces the entry being modified. The data file is written by the save button alone.
        /// </summary>
        private void btnSaveAddPolygonSteel_Click(object sender, EventArgs e)
        {
            // The model is built from the vertex rows before any check; each row becomes one
            // PointModel in grid order.
            SteelPolygonModel spm = new SteelPolygonModel();
            try
            {
                spm.polygonName = txbPolygonSteelAdd_name.Text.Trim();
                foreach (GridDataRow gdr in gdataPolygonSteelVertex.RowCollection)
                {
                    PointModel pm = new PointModel();
                    // double.Parse uses the current culture; any cell that fails to parse ends the
                    // save with a status message and no popup, leaving the panel open.
                    pm.x = double.Parse(gdr.ItemCollection[0].ItemData.ToString());
                    pm.y = double.Parse(gdr.ItemCollection[1].ItemData.ToString());
                    spm.baseGeometry.pointList.Add(pm);
                }
            }
            catch (Exception ex)
            {
                string str = String.Format("数据输入错误，请重新修改（\"{0}\"）", ex.Message.ToString());
                stabpInfo0.Text = str;

                return;
            }

            try
            {
                string newName = spm.polygonName;
                // Checks run in this order: empty name, vertex count, origin inside, duplicate in
                // the grid, duplicate in another steel library; the first failure stops the save
                // and the panel stays open.
                if (newName.Length <= 0)
                {
                    stabpInfo0.Text = String.Format("型钢名称不能为空，请修改");
                    return;
                }
                // Three vertices is also what the row builder below needs, since it reads pl[0] to
                // pl[2].
                if (spm.baseGeometry.pointList.Count < 3)
                {
                    stabpInfo0.Text = String.Format("多边形型钢至少需要3个顶点");
                    return;
                }
                // The group box asks for a clockwise outline around the origin; the origin is the
                // steel's centre when it is placed in a section.
                if (!Global.checkInner(spm.baseGeometry.pointList, new PointModel(0, 0, 0, 0)))
                {
                    stabpInfo0.Text = String.Format("坐标原点必须位于多边形内部，请修改顶点坐标");
                    return;
                }

                // rowIndex ends as the grid row of the polygon being modified, or stays -1 when
                // adding; haveSame records that some other row already uses the new name.
                int rowIndex = -1;
                bool haveSame = false;
                for (int i = 0; i < gdataMain.RowCollection.Count; i++)
                {
                    string rowName = gdataMain.RowCollection[i].ItemCollection[0].ItemData.ToString().Trim();
                    // The row being modified is tested first and never counted as a duplicate:
                    // modifying A and keeping A only sets rowIndex, while renaming A to an
                    // existing B sets haveSame.
                    if (polygonSteelModifyName != null && rowName.Equals(polygonSteelModifyName))
                    {
                        rowIndex = i;
                    }
                    else if (rowName.Equals(newName))
                    {
                        haveSame = true;
                    }
                }

                if (haveSame)
                {
                    stabpInfo0.Text = String.Format("型钢名称\"{0}\"已存在，请修改", newName);
                    return;
                }

                // A name the model knows from another steel type is rejected as well, so names stay
                // unique across all section-steel libraries.
                if (curModel.getSectionSteelModelByName(newName) != null && findSteelPolygonByName(newName) == null)
                {
                    // Reached only when the polygon list has no entry of that name, so keeping a
                    // polygon's own name never lands here.
                    stabpInfo0.Text = String.Format("型钢名称与其它类型型钢重复，请修改后再保存（\"{0}\"）", newName);
                    return;
                }

                // pl is the freshly parsed list; it becomes the stored vertex list in both
                // branches and supplies the three vertices shown in the row.
                List<PointModel> pl = spm.baseGeometry.pointList;
                // If the entry being modified is no longer found, or its row is gone, the else
                // branch adds the polygon as a new entry instead.
                SteelPolygonModel oldSpm = polygonSteelModifyName != null ? findSteelPolygonByName(polygonSteelModifyName) : null;
                if (oldSpm != null && rowIndex >= 0)
                {
                    // The modified entry keeps its material and place in the list.
                    oldSpm.polygonName = newName;
                    oldSpm.baseGeometry.pointList = pl;
                    // The old row is removed and the rebuilt one is inserted at the same index
                    // below, so the polygon keeps its grid position.
                    gdataMain.RowCollection.RemoveAt(rowIndex);
                }
                else
                {
                    curModel.steelPolygonList.Add(spm);
                    // The new row goes to the bottom, matching the new entry's place at the end of
                    // the list.
                    rowIndex = gdataMain.RowCollection.Count;
                    // Moves the default name for the next add forward by one.
                    maxNumber++;
                }

                // Library rows are always created read-only, with coordinates formatted to one
                // decimal like the vertex grid.
                AddNewRow_PolygonSteel(newName, pl[0].x.ToString("f1"), pl[0].y.ToString("f1"),
                    pl[1].x.ToString("f1"), pl[1].y.ToString("f1"),
                    pl[2].x.ToString("f1"), pl[2].y.ToString("f1"), true, rowIndex);

                // Brings the list into grid order; a renamed entry is matched under its new name
                // because its name was changed before this call.
                saveSteelPolygonList(false);

                grdPolygonSteel.GridControlData = gdataMain;
                // Focuses the saved row so that the focus handler on the next line shows the
                // polygon just saved in the top preview.
                grdPolygonSteel.SetFocusedItem(new Point(0, rowIndex), null, true, true);
                grdPolygonSteel_FocusedItemChanged(sender, e);
                grdPolygonSteel.AdjustLayout();
                grdPolygonSteel.Refresh();
                panMidMain.Refresh();

                // Same clean-up as cancelling, done only after a successful save.
                polygonSteelModifyName = null;
                gpbPolygonSteelNew.Visible = false;
                btnAddPolygonSteel.Enabled = true;
                btnModifyPolygonSteel.Enabled = true;
                panRightBottomMain.Controls.Clear();

                stabpInfo0.Text = String.Format("型钢{0}保存成功", newName);
            }
            catch (Exception ex)
            {
                string str = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnAddPolygonSteelVertex_Click(object sender, EventArgs e)
        {
            try
            {
                // The X and Y boxes are shared by single-vertex insertion and the rectangle
                // builder, where they mean width and height.
                gpbPolygonSteelAddVertex.Visible = true;
                // The add button stays disabled while the new-vertex panel is open.
                btnPolygonSteelAddVertex.Enabled = false;
                // Both fields start at 0.0 each time the box opens; the previous entry is not
                // kept.
                txtPolygonSteelAddVertexX.Text = "0.0";
                txtPolygonSteelAddVertexY.Text = "0.0";

                string msg = string.Format("开始添加多边形型钢顶点");
                stabpInfo0.Text = msg;
            }
            catch (Exception ex)
            {
                string str = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Hides the vertex entry box and re-enables its opening button; vertices already inserted
        /// remain in the grid.
        /// </summary>
        private void btnCancelAddPolygonSteelVertex_Click(object sender, EventArgs e)
        {
            try
            {
                gpbPolygonSteelAddVertex.Visible = false;
                btnPolygonSteelAddVertex.Enabled = true;

                string msg = string.Format("取消添加多边形型钢顶点");
                stabpInfo0.Text = msg;
            }
            catch (Exception ex)
            {
                string str = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Inserts one vertex (X, Y) just below the focused vertex row; the panel stays open for
        /// the next vertex.
        /// </summary>
        private void btnSaveAddPolygonSteelVertex_Click(object sender, EventArgs e)
        {
            try
            {
                double x, y;
                try
                {
                    // Bad input ends the handler with a status message only; the vertex grid is
                    // unchanged.
                    x = double.Parse(txtPolygonSteelAddVertexX.Text.Trim());
                    y = double.Parse(txtPolygonSteelAddVertexY.Text.Trim());
                }
                catch (Exception err)
                {
                    string str = string.Format("数据输入错误，请重新修改（\"{0}\"）", err.Message.ToString());
                    stabpInfo0.Text = str.Trim();
                    return;
                }
                // The value is rounded to one decimal before it reaches the grid, so 3.14 is
                // stored as 3.1.
                string s_x = x.ToString("f1");
                string s_y = y.ToString("f1");

                // The new vertex goes after the focused one, so the focus position decides the
                // vertex's place in the outline.
                int rowIndex = grdPolygonSteelVertex.FocusedItemLocation.Y;
                if (rowIndex < 0)
                {
                    // No focus gives -1, so the vertex is inserted at index 0, the top.
                    rowIndex = -1;
                }
                if (rowIndex >= gdataPolygonSteelVertex.VisibleRowCount)
                {
                    // A focus past the end is pulled back to the last row so insertion appends;
                    // with an empty grid this gives -1 and the vertex becomes row 0.
                    rowIndex = gdataPolygonSteelVertex.VisibleRowCount - 1;
                }

                // With 4 rows and focus on row 1, the vertex is inserted as row 2 and the old rows
                // 2 and 3 move down.
                AddNewRow_PolygonSteelVertex(s_x, s_y, rowIndex + 1);

                grdPolygonSteelVertex.GridControlData = gdataPolygonSteelVertex;
                // Focus moves to the new row so repeated inserts continue the outline in order;
                // Min keeps the index inside the grid.
                grdPolygonSteelVertex.SetFocusedItem(new Point(0, Math.Min(rowIndex + 1, gdataPolygonSteelVertex.RowCollection.Count - 1)), null, true, true);
                grdPolygonSteelVertex.AdjustLayout();
                grdPolygonSteelVertex.Refresh();
                panMidMain.Refresh();

                // Redraws the bottom preview from all rows, including the one just inserted.
                drawAddingPolygonSteel(panRightBottomGraph);

                string msg = string.Format("顶点[{0},{1}]添加成功", s_x, s_y);
                stabpInfo0.Text = msg;
            }
            catch (Exception ex)
            {
                string str = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Replaces the vertex list with a rectangle centred on the origin: X is the width and Y
        /// the height. The corners are listed clockwise from the top left.
        /// </summary>
        private void btnSavePolygonSteelAddRectangleVertex_Click(object sender, EventArgs e)
        {
            try
            {
                double w, h;
                try
                {
                    w = double.Parse(txtPolygonSteelAddVertexX.Text.Trim());
                    h = double.Parse(txtPolygonSteelAddVertexY.Text.Trim());
                    // Zero or negative sizes are thrown as an exception so that they share the
                    // parse-error message path below.
                    if (w <= 0 || h <= 0)
                    {
                        throw new Exception("矩形的宽和高必须大于0");
                    }
                }
                catch (Exception err)
                {
                    string str = string.Format("数据输入错误，请重新修改（\"{0}\"）", err.Message.ToString());
                    stabpInfo0.Text = str.Trim();
                    return;
                }

                // Confirmation is asked only when vertices exist; an empty grid is filled without
                // a prompt, and any answer but Yes leaves the rows as they are.
                if (gdataPolygonSteelVertex.RowCollection.Count > 0)
                {
                    DialogResult dlgRst = MessageBoxEx.Show(panMidMain, "添加矩形顶点将替换已有的全部顶点，确定吗？",
                        "替换确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dlgRst != DialogResult.Yes)
                    {
                        return;
                    }
                }

                // Half sizes place the corners symmetrically about the origin, which puts the
                // origin inside for the save check; width 200 and height 100 give (-100, 50),
                // (100, 50), (100, -50), (-100, -50).
                string sx = (w * 0.5).ToString("f1");
                string sy = (h * 0.5).ToString("f1");
                string sxn = (-w * 0.5).ToString("f1");
                string syn = (-h * 0.5).ToString("f1");
                // All previous rows are replaced; the four appended rows keep the order of these
                // calls.
                gdataPolygonSteelVertex.RowCollection.Clear();
                AddNewRow_PolygonSteelVertex(sxn, sy);
                AddNewRow_PolygonSteelVertex(sx, sy);
                AddNewRow_PolygonSteelVertex(sx, syn);
                AddNewRow_PolygonSteelVertex(sxn, syn);

                grdPolygonSteelVertex.GridControlData = gdataPolygonSteelVertex;
                // Focus goes to the first corner, so a following single-vertex insert lands after
                // it.
                grdPolygonSteelVertex.SetFocusedItem(new Point(0, 0), null, true, true);
                grdPolygonSteelVertex.AdjustLayout();
                grdPolygonSteelVertex.Refresh();
                panMidMain.Refresh();

                drawAddingPolygonSteel(panRightBottomGraph);

                string msg = string.Format("矩形顶点添加成功");
                stabpInfo0.Text = msg;
            }
            catch (Exception ex)
            {
                string str = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Live preview of the polygon in the vertex grid. Fewer than three vertices give a blank
        /// preview; a cell that does not parse is reported and the last preview stays.
        /// </summary>
        private void drawAddingPolygonSteel(System.Windows.Forms.Panel panGraph)
        {
            try
            {
                // A temporary model is built from the current grid text; it is never added to the
                // library list.
                SteelPolygonModel spm = new SteelPolygonModel();
                spm.polygonName = txbPolygonSteelAdd_name.Text.Trim();
                foreach (GridDataRow gdr in gdataPolygonSteelVertex.RowCollection)
                {
                    PointModel pm = new PointModel();
                    // A cell that fails to parse jumps to the catch before the paint handler is
                    // changed, which is why the last good preview stays on screen.
                    pm.x = double.Parse(gdr.ItemCollection[0].ItemData.ToString());
                    pm.y = double.Parse(gdr.ItemCollection[1].ItemData.ToString());
                    spm.baseGeometry.pointList.Add(pm);
                }

                clearPanelEventHandler(panGraph);
                // The lambda captures this snapshot of the vertices, so each later edit needs
                // another call to this method to appear; the two grid events below make it.
                panGraph.Paint += new PaintEventHandler((object s0, PaintEventArgs e0) =>
                {
                    panGraph_PolygonSteel_Paint(panGraph, spm);
                });

                // Refresh runs the new handler at once; with fewer than three vertices the painter
                // leaves the panel white.
                panGraph.Refresh();
            }
            catch (Exception ex)
            {
                string str = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void grdPolygonSteelVertex_DataItemUpdated(object sender, DataItemUpdatedEventArgs e)
        {
            // Redraws the bottom preview when the grid control reports that a cell edit was
            // committed.
            drawAddingPolygonSteel(panRightBottomGraph);
        }

        private void gdataPolygonSteelVertex_ItemDataChanged(object sender, DataItemChangeEventArgs e)
        {
            // Redraws the preview when the vertex data itself changes, so an edit reaches the
            // preview through either event.
            drawAddingPolygonSteel(panRightBottomGraph);
        }

        #endregion
    }
}
