/*
 * Handles the materials screens of the main form: the rebar grid's delete and edit events, and the
 * whole concrete-material grid view, where rows are listed, added, edited, deleted and saved. Both
 * grids draw from the one shared gdataMain row collection, which
 * obiConcreteMaterial_OnExecuteCommand clears and refills from curModel.concreteList when the
 * concrete view opens. Each grid change is pushed back into the in-memory list through
 * saveRebarList(false) or saveConcreteMaterialList(false), and only the concrete save button
 * writes the list to its data file. Cell edits depend on grdRebar_CellBeginEdit storing the old
 * text in cellTextEditing, so the end-edit handlers can put it back when they reject a value.
 */
using BCGSoft.Controls.Grid;
using BCGSoft.Controls.OutlookBar;
using BCGSoft.Controls.Shared;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValvoTec
{
    public partial class ValvoTec : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs before the grid removes a row the user deletes, and setting e.Cancel keeps the row.
        /// Names matched by isFixedName against fixedRebarName are refused at once. Any other name
        /// needs a Yes in the confirmation box, and only then does the grid go on to remove the
        /// row.
        /// </summary>
        private void grdRebar_UserDeletingRow(object sender, GridRowEventArgs e)
        {
            try
            {
                // Column 0 holds the rebar name and is compared after trimming, so surrounding
                // spaces do not change whether it counts as fixed.
                if (isFixedName(e.Row.ItemCollection[0].ItemData.ToString().Trim(), fixedRebarName))
                {
                    e.Cancel = true;

                    string strTemp = string.Format("钢筋型号{0}不允许删除", e.Row.ItemCollection[0].ItemData.ToString().Trim());
                    // A refused delete only sets the status text; no popup is shown.
                    this.stabpInfo0.Text = strTemp;

                    return;
                }

                string strInfo = string.Format("确定要删除钢筋型号\"{0}\"吗？", e.Row.ItemCollection[0].ItemData.ToString().Trim());
                // The dialog is owned by panMidMain; any answer other than Yes cancels the delete.
                var result = MessageBoxEx.Show(this.panMidMain, strInfo, "删除确认", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                if (result != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }

                string strMessage = string.Format("钢筋型号{0}删除成功", e.Row.ItemCollection[0].ItemData.ToString().Trim());
                // This message is set before the grid has actually removed the row.
                this.stabpInfo0.Text = strMessage;
            }
            catch (Exception ee)
            {
                // The status bar gets the quoted exception message followed by the stack trace;
                // every handler in this file ends with this same catch pattern.
                string strStatus = string.Format("\"{0}\"{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strStatus;

                // The popup appears only when bolShowErrorMessageInPopupWindow is set. Line breaks
                // are stripped from both its text and title so each stays on one line.
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Deletes the focused rebar row directly from the shared gdataMain collection, doing its
        /// own fixed-name check and confirmation. It then updates the in-memory list with
        /// saveRebarList(false), recalculates the layout and repaints.
        /// </summary>
        private void btnDelRebar_Click(object sender, EventArgs e)
        {
            try
            {
                // The focused cell's Y coordinate is used as the row index. For example, with
                // three visible rows, Y values 0 to 2 pass, while 3 or a negative value returns
                // without doing anything.
                int Selectedindex = grdRebar.FocusedItemLocation.Y;

                //如果没有选中行或选中行的索引比可视行数还大则退出
                if (Selectedindex < 0 || Selectedindex >= gdataMain.VisibleRowCount)
                {
                    return;
                }

                // get the current row
                GridDataRow drowTemp = gdataMain.RowCollection[Selectedindex];

                // The row is read from gdataMain, so that collection must currently hold the rows
                // grdRebar displays.
                if (isFixedName(drowTemp.ItemCollection[0].ItemData.ToString().Trim(), fixedRebarName))
                {
                    string strTemp = string.Format("钢筋型号{0}不允许删除", drowTemp.ItemCollection[0].ItemData.ToString().Trim());
                    this.stabpInfo0.Text = strTemp;

                    return;
                }

                string strInfo = string.Format("确定要删除钢筋型号\"{0}\"吗？", drowTemp.ItemCollection[0].ItemData.ToString().Trim());
                var result = MessageBoxEx.Show(this.panMidMain, strInfo, "删除确认", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    // GridControlData is reassigned after RemoveAt, so grdRebar is handed the
                    // shortened collection before AdjustLayout recomputes its size.
                    gdataMain.RowCollection.RemoveAt(Selectedindex);
                    grdRebar.GridControlData = this.gdataMain;
                    saveRebarList(false);
                    grdRebar.AdjustLayout();

                    //强制grdRebar刷新，否则不能重绘滚动条
                    this.grdRebar.Refresh();
                    //强制panMidMain刷新，否则不能重绘掉grdRebar的两个滚动条的一个
                    this.panMidMain.Refresh();

                    // drowTemp still refers to the removed row object, so its name can still be
                    // read for the message.
                    string strMessage = string.Format("钢筋型号{0}删除成功", drowTemp.ItemCollection[0].ItemData.ToString().Trim());
                    this.stabpInfo0.Text = strMessage;
                }
            }
            catch (Exception ee)
            {
                string strStatus = string.Format("\"{0}\"{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strStatus;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Lets through digits, backspace (code 8), Enter and the decimal point, and swallows every
        /// other key by setting Handled. The filter checks one key at a time, so text such as 1.2.3
        /// can still be typed and is rejected only when it is parsed; a minus sign cannot be typed
        /// at all.
        /// </summary>
        private void txbRebarAdd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '\r'
                && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Validates an edited rebar cell in two stages. First the whole row is parsed, so a
        /// non-numeric diameter (column 1) or area (column 2) rejects the edit and restores
        /// cellTextEditing. Second, for the name column only, a name already used by another row is
        /// rejected. When both checks pass, saveRebarList(false) brings the in-memory list in line
        /// with the grid.
        /// </summary>
        private void grdRebar_CellEndEdit(object sender, GridEditCellEventArgs e)
        {
            // rebarModelCell is not kept after parsing; the parses themselves serve as the check.
            RebarModel rebarModelCell = new RebarModel();

            try
            {
                Cell cell = e.GridCell;

                GridDataRow rowTemp = this.gdataMain.RowCollection[cell.RowIndex];

                rebarModelCell.symbol = rowTemp.ItemCollection[0].ItemData.ToString().Trim();

                rebarModelCell.Diameter = double.Parse(rowTemp.ItemCollection[1].ItemData.ToString());
                rebarModelCell.Area = double.Parse(rowTemp.ItemCollection[2].ItemData.ToString());
            }
            catch (Exception ee)
            {
                string strInfo2 = string.Format("数据输入错误，请重新修改（\"{0}\"）", ee.Message.ToString());
                this.stabpInfo0.Text = strInfo2;

                // The restore is applied to the edited cell even when the bad value is in another
                // column of the same row.
                e.GridCell.DataItem.ItemData = this.cellTextEditing;

                return;
            }

            try
            {
                Cell cell = e.GridCell;

                GridDataRow rowTemp = this.gdataMain.RowCollection[cell.RowIndex];
                if (cell.ColumnIndex == 0)
                {
                    string strRebarSymbol = rowTemp.ItemCollection[0].ItemData.ToString().Trim();
                    bool bolEditError = false;
                    // Linear scan that skips the edited row itself; the trimmed comparison is
                    // exact and case-sensitive. For example, renaming row 2 to the name row 0
                    // already has stops at i = 0 and reverts row 2.
                    for (int i = 0; i < this.gdataMain.RowCollection.Count; i++)
                    {
                        if(i != cell.RowIndex && this.gdataMain.RowCollection[i].ItemCollection[0].ItemData.ToString().Trim().Equals(strRebarSymbol))
                        {
                            bolEditError = true;
                            break;
                        }
                    }                    

                    if (bolEditError)
                    {
                        string strInfo = string.Format("钢筋型号名称\"{0}\"已存在，请重新修改", strRebarSymbol);

                        MessageBoxEx.Show(this.panMidMain, strInfo, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                        // The cell is reverted, and the return skips the save, so the in-memory
                        // list keeps the old name.
                        e.GridCell.DataItem.ItemData = this.cellTextEditing;

                        this.stabpInfo0.Text = strInfo;

                        return;
                    }
                }

                // Reached for any column once validation passes. The list is updated in memory
                // only and is not written to file.
                saveRebarList(false);

                string strInfo0 = string.Format("单元格编辑完成");
                this.stabpInfo0.Text = strInfo0;
            }
            catch (Exception ee)
            {
                string strInfo1 = string.Format("\"{0}\"{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strInfo1;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }

                // Any other failure also puts the pre-edit text back into the edited cell.
                e.GridCell.DataItem.ItemData = this.cellTextEditing;
            }
        }

        /// <summary>
        /// Stores the trimmed text of the cell about to be edited in cellTextEditing, which both
        /// end-edit handlers restore when they reject an edit. If this throws before the
        /// assignment, cellTextEditing keeps the value from the previous edit.
        /// </summary>
        private void grdRebar_CellBeginEdit(object sender, GridEditCellEventArgs e)
        {
            try
            {
                Cell cell = e.GridCell;
                this.cellTextEditing = e.GridCell.DataItem.ItemData.ToString().Trim();

                string strInfo0 = string.Format("开始编辑单元格");
                this.stabpInfo0.Text = strInfo0;
            }
            catch (Exception ee)
            {
                string strInfo1 = string.Format("\"{0}\"{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strInfo1;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        private void grdRebar_DataItemUpdated(object sender, DataItemUpdatedEventArgs e)
        {
        }


        /// <summary>
        /// Switches the middle panel to the concrete-material view and hides both right-hand
        /// panels, then rebuilds the shared gdataMain rows from curModel.concreteList. Names listed
        /// in fixedConcreteMaterialName become read-only grey rows. The grid is then rebound,
        /// focused on its first cell, laid out and repainted, and the add-material entry group is
        /// closed.
        /// </summary>
        private void obiConcreteMaterial_OnExecuteCommand(object sender, OutlookItemClickEventArgs e)
        {
            try
            {
                panMidMain.Controls.Clear();
                panMidMain.Controls.Add(panConcreteMaterial);
                panRightTopMain.Controls.Clear();
                panRightBottomMain.Controls.Clear();
                panRightTopMain.Visible = false;
                panRightBottomMain.Visible = false;

                // maxNumber is reset to 1 each time this view opens.
                maxNumber = 1;

                // Clearing first drops whatever rows the shared collection held for the view shown
                // before.
                this.gdataMain.RowCollection.Clear();
                foreach (ConcreteModel concreteModel in curModel.concreteList)
                {
                    string strSymbol = concreteModel.symbol;
                    // ftk, fck, fc and ft are shown with two decimals, while fcuk and Ec are shown
                    // with none. Because saveConcreteMaterialList later parses these strings,
                    // values are rounded to the shown precision on the next save: Ec 30000.4 is
                    // displayed as 30000 and stored back as 30000.
                    string strftk = concreteModel.ftk.ToString("f2");
                    string strfck = concreteModel.fck.ToString("f2");
                    string strfcuk = concreteModel.fcuk.ToString("f0");
                    string strfc = concreteModel.fc.ToString("f2");
                    string strft = concreteModel.ft.ToString("f2");
                    string strEc = concreteModel.Ec.ToString("f0");

                    bool bolReadOnly = isFixedName(strSymbol, fixedConcreteMaterialName);

                    AddNewRow_ConcreteMaterial(strSymbol, strftk, strfck, strfcuk, strfc, strft, strEc, bolReadOnly);

                }

                // {0:D} prints the count as a plain integer, taken from the model list rather than
                // from the grid.
                string strInfo = string.Format("当前一共有{0:D}个混凝土材料", curModel.concreteList.Count);
                stabpInfo0.Text = strInfo;

                grdConcreteMaterial.GridControlData = this.gdataMain;

                // Focus goes to cell (0, 0); the delete button reads the focused Y as its row
                // index.
                grdConcreteMaterial.SetFocusedItem(new Point(0, 0), null, true, true);

                grdConcreteMaterial.AdjustLayout();

                //强制grdConcreteMaterial刷新，否则不能重绘滚动条
                this.grdConcreteMaterial.Refresh();
                //强制panMidMain刷新，否则不能重绘掉grdConcreteMaterial的两个滚动条的一个
                this.panMidMain.Refresh();

                // Any add left open from an earlier visit is closed, and the add button is enabled
                // again.
                this.gpbConcreteMaterialNew.Visible = false;
                this.btnAddConcreteMaterial.Enabled = true;

            }
            catch (Exception ee)
            {
                string strStatus = string.Format("\"{0}\"{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strStatus;

                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Builds one grid row of seven text cells in the order name, ftk, fck, fcuk, fc, ft, Ec.
        /// saveConcreteMaterialList and the cell-edit check read the cells back by index in this
        /// same order. A rowIndex below zero or past the end appends: with 5 rows, both -1 and 7
        /// become 5, while 0 to 5 insert at that position.
        /// </summary>
        private void AddNewRow_ConcreteMaterial(string name, string ftk, string fck, string fcuk, string fc, string ft, string Ec, bool readOnly = false, int rowIndex = -1)
        {
            try
            {
                GridDataRow rowTemp = new GridDataRow();

                if (rowIndex < 0 || rowIndex > this.gdataMain.RowCollection.Count)
                {
                    rowIndex = this.gdataMain.RowCollection.Count;
                }

                rowTemp.VisualStyle = new GridCellVisualStyle();
                rowTemp.VisualStyle.Font = new Font("宋体", 9.0f);
                rowTemp.ReadOnly = readOnly;
                if(readOnly)
                {
                    // Read-only rows are told apart only by grey text; the ReadOnly flag set above
                    // is what blocks editing.
                    rowTemp.VisualStyle.ForeColor = Color.Gray;
                }

                AddCell(GridDataType.Text, name, 0, rowTemp, GridContentAlignmentFlags.VCenter | GridContentAlignmentFlags.Left);
                AddCell(GridDataType.Text, ftk, 1, rowTemp, GridContentAlignmentFlags.VCenter | GridContentAlignmentFlags.Left);
                AddCell(GridDataType.Text, fck, 2, rowTemp, GridContentAlignmentFlags.VCenter | GridContentAlignmentFlags.Left);
                AddCell(GridDataType.Text, fcuk, 3, rowTemp, GridContentAlignmentFlags.VCenter | GridContentAlignmentFlags.Left);
                AddCell(GridDataType.Text, fc, 4, rowTemp, GridContentAlignmentFlags.VCenter | GridContentAlignmentFlags.Left);
                AddCell(GridDataType.Text, ft, 5, rowTemp, GridContentAlignmentFlags.VCenter | GridContentAlignmentFlags.Left);
                AddCell(GridDataType.Text, Ec, 6, rowTemp, GridContentAlignmentFlags.VCenter | GridContentAlignmentFlags.Left);

                // Insert is the last step, so an exception raised earlier is reported and
                // swallowed with no row added, and a caller such as the view-building loop carries
                // on with the next material.
                this.gdataMain.RowCollection.Insert(rowIndex, rowTemp);
            }
            catch (Exception ee)
            {
                string strStatus = string.Format("\"{0}\"{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strStatus;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }


        /// <summary>
        /// Fills the whole drawing area of the button group with the form's BackColor each time the
        /// group repaints.
        /// </summary>
        private void gpbConcreteMaterialButtonsGroup_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                e.Graphics.Clear(this.BackColor);
            }
            catch (Exception ee)
            {
                string strStatus = string.Format("\"{0}\"{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strStatus;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Opens the entry group for a new concrete material and disables the add button, so the
        /// group cannot be opened a second time. Cancel or a successful save reverses both.
        /// </summary>
        private void btnAddConcreteMaterial_Click(object sender, EventArgs e)
        {
            try
            {
                this.gpbConcreteMaterialNew.Visible = true;
                this.btnAddConcreteMaterial.Enabled = false;
                // Pre-fills the name box with the text C.
                this.txbConcreteMaterialAdd_name.Text = string.Format("C", maxNumber);

                string strInfo = string.Format("开始添加混凝土材料");
                this.stabpInfo0.Text = strInfo;
            }
            catch (Exception ee)
            {
                string strStatus = string.Format("\"{0}\"{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strStatus;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        private void btnCancelAddConcreteMaterial_Click(object sender, EventArgs e)
        {
            try
            {
                this.gpbConcreteMaterialNew.Visible = false;
                this.btnAddConcreteMaterial.Enabled = true;

                string strInfo = string.Format("取消添加混凝土材料");
                this.stabpInfo0.Text = strInfo;
            }
            catch (Exception ee)
            {
                string strStatus = string.Format("\"{0}\"{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strStatus;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Reads the seven entry boxes, checks that the six numeric values parse, and rejects a
        /// name already present in column 0 of any row. It then appends the new row, focuses it,
        /// closes the entry group and updates curModel.concreteList in memory. On a parse failure
        /// or a duplicate name only the status text changes, and the entry group stays open for
        /// correction.
        /// </summary>
        private void btnSaveAddConcreteMaterial_Click(object sender, EventArgs e)
        {
            try
            {
                string strName = this.txbConcreteMaterialAdd_name.Text.Trim();
                string strftk = this.txbConcreteMaterialAdd_ftk.Text.Trim();
                string strfck = this.txbConcreteMaterialAdd_fck.Text.Trim();
                string strfcuk = this.txbConcreteMaterialAdd_fcuk.Text.Trim();
                string strfc = this.txbConcreteMaterialAdd_fc.Text.Trim();
                string strft = this.txbConcreteMaterialAdd_ft.Text.Trim();
                string strEc = this.txbConcreteMaterialAdd_Ec.Text.Trim();

                try
                {
                    // The model built here is discarded; its parses act only as validation.
                    ConcreteModel concreteModel = new ConcreteModel();
                    concreteModel.symbol = strName;
                    concreteModel.ftk = double.Parse(strftk);
                    concreteModel.fck = double.Parse(strfck);
                    concreteModel.fcuk = double.Parse(strfcuk);
                    concreteModel.fc = double.Parse(strfc);
                    concreteModel.ft = double.Parse(strft);
                    concreteModel.Ec = double.Parse(strEc);
                }
                catch (Exception ee)
                {
                    string strInfo2 = string.Format("数据输入错误，请重新修改（\"{0}\"）", ee.Message.ToString());
                    this.stabpInfo0.Text = strInfo2;
                    return;
                }

                bool isExist = false;
                // Names are compared as trimmed, exact, case-sensitive text, so C30 and c30 count
                // as different materials.
                foreach (var item in this.gdataMain.RowCollection)
                {
                    GridDataRow row = (GridDataRow)item;
                    if (row.ItemCollection[0].ItemData.ToString().Trim().Equals(strName))
                    {
                        isExist = true;
                        break;
                    }
                }

                if (!isExist)
                {
                    // The row keeps the text exactly as typed, not reformatted. So 2.0 shows as
                    // 2.0 until the view is reopened, and then it shows as 2.00.
                    AddNewRow_ConcreteMaterial(strName, strftk, strfck, strfcuk, strfc, strft, strEc);
                    grdConcreteMaterial.GridControlData = this.gdataMain;

                    // Focus moves to the last visible row, where the new row was appended.
                    grdConcreteMaterial.SetFocusedItem(new Point(0, this.gdataMain.VisibleRowCount - 1), null, true, true);

                    grdConcreteMaterial.AdjustLayout();
                    //强制重绘滚动条区域
                    this.grdConcreteMaterial.Refresh();
                    //panMidMain也需要重绘，不然会挡住一头一尾的横纵向滚动条。
                    this.panMidMain.Refresh();

                    // The entry group is closed only on success, which is also the only path here
                    // that enables the add button again.
                    this.gpbConcreteMaterialNew.Visible = false;
                    this.btnAddConcreteMaterial.Enabled = true;
                    this.panRightBottomMain.Controls.Clear();

                    // Saves to memory only; the file is written by the save button.
                    saveConcreteMaterialList(false);

                    string strInfo = string.Format("混凝土材料{0}添加成功", strName);
                    this.stabpInfo0.Text = strInfo;
                }
                else
                {
                    string strInfoIng = string.Format("混凝土材料名称\"{0}\"已存在，请修改", strName);
                    this.stabpInfo0.Text = strInfoIng;
                }


            }
            catch (Exception ee)
            {
                string strStatus = string.Format("\"{0}\"{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strStatus;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Rebuilds curModel.concreteList from scratch out of the grid rows, in grid order. The
        /// list is replaced only once every row has parsed, so the grid is the single source of
        /// truth. Every cell in columns 1 to 6 must parse as a double.
        /// </summary>
        private void saveConcreteMaterialList(bool saveToFile)
        {
            try
            {
                List<ConcreteModel> newConcreteList = new List<ConcreteModel>();
                foreach (var item in this.gdataMain.RowCollection)
                {
                    GridDataRow row = (GridDataRow)item;

                    ConcreteModel concreteModel = new ConcreteModel();

                    concreteModel.symbol = row.ItemCollection[0].ItemData.ToString().Trim();

                    concreteModel.ftk = double.Parse(row.ItemCollection[1].ItemData.ToString());
                    concreteModel.fck = double.Parse(row.ItemCollection[2].ItemData.ToString());
                    concreteModel.fcuk = double.Parse(row.ItemCollection[3].ItemData.ToString());
                    concreteModel.fc = double.Parse(row.ItemCollection[4].ItemData.ToString());
                    concreteModel.ft = double.Parse(row.ItemCollection[5].ItemData.ToString());
                    concreteModel.Ec = double.Parse(row.ItemCollection[6].ItemData.ToString());

                    newConcreteList.Add(concreteModel);
                }

                // Clear and AddRange refill the existing list object rather than assigning a new
                // one, so anything else holding curModel.concreteList sees the new contents.
                curModel.concreteList.Clear();
                curModel.concreteList.AddRange(newConcreteList);

                if (saveToFile)
                {
                    // setFile writes the list under curModel.concreteDAT; this is the only call in
                    // this file that writes the concrete data file.
                    curModel.setFile<List<ConcreteModel>>(curModel.concreteDAT, curModel.concreteList);
                }

                // Each caller in this file replaces this status text right afterwards with its own
                // message.
                string strInfo = string.Format("保存成功");
                this.stabpInfo0.Text = strInfo;

            }
            catch (Exception ee)
            {
                // When saving to file, the exception is rethrown for btnSaveConcreteMaterial_Click
                // to report, which also keeps that method's success message from showing.
                // In-memory saves report the error here instead.
                if (saveToFile)
                {
                    throw;
                }
                string strStatus = string.Format("\"{0}\"{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strStatus;

                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Writes the concrete list to its data file. The count shown comes from the grid rows,
        /// which match the list once the save has succeeded.
        /// </summary>
        private void btnSaveConcreteMaterial_Click(object sender, EventArgs e)
        {
            try
            {
                saveConcreteMaterialList(true);

                string strInfo = string.Format("成功保存了{0:D}个混凝土材料到数据文件中", this.gdataMain.RowCollection.Count);
                this.stabpInfo0.Text = strInfo;

            }
            catch (Exception ee)
            {
                string strStatus = string.Format("\"{0}\"{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strStatus;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Runs after the grid has removed a row that grdConcreteMaterial_UserDeletingRow allowed
        /// through. It rebuilds the list from the remaining rows, then redoes the layout and
        /// repaints.
        /// </summary>
        private void grdConcreteMaterial_UserDeletedRow(object sender, GridRowEventArgs e)
        {
            try
            {
                saveConcreteMaterialList(false);

                grdConcreteMaterial.AdjustLayout();

                //强制grdConcreteMaterial刷新，否则不能重绘滚动条
                this.grdConcreteMaterial.Refresh();
                //强制panMidMain刷新，否则不能重绘掉grdConcreteMaterial的两个滚动条的一个
                this.panMidMain.Refresh();

                string strInfo = string.Format("删除成功");
                this.stabpInfo0.Text = strInfo;
            }
            catch (Exception ee)
            {
                string strStatus = string.Format("\"{0}\"{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strStatus;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Same gate as for the rebar grid, checked against fixedConcreteMaterialName: fixed names
        /// are refused, and other names need a Yes, otherwise e.Cancel keeps the row.
        /// </summary>
        private void grdConcreteMaterial_UserDeletingRow(object sender, GridRowEventArgs e)
        {
            try
            {
                if (isFixedName(e.Row.ItemCollection[0].ItemData.ToString().Trim(), fixedConcreteMaterialName))
                {
                    e.Cancel = true;

                    string strTemp = string.Format("混凝土材料{0}不允许删除", e.Row.ItemCollection[0].ItemData.ToString().Trim());
                    this.stabpInfo0.Text = strTemp;

                    return;
                }

                string strInfo = string.Format("确定要删除混凝土材料\"{0}\"吗？", e.Row.ItemCollection[0].ItemData.ToString().Trim());
                var result = MessageBoxEx.Show(this.panMidMain, strInfo, "删除确认", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                if (result != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }

                string strMessage = string.Format("混凝土材料{0}删除成功", e.Row.ItemCollection[0].ItemData.ToString().Trim());
                this.stabpInfo0.Text = strMessage;
            }
            catch (Exception ee)
            {
                string strStatus = string.Format("\"{0}\"{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strStatus;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Delete-button path for the concrete grid. It uses the same index bounds, fixed-name
        /// check and confirmation as the rebar button, then removes the row from gdataMain and
        /// rebuilds the concrete list in memory.
        /// </summary>
        private void btnDelConcreteMaterial_Click(object sender, EventArgs e)
        {
            try
            {
                int Selectedindex = grdConcreteMaterial.FocusedItemLocation.Y;

                //如果没有选中行或选中行的索引比可视行数还大则退出
                if (Selectedindex < 0 || Selectedindex >= gdataMain.VisibleRowCount)
                {
                    return;
                }

                // get the current row
                GridDataRow drowTemp = gdataMain.RowCollection[Selectedindex];

                if (isFixedName(drowTemp.ItemCollection[0].ItemData.ToString().Trim(), fixedConcreteMaterialName))
                {
                    string strTemp = string.Format("混凝土材料{0}不允许删除", drowTemp.ItemCollection[0].ItemData.ToString().Trim());
                    this.stabpInfo0.Text = strTemp;

                    return;
                }

                string strInfo = string.Format("确定要删除混凝土材料\"{0}\"吗？", drowTemp.ItemCollection[0].ItemData.ToString().Trim());
                var result = MessageBoxEx.Show(this.panMidMain, strInfo, "删除确认", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    gdataMain.RowCollection.RemoveAt(Selectedindex);
                    grdConcreteMaterial.GridControlData = this.gdataMain;
                    saveConcreteMaterialList(false);
                    grdConcreteMaterial.AdjustLayout();

                    //强制grdConcreteMaterial刷新，否则不能重绘滚动条
                    this.grdConcreteMaterial.Refresh();
                    //强制panMidMain刷新，否则不能重绘掉grdConcreteMaterial的两个滚动条的一个
                    this.panMidMain.Refresh();

                    string strMessage = string.Format("混凝土材料{0}删除成功", drowTemp.ItemCollection[0].ItemData.ToString().Trim());
                    this.stabpInfo0.Text = strMessage;
                }
            }
            catch (Exception ee)
            {
                string strStatus = string.Format("\"{0}\"{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strStatus;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Same key filter as the rebar entry box: digits, backspace, Enter and the decimal point
        /// pass, and every other key is discarded.
        /// </summary>
        private void txbConcreteMaterialAdd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '\r'
                && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Concrete version of the rebar end-edit check. All six numeric columns, 1 to 6, must
        /// parse before an edit is accepted. A column-0 name that another row already uses is
        /// refused, and only then is curModel.concreteList rebuilt in memory.
        /// </summary>
        private void grdConcreteMaterial_CellEndEdit(object sender, GridEditCellEventArgs e)
        {
            ConcreteModel concreteModelCell = new ConcreteModel();

            try
            {
                Cell cell = e.GridCell;

                GridDataRow rowTemp = this.gdataMain.RowCollection[cell.RowIndex];

                concreteModelCell.symbol = rowTemp.ItemCollection[0].ItemData.ToString().Trim();

                concreteModelCell.ftk = double.Parse(rowTemp.ItemCollection[1].ItemData.ToString());
                concreteModelCell.fck = double.Parse(rowTemp.ItemCollection[2].ItemData.ToString());
                concreteModelCell.fcuk = double.Parse(rowTemp.ItemCollection[3].ItemData.ToString());
                concreteModelCell.fc = double.Parse(rowTemp.ItemCollection[4].ItemData.ToString());
                concreteModelCell.ft = double.Parse(rowTemp.ItemCollection[5].ItemData.ToString());
                concreteModelCell.Ec = double.Parse(rowTemp.ItemCollection[6].ItemData.ToString());
            }
            catch (Exception ee)
            {
                string strInfo2 = string.Format("数据输入错误，请重新修改（\"{0}\"）", ee.Message.ToString());
                this.stabpInfo0.Text = strInfo2;

                // The edited cell gets back the text in cellTextEditing, the shared field that
                // grdRebar_CellBeginEdit fills.
                e.GridCell.DataItem.ItemData = this.cellTextEditing;

                return;
            }

            try
            {
                Cell cell = e.GridCell;

                GridDataRow rowTemp = this.gdataMain.RowCollection[cell.RowIndex];
                if (cell.ColumnIndex == 0)
                {
                    string strRebarSymbol = rowTemp.ItemCollection[0].ItemData.ToString().Trim();
                    bool bolEditError = false;
                    // For example, with rows C20, C30 and C35, changing row 2 to C30 matches at i
                    // = 1, and the cell goes back to C35.
                    for (int i = 0; i < this.gdataMain.RowCollection.Count; i++)
                    {
                        if (i != cell.RowIndex && this.gdataMain.RowCollection[i].ItemCollection[0].ItemData.ToString().Trim().Equals(strRebarSymbol))
                        {
                            bolEditError = true;
                            break;
                        }
                    }

                    if (bolEditError)
                    {
                        string strInfo = string.Format("混凝土材料名称\"{0}\"已存在，请重新修改", strRebarSymbol);

                        MessageBoxEx.Show(this.panMidMain, strInfo, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                        e.GridCell.DataItem.ItemData = this.cellTextEditing;

                        this.stabpInfo0.Text = strInfo;

                        return;
                    }
                }

                // Reached only when every numeric column has parsed and, for column 0, the name is
                // unique.
                saveConcreteMaterialList(false);

                string strInfo0 = string.Format("单元格编辑完成");
                this.stabpInfo0.Text = strInfo0;
            }
            catch (Exception ee)
            {
                string strInfo1 = string.Format("\"{0}\"{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strInfo1;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }

                // Unexpected failures also restore the pre-edit text.
                e.GridCell.DataItem.ItemData = this.cellTextEditing;
            }
        }
    }
}
