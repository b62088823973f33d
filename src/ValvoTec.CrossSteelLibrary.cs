/*
 * Edits a library of cross steel sections kept in curModel.steelCrossList through three parts: an
 * add form (nine text boxes and an all-same checkbox), the grdCrossSteel grid bound to the shared
 * gdataMain (column 0 name, columns 1–8 dimensions, column 9 the all-same flag), and a preview
 * panel. Adds, deletes and cell edits change grid rows first, and then saveSteelCrossList(false)
 * rebuilds the in-memory list; only the save button writes the data file. Previews build a
 * SteelCrossModel and attach a Paint lambda that calls panGraph_CrossSteel_Paint. CellBeginEdit
 * stores cellTextEditing, the value CellEndEdit restores when it rejects an edit.
 */
namespace ValvoTec
{
    using BCGSoft.Controls.Grid;
    using BCGSoft.Controls.OutlookBar;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ValvoTec
    {
        #region 函数

        /// <summary>
        /// Validates the add form and rejects a name already in this grid or used by another steel
        /// type. It then appends a row, focuses it and rebuilds curModel.steelCrossList without
        /// writing the file.
        /// </summary>
        private void btnSaveAddCrossSteel_Click(object sender, EventArgs e)
        {
            try
            {
                // This first pass serves as validation: if any text box fails double.Parse (an
                // empty box, or "12a"), the catch below reports it and returns before the grid is
                // touched.
                SteelCrossModel scm = new SteelCrossModel();
                scm.crossName = txbCrossAdd_name.Text.Trim();
                scm.baseGeometry.udbwidth = double.Parse(txbCrossAdd_w1.Text.Trim());
                scm.baseGeometry.udbheight = double.Parse(txbCrossAdd_h1.Text.Trim());
                scm.baseGeometry.udhwidth = double.Parse(txbCrossAdd_l1.Text.Trim());
                scm.baseGeometry.udhheight = double.Parse(txbCrossAdd_f1.Text.Trim());
                scm.baseGeometry.lrbwidth = double.Parse(txbCrossAdd_w2.Text.Trim());
                scm.baseGeometry.lrbheight = double.Parse(txbCrossAdd_h2.Text.Trim());
                scm.baseGeometry.lrhwidth = double.Parse(txbCrossAdd_l2.Text.Trim());
                scm.baseGeometry.lrhheight = double.Parse(txbCrossAdd_f2.Text.Trim());
                scm.baseGeometry.allSame = ckbCrossAdd_allSame.Checked;
            }
            catch (Exception ex)
            {
                string str = String.Format("数据输入错误，请重新修改（\"{0}\"）", ex.Message.ToString());
                stabpInfo0.Text = str;

                return;
            }

            try
            {
                string newName = txbCrossAdd_name.Text.Trim();
                string width1string = txbCrossAdd_w1.Text.Trim();
                string height1string = txbCrossAdd_h1.Text.Trim();
                string length1string = txbCrossAdd_l1.Text.Trim();
                string thickness1string = txbCrossAdd_f1.Text.Trim();

                string width2string = txbCrossAdd_w2.Text.Trim();
                string height2string = txbCrossAdd_h2.Text.Trim();
                string length2string = txbCrossAdd_l2.Text.Trim();
                string thickness2string = txbCrossAdd_f2.Text.Trim();


                bool sameAll = ckbCrossAdd_allSame.Checked;

                // Names are compared exactly after trimming, so "A1" and "a1" count as different
                // names.
                bool haveSame = false;
                for (int i = 0; i < gdataMain.RowCollection.Count; i++)
                {
                    if (gdataMain.RowCollection[i].ItemCollection[0].ItemData.ToString().Trim().Equals(newName))
                    {
                        haveSame = true;
                        break;
                    }
                }

                // A name that is absent from the grid but known to curModel belongs to another
                // kind of section steel. When the name is also in the grid, this check is skipped
                // and the else branch below reports it instead.
                if (curModel.getSectionSteelModelByName(newName) != null && haveSame == false)
                {
                    String errInfo = String.Format("型钢名称与其它类型型钢重复，请修改后再保存（\"{0}\"）", newName);
                    stabpInfo0.Text = errInfo;

                    return;
                }


                if (haveSame == false)
                {
                    // Dimensions are passed as the trimmed text of the boxes rather than as the
                    // parsed doubles.
                    AddNewRow_CrossSteel(newName, width1string, height1string, length1string, thickness1string,
                            width2string, height2string, length2string, thickness2string, sameAll, false);
                    // maxNumber is advanced once for each successful add.
                    maxNumber++;
                    grdCrossSteel.GridControlData = gdataMain;

                    // The new row is the last visible one: with 3 rows already present,
                    // VisibleRowCount becomes 4 and focus goes to row index 3. The focus handler
                    // is then called directly to redraw the top preview.
                    grdCrossSteel.SetFocusedItem(new System.Drawing.Point(0, gdataMain.VisibleRowCount - 1), null, true, true);
                    grdCrossSteel_FocusedItemChanged(sender, e);
                    grdCrossSteel.AdjustLayout();
                    grdCrossSteel.Refresh();
                    panMidMain.Refresh();
                    gpbCrossNew.Visible = false;
                    btnAddCrossSteel.Enabled = true;

                    // Empties the lower right panel now that the add form is hidden.
                    panRightBottomMain.Controls.Clear();

                    // Rebuilds the list in memory only; its success status is overwritten just
                    // below.
                    saveSteelCrossList(false);

                    String okInfo = String.Format("型钢{0}添加成功", newName);
                    stabpInfo0.Text = okInfo;
                }
                else
                {
                    String errInfo = String.Format("型钢名称\"{0}\"已存在，请修改", newName);
                    stabpInfo0.Text = errInfo;
                }

            }
            catch (Exception ex)
            {
                // An unexpected failure shows the message and stack trace in the status bar. The
                // optional popup puts the stack trace in the body and the message in the caption,
                // with line breaks stripped. Every other handler here follows the same pattern.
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
        /// With all-same checked, the second arm's four boxes are locked and filled from the first
        /// arm, with width/height and length/thickness swapped. Unchecking only unlocks the boxes
        /// and keeps their current values.
        /// </summary>
        private void ckbCrossAdd_allSame_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (ckbCrossAdd_allSame.Checked == true)
                {
                    this.txbCrossAdd_w2.Enabled = false;
                    this.txbCrossAdd_h2.Enabled = false;
                    this.txbCrossAdd_l2.Enabled = false;
                    this.txbCrossAdd_f2.Enabled = false;

                    // Example: w1=100, h1=20, l1=50 and f1=8 give w2=20, h2=100, l2=8 and f2=50.
                    // These are the same pairs that grdCrossSteel_CellEndEdit mirrors between
                    // columns 1–4 and columns 6, 5, 8 and 7.
                    this.txbCrossAdd_w2.Text = this.txbCrossAdd_h1.Text;
                    this.txbCrossAdd_h2.Text = this.txbCrossAdd_w1.Text;
                    this.txbCrossAdd_f2.Text = this.txbCrossAdd_l1.Text;
                    this.txbCrossAdd_l2.Text = this.txbCrossAdd_f1.Text;
                }
                else
                {
                    this.txbCrossAdd_w2.Enabled = true;
                    this.txbCrossAdd_h2.Enabled = true;
                    this.txbCrossAdd_l2.Enabled = true;
                    this.txbCrossAdd_f2.Enabled = true;
                }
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
        /// Rebuilds curModel.steelCrossList from the grid rows. Column 0 is the name, columns 1–8
        /// are numbers and column 9 is the all-same flag. The list is cleared first so that deleted
        /// rows drop out. If a row fails to parse, the list keeps only the rows before it and the
        /// error is shown here; it is raised to the caller only when saving to file.
        /// </summary>
        private void saveSteelCrossList(bool saveToFile)
        {
            try
            {
                curModel.steelCrossList.Clear();
                SteelCrossModel scm;
                foreach (GridDataRow gdr in gdataMain.RowCollection)
                {
                    scm = new SteelCrossModel();

                    scm.crossName = gdr.ItemCollection[0].ItemData.ToString().Trim();

                    scm.baseGeometry.udbwidth = double.Parse(gdr.ItemCollection[1].ItemData.ToString());
                    scm.baseGeometry.udbheight = double.Parse(gdr.ItemCollection[2].ItemData.ToString());
                    scm.baseGeometry.udhwidth = double.Parse(gdr.ItemCollection[3].ItemData.ToString());
                    scm.baseGeometry.udhheight = double.Parse(gdr.ItemCollection[4].ItemData.ToString());
                    scm.baseGeometry.lrbwidth = double.Parse(gdr.ItemCollection[5].ItemData.ToString());
                    scm.baseGeometry.lrbheight = double.Parse(gdr.ItemCollection[6].ItemData.ToString());
                    scm.baseGeometry.lrhwidth = double.Parse(gdr.ItemCollection[7].ItemData.ToString());
                    scm.baseGeometry.lrhheight = double.Parse(gdr.ItemCollection[8].ItemData.ToString());
                    // The unboxing throws unless column 9 holds a boxed bool, which stops the
                    // rebuild at this row.
                    scm.baseGeometry.allSame = (bool)(gdr.ItemCollection[9].ItemData);

                    curModel.steelCrossList.Add(scm);
                }

                if (saveToFile)
                {
                    // The file is written only after every row has been read, so a bad row never
                    // reaches steelCrossDAT.
                    curModel.setFile(curModel.steelCrossDAT, curModel.steelCrossList);
                }

                // Callers usually replace this status text with their own message.
                String str = String.Format("保存成功");
                stabpInfo0.Text = str;

            }
            catch (Exception ex)
            {
                if (saveToFile)
                {
                    // A bare throw keeps the original stack trace, which btnSaveCrossSteel_Click
                    // then displays.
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
        /// Writes the rebuilt list to the data file. The reported count is the grid's row count,
        /// which equals the list length once saveSteelCrossList has returned without throwing.
        /// </summary>
        private void btnSaveCrossSteel_Click(object sender, EventArgs e)
        {
            try
            {
                saveSteelCrossList(true);

                String str = String.Format("成功保存了{0:D}个型钢到数据文件中", gdataMain.RowCollection.Count);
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
        /// Draws sim into an off-screen bitmap the size of the panel and copies it onto a Graphics
        /// from CreateGraphics, not the one from the paint event. When sim is null, the panel is
        /// only cleared to white.
        /// </summary>
        private void panGraph_CrossSteel_Paint(System.Windows.Forms.Panel panGraph, SteelCrossModel sim)
        {
            try
            {
                Graphics graphics0 = panGraph.CreateGraphics();
                Bitmap bitmap = new Bitmap(panGraph.Width, panGraph.Height);
                Graphics graphics = Graphics.FromImage(bitmap);
                graphics.Clear(Color.White);

                if (sim != null)
                {
                    // The drawing area is the bitmap's clip bounds, which match the panel's width
                    // and height when the paint runs.
                    Draw.drawSteelCross(graphics, graphics.VisibleClipBounds.Width, graphics.VisibleClipBounds.Height,
                        sim, 1, 0, 0, 0, false, false);
                }

                //把内存里面的图画出来，要不然会闪的很厉害
                graphics0.DrawImage(bitmap, 0, 0);


                //释放资源
                graphics.Dispose();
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
        /// Rebuilds a SteelCrossModel from the focused row and makes it the top preview. Besides
        /// the grid event, adds, deletes and edits call it directly.
        /// </summary>
        private void grdCrossSteel_FocusedItemChanged(object sender, EventArgs e)
        {
            try
            {
                int rr = grdCrossSteel.FocusedItemLocation.Y;
                // An index outside 0..VisibleRowCount-1, for example any index once the last row
                // is deleted, blanks the preview instead of reading a row.
                if (rr < 0 || rr >= gdataMain.VisibleRowCount)
                {
                    clearPanelEventHandler(panRightTopGraph);
                    panRightTopGraph.Refresh();
                    return;
                }

                SteelCrossModel sim = new SteelCrossModel();
                GridDataRow gdr = gdataMain.RowCollection[rr];
                sim.crossName = gdr.ItemCollection[0].ItemData.ToString().Trim();

                // A cell that no longer parses throws here, before the old handler is cleared, so
                // the previous preview stays on the panel.
                sim.baseGeometry.udbwidth = double.Parse(gdr.ItemCollection[1].ItemData.ToString());
                sim.baseGeometry.udbheight = double.Parse(gdr.ItemCollection[2].ItemData.ToString());
                sim.baseGeometry.udhwidth = double.Parse(gdr.ItemCollection[3].ItemData.ToString());
                sim.baseGeometry.udhheight = double.Parse(gdr.ItemCollection[4].ItemData.ToString());
                sim.baseGeometry.lrbwidth = double.Parse(gdr.ItemCollection[5].ItemData.ToString());
                sim.baseGeometry.lrbheight = double.Parse(gdr.ItemCollection[6].ItemData.ToString());
                sim.baseGeometry.lrhwidth = double.Parse(gdr.ItemCollection[7].ItemData.ToString());
                sim.baseGeometry.lrhheight = double.Parse(gdr.ItemCollection[8].ItemData.ToString());
                sim.baseGeometry.allSame = (bool)(gdr.ItemCollection[9].ItemData);

                clearPanelEventHandler(panRightTopGraph);
                // The lambda captures this sim, so every later repaint of the panel redraws the
                // same model until a later call clears it and attaches a new one.
                panRightTopGraph.Paint += new PaintEventHandler((object s0, PaintEventArgs e0) =>
                {
                    panGraph_CrossSteel_Paint(panRightTopGraph, sim);
                });

                // Refresh forces an immediate repaint, so the new handler draws at once.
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
        /// Previews the add form's current values on panGraph. Parsing happens before the old
        /// handler is cleared, so while any box is invalid the panel keeps showing the last valid
        /// shape and the error goes to the status bar.
        /// </summary>
        private void drawAddingCrossSteel(System.Windows.Forms.Panel panGraph)
        {
            try
            {
                SteelCrossModel sim = new SteelCrossModel();
                sim.crossName = txbCrossAdd_name.Text.Trim();

                double width1, height1, length1, thickness1;
                double width2, height2, length2, thickness2;

                //参数
                width1 = double.Parse(txbCrossAdd_w1.Text.Trim());
                height1 = double.Parse(txbCrossAdd_h1.Text.Trim());
                length1 = double.Parse(txbCrossAdd_l1.Text.Trim());
                thickness1 = double.Parse(txbCrossAdd_f1.Text.Trim());

                width2 = double.Parse(txbCrossAdd_w2.Text.Trim());
                height2 = double.Parse(txbCrossAdd_h2.Text.Trim());
                length2 = double.Parse(txbCrossAdd_l2.Text.Trim());
                thickness2 = double.Parse(txbCrossAdd_f2.Text.Trim());

                sim.baseGeometry.udbwidth = width1;
                sim.baseGeometry.udbheight = height1;
                sim.baseGeometry.udhwidth = length1;
                sim.baseGeometry.udhheight = thickness1;

                sim.baseGeometry.lrbwidth = width2;
                sim.baseGeometry.lrbheight = height2;
                sim.baseGeometry.lrhwidth = length2;
                sim.baseGeometry.lrhheight = thickness2;
                sim.baseGeometry.allSame = ckbCrossAdd_allSame.Checked;

                clearPanelEventHandler(panGraph);
                // As in the focus handler, the lambda keeps this sim, so repaints show the form's
                // state as of this call.
                panGraph.Paint += new PaintEventHandler((object s0, PaintEventArgs e0) =>
                {
                    panGraph_CrossSteel_Paint(panGraph, sim);
                });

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

        /// <summary>
        /// Runs after the grid has removed a row that grdCrossSteel_UserDeletingRow allowed. It
        /// syncs the list in memory and redraws the preview for whichever row is now focused.
        /// </summary>
        private void grdCrossSteel_UserDeletedRow(object sender, GridRowEventArgs e)
        {
            try
            {
                saveSteelCrossList(false);

                grdCrossSteel_FocusedItemChanged(sender, e);
                grdCrossSteel.AdjustLayout();
                grdCrossSteel.Refresh();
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
        /// Asks for confirmation before the grid deletes a row; any answer other than Yes sets
        /// e.Cancel, so the row stays. The success status is set here, before the deletion itself.
        /// </summary>
        private void grdCrossSteel_UserDeletingRow(object sender, GridRowEventArgs e)
        {
            try
            {
                String sss = String.Format("确定要删除型钢\"{0}\"吗？", e.Row.ItemCollection[0].ItemData.ToString().Trim());
                if (MessageBoxEx.Show(panMidMain, sss, "删除确认",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }

                sss = String.Format("型钢{0}删除成功", e.Row.ItemCollection[0].ItemData.ToString().Trim());
                stabpInfo0.Text = sss;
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
        /// Removes the focused row directly from gdataMain and then repeats the steps of
        /// grdCrossSteel_UserDeletedRow.
        /// </summary>
        private void btnDelCrossSteel_Click(object sender, EventArgs e)
        {
            try
            {
                int rr = grdCrossSteel.FocusedItemLocation.Y;
                // With no valid focused row, the click does nothing, not even a status message.
                if (rr < 0 || rr >= gdataMain.VisibleRowCount)
                {
                    return;
                }

                GridDataRow gdr = gdataMain.RowCollection[rr];

                String sss = String.Format("确定要删除型钢\"{0}\"吗？", gdr.ItemCollection[0].ItemData.ToString().Trim());
                if (MessageBoxEx.Show(panMidMain, sss, "删除确认",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // gdr still references the removed row, so its name is still readable for the
                    // message below.
                    gdataMain.RowCollection.RemoveAt(rr);

                    grdCrossSteel.GridControlData = gdataMain;

                    saveSteelCrossList(false);

                    // The focus handler runs after the removal. It previews whichever row now
                    // holds the focus index, or blanks the preview when that index is out of
                    // range.
                    grdCrossSteel_FocusedItemChanged(sender, e);
                    grdCrossSteel.AdjustLayout();
                    grdCrossSteel.Refresh();
                    panMidMain.Refresh();

                    sss = String.Format("型钢{0}删除成功", gdr.ItemCollection[0].ItemData.ToString().Trim());
                    stabpInfo0.Text = sss;
                }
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
        /// Text-change handler for the add form. With all-same on, it reruns the checkbox handler
        /// so the second arm follows the first, then redraws the bottom preview.
        /// </summary>
        private void txbCrossAdd_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Mirroring must come before drawing so the preview uses the updated second-arm
                // values.
                if (ckbCrossAdd_allSame.Checked) ckbCrossAdd_allSame_CheckStateChanged(sender, e);
                drawAddingCrossSteel(panRightBottomGraph);

                String str = String.Format("修改完成");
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
        /// Accepts only '0'–'9' (codes 48–57), backspace (8) and Enter (13). Every other key,
        /// including '.' and '-', is swallowed, so typed values are non-negative whole numbers.
        /// </summary>
        private void txbCrossAdd_KeyPress(object sender, KeyPressEventArgs e)
        {

            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8 && e.KeyChar != 13)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Commits a cell edit in three stages: the whole row must parse, a changed name must be
        /// unique, and with all-same on the edited dimension is copied to its mirror column. The
        /// list is then rebuilt and the preview redrawn.
        /// </summary>
        private void grdCrossSteel_CellEndEdit(object sender, GridEditCellEventArgs e)
        {
            try
            {
                // This validation pass works like the one in btnSaveAddCrossSteel_Click. Any parse
                // or cast failure in the row restores the cell's pre-edit text from
                // cellTextEditing and stops.
                SteelCrossModel scm = new SteelCrossModel();

                Cell cell = e.GridCell;//取得单元格
                GridDataRow gdr = gdataMain.RowCollection[cell.RowIndex];

                scm.crossName = gdr.ItemCollection[0].ItemData.ToString().Trim();

                scm.baseGeometry.udbwidth = double.Parse(gdr.ItemCollection[1].ItemData.ToString());
                scm.baseGeometry.udbheight = double.Parse(gdr.ItemCollection[2].ItemData.ToString());
                scm.baseGeometry.udhwidth = double.Parse(gdr.ItemCollection[3].ItemData.ToString());
                scm.baseGeometry.udhheight = double.Parse(gdr.ItemCollection[4].ItemData.ToString());
                scm.baseGeometry.lrbwidth = double.Parse(gdr.ItemCollection[5].ItemData.ToString());
                scm.baseGeometry.lrbheight = double.Parse(gdr.ItemCollection[6].ItemData.ToString());
                scm.baseGeometry.lrhwidth = double.Parse(gdr.ItemCollection[7].ItemData.ToString());
                scm.baseGeometry.lrhheight = double.Parse(gdr.ItemCollection[8].ItemData.ToString());
                scm.baseGeometry.allSame = (bool)(gdr.ItemCollection[9].ItemData);

            }
            catch (Exception ex)
            {
                string str = String.Format("数据输入错误，请重新修改（\"{0}\"）", ex.Message.ToString());
                stabpInfo0.Text = str;
                e.GridCell.DataItem.ItemData = cellTextEditing;//自动变回原来的样子
                return;
            }

            try
            {
                Cell cell = e.GridCell;//取得单元格
                GridDataRow gdr = gdataMain.RowCollection[cell.RowIndex];

                if (cell.ColumnIndex == 0)
                {
                    String cellValue = gdr.ItemCollection[0].ItemData.ToString().Trim();
                    bool haveSave = false;
                    // Row cell.RowIndex is skipped, so a name never counts as a duplicate of
                    // itself.
                    for (int i = 0; i < gdataMain.RowCollection.Count; i++)
                    {
                        if (i != cell.RowIndex && gdataMain.RowCollection[i].ItemCollection[0].ItemData.ToString().Trim().Equals(cellValue))
                        {
                            haveSave = true;
                            break;
                        }
                    }
                    // The curModel lookup runs only when the name actually changed, so committing
                    // a row's own name again, for example "C1" to "C1", never reaches it.
                    if (haveSave == false && !cellValue.Equals(cellTextEditing) && curModel.getSectionSteelModelByName(cellValue) != null)
                    {
                        haveSave = true;
                    }
                    // A rejected name is reported in a popup whatever
                    // bolShowErrorMessageInPopupWindow says, and the old name is put back.
                    if (haveSave == true)
                    {
                        String sss = String.Format("型钢名称\"{0}\"已存在，请重新修改", cellValue);
                        MessageBoxEx.Show(panMidMain, sss, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.GridCell.DataItem.ItemData = cellTextEditing;
                        stabpInfo0.Text = sss;
                        return;
                    }
                }
                else
                {
                    // Mirror columns pair as 1↔6, 2↔5, 3↔8 and 4↔7, matching
                    // ckbCrossAdd_allSame_CheckStateChanged. Example: with all-same on, setting
                    // column 2 to 30 also sets column 5 to 30, and setting column 5 to 40 sets
                    // column 2 to 40.
                    if ((bool)(gdr.ItemCollection[9].ItemData) == true)
                    {
                        switch (cell.ColumnIndex)
                        {
                            case 1://宽度
                                gdr.ItemCollection[6].ItemData = gdr.ItemCollection[1].ItemData;

                                break;
                            case 2://高度
                                gdr.ItemCollection[5].ItemData = gdr.ItemCollection[2].ItemData;

                                break;
                            case 3://长度
                                gdr.ItemCollection[8].ItemData = gdr.ItemCollection[3].ItemData;

                                break;
                            case 4://厚度
                                gdr.ItemCollection[7].ItemData = gdr.ItemCollection[4].ItemData;

                                break;
                            case 5://宽度
                                gdr.ItemCollection[2].ItemData = gdr.ItemCollection[5].ItemData;


                                break;
                            case 6://高度
                                gdr.ItemCollection[1].ItemData = gdr.ItemCollection[6].ItemData;
                                break;
                            case 7://长度
                                gdr.ItemCollection[4].ItemData = gdr.ItemCollection[7].ItemData;

                                break;
                            case 8://厚度
                                gdr.ItemCollection[3].ItemData = gdr.ItemCollection[8].ItemData;

                                break;
                            // Column 9 reaches this switch only when its flag is now true. The
                            // whole second arm is then copied from the first, overwriting whatever
                            // values it held.
                            case 9:
                                gdr.ItemCollection[5].ItemData = gdr.ItemCollection[2].ItemData;
                                gdr.ItemCollection[6].ItemData = gdr.ItemCollection[1].ItemData;
                                gdr.ItemCollection[8].ItemData = gdr.ItemCollection[3].ItemData;
                                gdr.ItemCollection[7].ItemData = gdr.ItemCollection[4].ItemData;

                                break;
                        }
                    }
                }

                // The list is rebuilt only after mirroring, so curModel receives both arms in
                // agreement.
                saveSteelCrossList(false);

                grdCrossSteel_FocusedItemChanged(sender, e);

                String sss1 = String.Format("单元格编辑完成");
                stabpInfo0.Text = sss1;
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
                // Any later failure also reverts the edited cell to its pre-edit text.
                e.GridCell.DataItem.ItemData = cellTextEditing;
            }
        }

        /// <summary>
        /// Whatever cell raised the command, only the column 9 flag of its row decides whether
        /// mirroring happens. When set, the second arm is overwritten from the first using the same
        /// pairs as CellEndEdit, and then the list and preview are refreshed.
        /// </summary>
        private void grdCrossSteel_CellExecuteCommand(object sender, CellEventArgs e)
        {
            try
            {
                Cell cell = e.GridCell;//取得单元格
                GridDataRow gdr = gdataMain.RowCollection[cell.RowIndex];

                if ((bool)(gdr.ItemCollection[9].ItemData) == true)
                {
                    gdr.ItemCollection[5].ItemData = gdr.ItemCollection[2].ItemData;
                    gdr.ItemCollection[6].ItemData = gdr.ItemCollection[1].ItemData;
                    gdr.ItemCollection[8].ItemData = gdr.ItemCollection[3].ItemData;
                    gdr.ItemCollection[7].ItemData = gdr.ItemCollection[4].ItemData;
                }

                saveSteelCrossList(false);
                grdCrossSteel_FocusedItemChanged(sender, e);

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
        /// Records the cell's trimmed pre-edit text in the shared cellTextEditing field.
        /// CellEndEdit uses it both to revert a rejected value and to tell whether a name changed.
        /// A null cell value throws here and is reported.
        /// </summary>
        private void grdCrossSteel_CellBeginEdit(object sender, GridEditCellEventArgs e)
        {
            try
            {
                Cell cell = e.GridCell;//取得单元格
                cellTextEditing = e.GridCell.DataItem.ItemData.ToString().Trim();
                String sss = String.Format("开始编辑单元格");
                stabpInfo0.Text = sss;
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


        private void grdCrossSteel_DataItemUpdated(object sender, DataItemUpdatedEventArgs e)
        {

        }

        #endregion
    }
}
