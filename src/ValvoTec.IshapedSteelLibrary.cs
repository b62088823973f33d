/*
 * Handles the I-section steel library on the form: entering a new section, editing and deleting
 * grid rows, previewing the shape and saving it, plus a handler that loads rectangular sections
 * into the same grid. The grid data gdataMain is the working copy. Each row holds eight cells in
 * the order name, b, h, l1, f1, l2, f2 and the same-flange flag, and saveSteelIshapedList rebuilds
 * curModel.steelIshapedList from it after each change. Previews work by attaching a Paint lambda
 * that captures a freshly parsed model and then refreshing the panel. cellTextEditing carries a
 * cell's pre-edit text from CellBeginEdit to CellEndEdit so that bad edits can be reverted.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BCGSoft.Controls.Shared;
using BCGSoft.ControlBars;
using BCGSoft.Controls.Grid;
using BCGSoft.Shared;
using BCGSoft.Controls.OutlookBar;

namespace ValvoTec
{
	/// <summary>代表ValvoTec该软件窗体对象的类。<para>Base:<inheritdoc cref="System.Windows.Forms.Form"/></para>
	/// </summary>
	public partial class ValvoTec
	{
		/// <summary>
		/// Adds a section from the entry form. It checks the numbers and rejects a name that is
		/// already in the grid or used by another steel type. It then appends the row, focuses it,
		/// syncs the model without writing the file and hides the entry group. Any unexpected
		/// exception goes to the status line, and also to a popup when
		/// bolShowErrorMessageInPopupWindow is set.
		/// </summary>
		private void btnSaveAddIsectionSteel_Click(object sender, EventArgs e)
		{
			try
			{
				string ishapedname = txbIshapedAdd_name.Text.Trim();
				string bwidth = txbIshapedAdd_b.Text.Trim();
				string bheight = txbIshapedAdd_h.Text.Trim();
				string ufwidth = txbIshapedAdd_l1.Text.Trim();
				string ufheight = txbIshapedAdd_f1.Text.Trim();
				string dfwidth = txbIshapedAdd_l2.Text.Trim();
				string dfheight = txbIshapedAdd_f2.Text.Trim();
				bool tdSame = ckbIshapedAdd_fsame.Checked;

				// The model built here only checks that every field parses as a double; the row
				// itself is added from the trimmed strings. Double.Parse throws on an empty or
				// non-numeric box, which ends the method with a status message and adds nothing.
				try
				{
					SteelIshapedModel sim = new SteelIshapedModel();
					sim.ishapedname = ishapedname;
					sim.baseGeometry.bwidth = Double.Parse(bwidth);
					sim.baseGeometry.bheight = Double.Parse(bheight);

					sim.baseGeometry.ufwidth = Double.Parse(ufwidth);
					sim.baseGeometry.ufheight = Double.Parse(ufheight);
					sim.baseGeometry.dfwidth = Double.Parse(dfwidth);
					sim.baseGeometry.dfheight = Double.Parse(dfheight);
					sim.baseGeometry.tdSame = tdSame;
				}
				catch(Exception ex)
				{
					string errorMessage = string.Format("数据输入错误，请重新修改（\"{0}\"）", ex.Message.ToString());
					stabpInfo0.Text = errorMessage;
					return;
				}

				//检查是否有重复的型钢名称
				bool steelNameDupulicated = false;
				// Name comparison is exact and case-sensitive against the trimmed first cell of
				// each row, and the loop stops at the first match.
				foreach (GridDataRow item in gdataMain.RowCollection)
				{//一行一行顺序读取
					if (item.ItemCollection[0].ItemData.ToString().Trim().Equals(ishapedname))
					{
						steelNameDupulicated = true;
						break;
					}
				}
				// A name that belongs to a section of another type is rejected here. When the name
				// is already in this grid, the duplicate message further down is shown instead.
				if(curModel.getSectionSteelModelByName(ishapedname) != null && steelNameDupulicated == false)
				{
					string errorMessage4 = string.Format("型钢名称与其它类型型钢重复，请修改后再保存（\"{0}\"）", ishapedname);
					stabpInfo0.Text = errorMessage4;
					return;
				}

				if (!steelNameDupulicated)
				{
					AddNewRow_IsectionSteel(ishapedname,
											bwidth, bheight,
											ufwidth, ufheight, dfwidth, dfheight,
											tdSame);

					// Focuses the last visible row and calls the focus handler directly, so the
					// preview panel shows that row without waiting for a user event.
					grdIsectionSteel.SetFocusedItem(new Point(0, gdataMain.VisibleRowCount - 1));
					grdIsectionSteel_FocusedItemChanged(sender, e);
					// Advances the same counter that the rectangle view recomputes from the
					// trailing digits of the names.
					maxNumber++;
					grdIsectionSteel.GridControlData = gdataMain;
					grdIsectionSteel.AdjustLayout();
					grdIsectionSteel.Refresh();
					panMidMain.Refresh();
					gpbIshapedNew.Visible = false;
					btnAddIsectionSteel.Enabled = true;
					panRightBottomMain.Controls.Clear();

					// Passing false updates curModel.steelIshapedList only; the data file is
					// written when the save button calls this with true.
					saveSteelIshapedList(false);

					string okMessage = string.Format("型钢{0}添加成功", ishapedname);
					stabpInfo0.Text = okMessage;
				}
				else
				{//对名称重复的情形
					string errorMessage = string.Format("型钢名称\"{0}\"已存在，请修改", ishapedname);
					stabpInfo0.Text = errorMessage;
				}
			}
			catch (Exception ex)
			{
				string errorMessage = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
				stabpInfo0.Text = errorMessage;
				if (bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
									 MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Keeps the bottom flange equal to the top one. While the box is checked, the l2 and f2
		/// boxes are locked and given the l1 and f1 text. Unchecking only unlocks them and leaves
		/// the copied values in place.
		/// </summary>
		private void ckbIshapedAdd_fsame_CheckStateChanged(object sender, EventArgs e)
		{
			try
			{
				if (ckbIshapedAdd_fsame.Checked)
				{
					txbIshapedAdd_f2.Enabled = false;
					txbIshapedAdd_l2.Enabled = false;
					txbIshapedAdd_f2.Text = txbIshapedAdd_f1.Text;
					txbIshapedAdd_l2.Text = txbIshapedAdd_l1.Text;
				}
				else
				{
					txbIshapedAdd_f2.Enabled = true;
					txbIshapedAdd_l2.Enabled = true;
				}
			}
			catch (Exception ex)
			{
				string errorMessage = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
				stabpInfo0.Text = errorMessage;
				if (bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
									 MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Rebuilds curModel.steelIshapedList from the grid in row order, so the list mirrors the
		/// grid after a successful call. The list is emptied first, so a parse failure part way
		/// through leaves only the rows before the bad one.
		/// </summary>
		private void saveSteelIshapedList(bool saveToFile)
		{
			try
			{
				curModel.steelIshapedList.Clear();
				foreach (GridDataRow item in gdataMain.RowCollection)
				{//一行一行顺序读取
					SteelIshapedModel sim = new SteelIshapedModel();
					sim.ishapedname = item.ItemCollection[0].ItemData.ToString().Trim();
					sim.baseGeometry.bwidth = Double.Parse(item.ItemCollection[1].ItemData.ToString());
					sim.baseGeometry.bheight = Double.Parse(item.ItemCollection[2].ItemData.ToString());
					
					sim.baseGeometry.ufwidth = Double.Parse(item.ItemCollection[3].ItemData.ToString());
					sim.baseGeometry.ufheight = Double.Parse(item.ItemCollection[4].ItemData.ToString());
					sim.baseGeometry.dfwidth = Double.Parse(item.ItemCollection[5].ItemData.ToString());
					sim.baseGeometry.dfheight = Double.Parse(item.ItemCollection[6].ItemData.ToString());
					// The cast throws InvalidCastException if the eighth cell does not hold a
					// bool.
					sim.baseGeometry.tdSame = (bool)item.ItemCollection[7].ItemData;

					// The stored bheight is the grid's h value minus ufheight and dfheight. For h
					// 200, f1 10 and f2 12 the model gets 178. The preview paths do the same
					// subtraction, so drawing and saved data agree.
					sim.baseGeometry.bheight -= sim.baseGeometry.ufheight + sim.baseGeometry.dfheight;

					curModel.steelIshapedList.Add(sim);
				}
				if (saveToFile)
				{// 保存成文件
					curModel.setFile(curModel.steelIshapedDAT, curModel.steelIshapedList);
				}
				// This message is shown whether or not the file was written.
				string showMessageText1 = string.Format("保存成功");               //信息提示行显示内容
				stabpInfo0.Text = showMessageText1;
			}
			catch (Exception ex)
			{
				// With saveToFile true, the exception is rethrown so that the save button's
				// handler reports it and skips its success count. Otherwise it is reported here.
				if (saveToFile)
				{
					throw;
				}
				string errorMessage = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
				stabpInfo0.Text = errorMessage;
				if (bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
									 MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		/// <summary>
		/// Writes the grid to the model and to curModel.steelIshapedDAT. The count reported comes
		/// from the grid rows, which equals the list size after a successful rebuild.
		/// </summary>
		private void btnSaveIsectionSteel_Click(object sender, EventArgs e)
		{
			try
			{
				saveSteelIshapedList(true);
				string showMessageText = string.Format("成功保存了{0:D}个型钢到数据文件中", gdataMain.RowCollection.Count);               //信息提示行显示内容
				stabpInfo0.Text = showMessageText;
			}
			catch (Exception ex)
			{
				string errorMessage = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
				stabpInfo0.Text = errorMessage;
				if (bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
									 MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Draws sim into an off-screen bitmap cleared to white, then copies it onto the panel in
		/// one DrawImage call so the panel never shows a half-drawn shape. A null sim gives a blank
		/// white panel. It draws through CreateGraphics, so a Paint lambda can call it with only
		/// the panel and the model.
		/// </summary>
		private void panGraph_IsectionSteel_Paint(Panel panGraph, SteelIshapedModel sim)
		{
			try
			{
				Graphics gpanGraph = panGraph.CreateGraphics();

				Bitmap bitmap = new Bitmap(panGraph.Width, panGraph.Height);
				Graphics newGraph = Graphics.FromImage(bitmap);
				newGraph.Clear(Color.White);

				if (sim != null)
				{
					// The drawing size is the bitmap's visible clip bounds, which match the
					// panel's width and height at the time of the call.
					Draw.drawSteelIshaped(newGraph, newGraph.VisibleClipBounds.Width, newGraph.VisibleClipBounds.Height, sim);
				}
				gpanGraph.DrawImage(bitmap, 0, 0);
				newGraph.Dispose();
				bitmap.Dispose();
				gpanGraph.Dispose();
			}
			catch (Exception ex)
			{
				string errorMessage = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
				stabpInfo0.Text = errorMessage;
				if (bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
									 MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		/// <summary>
		/// Rebuilds the upper preview from the focused row; it is also called directly after adds,
		/// edits and deletes. A focus outside the visible rows, such as -1 or an index left over
		/// after the last row is removed, clears the preview instead.
		/// </summary>
		private void grdIsectionSteel_FocusedItemChanged(object sender, EventArgs e)
		{
			try
			{
				int row = grdIsectionSteel.FocusedItemLocation.Y;
				if (row < 0 || row >= gdataMain.VisibleRowCount)
				{
					clearPanelEventHandler(panRightTopGraph);
					panRightTopGraph.Refresh();
					return;
				}
				SteelIshapedModel sim = new SteelIshapedModel();
				{//读取数据操作
					var r = gdataMain.RowCollection[row];
					sim.ishapedname = r.ItemCollection[0].ItemData.ToString().Trim();
					sim.baseGeometry.bwidth = Double.Parse(r.ItemCollection[1].ItemData.ToString());
					sim.baseGeometry.bheight = Double.Parse(r.ItemCollection[2].ItemData.ToString());
					sim.baseGeometry.ufwidth = Double.Parse(r.ItemCollection[3].ItemData.ToString());
					sim.baseGeometry.ufheight = Double.Parse(r.ItemCollection[4].ItemData.ToString());
					sim.baseGeometry.dfwidth = Double.Parse(r.ItemCollection[5].ItemData.ToString());
					sim.baseGeometry.dfheight = Double.Parse(r.ItemCollection[6].ItemData.ToString());
					sim.baseGeometry.tdSame = (bool)r.ItemCollection[7].ItemData;
					// Same subtraction of ufheight and dfheight as in saveSteelIshapedList, so the
					// preview matches the stored model.
					sim.baseGeometry.bheight -= sim.baseGeometry.ufheight + sim.baseGeometry.dfheight;
				}

				// Handlers on the panel are cleared before the new lambda is attached, since every
				// call here adds one more Paint subscription.
				clearPanelEventHandler(panRightTopGraph);
				// The lambda captures this sim, so later repaints redraw the same row until the
				// next focus change replaces it.
				panRightTopGraph.Paint += (s0, e0) => panGraph_IsectionSteel_Paint(panRightTopGraph, sim);
				panRightTopGraph.Refresh();

				string showMessageText = string.Format("显示当前型钢");               //信息提示行显示内容
				stabpInfo0.Text = showMessageText;
			}
			catch (Exception ex)
			{
				string errorMessage = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
				stabpInfo0.Text = errorMessage;
				if (bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
									 MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Previews the shape being typed in the entry form on the given panel. While any box is
		/// empty or not a number, Double.Parse throws and the error goes to the status line instead
		/// of a drawing.
		/// </summary>
		private void drawAddingIsectionSteel(Panel panGraph)
		{
			try
			{
				SteelIshapedModel sim = new SteelIshapedModel();
				{
					sim.ishapedname = txbIshapedAdd_name.Text.Trim();
					sim.baseGeometry.bwidth = Double.Parse(txbIshapedAdd_b.Text.Trim());
					sim.baseGeometry.bheight = Double.Parse(txbIshapedAdd_h.Text.Trim());
					sim.baseGeometry.ufwidth = Double.Parse(txbIshapedAdd_l1.Text.Trim());
					sim.baseGeometry.ufheight = Double.Parse(txbIshapedAdd_f1.Text.Trim());
					sim.baseGeometry.dfwidth = Double.Parse(txbIshapedAdd_l2.Text.Trim());
					sim.baseGeometry.dfheight = Double.Parse(txbIshapedAdd_f2.Text.Trim());
					sim.baseGeometry.tdSame = ckbIshapedAdd_fsame.Checked;
					sim.baseGeometry.bheight -= sim.baseGeometry.ufheight + sim.baseGeometry.dfheight;
				}
				clearPanelEventHandler(panGraph);
				panGraph.Paint += (s0, e0) => panGraph_IsectionSteel_Paint(panGraph, sim);
				panGraph.Refresh();
			}
			catch (Exception ex)
			{
				string errorMessage = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
				stabpInfo0.Text = errorMessage;
				if (bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
									 MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Runs after the grid itself has removed a row. It resyncs the model from the remaining
		/// rows and refreshes the preview, which clears if focus now points past the end.
		/// </summary>
		private void grdIsectionSteel_UserDeletedRow(object sender, GridRowEventArgs e)
		{
			try
			{
				saveSteelIshapedList(false);
				grdIsectionSteel_FocusedItemChanged(sender, e);
				grdIsectionSteel.AdjustLayout();
				grdIsectionSteel.Refresh();
				panMidMain.Refresh();
				string showMessageText = string.Format("删除成功");               //信息提示行显示内容
				stabpInfo0.Text = showMessageText;
			}
			catch (Exception ex)
			{
				string errorMessage = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
				stabpInfo0.Text = errorMessage;
				if (bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
									 MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		/// <summary>
		/// Asks for confirmation before the grid deletes a row. Any answer other than Yes sets
		/// Cancel, so the row stays.
		/// </summary>
		private void grdIsectionSteel_UserDeletingRow(object sender, GridRowEventArgs e)
		{
			try
			{
				string msg = string.Format("确定要删除型钢\"{0}\"吗？", e.Row.ItemCollection[0].ItemData.ToString().Trim());
				if (MessageBoxEx.Show(panMidMain, msg, "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
				{
					e.Cancel = true;
					return;
				}
				msg = string.Format("型钢{0}删除成功", e.Row.ItemCollection[0].ItemData.ToString().Trim());
				stabpInfo0.Text = msg;
			}
			catch (Exception ex)
			{
				string errorMessage = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
				stabpInfo0.Text = errorMessage;
				if (bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
									 MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		/// <summary>
		/// Deletes the focused row through the button instead of the grid's own delete. It removes
		/// the row from gdataMain, rebinds the grid and resyncs the model without saving the file.
		/// A focus outside the visible rows does nothing.
		/// </summary>
		private void btnDelIsectionSteel_Click(object sender, EventArgs e)
		{
			try
			{
				int row = grdIsectionSteel.FocusedItemLocation.Y;
				if (row < 0 || row >= gdataMain.VisibleRowCount)
				{
					return;
				}
				// The row reference is kept so its name can still be shown after RemoveAt.
				var r = gdataMain.RowCollection[row];

				string msg = string.Format("确定要删除型钢\"{0}\"吗？", r.ItemCollection[0].ItemData.ToString().Trim());
				if (MessageBoxEx.Show(panMidMain, msg, "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					gdataMain.RowCollection.RemoveAt(row);
					grdIsectionSteel.GridControlData = gdataMain;
					saveSteelIshapedList(false);
					grdIsectionSteel_FocusedItemChanged(sender, e);
					grdIsectionSteel.AdjustLayout();
					grdIsectionSteel.Refresh();
					panMidMain.Refresh();
					msg = string.Format("型钢{0}删除成功", r.ItemCollection[0].ItemData.ToString().Trim());
					stabpInfo0.Text = msg;
				}
			}
			catch (Exception ex)
			{
				string errorMessage = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
				stabpInfo0.Text = errorMessage;
				if (bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
									 MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Shared by the entry boxes. When the same-flange box is ticked, it reapplies the copy so
		/// the bottom values follow the top before the preview is redrawn.
		/// </summary>
		private void txbIshapedAdd_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (ckbIshapedAdd_fsame.Checked) ckbIshapedAdd_fsame_CheckStateChanged(sender, e);
				drawAddingIsectionSteel(panRightBottomGraph);
				string msg = string.Format("修改完成");
				stabpInfo0.Text = msg;
			}
			catch (Exception ex)
			{
				string errorMessage = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
				stabpInfo0.Text = errorMessage;
				if (bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
									 MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		/// <summary>
		/// Lets through only the digits 0 to 9 (codes 48 to 57), Backspace (8) and Enter (13). Any
		/// other key, including a decimal point or a minus sign, is marked handled and not
		/// inserted.
		/// </summary>
		private void txbIshapedAdd_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8 || e.KeyChar == 13)
			{

			}
			else
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Checks and applies a finished cell edit in two stages. The first rebuilds a model from
		/// the edited row only to check that every cell parses; on failure the cell is set back to
		/// cellTextEditing. The second enforces unique names in column 0, or keeps the flange pairs
		/// equal when the row's flag is set, and then resyncs the model and preview.
		/// </summary>
		private void grdIsectionSteel_CellEndEdit(object sender, GridEditCellEventArgs e)
		{
			try
			{
				var checkCell = e.GridCell;
				var row = gdataMain.RowCollection[checkCell.RowIndex];
				SteelIshapedModel sim = new SteelIshapedModel();
				{
					sim.ishapedname = row.ItemCollection[0].ItemData.ToString().Trim();
					sim.baseGeometry.bwidth = Double.Parse(row.ItemCollection[1].ItemData.ToString());
					sim.baseGeometry.bheight = Double.Parse(row.ItemCollection[2].ItemData.ToString());
					sim.baseGeometry.ufwidth = Double.Parse(row.ItemCollection[3].ItemData.ToString());
					sim.baseGeometry.ufheight = Double.Parse(row.ItemCollection[4].ItemData.ToString());
					sim.baseGeometry.dfwidth = Double.Parse(row.ItemCollection[5].ItemData.ToString());
					sim.baseGeometry.dfheight = Double.Parse(row.ItemCollection[6].ItemData.ToString());
					sim.baseGeometry.tdSame = (bool)row.ItemCollection[7].ItemData;
					sim.baseGeometry.bheight -= sim.baseGeometry.ufheight + sim.baseGeometry.dfheight;
				}
			}
			catch (Exception ex)
			{
				string errorMessage = string.Format("数据输入错误，请重新修改（\"{0}\"）", ex.Message.ToString());
				stabpInfo0.Text = errorMessage;
				((CellEventArgs)e).GridCell.DataItem.ItemData = cellTextEditing;  //数据错误，更改回来
				return;
			}

			try
			{
				var checkCell = ((CellEventArgs)e).GridCell;
				var row = gdataMain.RowCollection[checkCell.RowIndex];
				if (checkCell.ColumnIndex == 0)
				{
					string cellText = row.ItemCollection[0].ItemData.ToString().Trim();
					bool steelNameDupulicated = false;
					for (int ii = 0; ii < gdataMain.RowCollection.Count; ii++)
					{//一行一行顺序读取
						// The edited row is skipped, so a name compared with itself is not counted
						// as a duplicate.
						if (ii != checkCell.RowIndex && gdataMain.RowCollection[ii].ItemCollection[0].ItemData.ToString().Trim().Equals(cellText))
						{
							steelNameDupulicated = true;
							break;
						}
					}
					// The check against other steel types is skipped when the name is unchanged
					// from before the edit, so an untouched name is not rejected by that check.
					if (steelNameDupulicated || (!cellText.Equals(cellTextEditing) && curModel.getSectionSteelModelByName(cellText) != null))
					{
						string msg = string.Format("型钢名称\"{0}\"已存在，请重新修改", cellText);
						MessageBoxEx.Show(panMidMain, msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
						((CellEventArgs)e).GridCell.DataItem.ItemData = cellTextEditing;  //数据错误，更改回来
						stabpInfo0.Text = msg;
						return;
					}
				}
				else if ((bool)row.ItemCollection[7].ItemData)
				{
					switch (checkCell.ColumnIndex)
					{
						case 3:
							row.ItemCollection[5].ItemData = row.ItemCollection[3].ItemData;
							break;
						case 4:
							row.ItemCollection[6].ItemData = row.ItemCollection[4].ItemData;
							break;
						case 5:
							row.ItemCollection[3].ItemData = row.ItemCollection[5].ItemData;
							break;
						case 6:
							row.ItemCollection[4].ItemData = row.ItemCollection[6].ItemData;
							break;
						case 7:
							row.ItemCollection[6].ItemData = row.ItemCollection[4].ItemData;
							row.ItemCollection[5].ItemData = row.ItemCollection[3].ItemData;
							break;
					}
				}
				// Runs for every edit that got past the checks above, whether or not the flag was
				// set.
				saveSteelIshapedList(false);
				grdIsectionSteel_FocusedItemChanged(sender, e);
				string msg1 = string.Format("单元格编辑完成");
				stabpInfo0.Text = msg1;
			}
			catch (Exception ex)
			{
				string errorMessage = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
				stabpInfo0.Text = errorMessage;
				if (bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
									 MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				((CellEventArgs)e).GridCell.DataItem.ItemData = cellTextEditing;  //数据错误，更改回来
			}
			return;
		}

		/// <summary>
		/// Applies the same top-to-bottom copy as an edit of column 7 whenever the row's flag is
		/// set, then resyncs the model and redraws the preview.
		/// </summary>
		private void grdIsectionSteel_CellExecuteCommand(object sender, CellEventArgs e)
		{
			try
			{
				var checkCell = e.GridCell;
				var row = gdataMain.RowCollection[checkCell.RowIndex];
				if ((bool)row.ItemCollection[7].ItemData)
				{
					row.ItemCollection[6].ItemData = row.ItemCollection[4].ItemData;
					row.ItemCollection[5].ItemData = row.ItemCollection[3].ItemData;
				}
				saveSteelIshapedList(false);
				grdIsectionSteel_FocusedItemChanged(sender, e);
			}
			catch (Exception ex)
			{
				string errorMessage = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
				stabpInfo0.Text = errorMessage;
				if (bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
									 MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Saves the cell's trimmed text before editing starts; CellEndEdit writes it back when an
		/// edit is rejected or fails.
		/// </summary>
		private void grdIsectionSteel_CellBeginEdit(object sender, GridEditCellEventArgs e)
		{
			try
			{
				cellTextEditing = ((CellEventArgs)e).GridCell.DataItem.ItemData.ToString().Trim();
				string msg = string.Format("开始编辑单元格");
				stabpInfo0.Text = msg;
			}
			catch (Exception ex)
			{
				string errorMessage = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
				stabpInfo0.Text = errorMessage;
				if (bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
									 MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			return;
		}

		private void grdIsectionSteel_DataItemUpdated(object sender, DataItemUpdatedEventArgs e)
		{
		}

		/// <summary>
		/// Switches the middle panel to the rectangle steel view and refills the shared gdataMain
		/// from curModel.steelRectangleList, which drops any I-section rows it held. Sizes and
		/// thicknesses are formatted with no decimals. maxNumber restarts at 1 and ends one above
		/// the largest number found at the end of any name.
		/// </summary>
		private void obiRectangleSteel_OnExecuteCommand(object sender, OutlookItemClickEventArgs e)
		{
			try
			{
				panMidMain.Controls.Clear();
				panMidMain.Controls.Add(panRectangleSteel);

				panRightTopMain.Visible = true;
				panRightBottomMain.Visible = true;
				maxNumber = 1;
				gdataMain.RowCollection.Clear();
				foreach (SteelRectangleModel srm in curModel.steelRectangleList)
				{
					string name = srm.rectangleName;
					string width = srm.baseGeometry.width.ToString("f0");
					string height = srm.baseGeometry.height.ToString("f0");
					string udThick = srm.udThick.ToString("f0");
					string lrThick = srm.lrThick.ToString("f0");
					AddNewRow_RectangleSteel(name, width, height, udThick, lrThick);

					int curNumber = 0;
					// Takes at most the last four characters and keeps only their digits. For
					// RS0012 that gives 0012, parsed as 12, so maxNumber becomes 13. For A1 it
					// gives 1, and maxNumber becomes 2 if it was still 1. A name without digits
					// leaves an empty string, so TryParse fails and maxNumber is unchanged.
					string curNumberStr = name.Substring(Math.Max(name.Length - 4, 0), Math.Min(name.Length, 4));
					curNumberStr = Regex.Replace(curNumberStr, @"[^0-9]", "", RegexOptions.IgnoreCase);
					try
					{
						if (Int32.TryParse(curNumberStr, out curNumber))
						{
							if (curNumber >= maxNumber)
							{
								maxNumber = curNumber + 1;
							}
						}
					}
					catch (Exception) { }
				}
				string showMessageText = string.Format("当前一共有{0:D}个型钢", curModel.steelRectangleList.Count);               //信息提示行显示内容
				stabpInfo0.Text = showMessageText;

				panRightTopMain.Controls.Clear();
				panRightTopMain.Controls.Add(panRightTopGraph);

				grdRectangleSteel.GridControlData = gdataMain;
				// Focuses the first row and calls the focus handler directly, so the preview
				// matches that row.
				grdRectangleSteel.SetFocusedItem(new Point(0, 0));
				grdRectangleSteel_FocusedItemChanged(sender, e);

				grdRectangleSteel.AdjustLayout();
				grdRectangleSteel.Refresh();
				panMidMain.Refresh();
				gpbRectangleNew.Visible = false;
				btnAddRectangleSteel.Enabled = true;
			}
			catch (Exception ex)
			{
				string errorMessage = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
				stabpInfo0.Text = errorMessage;
				if (bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
									 MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Fills the whole paint area of the group box with the form's BackColor.
		/// </summary>
		private void gpbRectangleButtonsGroup_Paint(object sender, PaintEventArgs e)
		{
			try
			{
				e.Graphics.Clear(BackColor);
			}
			catch (Exception ex)
			{
				string errorMessage = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
				stabpInfo0.Text = errorMessage;
				if (bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
									 MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
	}
}
