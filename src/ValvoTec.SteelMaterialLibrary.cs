/*
 * Shows and edits two material tables through one shared grid data object, gdataMain: reinforcing
 * steel materials and section steel materials. Choosing a navigation item clears gdataMain and
 * rebuilds its rows from curModel. For steel, every add, cell edit and delete copies the grid rows
 * back into curModel.steelMaterialList through saveSteelMaterialList, and the data file is written
 * only by the explicit save button. Cell edits keep their old text in cellTextEditing at
 * begin-edit, so end-edit can restore it when the row fails to parse or the name is a duplicate.
 * Rows named in the fixed-name lists are grey, read-only and cannot be deleted. Errors go to the
 * status label, and also to a popup when bolShowErrorMessageInPopupWindow is set.
 */
using BCGSoft.Controls.BackstageView;
using BCGSoft.Controls.Grid;
using BCGSoft.ControlBars;
using BCGSoft.ControlBars.Ribbon;
using BCGSoft.Controls.OutlookBar;
using BCGSoft.Controls.Shared;
using BCGSoft.Shared;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValvoTec
{
  public partial class ValvoTec : System.Windows.Forms.Form
  {
    /// <summary>
    /// Keeps the trimmed text of the cell about to be edited in cellTextEditing. The steel grid's
    /// begin-edit handler writes the same field, so it only holds the most recent edit's original
    /// value.
    /// </summary>
    private void grdConcreteMaterial_CellBeginEdit(
      object sender,
      GridEditCellEventArgs e)
    {
      try
      {
        Cell gridCell = e.GridCell;
        // A null ItemData makes ToString throw here, and that lands in the catch below instead of
        // starting the edit with a stale value.
        this.cellTextEditing = e.GridCell.DataItem.ItemData.ToString().Trim();
        string str = "开始编辑单元格";
        this.stabpInfo0.Text = str;
      }
      catch (Exception ex)
      {
        // The status label gets the quoted message plus the stack trace; the popup strips CR/LF
        // pairs from both texts so each shows as one run.
        string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
        this.stabpInfo0.Text = str;
        if (this.bolShowErrorMessageInPopupWindow)
          MessageBoxEx.Show((IWin32Window) this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Left empty: updates to the concrete grid's data items trigger nothing here.
    /// </summary>
    private void grdConcreteMaterial_DataItemUpdated(
      object sender,
      DataItemUpdatedEventArgs e)
    {
    }

    /// <summary>
    /// Switches the middle panel to the steel material view and hides and empties both right
    /// panels. It then rebuilds gdataMain from the in-memory steel list and resets the add form.
    /// </summary>
    private void obiSteelMaterial_OnExecuteCommand(
      object sender,
      OutlookItemClickEventArgs e)
    {
      try
      {
        this.panMidMain.Controls.Clear();
        this.panMidMain.Controls.Add((Control) this.panSteelMaterial);
        this.panRightTopMain.Controls.Clear();
        this.panRightBottomMain.Controls.Clear();
        this.panRightTopMain.Visible = false;
        this.panRightBottomMain.Visible = false;
        this.maxNumber = 1;
        ((CollectionBase) this.gdataMain.RowCollection).Clear();
        // gdataMain is shared with the other material views, so its rows were cleared just above;
        // without that, the steel rows would be appended after the rows left by the previous view.
        foreach (SteelMaterialModel steelMaterial in this.curModel.steelMaterialList)
        {
          string symbol = steelMaterial.symbol;
          // Values are shown as fixed-point text and later parsed back from this text by
          // saveSteelMaterialList. For example fyk 360 shows as "360.00", while fy uses "f0", so
          // 300.6 shows as "301" and returns as 301 after the next sync.
          string text1 = steelMaterial.fyk.ToString("f2");
          string text2 = steelMaterial.fstk.ToString("f2");
          string text3 = steelMaterial.fy.ToString("f0");
          string text4 = steelMaterial.fy1.ToString("f2");
          string text5 = steelMaterial.Es.ToString("f2");
          // A symbol found in fixedSteelMaterialName gives a read-only grey row, which the delete
          // paths below also refuse to remove.
          bool readOnly = this.isFixedName(symbol, this.fixedSteelMaterialName);
          // -1 makes AddNewRow_SteelMaterial append the row at the end, so the grid keeps the
          // list's order.
          int num = -1;
          this.AddNewRow_SteelMaterial(symbol, text1, text2, text3, text4, text5, readOnly, num);
        }
        string str1 = string.Format("当前一共有{0:D}个钢筋材料型号", this.curModel.steelMaterialList.Count);
        this.stabpInfo0.Text = str1;
        // The grid is re-bound to gdataMain after the rows change, then the first cell is focused,
        // the layout recomputed and the grid repainted.
        this.grdSteelMaterial.GridControlData = this.gdataMain;
        this.grdSteelMaterial.SetFocusedItem(new Point(0, 0), (GridDataItem) null, true, true);
        this.grdSteelMaterial.AdjustLayout();
        this.grdSteelMaterial.Refresh();
        this.panMidMain.Refresh();
        // Hides the new-material form and re-enables the add button, so an add left half-finished
        // in another view does not carry over.
        this.gpbSteelMaterialNew.Visible = false;
        this.btnAddSteelMaterial.Enabled = true;
      }
      catch (Exception ex)
      {
        string str2 = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
        this.stabpInfo0.Text = str2;
        if (this.bolShowErrorMessageInPopupWindow)
          MessageBoxEx.Show((IWin32Window) this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Builds one grid row of six string cells at columns 0–5: name, fyk, fstk, fy, fy1, Es.
    /// saveSteelMaterialList and the end-edit check read these same column indices, so the order
    /// here must stay in step with them.
    /// </summary>
    private void AddNewRow_SteelMaterial(
      string name,
      string fyk,
      string fstk,
      string fy,
      string fy1,
      string Es,
      bool readOnly = false,
      int rowIndex = -1)
    {
      try
      {
        // Any out-of-range index appends. With 4 rows, rowIndex -1 or 9 becomes 4, and 4 itself is
        // kept, which also appends; 0–3 insert before an existing row.
        if (rowIndex < 0 || rowIndex > this.gdataMain.RowCollection.Count)
          rowIndex = this.gdataMain.RowCollection.Count;
        GridDataRow gridDataRow = new GridDataRow();
        // Each row gets its own style object so that greying a read-only row does not recolour the
        // others.
        gridDataRow.VisualStyle = new GridCellVisualStyle();
        gridDataRow.VisualStyle.Font = new Font("宋体", 9f);
        gridDataRow.ReadOnly = readOnly;
        if (readOnly)
          gridDataRow.VisualStyle.ForeColor = Color.Gray;
        // AddCell places each value in the column given by its third argument as a left-middle
        // aligned string cell.
        this.AddCell(GridDataType.String, name, 0, gridDataRow, GridContentAlignmentFlags.MiddleLeft);
        this.AddCell(GridDataType.String, fyk, 1, gridDataRow, GridContentAlignmentFlags.MiddleLeft);
        this.AddCell(GridDataType.String, fstk, 2, gridDataRow, GridContentAlignmentFlags.MiddleLeft);
        this.AddCell(GridDataType.String, fy, 3, gridDataRow, GridContentAlignmentFlags.MiddleLeft);
        this.AddCell(GridDataType.String, fy1, 4, gridDataRow, GridContentAlignmentFlags.MiddleLeft);
        this.AddCell(GridDataType.String, Es, 5, gridDataRow, GridContentAlignmentFlags.MiddleLeft);
        this.gdataMain.RowCollection.Insert(rowIndex, gridDataRow);
      }
      catch (Exception ex)
      {
        string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
        this.stabpInfo0.Text = str;
        if (this.bolShowErrorMessageInPopupWindow)
          MessageBoxEx.Show((IWin32Window) this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Paints the button group box by clearing it to the form's background colour.
    /// </summary>
    private void gpbSteelMaterialButtonsGroup_Paint(
      object sender,
      PaintEventArgs e)
    {
      try
      {
        e.Graphics.Clear(this.BackColor);
      }
      catch (Exception ex)
      {
        string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
        this.stabpInfo0.Text = str;
        if (this.bolShowErrorMessageInPopupWindow)
          MessageBoxEx.Show((IWin32Window) this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Opens the add form and disables the add button, so only one add form is active until save or
    /// cancel re-enables it.
    /// </summary>
    private void btnAddSteelMaterial_Click(object sender, EventArgs e)
    {
      try
      {
        this.gpbSteelMaterialNew.Visible = true;
        this.btnAddSteelMaterial.Enabled = false;
        this.txbSteelMaterialAdd_name.Text = string.Format("H", this.maxNumber);
        string str = "开始添加钢筋材料";
        this.stabpInfo0.Text = str;
      }
      catch (Exception ex)
      {
        string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
        this.stabpInfo0.Text = str;
        if (this.bolShowErrorMessageInPopupWindow)
          MessageBoxEx.Show((IWin32Window) this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Closes the add form and re-enables the add button. The text boxes keep what was typed and
    /// nothing is written to the grid or list.
    /// </summary>
    private void btnCancelAddSteelMaterial_Click(object sender, EventArgs e)
    {
      try
      {
        this.gpbSteelMaterialNew.Visible = false;
        this.btnAddSteelMaterial.Enabled = true;
        string str = "取消添加钢筋材料";
        this.stabpInfo0.Text = str;
      }
      catch (Exception ex)
      {
        string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
        this.stabpInfo0.Text = str;
        if (this.bolShowErrorMessageInPopupWindow)
          MessageBoxEx.Show((IWin32Window) this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Checks the add form's six fields, rejects a name already in column 0, appends the new row
    /// and syncs the in-memory list; the data file is not written here.
    /// </summary>
    private void btnSaveAddSteelMaterial_Click(object sender, EventArgs e)
    {
      try
      {
        string text1 = this.txbSteelMaterialAdd_name.Text.Trim();
        string text2 = this.txbSteelMaterialAdd_fyk.Text.Trim();
        string text3 = this.txbSteelMaterialAdd_fstk.Text.Trim();
        string text4 = this.txbSteelMaterialAdd_fy.Text.Trim();
        string text5 = this.txbSteelMaterialAdd_fy1.Text.Trim();
        string text6 = this.txbSteelMaterialAdd_Es.Text.Trim();
        // The object built here is discarded; it exists only so that double.Parse throws on text
        // such as "" or "3.1.4". That exits with the form still open. The key filter still lets
        // several dots through, so this check is what catches them.
        try
        {
          new SteelMaterialModel()
          {
            symbol = text1,
            fyk = double.Parse(text2),
            fstk = double.Parse(text3),
            fy = double.Parse(text4),
            fy1 = double.Parse(text5),
            Es = double.Parse(text6)
          };
        }
        catch (Exception ex)
        {
          string str = string.Format("数据输入错误，请重新修改（\"{0}\"）", ex.Message.ToString());
          this.stabpInfo0.Text = str;
          return;
        }
        int num = 0;
        // Exact, case-sensitive match against the trimmed names in column 0, so "h400" and "H400"
        // count as different names.
        foreach (GridDataRow gridDataRow in (CollectionBase) this.gdataMain.RowCollection)
        {
          if (gridDataRow.ItemCollection[0].ItemData.ToString().Trim().Equals(text1))
          {
            num = 1;
            break;
          }
        }
        if (num == 0)
        {
          // Uses the default arguments, so the new row is appended and editable even if its name
          // matches a fixed name.
          this.AddNewRow_SteelMaterial(text1, text2, text3, text4, text5, text6);
          this.grdSteelMaterial.GridControlData = this.gdataMain;
          // Focuses the last visible row, which is the one just appended when every row is
          // visible.
          this.grdSteelMaterial.SetFocusedItem(new Point(0, this.gdataMain.VisibleRowCount - 1), (GridDataItem) null, true, true);
          this.grdSteelMaterial.AdjustLayout();
          this.grdSteelMaterial.Refresh();
          this.panMidMain.Refresh();
          this.gpbSteelMaterialNew.Visible = false;
          this.btnAddSteelMaterial.Enabled = true;
          this.panRightBottomMain.Controls.Clear();
          // false updates only curModel.steelMaterialList; writing the file is left to the save
          // button.
          this.saveSteelMaterialList(false);
          string str = string.Format("钢筋材料{0}添加成功", text1);
          this.stabpInfo0.Text = str;
        }
        else
        {
          string str = string.Format("钢筋材料名称\"{0}\"已存在，请修改", text1);
          this.stabpInfo0.Text = str;
        }
      }
      catch (Exception ex)
      {
        string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
        this.stabpInfo0.Text = str;
        if (this.bolShowErrorMessageInPopupWindow)
          MessageBoxEx.Show((IWin32Window) this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Replaces the steel list with one model per grid row, in grid order, by parsing each row's
    /// column text back to numbers. With saveToFile it also writes the list through
    /// curModel.setFile to steelMaterialDAT. The list is cleared first, so a row that fails to
    /// parse leaves only the rows before it in the list.
    /// </summary>
    private void saveSteelMaterialList(bool saveToFile)
    {
      try
      {
        this.curModel.steelMaterialList.Clear();
        foreach (GridDataRow gridDataRow in (CollectionBase) this.gdataMain.RowCollection)
        {
          string text1 = gridDataRow.ItemCollection[0].ItemData.ToString();
          string text2 = gridDataRow.ItemCollection[1].ItemData.ToString();
          string text3 = gridDataRow.ItemCollection[2].ItemData.ToString();
          string text4 = gridDataRow.ItemCollection[3].ItemData.ToString();
          string text5 = gridDataRow.ItemCollection[4].ItemData.ToString();
          string text6 = gridDataRow.ItemCollection[5].ItemData.ToString();
          SteelMaterialModel steelMaterialModel = new SteelMaterialModel();
          steelMaterialModel.symbol = text1.Trim();
          steelMaterialModel.fyk = double.Parse(text2);
          steelMaterialModel.fstk = double.Parse(text3);
          steelMaterialModel.fy = double.Parse(text4);
          steelMaterialModel.fy1 = double.Parse(text5);
          steelMaterialModel.Es = double.Parse(text6);
          this.curModel.steelMaterialList.Add(steelMaterialModel);
        }
        // When saveToFile is true, a failure is rethrown to the caller so the caller's handler
        // reports it and its success message is skipped. When false, the failure is reported here
        // and the caller carries on.
        if (saveToFile)
          this.curModel.setFile<List<SteelMaterialModel>>(this.curModel.steelMaterialDAT, this.curModel.steelMaterialList);
        // Callers usually overwrite this status right after with a more specific message.
        string str = string.Format("保存成功");
        this.stabpInfo0.Text = str;
      }
      catch (Exception ex)
      {
        if (saveToFile)
          throw;
        string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
        this.stabpInfo0.Text = str;
        if (this.bolShowErrorMessageInPopupWindow)
          MessageBoxEx.Show((IWin32Window) this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Writes the current grid rows to the data file. The count in the message is the grid's row
    /// count, which matches the list once the sync succeeds.
    /// </summary>
    private void btnSaveSteelMaterial_Click(object sender, EventArgs e)
    {
      try
      {
        this.saveSteelMaterialList(true);
        string str = string.Format("成功保存了{0:D}个钢筋材料到数据文件中", this.gdataMain.RowCollection.Count);
        this.stabpInfo0.Text = str;
      }
      catch (Exception ex)
      {
        string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
        this.stabpInfo0.Text = str;
        if (this.bolShowErrorMessageInPopupWindow)
          MessageBoxEx.Show((IWin32Window) this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Runs after the grid itself has removed a row, so re-syncing drops that material from the
    /// in-memory list as well.
    /// </summary>
    private void grdSteelMaterial_UserDeletedRow(
      object sender,
      GridRowEventArgs e)
    {
      try
      {
        this.saveSteelMaterialList(false);
        this.grdSteelMaterial.AdjustLayout();
        this.grdSteelMaterial.Refresh();
        this.panMidMain.Refresh();
        string str = string.Format("删除成功");
        this.stabpInfo0.Text = str;
      }
      catch (Exception ex)
      {
        string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
        this.stabpInfo0.Text = str;
        if (this.bolShowErrorMessageInPopupWindow)
          MessageBoxEx.Show((IWin32Window) this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Runs before the grid removes a row. It cancels the delete for fixed names and otherwise asks
    /// for confirmation, cancelling on anything but Yes.
    /// </summary>
    private void grdSteelMaterial_UserDeletingRow(
      object sender,
      GridRowEventArgs e)
    {
      try
      {
        if (this.isFixedName(e.Row.ItemCollection[0].ItemData.ToString().Trim(), this.fixedSteelMaterialName))
        {
          e.Cancel = true;
          string str1 = string.Format("钢筋材料{0}不允许删除", e.Row.ItemCollection[0].ItemData.ToString().Trim());
          this.stabpInfo0.Text = str1;
        }
        else
        {
          string text = string.Format("确定要删除钢筋材料\"{0}\"吗？", e.Row.ItemCollection[0].ItemData.ToString().Trim());
          if (MessageBoxEx.Show((IWin32Window) this.panMidMain, text, "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
          {
            e.Cancel = true;
          }
          else
          {
            // This success text is set before the row is removed; the deleted-row handler then
            // replaces it with its own message.
            string str2 = string.Format("钢筋材料{0}删除成功", e.Row.ItemCollection[0].ItemData.ToString().Trim());
            this.stabpInfo0.Text = str2;
          }
        }
      }
      catch (Exception ex)
      {
        string str3 = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
        this.stabpInfo0.Text = str3;
        if (this.bolShowErrorMessageInPopupWindow)
          MessageBoxEx.Show((IWin32Window) this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Deletes the focused row through the button, with the same fixed-name and confirmation rules
    /// as the grid's own delete, then re-syncs the list.
    /// </summary>
    private void btnDelSteelMaterial_Click(object sender, EventArgs e)
    {
      try
      {
        int index = this.grdSteelMaterial.FocusedItemLocation.Y;
        // No focused row, or a Y outside the visible rows, does nothing; for example Y = -1 or Y =
        // 5 with 5 rows both return.
        if (index < 0 || index >= this.gdataMain.VisibleRowCount)
          return;
        GridDataRow row = this.gdataMain.RowCollection[index];
        if (this.isFixedName(row.ItemCollection[0].ItemData.ToString().Trim(), this.fixedSteelMaterialName))
        {
          string str1 = string.Format("钢筋材料{0}不允许删除", row.ItemCollection[0].ItemData.ToString().Trim());
          this.stabpInfo0.Text = str1;
        }
        else
        {
          string text = string.Format("确定要删除钢筋材料\"{0}\"吗？", row.ItemCollection[0].ItemData.ToString().Trim());
          if (MessageBoxEx.Show((IWin32Window) this.panMidMain, text, "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
          {
            ((CollectionBase) this.gdataMain.RowCollection).RemoveAt(index);
            // The grid is re-bound after the row is removed so it stops showing it, then the list
            // is rebuilt from the remaining rows.
            this.grdSteelMaterial.GridControlData = this.gdataMain;
            this.saveSteelMaterialList(false);
            this.grdSteelMaterial.AdjustLayout();
            this.grdSteelMaterial.Refresh();
            this.panMidMain.Refresh();
            // The removed row object is still held in row, so its name can be read for the message
            // after removal.
            string str2 = string.Format("钢筋材料{0}删除成功", row.ItemCollection[0].ItemData.ToString().Trim());
            this.stabpInfo0.Text = str2;
          }
        }
      }
      catch (Exception ex)
      {
        string str3 = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
        this.stabpInfo0.Text = str3;
        if (this.bolShowErrorMessageInPopupWindow)
          MessageBoxEx.Show((IWin32Window) this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Only digits, backspace, Enter and '.' reach the text box, so letters and '-' cannot be
    /// typed. Pasted text skips this filter, which is why the save handler still parses every
    /// field.
    /// </summary>
    private void txbSteelMaterialAdd_KeyPress(object sender, KeyPressEventArgs e)
    {
      if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '\b' && e.KeyChar != '\r' && e.KeyChar != '.'))
        e.Handled = true;
    }

    /// <summary>
    /// Checks an edited steel cell in two steps. First every numeric column of the edited row must
    /// parse. Then, for a name edit, no other row may share the name. A failure in either step puts
    /// back the text saved in cellTextEditing; a pass syncs the list.
    /// </summary>
    private void grdSteelMaterial_CellEndEdit(object sender, GridEditCellEventArgs e)
    {
      try
      {
        Cell editedCell = e.GridCell;
        // The row is looked up in gdataMain by the cell's RowIndex, so grid rows and data rows are
        // assumed to line up one to one.
        GridDataRow editedRow = this.gdataMain.RowCollection[editedCell.RowIndex];
        new SteelMaterialModel()
        {
          symbol = editedRow.ItemCollection[0].ItemData.ToString().Trim(),
          fyk = double.Parse(editedRow.ItemCollection[1].ItemData.ToString()),
          fstk = double.Parse(editedRow.ItemCollection[2].ItemData.ToString()),
          fy = double.Parse(editedRow.ItemCollection[3].ItemData.ToString()),
          fy1 = double.Parse(editedRow.ItemCollection[4].ItemData.ToString()),
          Es = double.Parse(editedRow.ItemCollection[5].ItemData.ToString())
        };
      }
      catch (Exception ex)
      {
        string str = string.Format("数据输入错误，请重新修改（\"{0}\"）", ex.Message.ToString());
        this.stabpInfo0.Text = str;
        // Undoes the bad edit: typing "abc" over an fyk of "400.00" fails the parse and the cell
        // returns to "400.00".
        e.GridCell.DataItem.ItemData = this.cellTextEditing;
        return;
      }
      try
      {
        Cell gridCell = e.GridCell;
        GridDataRow gridDataRow = this.gdataMain.RowCollection[gridCell.RowIndex];
        if (gridCell.ColumnIndex == 0)
        {
          string strB = gridDataRow.ItemCollection[0].ItemData.ToString().Trim();
          int num = 0;
          // Compares against every other row, skipping the edited one, so keeping a row's own name
          // unchanged is not a duplicate.
          for (int index = 0; index < this.gdataMain.RowCollection.Count; ++index)
          {
            if (index != gridCell.RowIndex && this.gdataMain.RowCollection[index].ItemCollection[0].ItemData.ToString().Trim().Equals(strB))
            {
              num = 1;
              break;
            }
          }
          if (num == 1)
          {
            string text = string.Format("钢筋材料名称\"{0}\"已存在，请重新修改", strB);
            MessageBoxEx.Show((IWin32Window) this.panMidMain, text, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            e.GridCell.DataItem.ItemData = this.cellTextEditing;
            this.stabpInfo0.Text = text;
            return;
          }
        }
        // Only a fully parsed, uniquely named row reaches here, so the list rebuild that follows
        // should parse cleanly.
        this.saveSteelMaterialList(false);
        string str = string.Format("单元格编辑完成");
        this.stabpInfo0.Text = str;
      }
      catch (Exception ex)
      {
        string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
        this.stabpInfo0.Text = str;
        if (this.bolShowErrorMessageInPopupWindow)
          MessageBoxEx.Show((IWin32Window) this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        // Any other failure also restores the cell, so the grid and the last synced list stay
        // consistent.
        e.GridCell.DataItem.ItemData = this.cellTextEditing;
      }
    }

    /// <summary>
    /// Same as the concrete grid's begin-edit, sharing cellTextEditing; the steel end-edit handler
    /// reads it back when it rejects a value.
    /// </summary>
    private void grdSteelMaterial_CellBeginEdit(
      object sender,
      GridEditCellEventArgs e)
    {
      try
      {
        Cell gridCell = e.GridCell;
        this.cellTextEditing = e.GridCell.DataItem.ItemData.ToString().Trim();
        string str = "开始编辑单元格";
        this.stabpInfo0.Text = str;
      }
      catch (Exception ex)
      {
        string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
        this.stabpInfo0.Text = str;
        if (this.bolShowErrorMessageInPopupWindow)
          MessageBoxEx.Show((IWin32Window) this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Left empty: updates to the steel grid's data items trigger nothing here.
    /// </summary>
    private void grdSteelMaterial_DataItemUpdated(
      object sender,
      DataItemUpdatedEventArgs e)
    {
    }

    /// <summary>
    /// Switches the middle panel to the section steel view and rebuilds gdataMain with only the
    /// section steels whose code name equals curModel.steelCode. It also fills the steel code combo
    /// with the current code plus each other code name found.
    /// </summary>
    private void obiSectionSteelMaterial_OnExecuteCommand(
      object sender,
      OutlookItemClickEventArgs e)
    {
      try
      {
        List<string> stringList = new List<string>();
        this.panMidMain.Controls.Clear();
        this.panMidMain.Controls.Add((Control) this.panSectionSteelMaterial);
        this.panRightTopMain.Controls.Clear();
        this.panRightBottomMain.Controls.Clear();
        this.panRightTopMain.Visible = false;
        this.panRightBottomMain.Visible = false;
        this.maxNumber = 1;
        ((CollectionBase) this.gdataMain.RowCollection).Clear();
        // The current code is added first so it is always item 0. Other codes are added once each,
        // in first-seen order: with current "A" and entries coded A, B, A, C, the combo becomes A,
        // B, C.
        stringList.Add(this.curModel.steelCode);
        foreach (SectionSteelMaterialModel allsectionSteel in this.curModel.AllsectionSteelList)
        {
          if (allsectionSteel.codename.Equals(this.curModel.steelCode))
          {
            string symbol = allsectionSteel.symbol;
            string sectionSteelMaterialType = allsectionSteel.sectionSteelMaterialType;
            // Radius and Es are shown without decimals; the strength values use two decimals.
            string text1 = allsectionSteel.radius.ToString("f0");
            string text2 = allsectionSteel.f.ToString("f2");
            string text3 = allsectionSteel.fv.ToString("f2");
            string text4 = allsectionSteel.fk.ToString("f2");
            string text5 = allsectionSteel.fvk.ToString("f2");
            string text6 = allsectionSteel.fce.ToString("f2");
            string text7 = allsectionSteel.Es.ToString("f0");
            // A fixed name in fixedSectionSteelMaterialName gives a grey read-only row, as in the
            // steel view.
            int num = this.isFixedName(symbol, this.fixedSectionSteelMaterialName) ? 1 : 0;
            int rowIndex = -1;
            this.AddNewRow_SectionSteelMaterial(symbol, sectionSteelMaterialType, text1, text2, text3, text4, text5, text6, text7, num != 0, rowIndex);
          }
          else if (!stringList.Contains(allsectionSteel.codename))
            stringList.Add(allsectionSteel.codename);
        }
        // The selection handler is detached while the items are replaced, so Clear and the
        // SelectedIndex = 0 below do not trigger it. It is attached again afterwards, but an
        // exception in between leaves it detached.
        this.cobSteelCode.SelectedIndexChanged -= new EventHandler(this.cobSteelCode_SelectedIndexChanged);
        this.cobSteelCode.Items.Clear();
        foreach (string str in stringList)
          this.cobSteelCode.Items.Add(str);
        this.cobSteelCode.SelectedIndex = 0;
        this.cobSteelCode.SelectedIndexChanged += new EventHandler(this.cobSteelCode_SelectedIndexChanged);
        // The count covers every entry in AllsectionSteelList across all codes, not just the rows
        // shown for the current code.
        string str1 = string.Format("当前一共有{0:D}个型钢材料", this.curModel.AllsectionSteelList.Count);
        this.stabpInfo0.Text = str1;
        this.grdSectionSteelMaterial.GridControlData = this.gdataMain;
        this.grdSectionSteelMaterial.SetFocusedItem(new Point(0, 0), (GridDataItem) null, true, true);
        this.grdSectionSteelMaterial.AdjustLayout();
        this.grdSectionSteelMaterial.Refresh();
        this.panMidMain.Refresh();
        this.gpbSectionSteelMaterialNew.Visible = false;
        this.btnAddSectionSteelMaterial.Enabled = true;
      }
      catch (Exception ex)
      {
        string str1 = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
        this.stabpInfo0.Text = str1;
        if (this.bolShowErrorMessageInPopupWindow)
          MessageBoxEx.Show((IWin32Window) this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Replaces AllsectionSteelList with a new list holding every entry whose code name differs
    /// from codename, in its original order. The old list object is not modified, so anything still
    /// holding it keeps the removed entries.
    /// </summary>
    private void clearsectionSteelList(string codename)
    {
      try
      {
        List<SectionSteelMaterialModel> sfSectionSteels = new List<SectionSteelMaterialModel>();
        foreach (SectionSteelMaterialModel allsectionSteel in this.curModel.AllsectionSteelList)
        {
          // An entry with a null codename makes Equals throw here, and the catch then leaves
          // AllsectionSteelList unchanged.
          if (!allsectionSteel.codename.Equals(codename))
            sfSectionSteels.Add(allsectionSteel);
        }
        this.curModel.AllsectionSteelList = sfSectionSteels;
      }
      catch (Exception ex)
      {
        string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
        this.stabpInfo0.Text = str;
        if (this.bolShowErrorMessageInPopupWindow)
          MessageBoxEx.Show((IWin32Window) this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Builds one section steel row of nine string cells at columns 0–8, in the same order as the
    /// parameters, with the same index clamping and read-only greying as the steel row builder.
    /// </summary>
    private void AddNewRow_SectionSteelMaterial(
      string name,
      string sectionSteelMaterialType,
      string radius,
      string f,
      string fv,
      string fk,
      string fvk,
      string fce,
      string Es,
      bool readOnly = false,
      int rowIndex = -1)
    {
      try
      {
        // Out-of-range indices append: with 10 rows, -1 or 12 becomes 10, while 10 itself is kept
        // and also appends.
        if (rowIndex < 0 || rowIndex > this.gdataMain.RowCollection.Count)
          rowIndex = this.gdataMain.RowCollection.Count;
        GridDataRow gridDataRow = new GridDataRow();
        gridDataRow.VisualStyle = new GridCellVisualStyle();
        gridDataRow.VisualStyle.Font = new Font("宋体", 9f);
        gridDataRow.ReadOnly = readOnly;
        if (readOnly)
          gridDataRow.VisualStyle.ForeColor = Color.Gray;
        this.AddCell(GridDataType.String, name, 0, gridDataRow, GridContentAlignmentFlags.MiddleLeft);
        this.AddCell(GridDataType.String, sectionSteelMaterialType, 1, gridDataRow, GridContentAlignmentFlags.MiddleLeft);
        this.AddCell(GridDataType.String, radius, 2, gridDataRow, GridContentAlignmentFlags.MiddleLeft);
        this.AddCell(GridDataType.String, f, 3, gridDataRow, GridContentAlignmentFlags.MiddleLeft);
        this.AddCell(GridDataType.String, fv, 4, gridDataRow, GridContentAlignmentFlags.MiddleLeft);
        this.AddCell(GridDataType.String, fk, 5, gridDataRow, GridContentAlignmentFlags.MiddleLeft);
        this.AddCell(GridDataType.String, fvk, 6, gridDataRow, GridContentAlignmentFlags.MiddleLeft);
        this.AddCell(GridDataType.String, fce, 7, gridDataRow, GridContentAlignmentFlags.MiddleLeft);
        this.AddCell(GridDataType.String, Es, 8, gridDataRow, GridContentAlignmentFlags.MiddleLeft);
        this.gdataMain.RowCollection.Insert(rowIndex, gridDataRow);
      }
      catch (Exception ex)
      {
        string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
        this.stabpInfo0.Text = str;
        if (this.bolShowErrorMessageInPopupWindow)
          MessageBoxEx.Show((IWin32Window) this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }
  }
}
