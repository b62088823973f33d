/*
 * Lets the user maintain the section steel material grades of the steel code chosen in
 * cobSteelCode, shown as rows of the grid data gdataMain, and holds the ribbon commands that open
 * the section editors and the routine that deletes a section from the project. Adding a row,
 * deleting a row and finishing a cell edit each end by calling saveSectionSteelMaterialList, which
 * rebuilds that code's entries in curModel.AllsectionSteelList from the grid; only the save button
 * also writes the list to file. CellBeginEdit stores the cell's old text in cellTextEditing, and
 * CellEndEdit writes it back when the edited row fails to parse or gets a duplicate name, so the
 * begin event must run before the end event. Switching the steel code reloads the grid from
 * AllsectionSteelList and rebuilds the combo box items, detaching its own handler while it does
 * so.
 */
using System;
using System.Collections.Generic;
using System.Linq; 
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using BCGSoft.ControlBars;
using BCGSoft.ControlBars.Ribbon;
using BCGSoft.Controls.Shared;
using BCGSoft.Controls.Grid;
using BCGSoft.Controls.BackstageView;
using BCGSoft.Controls.OutlookBar;

namespace ValvoTec
{
	public partial class ValvoTec : System.Windows.Forms.Form
	{
        /// <summary>
        /// Paint handler for the group box holding the material buttons; it fills the whole drawing
        /// surface with the form's background colour, covering whatever the box painted before this
        /// event was raised.
        /// </summary>
        private void gpbSectionSteelMaterialButtonsGroup_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                e.Graphics.Clear(this.BackColor);
            }
            catch (Exception ex)
            {
                // The exception text, quoted, is followed by its stack trace in the status bar;
                // the same pattern appears in every handler here. A popup is shown only when
                // bolShowErrorMessageInPopupWindow is set, and it is passed the stack trace before
                // the message, each with its CRLF pairs removed.
                string strText = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = strText;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void btnAddSectionSteelMaterial_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the entry panel for a new grade and disables the add button; the button is
                // enabled again only by cancel or by a successful save, so only one entry panel is
                // active at a time.
                gpbSectionSteelMaterialNew.Visible = true;
                btnAddSectionSteelMaterial.Enabled = false;
                txbSectionSteelMaterialAdd_name.Text = String.Format("Q", maxNumber);

                // The status bar text is replaced on each step, so it shows only the latest
                // action.
                string strText = String.Format("开始添加型钢材料");
                stabpInfo0.Text = strText;
            }
            catch (Exception ex)
            {
                string strText = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = strText;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void btnCancelAddSectionSteelMaterial_Click(object sender, EventArgs e)
        {
            try
            {
                // Hides the entry panel and re-enables the add button; the text boxes are not
                // cleared here, so their contents are still there when the panel is opened again.
                gpbSectionSteelMaterialNew.Visible = false;
                btnAddSectionSteelMaterial.Enabled = true;

                string strText = String.Format("取消添加型钢材料");
                stabpInfo0.Text = strText;
            }
            catch (Exception ex)
            {
                string strText = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = strText;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void btnSaveAddSectionSteelMaterial_Click(object sender, EventArgs e)
        {
            try
            {
                // All nine inputs are trimmed before use, so leading or trailing spaces never
                // reach the name comparison or the number parsing below.
                string strSymbol = txbSectionSteelMaterialAdd_name.Text.Trim();
                string strType = txbSectionSteelMaterialAdd_type.Text.Trim();
                string strRadius = txbSectionSteelMaterialAdd_radius.Text.Trim();
                string strF = txbSectionSteelMaterialAdd_f.Text.Trim();
                string strFv = txbSectionSteelMaterialAdd_fv.Text.Trim();
                string strFk = txbSectionSteelMaterialAdd_fk.Text.Trim();
                string strFvk = txbSectionSteelMaterialAdd_fvk.Text.Trim();
                string strFce = txbSectionSteelMaterialAdd_fce.Text.Trim();
                string strEs = txbSectionSteelMaterialAdd_Es.Text.Trim();

                // The seven numeric fields are parsed only to check them; the model built here is
                // not kept, and the row added later is built from the trimmed strings.
                try
                {
                    SectionSteelMaterialModel sble1 = new SectionSteelMaterialModel();
                    sble1.symbol = strSymbol;
                    sble1.sectionSteelMaterialType = strType;
                    sble1.radius = Double.Parse(strRadius);
                    sble1.f = Double.Parse(strF);
                    sble1.fv = Double.Parse(strFv);
                    sble1.fk = Double.Parse(strFk);
                    sble1.fvk = Double.Parse(strFvk);
                    sble1.fce = Double.Parse(strFce);
                    sble1.Es = Double.Parse(strEs);
                }
                catch (Exception ex)
                {
                    // A parse failure is reported in the status bar only, with no popup, and the
                    // method returns with the entry panel still open so the user can correct the
                    // field.
                    string strText = String.Format("数据输入错误，请重新修改（\"{0}\"）", ex.Message.ToString());
                    stabpInfo0.Text = strText;
                    return;
                }

                //3----------check  
                bool existsFlag = false;
                // The name is checked against column 0 of every row in the grid, that is, only
                // against grades of the currently shown steel code. The comparison is exact and
                // case-sensitive, so "q235" and "Q235" count as different names.
                foreach (GridDataRow dr in gdataMain.RowCollection)
                {
                    if (dr.ItemCollection[0].ItemData.ToString().Trim().Equals(strSymbol))
                    {
                        existsFlag = true;
                        break;
                    }
                }

                //-------------begin savevalue
                if (existsFlag == false)
                {
                    // The row is added from the raw text values in column order symbol, type,
                    // radius, f, fv, fk, fvk, fce, Es; the same order is read back by
                    // saveSectionSteelMaterialList and CellEndEdit.
                    AddNewRow_SectionSteelMaterial(strSymbol, strType, strRadius, strF, strFv, strFk, strFvk, strFce, strEs, false, -1);
                    grdSectionSteelMaterial.GridControlData = gdataMain;
                    // Reassigning GridControlData makes the grid pick up the changed data, and
                    // focus moves to column 0 of the last visible row.
                    grdSectionSteelMaterial.SetFocusedItem(new Point(0, gdataMain.VisibleRowCount - 1), null, true, true);
                    grdSectionSteelMaterial.AdjustLayout();
                    grdSectionSteelMaterial.Refresh();
                    panMidMain.Refresh();

                    gpbSectionSteelMaterialNew.Visible = false;
                    btnAddSectionSteelMaterial.Enabled = true;

                    // Clears the controls in the lower right panel.
                    panRightBottomMain.Controls.Clear();

                    //保存到curModel
                    saveSectionSteelMaterialList(false);
                    // This success message replaces the one that the save routine writes to the
                    // status bar.
                    string strText = String.Format("型钢材料{0}添加成功", strSymbol);
                    stabpInfo0.Text = strText;
                }
                else
                {
                    // A duplicate name leaves the entry panel open and the add button disabled, so
                    // the user can change the name and save again.
                    string strText = String.Format("型钢材料名称\"{0}\"已存在，请修改", strSymbol);
                    stabpInfo0.Text = strText;
                    return;
                }
            }
            catch (Exception ex)
            {
                string strText = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = strText;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Rebuilds the current code's entries in curModel.AllsectionSteelList from the grid.
        /// Grades of other codes are cleared by clearsectionSteelList only for this code name, so
        /// they are kept. If any cell fails to parse, the exception is caught here, or passed to
        /// the caller when saving to file. By then the list has already been partly rebuilt.
        /// </summary>
        private void saveSectionSteelMaterialList(bool saveToFile)
        {
            // Called with false after each grid change to update the in-memory model, and with
            // true by the save button to also write the file.
            try
            {
                //保存到curModel
                clearsectionSteelList(cobSteelCode.SelectedItem.ToString());
                // Each grid row becomes a new model object; columns 0 to 8 hold symbol, type,
                // radius, f, fv, fk, fvk, fce and Es, in that order.
                foreach (GridDataRow dr in gdataMain.RowCollection)
                {
                    SectionSteelMaterialModel ssm = new SectionSteelMaterialModel();
                    ssm.symbol = dr.ItemCollection[0].ItemData.ToString().Trim();
                    ssm.sectionSteelMaterialType = dr.ItemCollection[1].ItemData.ToString().Trim();
                    // Each cell value is turned into text and parsed with Double.Parse, so a cell
                    // with text that is not a number throws here and ends the loop with only the
                    // earlier rows added.
                    ssm.radius = Double.Parse(dr.ItemCollection[2].ItemData.ToString());
                    ssm.f = Double.Parse(dr.ItemCollection[3].ItemData.ToString());
                    ssm.fv = Double.Parse(dr.ItemCollection[4].ItemData.ToString());
                    ssm.fk = Double.Parse(dr.ItemCollection[5].ItemData.ToString());
                    ssm.fvk = Double.Parse(dr.ItemCollection[6].ItemData.ToString());
                    ssm.fce = Double.Parse(dr.ItemCollection[7].ItemData.ToString());
                    ssm.Es = Double.Parse(dr.ItemCollection[8].ItemData.ToString());
                    // Every rebuilt entry is tagged with the selected steel code, which is what
                    // cobSteelCode_SelectedIndexChanged later filters on.
                    ssm.codename = cobSteelCode.SelectedItem.ToString().Trim();
                    curModel.AllsectionSteelList.Add(ssm);
                }
                if (saveToFile)
                {
                    // The whole AllsectionSteelList is written, including grades of steel codes
                    // not shown in the grid.
                    curModel.setFile<List<SectionSteelMaterialModel>>(curModel.sectionSteelDAT, curModel.AllsectionSteelList);
                }
                string strText = String.Format("保存成功");
                stabpInfo0.Text = strText;
            }
            catch (Exception ex)
            {
                // When writing to file the exception is rethrown, so the save button's handler
                // reports it and skips its own success message.
                if (saveToFile)
                {
                    throw;
                }
                string strText = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = strText;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void btnSaveSectionSteelMaterial_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds the model from the grid and writes it to curModel.sectionSteelDAT; any
                // failure, parsing or writing, lands in this handler's catch.
                saveSectionSteelMaterialList(true);
                // The count covers every steel code in AllsectionSteelList, not only the rows
                // shown in the grid.
                string strText = String.Format("成功保存了{0:D}个型钢材料到数据文件中", curModel.AllsectionSteelList.Count);
                stabpInfo0.Text = strText;
            }
            catch (Exception ex)
            {
                string strText = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = strText;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void grdSectionSteelMaterial_UserDeletedRow(object sender, GridRowEventArgs e)
        {
            try
            {
                //保存到curModel
                saveSectionSteelMaterialList(false);

                grdSectionSteelMaterial.AdjustLayout();
                grdSectionSteelMaterial.Refresh();
                panMidMain.Refresh();

                string strText = String.Format("删除成功");
                stabpInfo0.Text = strText;
            }
            catch (Exception ex)
            {
                string strText = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = strText;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void grdSectionSteelMaterial_UserDeletingRow(object sender, GridRowEventArgs e)
        {
            try
            {
                // Names that isFixedName reports as fixed, checked against
                // fixedSectionSteelMaterialName, cannot be removed; setting Cancel keeps the row
                // in the grid.
                if (isFixedName(e.Row.ItemCollection[0].ItemData.ToString().Trim(), fixedSectionSteelMaterialName) == true)
                {
                    e.Cancel = true;
                    string strText = String.Format("型钢材料{0}不允许删除", e.Row.ItemCollection[0].ItemData.ToString().Trim());
                    stabpInfo0.Text = strText;
                    return;
                }
                string strPostMessage = String.Format("确定要删除型钢材料\"{0}\"吗？", e.Row.ItemCollection[0].ItemData.ToString().Trim());
                // Any answer other than Yes cancels the deletion.
                if (MessageBoxEx.Show(panMidMain, strPostMessage, "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
                // This status text is set before the grid removes the row; the model is updated
                // later in the UserDeletedRow handler.
                strPostMessage = String.Format("型钢材料{0}删除成功", e.Row.ItemCollection[0].ItemData.ToString().Trim());
                stabpInfo0.Text = strPostMessage;
            }
            catch (Exception ex)
            {
                string strText = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = strText;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }    
        private void btnDelSectionSteelMaterial_Click(object sender, EventArgs e)
        {
            try
            {
                // The focused cell's Y coordinate is taken as the row index; values outside 0 to
                // VisibleRowCount - 1 mean no usable row, and the method returns without a
                // message.
                int r = grdSectionSteelMaterial.FocusedItemLocation.Y;
                if (r < 0 || r >= gdataMain.VisibleRowCount) return;

                GridDataRow drc = gdataMain.RowCollection[r];
                // Fixed names are refused here as in the UserDeletingRow handler, but only with a
                // status message and no confirmation prompt.
                if (isFixedName(drc.ItemCollection[0].ItemData.ToString().Trim(), fixedSectionSteelMaterialName) == true)
                {
                    string strText = String.Format("型钢材料{0}不允许删除", drc.ItemCollection[0].ItemData.ToString().Trim());
                    stabpInfo0.Text = strText;
                    return;
                }
                string strPostMessage = String.Format("确定要删除型钢材料\"{0}\"吗？", drc.ItemCollection[0].ItemData.ToString().Trim());
                if (MessageBoxEx.Show(panMidMain, strPostMessage, "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // The row is removed from the data and GridControlData is reassigned so the
                    // grid shows the change before the model is rebuilt from the remaining rows.
                    gdataMain.RowCollection.RemoveAt(r);
                    grdSectionSteelMaterial.GridControlData = gdataMain;

                    //保存到curModel
                    saveSectionSteelMaterialList(false);

                    grdSectionSteelMaterial.AdjustLayout();
                    grdSectionSteelMaterial.Refresh();
                    panMidMain.Refresh();

                    // drc still refers to the removed row object, so its name can be read after
                    // RemoveAt for the status message.
                    strPostMessage = String.Format("型钢材料{0}删除成功", drc.ItemCollection[0].ItemData.ToString().Trim());
                    stabpInfo0.Text = strPostMessage;
                }
            }
            catch (Exception ex)
            {
                string strText = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = strText;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void txbSectionSteelMaterialAdd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only the digits 0 to 9, backspace (character 8), Enter and the decimal
            // point; every other key, including a minus sign or an exponent letter, is swallowed.
            // Several points can still be typed, for example "1.2.3", and such text is rejected
            // later by Double.Parse when saving.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 8) && (e.KeyChar != '\r') && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }
        private void grdSectionSteelMaterial_CellEndEdit(object sender, GridEditCellEventArgs e)
        {
            //保存到curModel
            try
            {
                // The whole edited row is parsed first, whichever cell changed, so a bad value in
                // any column of that row blocks the edit.
                SectionSteelMaterialModel sble1 = new SectionSteelMaterialModel();
                Cell gcall = e.GridCell;
                GridDataRow dr = (GridDataRow)gdataMain.RowCollection[gcall.RowIndex];

                sble1.symbol = dr.ItemCollection[0].ItemData.ToString().Trim();
                sble1.sectionSteelMaterialType = dr.ItemCollection[1].ItemData.ToString().Trim();
                sble1.radius = Double.Parse(dr.ItemCollection[2].ItemData.ToString());
                sble1.f = Double.Parse(dr.ItemCollection[3].ItemData.ToString());
                sble1.fv = Double.Parse(dr.ItemCollection[4].ItemData.ToString());
                sble1.fk = Double.Parse(dr.ItemCollection[5].ItemData.ToString());
                sble1.fvk = Double.Parse(dr.ItemCollection[6].ItemData.ToString());
                sble1.fce = Double.Parse(dr.ItemCollection[7].ItemData.ToString());
                sble1.Es = Double.Parse(dr.ItemCollection[8].ItemData.ToString());
            }
            catch (Exception ex)
            {
                string strText = String.Format("数据输入错误，请重新修改（\"{0}\"）", ex.Message.ToString());
                stabpInfo0.Text = strText;
                // The cell is set back to the text saved in cellTextEditing by CellBeginEdit; that
                // value is a trimmed string even for numeric columns.
                e.GridCell.DataItem.ItemData = cellTextEditing;
                return;
            }

            try
            {
                Cell gcall = e.GridCell;
                GridDataRow dr = (GridDataRow)gdataMain.RowCollection[gcall.RowIndex];
                //检查名称是不是重名了，如果重名，则设置为原来输入的值
                if (gcall.ColumnIndex == 0)
                {
                    string strCurGroupName = dr.ItemCollection[0].ItemData.ToString().Trim();
                    bool bolReName = false;
                    // Every other row is compared with the new trimmed name, skipping the edited
                    // row itself. Example: rows "Q235" and "Q345"; renaming row 1 to "Q235 " trims
                    // to "Q235", matches row 0, and the old "Q345" is put back.
                    for (int i = 0; i < gdataMain.RowCollection.Count; i++)
                    {
                        if (i == gcall.RowIndex) continue;
                        if (gdataMain.RowCollection[i].ItemCollection[0].ItemData.ToString().Trim().Equals(strCurGroupName))
                        {
                            bolReName = true; break;
                        }
                    }
                    if (bolReName)
                    {
                        string strMessage = String.Format("型钢材料名称\"{0}\"已存在，请重新修改", strCurGroupName);
                        // A duplicate name gets a popup regardless of
                        // bolShowErrorMessageInPopupWindow, and the method returns before the
                        // model is rebuilt.
                        MessageBoxEx.Show(panMidMain, strMessage, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.GridCell.DataItem.ItemData = cellTextEditing;
                        this.stabpInfo0.Text = strMessage;
                        return;
                    }
                }
                //保存到curModel
                saveSectionSteelMaterialList(false);
                string strText = String.Format("单元格编辑完成");
                stabpInfo0.Text = strText;
            }
            catch (Exception ex)
            {
                string strText = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = strText;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Any other failure, including one inside the model rebuild, also puts the cell's
                // old text back.
                e.GridCell.DataItem.ItemData = cellTextEditing;
            }
        }

        //在编辑单元格内容之前触发
        private void grdSectionSteelMaterial_CellBeginEdit(object sender, GridEditCellEventArgs e)
        {
            try
            {
                Cell gcall = e.GridCell;
                // Saves the cell's trimmed text in the form-level field cellTextEditing, which
                // CellEndEdit uses to undo a rejected edit.
                cellTextEditing = e.GridCell.DataItem.ItemData.ToString().Trim();

                string strText = String.Format("开始编辑单元格");
                stabpInfo0.Text = strText;
            }
            catch (Exception ex)
            {
                string strText = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = strText;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void grdSectionSteelMaterial_DataItemUpdated(object sender, DataItemUpdatedEventArgs e)
        {
        }

        //切换型钢材料系列
        private void cobSteelCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                bool bolFixed;
                List<string> steelCodeList = new List<string>();
                // The handler detaches itself because clearing the items and setting SelectedIndex
                // further down would raise this event again; it is attached again near the end of
                // the try block.
                cobSteelCode.SelectedIndexChanged -= new EventHandler(cobSteelCode_SelectedIndexChanged);
                curModel.steelCode = cobSteelCode.SelectedItem.ToString();
                gdataMain.RowCollection.Clear();
                // The chosen code is put first in steelCodeList, so after the combo box is rebuilt
                // it is at index 0 and SelectedIndex = 0 keeps it selected.
                steelCodeList.Add(curModel.steelCode);
                // sectionSteelList is refilled from AllsectionSteelList below, with every entry of
                // every code, not only the shown ones.
                curModel.sectionSteelList.Clear();

                foreach (SectionSteelMaterialModel ssm in curModel.AllsectionSteelList)
                {
                    // Only grades whose codename equals the chosen code are added to the grid;
                    // other codes are collected once each, in the order they first appear in the
                    // list.
                    if (ssm.codename.Equals(curModel.steelCode))
                    {
                        string strSymbol = ssm.symbol;
                        string strType = ssm.sectionSteelMaterialType;
                        // Radius and Es are shown with no decimals and the strength values with
                        // two, for example an f of 215 becomes "215.00" and an Es of 206000
                        // becomes "206000".
                        string strRadius = ssm.radius.ToString("f0");
                        string strF = ssm.f.ToString("f2");
                        string strFv = ssm.fv.ToString("f2");
                        string strFk = ssm.fk.ToString("f2");
                        string strFvk = ssm.fvk.ToString("f2");
                        string strFce = ssm.fce.ToString("f2");
                        string strEs = ssm.Es.ToString("f0");

                        // Fixed names are passed to the row builder as a flag alongside the text
                        // values.
                        bolFixed = isFixedName(strSymbol, fixedSectionSteelMaterialName);
                        AddNewRow_SectionSteelMaterial(strSymbol, strType, strRadius, strF, strFv, strFk, strFvk, strFce, strEs, bolFixed, -1);
                    }
                    else
                    {
                        if (!steelCodeList.Contains(ssm.codename))
                        {
                            steelCodeList.Add(ssm.codename);
                        }                       
                    }
                    curModel.sectionSteelList.Add(ssm);
                }

                cobSteelCode.Items.Clear();
                foreach (string item in steelCodeList)
                {
                    cobSteelCode.Items.Add(item);
                }                
                // Selecting index 0 picks the code that was just chosen; with the handler
                // detached, this does not reload the grid a second time.
                cobSteelCode.SelectedIndex = 0;

                grdSectionSteelMaterial.GridControlData = gdataMain;
                // Focus moves to the first cell of the first row after reloading.
                grdSectionSteelMaterial.SetFocusedItem(new Point(0, 0), null, true, true);
                grdSectionSteelMaterial.AdjustLayout();
                grdSectionSteelMaterial.Refresh();
                panMidMain.Refresh();
                cobSteelCode.SelectedIndexChanged += new EventHandler(cobSteelCode_SelectedIndexChanged);

                // The count shown covers all steel codes in AllsectionSteelList.
                string strText = String.Format("当前一共有{0:D}个型钢材料", curModel.AllsectionSteelList.Count);
                stabpInfo0.Text = strText;
            }
            catch (Exception ex)
            {
                string strText = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = strText;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnNewRectangleColumnSection_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            // Each ribbon command passes null for the first two arguments and pairs a border type
            // with a section type; one editor method can serve several section types, such as the
            // rectangle editor here for normal, section steel and reinforced columns.
            modifyRectangleColumnSection(null, null, BorderType.Rectangle, SectionType.NormalColumnSection);
        }
        private void btnNewCircleColumnSection_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            modifyCircleColumnSection(null, null, BorderType.Circle, SectionType.NormalColumnSection);
        }
        private void btnNewIshapedColumnSection_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            modifyIshapedColumnSection(null, null, BorderType.Ishaped, SectionType.NormalColumnSection);
        }
        private void btnNewPolygonColumnSection_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            // The polygon column uses PolygonColumnSection here but SectionSteelColumnSection from
            // the section steel command further down.
            modifyPolygonColumnSection(null, null, BorderType.Polygon, SectionType.PolygonColumnSection);
        }
        private void btnNewTshapedColumnSection_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            // T, L, Z and cross shaped columns all use UnregularColumnSection, with the shape
            // given only by the border type.
            modifyTshapedColumnSection(null, null, BorderType.Tshaped, SectionType.UnregularColumnSection);
        }
        private void btnNewLshapedColumnSection_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            modifyLshapedColumnSection(null, null, BorderType.Lshaped, SectionType.UnregularColumnSection);
        }
        private void btnNewZshapedColumnSection_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            modifyZshapedColumnSection(null, null, BorderType.Zshaped, SectionType.UnregularColumnSection);
        }
        private void btnNewCrossColumnSection_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            modifyCrossColumnSection(null, null, BorderType.Cross, SectionType.UnregularColumnSection);
        }
        private void btnNewRectangleSectionSteelColumnSection_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            modifyRectangleColumnSection(null, null, BorderType.Rectangle, SectionType.SectionSteelColumnSection);

        }
        private void btnNewCircleSectionSteelColumnSection_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            modifyCircleColumnSection(null, null, BorderType.Circle, SectionType.SectionSteelColumnSection);
        }
        private void btnNewPolygonSectionSteelColumnSection_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            modifyPolygonColumnSection(null, null, BorderType.Polygon, SectionType.SectionSteelColumnSection);
        }
        private void btnNewRectangleReinforceColumnSection_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            // Reinforced sections reuse the rectangle and circle editors with their own reinforced
            // border types.
            modifyRectangleColumnSection(null, null, BorderType.ReinforcedRectangle, SectionType.ReinforcedColumnSection);
        }
        private void btnNewCircleReinforceColumnSection_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            modifyCircleColumnSection(null, null, BorderType.ReinforcedCircle, SectionType.ReinforcedColumnSection);
        }
        private void btnNewRectangleBeamSection_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            // Beam commands share two editors, rectangle and T shaped, with the border type
            // telling plain beams from section steel beams.
            modifyRectangleBeamSection(null, null, BorderType.RectangleBeam, SectionType.BeamSection);
        }
        private void btnNewTshapedBeamSection_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            modifyTshapedBeamSection(null, null, BorderType.TshapedBeam, SectionType.BeamSection);
        }
        private void btnNewRectangleSectionSteelBeamSection_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            modifyRectangleBeamSection(null, null, BorderType.RectangleSteelBeam, SectionType.SectionSteelBeamSection);
        }
        private void btnNewTshapedSectionSteelBeamSection_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            modifyTshapedBeamSection(null, null, BorderType.TsectionSteelBeam, SectionType.SectionSteelBeamSection);
        }
        private void btnNewRectangleWallSection_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            // Walls have a single editor, called with RectangleWall and WallSection.
            modifyRectangleWallSection(null, null, BorderType.RectangleWall, SectionType.WallSection);
        }

        private void clearMainDisplayArea()
        {
            // Clears the middle and both right panels, then makes sceMain lay out and repaint with
            // the emptied panels.
            panMidMain.Controls.Clear();
            panRightTopMain.Controls.Clear();
            panRightBottomMain.Controls.Clear();
            sceMain.AdjustLayout(true);
            sceMain.Refresh();
        }
        private void deleteSection(TreeNode tnode0)
        {
            // The section is looked up by the tree node's trimmed text; a negative index skips the
            // method with no message and no prompt.
            int idx = curProject.getSectionIndexByName(tnode0.Text.Trim());
            if (idx >= 0)
            {
                string strPostMessage = String.Format("确定要删除截面\"{0}\"吗？", tnode0.Text.Trim());
                if (MessageBoxEx.Show(panMidMain, strPostMessage, "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // The index is checked against the list size again before removal, and an
                    // out-of-range index gives a failure message instead of an exception.
                    if (idx < curProject.sectionList.Count)
                    {
                        curProject.sectionList.RemoveAt(idx);

                        // The display panels are emptied and the tree is rebuilt after removal, so
                        // no panel or node is left for the deleted section.
                        clearMainDisplayArea();
                        setSectionListTreeViewByType();

                        // The removed node object is still held in tnode0, so its text can be used
                        // for the success message after the tree is rebuilt.
                        strPostMessage = String.Format("删除截面\"{0}\"成功", tnode0.Text.Trim());
                        stabpInfo0.Text = strPostMessage;
                    }
                    else
                    {
                        strPostMessage = String.Format("删除截面\"{0}\"失败，索引错误", tnode0.Text.Trim());
                        stabpInfo0.Text = strPostMessage;
                    }
                }
            }
        }
    }
}
