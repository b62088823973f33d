/*
 * Keeps a unit's internal force table in sync with the grid, and opens, creates and saves whole
 * projects. Every grid change, whether an edited cell, a deleted row or an updated item, ends in
 * saveColumnLoadList, which rebuilds curUnit.loadList from the grid rows. Only the save button
 * also writes that list to curModel.loadDAT. Project files hold a serialized Project followed by a
 * serialized Model. Files for which getProjectFileVersion returns a positive number are read
 * through a big-endian reader instead. Option controls are copied into curProject by
 * getProjectOptions, and changing an option clears every unit's calculated state.
 */
namespace ValvoTec
{
    using System;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using BCGSoft.ControlBars;
    using BCGSoft.Controls.Grid;
    using BCGSoft.Controls.Shared;
    using BCGSoft.Controls.OutlookBar;

    public partial class ValvoTec : System.Windows.Forms.Form
    {



        


        /// <summary>
        /// Rebuilds curUnit.loadList from the grid, optionally writes it to curModel.loadDAT, then
        /// flags the unit as modified and needing a save. With saveToFile true, errors are rethrown
        /// so the caller reports them. Otherwise the error is shown here in the status bar and, if
        /// enabled, in a popup.
        /// </summary>
        private void saveColumnLoadList(bool saveToFile)
        {
            try
            {
                // The list is cleared and refilled in place, so anything else holding this list
                // instance sees the new rows. If a row fails to parse partway through, the list
                // keeps only the rows before it.
                System.Collections.Generic.List<LoadModel> lls = curUnit.loadList;
                lls.Clear();
                for (int i = 0; i < gdataColumnLoad.RowCollection.Count; i++)
                {
                    LoadModel llm = new LoadModel();
                    // Fixed column layout: 0 is the name, 1 Pu, 2 MuxTop, 3 MuxDown, 4 MuyTop, 5
                    // MuyDown, 6 the antiseismic check box. grdColumnLoad_CellEndEdit parses the
                    // same layout.
                    llm.m_CaseCombo = gdataColumnLoad.RowCollection[i].ItemCollection[0].ItemData.ToString().Trim();
                    llm.Pu = double.Parse(gdataColumnLoad.RowCollection[i].ItemCollection[1].ItemData.ToString());
                    llm.MuxTop = double.Parse(gdataColumnLoad.RowCollection[i].ItemCollection[2].ItemData.ToString());
                    llm.MuxDown = double.Parse(gdataColumnLoad.RowCollection[i].ItemCollection[3].ItemData.ToString());
                    // The two Muy columns are stored with the sign flipped. For example, a grid
                    // value of 12.5 becomes MuyTop = -12.5.
                    llm.MuyTop = -double.Parse(gdataColumnLoad.RowCollection[i].ItemCollection[4].ItemData.ToString());
                    llm.MuyDown = -double.Parse(gdataColumnLoad.RowCollection[i].ItemCollection[5].ItemData.ToString());
                    // A direct cast, so the cell must hold a boxed bool. Any other value throws
                    // InvalidCastException.
                    llm.antiseismic = (bool)gdataColumnLoad.RowCollection[i].ItemCollection[6].ItemData;
                    lls.Add(llm);
                }
                if (saveToFile)
                {
                    // Only the explicit save button gets here. The edit and delete handlers pass
                    // false, so their changes stay in memory until saved.
                    curModel.setFile<System.Collections.Generic.List<LoadModel>>(curModel.loadDAT, lls);
                }
                // A negative curUnit index skips the modified flag. The status text and the
                // need-save state below are still set.
                if (curProject.curUnit >= 0) { curProject.unitList[curProject.curUnit].isModify = true; }
                String str5 = string.Format("保存成功");
                stabpInfo0.Text = str5;
                // The need-save state is routed by section type. Beam and steel-beam sections
                // share one setter, walls have their own, and every other type uses the column
                // setter.
                if (curUnit.section.sectionType == SectionType.BeamSection || curUnit.section.sectionType == SectionType.SectionSteelBeamSection)
                {
                    setBeamUnitNeedSaveState(true);
                }
                else if (curUnit.section.sectionType == SectionType.WallSection)
                {
                    setWallUnitNeedSaveState(true);
                }
                else { setColumnUnitNeedSaveState(true); }
            }
            catch (System.Exception ex)
            {
                // A bare throw rethrows the exception with its original stack trace to
                // btnSaveColumnLoad_Click.
                if (saveToFile)
                {
                    throw;
                }
                String str6 = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str6;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, 
                        ex.StackTrace.ToString().Replace("\r\n", ""), 
                        ex.Message.ToString().Replace("\r\n", ""), 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Saves the grid to the data file. On success it replaces the status text set inside
        /// saveColumnLoadList with a message that includes the row count.
        /// </summary>
        private void btnSaveColumnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                saveColumnLoadList(true);
                // The D format pads nothing here, so 7 rows give the number 7 in the message.
                String str7 = string.Format("成功保存了{0:D}个内力到数据文件中", gdataColumnLoad.RowCollection.Count);
                stabpInfo0.Text = str7;
            }
            catch (System.Exception ex)
            {
                String str8 = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str8;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, 
                        ex.StackTrace.ToString().Replace("\r\n", ""), 
                        ex.Message.ToString().Replace("\r\n", ""), 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Runs after the grid has removed a row that the user confirmed in
        /// grdColumnLoad_UserDeletingRow. It re-syncs the list from the remaining rows without
        /// writing to file, then refreshes the layout.
        /// </summary>
        private void grdColumnLoad_UserDeletedRow(object sender, GridRowEventArgs e)
        {
            try
            {
                saveColumnLoadList(false);
                grdColumnLoad.AdjustLayout();
                grdColumnLoad.Refresh();
                panMidMain.Refresh();
                String str9 = String.Format("删除成功");
                stabpInfo0.Text = str9;
            }
            catch (System.Exception ex)
            {
                String str10 = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str10;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, 
                        ex.StackTrace.ToString().Replace("\r\n", ""), 
                        ex.Message.ToString().Replace("\r\n", ""), 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Runs before a user-initiated row removal. Setting e.Cancel to true keeps the row. Rows
        /// whose name isFixedName reports as fixed are always kept, and other rows are removed only
        /// after a Yes in the confirmation dialog.
        /// </summary>
        private void grdColumnLoad_UserDeletingRow(object sender, GridRowEventArgs e)
        {
            try
            {
                // The name is trimmed before the check, so surrounding spaces do not matter.
                if (isFixedName(e.Row.ItemCollection[0].ItemData.ToString().Trim(), null))
                {
                    e.Cancel = true;
                    String getstr3 = String.Format("内力{0}不允许删除", e.Row.ItemCollection[0].ItemData.ToString().Trim());
                    stabpInfo0.Text = getstr3;

                    return;
                }
                String str33 = String.Format("确定要删除内力\"{0}\"吗？", e.Row.ItemCollection[0].ItemData.ToString().Trim());
                DialogResult dr = MessageBoxEx.Show(panMidMain, 
                    str33, 
                    "删除确认", 
                    MessageBoxButtons.YesNo, 
                    MessageBoxIcon.Warning);
                // Any answer other than Yes, including closing the dialog, cancels the deletion.
                if (dr != DialogResult.Yes){ e.Cancel = true; return; }
                String getstr2 = String.Format("内力{0}删除成功", e.Row.ItemCollection[0].ItemData.ToString().Trim());
                stabpInfo0.Text = getstr2;
            }
            catch (System.Exception ex)
            {
                String str10 = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str10;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, 
                        ex.StackTrace.ToString().Replace("\r\n", ""), 
                        ex.Message.ToString().Replace("\r\n", ""), 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Error);
                }
            }
        }




        /// <summary>
        /// Deletes the row holding the grid's focused item, with the same fixed-name rule and
        /// confirmation as the grid's own deletion. It then removes the row itself and re-syncs the
        /// list.
        /// </summary>
        private void btnDelColumnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                // The Y coordinate of the focused item location is taken as the row index.
                int i = grdColumnLoad.FocusedItemLocation.Y;
                // Out-of-range indices return silently. This covers no focus (negative) and a
                // position at or past VisibleRowCount.
                if (i >= gdataColumnLoad.VisibleRowCount || i < 0) { return; }
                GridDataRow gdr = gdataColumnLoad.RowCollection[i];
                if (isFixedName(gdr.ItemCollection[0].ItemData.ToString().Trim(), null))
                {
                    String str30 = String.Format("内力{0}不允许删除", gdr.ItemCollection[0].ItemData.ToString().Trim());
                    stabpInfo0.Text = str30;
                    return;
                }
                String str31 = String.Format("确定要删除内力\"{0}\"吗？", gdr.ItemCollection[0].ItemData.ToString().Trim());
                DialogResult dr = MessageBoxEx.Show(panMidMain, 
                    str31, 
                    "删除确认", 
                    MessageBoxButtons.YesNo, 
                    MessageBoxIcon.Warning);
                if (dr == DialogResult.Yes)
                {
                    gdataColumnLoad.RowCollection.RemoveAt(i);
                    // Reassigning the data source lets the grid pick up the removed row before the
                    // layout is adjusted.
                    grdColumnLoad.GridControlData = gdataColumnLoad;
                    // Called after RemoveAt, so the rebuilt loadList no longer contains the
                    // deleted row.
                    saveColumnLoadList(false);
                    grdColumnLoad.AdjustLayout();
                    grdColumnLoad.Refresh();
                    panMidMain.Refresh();
                    // gdr still refers to the removed row object, so its name remains readable for
                    // the message.
                    String str32 = String.Format("内力{0}删除成功", gdr.ItemCollection[0].ItemData.ToString().Trim());
                    stabpInfo0.Text = str32;
                }
            }
            catch (System.Exception ex)
            {
                String str33 = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str33;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, 
                        ex.StackTrace.ToString().Replace("\r\n", ""), 
                        ex.Message.ToString().Replace("\r\n", ""), 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// The filter checks each key on its own, not where it goes. Text such as 1..2 or --3 can
        /// still be typed and must be rejected later when parsed.
        /// </summary>
        private void txbColumnLoadAdd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' && e.KeyChar <= '9') return;//输入的是数字0至9，透过
            if (e.KeyChar == 8 || e.KeyChar == 13 || e.KeyChar == '.' || e.KeyChar == '-') return;//按下退格键和回车键，透过
            e.Handled = true;//除上述字符，其他的键一律不接受输入

        }
        /// <summary>
        /// Validates an edited cell, rejects duplicate names, then re-syncs the list. Any rejected
        /// edit puts back the text saved in cellTextEditing by grdColumnLoad_CellBeginEdit, so that
        /// handler must have run for this cell first.
        /// </summary>
        private void grdColumnLoad_CellEndEdit(object sender, GridEditCellEventArgs e)
        {
            #region 检查数值格式是否正确
            // The whole row is parsed into a throwaway LoadModel only to see whether it parses.
            // Nothing is kept if it succeeds.
            try
            {
                Cell gCell = e.GridCell;
                GridDataRow gdr = gdataColumnLoad.RowCollection[gCell.RowIndex];
                LoadModel llm = new LoadModel();
                llm.m_CaseCombo = gdr.ItemCollection[0].ItemData.ToString().Trim();
                llm.Pu = double.Parse(gdr.ItemCollection[1].ItemData.ToString());
                llm.MuxTop = double.Parse(gdr.ItemCollection[2].ItemData.ToString());
                llm.MuxDown = double.Parse(gdr.ItemCollection[3].ItemData.ToString());
                llm.MuyTop = -double.Parse(gdr.ItemCollection[4].ItemData.ToString());
                llm.MuyDown = -double.Parse(gdr.ItemCollection[5].ItemData.ToString());
                llm.antiseismic = (bool)gdr.ItemCollection[6].ItemData;
            }
            catch (System.Exception ex)
            {
                String str5 = String.Format("数据输入错误，请重新修改（\"{0}\"）", ex.Message.ToString()) ;
                stabpInfo0.Text = str5;
                // The restored value is the trimmed text captured at the start of the edit, not
                // necessarily the exact original.
                e.GridCell.DataItem.ItemData = cellTextEditing;
                return;
            }
            #endregion 检查数值格式是否正确
            try
            {
                Cell gCell = e.GridCell;
                GridDataRow gdr = gdataColumnLoad.RowCollection[gCell.RowIndex];
                // Only edits to the name column run the duplicate check.
                if (gCell.ColumnIndex == 0)//如果输入的是内力名称
                {
                    String str = gdr.ItemCollection[0].ItemData.ToString().Trim();
                    bool oh = false;
                    // Scans every other row for the same trimmed name. Equals is case-sensitive,
                    // so Load1 and load1 count as different names.
                    for (int i = 0; i < gdataColumnLoad.RowCollection.Count; i++)
                    {
                        if ((i != gCell.RowIndex) &&
                            (gdataColumnLoad.RowCollection[i].ItemCollection[0].ItemData.ToString().Trim().Equals(str))
                            )
                        {
                            oh = true; break;
                        }
                    }
                    if (oh)
                    {
                        String str2 = String.Format("内力名称\"{0}\"已存在，请重新修改", str);
                        MessageBoxEx.Show(panMidMain, str2, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The duplicate name is undone in the cell before the list is synced, so
                        // loadList never receives it.
                        e.GridCell.DataItem.ItemData = cellTextEditing;
                        stabpInfo0.Text = str2;
                        return;
                    }
                }

                // Reached only after both checks pass. The list is updated in memory and not
                // written to file.
                saveColumnLoadList(false);
                String str3 = String.Format("单元格编辑完成");
                stabpInfo0.Text = str3;
            }
            catch (System.Exception ex)
            {
                String str4 = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str4;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, 
                        ex.StackTrace.ToString().Replace("\r\n", ""), 
                        ex.Message.ToString().Replace("\r\n", ""), 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Error);
                }
                // Any failure during the sync also rolls the cell back to its pre-edit text.
                e.GridCell.DataItem.ItemData = cellTextEditing;
            }
        }

        /// <summary>
        /// Stores the cell's trimmed text in cellTextEditing, so grdColumnLoad_CellEndEdit can roll
        /// back a rejected edit.
        /// </summary>
        private void grdColumnLoad_CellBeginEdit(object sender, GridEditCellEventArgs e)
        {
            try
            {
                Cell gCell = e.GridCell;
                cellTextEditing = e.GridCell.DataItem.ItemData.ToString().Trim();
                String str = String.Format("开始编辑单元格");
                stabpInfo0.Text = str;
            }
            catch (System.Exception ex)
            {
                String str9 = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str9;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, 
                        ex.StackTrace.ToString().Replace("\r\n", ""), 
                        ex.Message.ToString().Replace("\r\n", ""), 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Re-syncs loadList whenever the grid reports an updated data item. No file is written.
        /// </summary>
        private void grdColumnLoad_DataItemUpdated(object sender, DataItemUpdatedEventArgs e)
        {
            try
            {
                saveColumnLoadList(false);
            }
            catch (System.Exception ex)
            {
                String str4 = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str4;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, 
                        ex.StackTrace.ToString().Replace("\r\n", ""), 
                        ex.Message.ToString().Replace("\r\n", ""), 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Starts a new project. It stops without changes if colseProject returns false. Otherwise
        /// it loads curProject and pushes its options into the controls. It also shows the unit and
        /// section pages, rebuilds both tree views and recomputes the highest section and unit
        /// numbers.
        /// </summary>
        private void newProject_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            try
            {
                // A false result from colseProject leaves the current project open and untouched.
                if (!colseProject()) { return; }
                curProject = Project.getCurProject();
                setProjectOptions();
                obpUnit.Visible = true;
                obpSection.Visible = true;
                outlookBarControlMain.SetActivePage(1);
                setSectionListTreeViewByType();
                setUnitListTreeViewByType();

                maxSectioNumber = getMaxSectionNumber();
                maxUnitNumber = getMaxUnitNumber();
                // Stores the project's hash right after creation. Saving and opening take the same
                // snapshot.
                byteProjectHashCode = SerializeHelper.getHashCode<Project>(curProject);
                String getstr4 = String.Format("新建工程成功");
                stabpInfo0.Text = getstr4;
            }
            catch (System.Exception ex)
            {
                String str13 = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str13;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, 
                        ex.StackTrace.ToString().Replace("\r\n", ""), 
                        ex.Message.ToString().Replace("\r\n", ""), 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Writes curProject and then curModel into one stream. The first save of an unnamed
        /// project asks for a file name. Saved files are added to the recent documents list.
        /// </summary>
        private void saveProject_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            try
            {
                if (curProject == null) { return; }
                // The dialog appears only when no name is set yet. Later saves overwrite the same
                // file without asking.
                if (strCurProjectName == null)
                {
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Filter = "*.pdsn|*.pdsn";
                    sfd.DefaultExt = "pdsn";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        strCurProjectName = sfd.FileName;
                    }
                }
                // Covers a cancelled dialog, which leaves the name null, as well as an empty name.
                if (strCurProjectName == null || strCurProjectName.Equals(""))
                {
                    String str12 = String.Format("警告：未选择文件名");
                    stabpInfo0.Text = str12;
                    return;
                }
                // FileMode.Create truncates an existing file of that name before anything is
                // written.
                FileStream fs = new FileStream(strCurProjectName, FileMode.Create, FileAccess.Write);
                if (fs != null)
                {
                    // Copies the current option controls into curProject so the saved project
                    // matches what the user sees.
                    getProjectOptions();
                    // Order matters: openFile deserializes Project first and Model second from the
                    // same stream.
                    SerializeHelper.Serialize<Project>(curProject, fs);
                    SerializeHelper.Serialize<Model>(curModel, fs);
                    fs.Close();
                    // The hash is refreshed only after a successful write, so it matches the saved
                    // state.
                    byteProjectHashCode = SerializeHelper.getHashCode<Project>(curProject);
                    String str13 = String.Format("保存文件\"{0}\"成功", strCurProjectName);
                    stabpInfo0.Text = str13;
                    setRecentDocument(strCurProjectName);
                }
                else
                {
                    throw new System.Exception(String.Format("错误：创建文件\"{0}\"失败", strCurProjectName));
                }
            }
            catch (System.Exception ex)
            {
                String str4 = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str4;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, 
                        ex.StackTrace.ToString().Replace("\r\n", ""), 
                        ex.Message.ToString().Replace("\r\n", ""), 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Opens a project. An empty fileName means strCurProjectName is used. Files for which
        /// getProjectFileVersion returns a positive number go through openOldProjectFile, and all
        /// others are deserialized as a Project followed by a Model.
        /// </summary>
        private void openFile(string fileName = "")
        {
            FileStream fs = null;
            try
            {
                if (fileName.Equals(""))
                {
                    fileName = strCurProjectName;
                }
                // A positive version selects the big-endian reader path. Zero or a negative value
                // selects serialization.
                if (getProjectFileVersion(fileName) > 0)
                {
                    openOldProjectFile(fileName);
                }
                else
                {
                    fs = new FileStream(strCurProjectName, FileMode.Open, FileAccess.Read);
                    if (fs != null)
                    {
                        curProject = SerializeHelper.Deserialize<Project>(fs);
                        curModel = SerializeHelper.Deserialize<Model>(fs);
                        // A file that yields no Model still opens, with a model from
                        // Model.getCurModel. A missing Project is an error.
                        if (curModel == null)
                        {
                            curModel = Model.getCurModel();
                        }
                        if (curProject == null)
                        {
                            throw new System.Exception(String.Format("错误：读入文件\"{0}\"失败", strCurProjectName));
                        }
                        // Registers the loaded project through Project.setCurProject.
                        // newProject_OnExecuteCommand reads it back through Project.getCurProject.
                        Project.setCurProject(curProject);
                        obpUnit.Visible = true;
                        obpSection.Visible = true;
                        // With units present, the unit page (0) is shown. An empty project shows
                        // the section page (1) instead. Both branches rebuild both tree views.
                        if (curProject.unitList.Count > 0)
                        {
                            setSectionListTreeViewByType();
                            setUnitListTreeViewByType();
                            outlookBarControlMain.SetActivePage(0);
                        }
                        else
                        {
                            setUnitListTreeViewByType();
                            setSectionListTreeViewByType();
                            outlookBarControlMain.SetActivePage(1);
                        }
                        String getstr11 = String.Format("打开文件\"{0}\"成功", strCurProjectName);
                        stabpInfo0.Text = getstr11;
                        setRecentDocument(strCurProjectName);
                        maxSectioNumber = getMaxSectionNumber();
                        maxUnitNumber = getMaxUnitNumber();
                        setProjectOptions();
                        byteProjectHashCode = SerializeHelper.getHashCode<Project>(curProject);
                    }
                    else
                    {
                        throw new System.Exception(String.Format("错误：打开文件\"{0}\"失败", strCurProjectName));
                    }
                }
            }
            catch (System.Exception ex)
            {
                String str13 = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str13;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, 
                        ex.StackTrace.ToString().Replace("\r\n", ""), 
                        ex.Message.ToString().Replace("\r\n", ""), 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Error);
                }
            }
            finally
            {
                // The stream is closed on every exit, including when deserialization throws.
                if (fs != null) { fs.Close(); }
            }
            return;
        }

        /// <summary>
        /// Opens a project through openOldProjectFile after closing the current one. With a
        /// non-null sender and e it asks for the file. Calls with null arguments skip the dialog
        /// and use strCurProjectName as it is.
        /// </summary>
        void btiOpenOldFile_ExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            try
            {
                if (!colseProject()) { return; }
                // Only a real event invocation shows the dialog.
                if (sender != null && e != null)
                {
                    OpenFileDialog ofd = new OpenFileDialog();
                    ofd.Filter = "*.pdsn|*.pdsn";
                    ofd.DefaultExt = "pdsn";
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        strCurProjectName = ofd.FileName;
                    }
                    // A cancelled dialog leaves strCurProjectName at its previous value. Only a
                    // null or empty name stops here, so a cancel can go on to open the previously
                    // named file.
                    if (strCurProjectName == null || strCurProjectName.Equals(""))
                    {
                        String str12 = String.Format("警告：未选择文件名");
                        stabpInfo0.Text = str12;
                        return;
                    }
                }
                openOldProjectFile(strCurProjectName);
            }
            catch (System.Exception ex)
            {
                String str4 = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str4;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, 
                        ex.StackTrace.ToString().Replace("\r\n", ""), 
                        ex.Message.ToString().Replace("\r\n", ""), 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Reads a project through an EndianBinaryReader kept in the ebr field. Read receives the
        /// current project, and its result replaces curProject. The tree views, active page,
        /// highest numbers, option controls and project hash are then set up the same way openFile
        /// does.
        /// </summary>
        void openOldProjectFile(String fileName)
        {
            FileStream fs = null;
            try
            {
                fs = new FileStream(strCurProjectName, FileMode.Open, FileAccess.Read);
                if (fs != null)
                {
                    // Big-endian byte order with Unicode text encoding. The reader is stored in
                    // the field ebr, where Read can reach it.
                    ebr = new EndianBinaryReader(new BigEndianBitConverter(), fs, Encoding.Unicode, true); 
                    curProject = Read(curProject);
                    // This path never loads a Model from the file. A null curModel gets one from
                    // Model.getCurModel, and an existing one is kept.
                    if (curModel == null)
                    {
                        curModel = Model.getCurModel();
                    }
                    if (curProject == null)
                    {
                        throw new System.Exception(String.Format("错误：读入文件\"{0}\"失败", strCurProjectName));
                    }
                    obpUnit.Visible = true;
                    obpSection.Visible = true;
                    // The same page choice as openFile: page 0 when units exist, page 1 otherwise.
                    if (curProject.unitList.Count > 0)
                    {
                        setSectionListTreeViewByType();
                        setUnitListTreeViewByType();
                        outlookBarControlMain.SetActivePage(0);
                    }
                    else
                    {
                        setUnitListTreeViewByType();
                        setSectionListTreeViewByType();
                        outlookBarControlMain.SetActivePage(1);
                    }
                    String getstr11 = String.Format("打开文件\"{0}\"成功", strCurProjectName);
                    stabpInfo0.Text = getstr11;
                    maxSectioNumber = getMaxSectionNumber();
                    maxUnitNumber = getMaxUnitNumber();
                    setProjectOptions();
                    byteProjectHashCode = SerializeHelper.getHashCode<Project>(curProject);
                }
                else
                {
                    throw new System.Exception(String.Format("错误：打开文件\"{0}\"失败", strCurProjectName));
                }
            }
            catch (System.Exception ex)
            {
                String str13 = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str13;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, 
                        ex.StackTrace.ToString().Replace("\r\n", ""), 
                        ex.Message.ToString().Replace("\r\n", ""), 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Error);
                }
            }
            finally
            {
                if (fs != null) { fs.Close(); }
            }
            return;
        }

        /// <summary>
        /// Clears the calculated flag on every unit and marks each one modified. It also hides the
        /// run-result panel. A true argument does nothing, and a null project or empty unit list
        /// returns before the panel is touched.
        /// </summary>
        private void setAllUnitCaledStatus(bool bolStatus = false)
        {
            if (curProject == null) { return; }
            if (curProject.unitList == null || curProject.unitList.Count <= 0) { return; }
            // Only the false case does anything. For example, setAllUnitCaledStatus(true) leaves
            // units and the panel as they are.
            if (!bolStatus)
            {
                panMidRunResult.Visible = false;
                for (int i = 0; i < curProject.unitList.Count; i++)
                {
                    curProject.unitList[i].caled = bolStatus;
                    curProject.unitList[i].isModify = true;
                }
            }
        }

        /// <summary>
        /// This handler and the two after it share one pattern: copy the options into curProject,
        /// then clear every unit's calculated state.
        /// </summary>
        private void ckbMaterialUseDesignValue_ExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            getProjectOptions();
            setAllUnitCaledStatus(false);
        }

        private void cobPmNumber_SelectedItemIndexChanged(object sender, EventArgs e)
        {
            getProjectOptions();
            setAllUnitCaledStatus(false);
        }

        private void tbsbSteelSchemeNumber_ValueChanged(object sender, EventArgs e)
        {
            getProjectOptions();
            setAllUnitCaledStatus(false);
        }
        /// <summary>
        /// Copies the option controls into curProject. bolInitFinished acts as a guard: the copy
        /// runs only while it is true and while a project exists, and the finally block sets it to
        /// true on every exit. Each numeric text box is range-checked on its own, so a bad value
        /// resets that box and reports in the status bar without stopping the others.
        /// </summary>
        private void getProjectOptions()
        {
            try
            {
                // The flag is cleared while the fields are written, so a call made while it is
                // false does nothing.
                if (bolInitFinished && curProject != null)
                {
                    bolInitFinished = false;
                    curProject.maxSchemeNum = (int)(tbsbSteelSchemeNumber.Value);
                    // The combo index is scaled by 12. For example, index 3 gives PMCount = 36.
                    curProject.PMCount = cobPmNumber.SelectedItemIndex * 12;
                    // This field, unRegularSteelType and partitionType are stored as the combo
                    // index minus one, so the first entry maps to -1.
                    curProject.maxBarLevel = cobSteelLevelDelta.SelectedItemIndex - 1;
                    curProject.isMaterialUseDesignValue = ckbMaterialUseDesignValue.Checked;
                    curProject.isCheckStability = ckbMaxPuToStableDesignValue.Checked;
                    curProject.isRemoveSteelArea = ckbConcreteAreaMinusSteelArea.Checked;
                    curProject.dcMethod = cobLoadRatioMethod.SelectedItemIndex;
                    curProject.unRegularSteelType = cobUnregularColumnSteelType.SelectedItemIndex - 1;
                    // The extra rebar is looked up in curModel by the symbol text shown in the
                    // combo.
                    curProject.extraBar = curModel.getRebarBySymbol(cobUnregularColumnExtraRebar.ControlText);
                    curProject.partitionType = cobUnitDivideMethod.SelectedItemIndex - 1;
                    // Accepted strain range is 0.001 to 1.0. For example, 0.05 is kept, while 2
                    // sets the field to 0.01 and resets the box to 0.01.
                    try
                    {
                        curProject.tensionStrain = double.Parse(txbMaxSteelTensileStrain.ControlText);
                        // If the parse itself fails, the assignment never happens and the field
                        // keeps its earlier value while the box is reset.
                        if (curProject.tensionStrain < 0.001 || curProject.tensionStrain > 1.0)
                        {
                            curProject.tensionStrain = 0.01;
                            throw new System.Exception();
                        }
                    }
                    catch (System.Exception)
                    {
                        txbMaxSteelTensileStrain.ControlText = "0.01";
                        String getstr1 = string.Format("钢筋最大拉应变输入错误");
                        stabpInfo0.Text = getstr1;
                    }
                    // Accepted load ratio range is 0.1 to 1.5. Out-of-range values set the field
                    // to 1.0 and the box to 1.000.
                    try
                    {
                        curProject.maxRatio = double.Parse(txbMaxLoadRatio.ControlText);
                        if (curProject.maxRatio < 0.1 || curProject.maxRatio > 1.5)
                        {
                            curProject.maxRatio = 1.0;
                            throw new System.Exception();
                        }
                    }
                    catch (System.Exception)
                    {
                        txbMaxLoadRatio.ControlText = "1.000";
                        String getstr2 = string.Format("最大承载比输入错误");
                        stabpInfo0.Text = getstr2;
                    }
                    try
                    {
                        // One text box serves two settings. Partition type 0 reads a strip height
                        // as a double, and any other type reads a fiber cell edge length as an
                        // int. Both must lie between 1 and 200, or are reset to 10.
                        if (curProject.partitionType == 0)
                        {
                            curProject.stripHeight = double.Parse(txbMaxUnitDivideLength.ControlText);
                            if (curProject.stripHeight < 1 || curProject.stripHeight > 200.0)
                            {
                                curProject.stripHeight = 10;
                                throw new System.Exception("条带宽度输入错误");
                            }
                        }
                        else
                        {
                            // int.Parse rejects decimals here, so 12.5 fails and resets the box to
                            // 10.
                            curProject.gridLength = int.Parse(txbMaxUnitDivideLength.ControlText);
                            if (curProject.gridLength < 1 || curProject.gridLength > 200)
                            {
                                curProject.gridLength = 10;
                                throw new System.Exception("纤维单元最大边长输入错误");
                            }
                        }
                    }
                    catch (System.Exception E)
                    {
                        // The status bar shows the thrown message. For a failed parse, that is the
                        // parser's own exception message rather than the range text.
                        txbMaxUnitDivideLength.ControlText = "10";
                        String getstr2 = E.Message;
                        stabpInfo0.Text = getstr2;
                    }
                }
            }
            catch (System.Exception ex)
            {
                String str4 = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str4;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, 
                        ex.StackTrace.ToString().Replace("\r\n", ""), 
                        ex.Message.ToString().Replace("\r\n", ""), 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Error);
                }
            }
            finally { bolInitFinished = true; }
        }


    }



}
