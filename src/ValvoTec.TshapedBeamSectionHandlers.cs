/*
 * Event handlers for the main form's T-shaped beam section page and its rectangle beam section
 * rebar grid. T-section handlers clone the working model archTshapedBeam0, fill the clone from the
 * input controls through getTshapedBeamSectionControlsValue, and then either redraw it or store it
 * in curProject.sectionList and the left section tree. Rebar rows for both pages are built into
 * the shared gdataMain grid data, and every grid change ends in a section redraw. Nearly every
 * handler catches its own exceptions and shows the message and stack trace in the status text
 * stabpInfo0, with an optional popup when bolShowErrorMessageInPopupWindow is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using netDxf;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

using BCGSoft.ControlBars;
using BCGSoft.Controls;
using BCGSoft.Controls.Grid;
using BCGSoft.Controls.OutlookBar;
using BCGSoft.ControlBars.Ribbon;
using BCGSoft.Shared;
using BCGSoft.Visualization;
using System.Reflection.Emit;
using System.Security.Principal;

namespace ValvoTec
{
    public partial class ValvoTec : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs when any T-section input changes. It checks the five inputs only to build a warning
        /// text for the status bar, and it redraws whatever the values are. A value that fails
        /// Double.Parse jumps to the catch, so no redraw happens until the text parses.
        /// </summary>
        private void tshapedBeamSectionControlsValueChanged(object sender, EventArgs e)
        {
            try
            {
                // w, h, fw and fh are read from the b, h, fw and fh text boxes; ML is the cover
                // thickness read from the Maskant box.
                double w, h, fw, fh, ML;
                // Warnings are added to this string so that all failed checks show together in one
                // status message; an empty string means every check passed.
                string strMessage = "";
                //
                w = Double.Parse(txbTshapedBeamSection_b.Text.ToString().Trim());
                h = Double.Parse(txbTshapedBeamSection_h.Text.ToString().Trim());
                fw = Double.Parse(txbTshapedBeamSection_fw.Text.ToString().Trim());
                fh = Double.Parse(txbTshapedBeamSection_fh.Text.ToString().Trim());
                ML = Double.Parse(txbTshapedBeamSectionMaskant.Text.ToString().Trim());
                // Each dimension must lie in [100, 10000]; the format arguments are swapped so
                // that {1} prints the lower bound first.
                if (w > 10000 || w < 100) { strMessage += string.Format("梁宽度超出范围[{1}-{0}]", 10000, 100); }
                if (h > 10000 || h < 100) { strMessage += " " + string.Format("梁高度超出范围[{1}-{0}]", 10000, 100); }
                if (fw > 10000 || fw < 100) { strMessage += " " + string.Format("翼缘宽度超出范围[{1}-{0}]", 10000, 100); }
                if (fh > 10000 || fh < 100) { strMessage += " " + string.Format("翼缘高度超出范围[{1}-{0}]", 10000, 100); }
                // The cover may not be negative and may not exceed 30% of either smaller pair. For
                // w=300, h=600, fw=800, fh=120, min(w, fh)*0.3 = 36 and min(h, fw)*0.3 = 180, so
                // ML must lie in 0..36.
                if (ML > Math.Min(w, fh) * 0.3 || ML < 0 || ML > Math.Min(h,fw)  * 0.3 ) { strMessage += " " + string.Format("保护层厚度设置不合理"); }
                // Trim removes the leading space that each later warning adds when the first check
                // passed.
                if (strMessage.Length > 0) { this.stabpInfo0.Text = strMessage.Trim(); }
                else
                {
                    // Clearing the text removes any warning from an earlier edit once the values
                    // are valid again.
                    this.stabpInfo0.Text = "";
                }
                //
                redrawTshapedBeamSection(true);
            }
            catch (Exception ex)
            {
                // The status text is the exception message in quotes followed directly by the
                // stack trace.
                string strException = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = strException;
                // The popup uses the stack trace as its text and the message as its caption, both
                // with CRLF removed so each stays on one line.
                if (bolShowErrorMessageInPopupWindow) { MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }
        /// <summary>
        /// Shows the manual steel group box only while the check box is ticked, then redraws
        /// without a full reset.
        /// </summary>
        private void ckbTshapedBeamSectionCheck_CheckStateChanged(object sender, System.EventArgs e)
        {
            if(this.ckbTshapedBeamSectionCheck.Checked)
            {
                this.gpbTshapedBeamSectionManualSteel.Visible = true;
            }
            else
            {
                this.gpbTshapedBeamSectionManualSteel.Visible = false;
            }
            redrawTshapedBeamSection(false);
        }
        /// <summary>
        /// Saves the T-section that is being edited. The inputs are written into a clone of
        /// archTshapedBeam0 and range-checked. In modify mode the clone replaces the project entry
        /// found by the tree node's current text. Otherwise it is appended as a new section under
        /// the tree root for its section type. Any name clash shows an error box and returns
        /// without changing the project.
        /// </summary>
        private void btnSaveTshapedBeamSection_Click(object sender, EventArgs e)
        {
            try
            {
                // idx holds the project index of the section being replaced, or the lookup result
                // for the new name; -1 means not found.
                int idx = -1;
                // The inputs are written into a clone, so a failed validation leaves
                // archTshapedBeam0 unchanged.
                ArchTshapedBeamModel atbmTemp = (ArchTshapedBeamModel)this.archTshapedBeam0.clone();
                // A false result stops the save with no message from this method.
                if (!getTshapedBeamSectionControlsValue(atbmTemp)) { return; }
                //
                string strMessage = "";
                // These are the same ranges as in the change handler, but read back from the model
                // fields that the controls filled.
                if (atbmTemp.baseGeometry.bwidth > 10000 || atbmTemp.baseGeometry.bwidth < 100) { strMessage += string.Format("梁宽度超出范围[{1}-{0}]", 10000, 100); }
                if (atbmTemp.baseGeometry.bheight > 10000 || atbmTemp.baseGeometry.bheight < 100) { strMessage += " " + string.Format("梁高度超出范围[{1}-{0}]", 10000, 100); }
                if (atbmTemp.baseGeometry.lfwidth > 10000 || atbmTemp.baseGeometry.lfwidth < 100) { strMessage += " " + string.Format("翼缘宽度超出范围[{1}-{0}]", 10000, 100); }
                if (atbmTemp.baseGeometry.fheight > 10000 || atbmTemp.baseGeometry.fheight < 100) { strMessage += " " + string.Format("翼缘高度超出范围[{1}-{0}]", 10000, 100); }
                // Here the cover limit uses min(bwidth, bheight) and min(fheight, lfwidth). For
                // bwidth=300, bheight=600, fheight=120, lfwidth=800 this gives 90 and 36, so the
                // limit is 36.
                if (atbmTemp.maskant > Math.Min(atbmTemp.baseGeometry.bwidth, atbmTemp.baseGeometry.bheight) * 0.3 || atbmTemp.maskant < 0 || atbmTemp.maskant > Math.Min(atbmTemp.baseGeometry.fheight, atbmTemp.baseGeometry.lfwidth) * 0.3) { strMessage += " " + string.Format("保护层厚度设置不合理"); }
                // Throwing sends all collected warnings to the catch block, which shows them and
                // skips the save.
                if (strMessage.Length > 0) { throw new Exception(strMessage); }
                //
                if (atbmTemp.isModify){
                    //说明截面属性已经存在, 修改截面属性
                    idx = this.curProject.getSectionIndexByName(this.tnodeSectionModify.Text);
                    // The index comes from the tree node's text, which is the name stored at the
                    // last save, so a section whose name was changed in the inputs is still found.
                    if (idx >= 0)
                    {
                        // A renamed section may not take the name of another entry; a match at idx
                        // itself just means the name did not change.
                        int idxSame = this.curProject.getSectionIndexByName(atbmTemp.name);
                        if (idxSame >= 0 && idxSame != idx)
                        {
                            strMessage = string.Format("截面名称\"{0}\"已存在，请重新修改", atbmTemp.name);
                            MessageBoxEx.Show(this.panMidMain, strMessage, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.stabpInfo0.Text = strMessage.Trim();
                            return;
                        }
                        //说明名称正确，可以修改全部参数属性
                        this.curProject.sectionList[idx] = atbmTemp.clone();
                        this.tnodeSectionModify.Text = atbmTemp.name;
                    }
                    else
                    {
                        // Modify mode with no matching entry means the tree and the project list
                        // are out of step, so the save fails.
                        throw new Exception("异常错误：保存截面失败(未找到修改的截面)");
                    }
                }
                else{
                    //先判断截面名称是否重名
                    idx = this.curProject.getSectionIndexByName(atbmTemp.name);
                    // Only a name not yet in the project may be added; otherwise the else branch
                    // reports the clash.
                    if (idx < 0)
                    {
                        // tnodTemp stays null when no branch below matches the section type, which
                        // makes the save fail with the root-node error.
                        TreeNode tnodTemp = null;
                        TreeNode tnodNew = new TreeNode(atbmTemp.name);
                        //先明确截面类型
                        if (atbmTemp.sectionType == SectionType.NormalColumnSection) { tnodTemp = getTopTreeNodeByNodeName("tnodRegularColumnSection", this.tvLeftSections); }
                        else if (atbmTemp.sectionType == SectionType.UnregularColumnSection) { tnodTemp = getTopTreeNodeByNodeName("tnodUnregularColumnSection", this.tvLeftSections); }
                        else if (atbmTemp.sectionType == SectionType.PolygonColumnSection) { tnodTemp = getTopTreeNodeByNodeName("tnodPolygonColumnSection", this.tvLeftSections); }
                        else if (atbmTemp.sectionType == SectionType.SectionSteelColumnSection) { tnodTemp = getTopTreeNodeByNodeName("tnodSectionSteelColumnSection", this.tvLeftSections); }
                        else if (atbmTemp.sectionType == SectionType.WallSection) { tnodTemp = getTopTreeNodeByNodeName("tnodWallSection", this.tvLeftSections); }
                        else if (atbmTemp.sectionType == SectionType.BeamSection) { tnodTemp = getTopTreeNodeByNodeName("tnodBeamSection", this.tvLeftSections); }
                        else if (atbmTemp.sectionType == SectionType.SectionSteelBeamSection) { tnodTemp = getTopTreeNodeByNodeName("tnodSectionSteelBeamSection", this.tvLeftSections); }
                        else if (atbmTemp.sectionType == SectionType.ReinforcedColumnSection) { tnodTemp = getTopTreeNodeByNodeName("tnodReinforcedColumnSection", this.tvLeftSections); }
                        //
                        if (tnodTemp == null) { throw new Exception("异常错误：保存截面失败(未找到截面根节点)"); }
                        // The new node goes under its type's root, and the root is expanded and
                        // scrolled into view so the user sees the result.
                        tnodTemp.Nodes.Add(tnodNew);
                        tnodTemp.ExpandAll();
                        tnodTemp.EnsureVisible();
                        //
                        this.archTshapedBeam0.isModify = true;
                        atbmTemp.isModify = true;
                        this.curProject.sectionList.Add(atbmTemp.clone());
                        //
                        this.tnodeSectionModify = tnodNew;
                    }
                    else
                    {
                        // The new name is already used by another entry, so nothing is added.
                        strMessage = string.Format("截面名称\"{0}\"已存在，请重新修改", atbmTemp.name);
                        MessageBoxEx.Show(this.panMidMain, strMessage, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.stabpInfo0.Text = strMessage.Trim();
                        return;
                    }
                }
                //
                //设置保存状态
                setTshapedBeamSectionNeedSaveState(false);
                // The needs-save state is cleared only after the project list and the tree are
                // both updated.
                string strMessage2 = string.Format("截面\"{0}\"保存成功", atbmTemp.name);
                this.stabpInfo0.Text = strMessage2;

            }
            catch (Exception ex)
            {
                string strException = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = strException;
                if (bolShowErrorMessageInPopupWindow) { MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }
        /// <summary>
        /// Quick-add for T-section rebar. It places numLR corner bars (in mirrored pairs) and numM
        /// middle bars in one row across the beam width bwidth, with equal clear gaps between all
        /// bars. Rows are added to the grid with coordinates shifted by the model's centerDelta and
        /// rounded to whole numbers.
        /// </summary>
        private void btnQuickAddTshapedBeamSectionRebar_Click(object sender, EventArgs e)
        {
            try
            {
                // tx is the running left x edge; ty is a bar's centre x; fhy and fly are the row y
                // values for the corner and middle bar diameters; delta is the clear gap between
                // neighbouring bars.
                double bw, delta = 0, tx, ty, fhy, fly;
                int numM = (int)this.nudQuickAddTshapedBeamSectionRebar_MidSteelNumber.Value;
                int numLR = (int)this.nudQuickAddTshapedBeamSectionRebar_LrSteelNumber.Value;
                // Integer division makes the corner count even so bars can be mirrored in pairs; 5
                // becomes 4 and 1 becomes 0.
                numLR = (numLR) / 2; numLR = numLR * 2;
                int numAll = numM + numLR;
                //
                string x, y, material, bar, strMessage;
                RebarModel rmLR = this.curModel.getRebarBySymbol(this.cobQuickAddTshapedBeamSectionRebar_LrDiameter.Text);
                RebarModel rmM = this.curModel.getRebarBySymbol(this.cobQuickAddTshapedBeamSectionRebar_MidDiameter.Text);
                // At least two bars are needed because delta divides by numAll - 1; both bar
                // symbols must also be found in the current model.
                if (numAll < 2 || rmLR == null || rmM == null)
                {
                    strMessage = string.Format("钢筋数量[{0},{1}]、型号设置错误", numLR,numM);
                    this.stabpInfo0.Text = strMessage.Trim();
                    return;
                }
                //
                ArchTshapedBeamModel atbmTemp = (ArchTshapedBeamModel)this.archTshapedBeam0.clone();
                // The inputs are written into a clone, so the quick-add does not touch
                // archTshapedBeam0.
                this.getTshapedBeamSectionControlsValue(atbmTemp);
                // getCenterDelta fills centerDelta, which is added to every coordinate written
                // below.
                atbmTemp.getCenterDelta();
                
                bw = atbmTemp.baseGeometry.bwidth;

                // The clear width is bwidth less cover and stirrup on both sides and all bar
                // diameters, split into numAll - 1 gaps. For bwidth=300, cover 25, stirrup 8, two
                // corner bars of 20 and two middle bars of 18: (300-50-16-40-36)/3 ≈ 52.67.
                delta = (bw - atbmTemp.maskant * 2 - atbmTemp.stirrupSBarModel.Diameter * 2 - rmLR.Diameter * numLR - rmM.Diameter * numM) / (numAll - 1);
                // The left edge of the first bar sits inside cover and stirrup: -150+25+8 = -117
                // in the example.
                tx = -(bw * 0.5) + atbmTemp.maskant + atbmTemp.stirrupSBarModel.Diameter;

                // Selected index 1 puts the row fheight/2 below the top of a band centred on y=0,
                // less cover, stirrup and half a bar. Any other index puts it cover, stirrup and
                // half a bar above y = -(bheight + fheight/2). The x spread always uses bwidth,
                // for both positions.
                if (this.cobQuickAddTshapedBeamSectionRebar_Position.SelectedIndex == 1)
                {
                    fhy = atbmTemp.baseGeometry.fheight * 0.5 - (atbmTemp.maskant + atbmTemp.stirrupSBarModel.Diameter + (rmLR.Diameter * 0.5));
                    fly = atbmTemp.baseGeometry.fheight * 0.5 - (atbmTemp.maskant + atbmTemp.stirrupSBarModel.Diameter + (rmM.Diameter * 0.5));
                }
                else
                {
                    fhy = (atbmTemp.maskant + atbmTemp.stirrupSBarModel.Diameter + rmLR.Diameter * 0.5) - atbmTemp.baseGeometry.bheight - atbmTemp.baseGeometry.fheight * 0.5;
                    fly = (atbmTemp.maskant + atbmTemp.stirrupSBarModel.Diameter + rmM.Diameter * 0.5) - atbmTemp.baseGeometry.bheight - atbmTemp.baseGeometry.fheight * 0.5;
                }
                
                // Each pass places one left corner bar and its mirror at -x; in the example the
                // pair lands at -107 and +107.
                for (int i = 0; i < numLR / 2; i++)
                {
                    ty = tx + rmLR.Diameter * 0.5 + (delta + rmLR.Diameter) * i;
                    //
                    x = (ty + atbmTemp.centerDelta.x).ToString("f0"); y = (fhy + atbmTemp.centerDelta.y).ToString("f0"); material = atbmTemp.steelMaterial.symbol; bar = rmLR.symbol;
                    AddNewRow_TshapedBeamSectionSteelList(x, y, material, bar, false);

                    ty = -ty;
                    x = (ty + atbmTemp.centerDelta.x).ToString("f0"); y = (fhy + atbmTemp.centerDelta.y).ToString("f0"); material = atbmTemp.steelMaterial.symbol; bar = rmLR.symbol;
                    AddNewRow_TshapedBeamSectionSteelList(x, y, material, bar, false);
                }
                //
                tx = tx + (delta + rmLR.Diameter) * (numLR / 2);
                for (int i = 0; i < numM; i++)
                {
                    ty = tx + rmM.Diameter * 0.5 + (delta + rmM.Diameter) * i;
                    //
                    x = (ty + atbmTemp.centerDelta.x).ToString("f0"); y = (fly + atbmTemp.centerDelta.y).ToString("f0"); material = atbmTemp.steelMaterial.symbol; bar = rmM.symbol;
                    AddNewRow_TshapedBeamSectionSteelList(x, y, material, bar, false);
                }
                //
                this.grdTshapedBeamSectionRebar.GridControlData = this.gdataMain;
                this.grdTshapedBeamSectionRebar.AdjustLayout();
                this.grdTshapedBeamSectionRebar.Refresh();
                this.panMidMain.Refresh();
                //
                this.gpbTshapedBeamSectionRebarNew.Visible = false;
                this.btnAddTshapedBeamSectionRebar.Enabled = true;
                // The count reported is the rounded even corner count plus the middle count, not
                // the raw inputs.
                strMessage = string.Format("成功添加{0}根钢筋", (numLR + numM));
                this.stabpInfo0.Text = strMessage.Trim();
                redrawTshapedBeamSection(false);
            }
            catch (Exception ex)
            {
                string strException = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = strException;
                if (bolShowErrorMessageInPopupWindow) { MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }
        /// <summary>
        /// Any edit in the T-section rebar grid marks the section as unsaved and redraws it.
        /// </summary>
        private void grdTshapedBeamSectionRebar_DataItemUpdated(object sender, DataItemUpdatedEventArgs e)
        {
            setTshapedBeamSectionNeedSaveState(true);
            redrawTshapedBeamSection();
        }
        /// <summary>
        /// Redraws the T-section preview from the current inputs. It does nothing until
        /// bolInitFinished is set, so control events raised during form set-up are ignored. Every
        /// redraw marks the section as needing a save.
        /// </summary>
        private void redrawTshapedBeamSection(bool bolAllReset = false)
        {
            if (!this.bolInitFinished) { return; }
            // The drawing works on a fresh clone filled from the controls, so the preview reflects
            // the inputs even before they are saved.
            ArchTshapedBeamModel atbm0 = (ArchTshapedBeamModel)this.archTshapedBeam0.clone();
            this.getTshapedBeamSectionControlsValue(atbm0);
            setTshapedBeamSectionNeedSaveState(true);
            // The panel's Paint handlers are cleared before the new one is attached.
            clearPanelEventHandler(this.panRightTopGraph);
            this.panRightTopGraph.Paint += new System.Windows.Forms.PaintEventHandler(
                    delegate (Object s0, PaintEventArgs e0)
                    {
                        // The delegate captures atbm0, so every later repaint of the panel draws
                        // this snapshot until the next redraw attaches a new one.
                        panGraph_Section_Paint
                        (this.panRightTopGraph, atbm0, null);
                    }
                );
            // Refresh forces an immediate paint through the new handler.
            this.panRightTopGraph.Refresh();
        }
        /// <summary>
        /// Opens the single-bar input group, disables the add button so only one input is open at a
        /// time, and resets the coordinates to 0.
        /// </summary>
        private void btnAddRectangleBeamSectionRebar_Click(object sender, EventArgs e)
        {
            try
            {
                //
                this.gpbRectangleBeamSectionRebarNew.Visible = true;
                this.btnAddRectangleBeamSectionRebar.Enabled = false;
                this.txbAddRectangleBeamSectionRebar_x.Text = "0";
                this.txbAddRectangleBeamSectionRebar_y.Text = "0";
                //
                string strMessage = string.Format("开始添加梁截面钢筋");
                this.stabpInfo0.Text = strMessage;
            }
            catch (Exception ex)
            {
                string strException = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = strException;
                if (bolShowErrorMessageInPopupWindow) { MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }
        /// <summary>
        /// Closes the input group without adding a row and enables the add button again.
        /// </summary>
        private void btnCancelAddRectangleBeamSectionRebar_Click(object sender, EventArgs e)
        {
            try
            {
                //
                this.gpbRectangleBeamSectionRebarNew.Visible = false;
                this.btnAddRectangleBeamSectionRebar.Enabled = true;
                //
                string strMessage = string.Format("取消添加梁截面钢筋");
                this.stabpInfo0.Text = strMessage;
            }
            catch (Exception ex)
            {
                string strException = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = strException;
                if (bolShowErrorMessageInPopupWindow) { MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }
        /// <summary>
        /// Adds one rectangle-section bar from the input group. The new row is inserted just below
        /// the focused grid row, that row is focused, and the section is redrawn.
        /// </summary>
        private void btnSaveAddRectangleBeamSectionRebar_Click(object sender, EventArgs e)
        {
            try
            {
                double x, y;
                string sx = this.txbAddRectangleBeamSectionRebar_x.Text.Trim();
                string sy = this.txbAddRectangleBeamSectionRebar_y.Text.Trim();
                string steelMaterial = this.cobAddRectangleBeamSectionRebar_Material.Text.ToString();
                string steelBar = this.cobAddRectangleBeamSectionRebar_Diameter.Text.ToString();
                // Bad coordinate text is reported in the status bar and the input group stays open
                // for correction.
                try
                {
                    x = Double.Parse(sx);
                    y = Double.Parse(sy);
                }
                catch (Exception exException)
                {
                    string strException = string.Format("数据输入错误，请重新修改（\"{0}\"）", exException.Message.ToString());
                    this.stabpInfo0.Text = strException.Trim();
                    return;
                }
                // Coordinates are stored with one decimal place, so "12.345" becomes "12.3".
                sx = x.ToString("f1"); sy = y.ToString("f1");
                //
                int rowIndex;
                // The focused row is read from the grid's focused location.
                rowIndex = this.grdRectangleBeamSectionRebar.FocusedItemLocation.Y;
                //
                if (rowIndex < 0) { rowIndex = -1; }
                else if (rowIndex >= this.gdataMain.VisibleRowCount) { rowIndex = this.gdataMain.VisibleRowCount - 1; }
                //
                AddNewRow_RectangleBeamSectionSteelList(sx, sy, steelMaterial, steelBar, false, rowIndex + 1);
                //
                this.grdRectangleBeamSectionRebar.SetFocusedItem(new Point(0, Math.Min(rowIndex + 1, this.gdataMain.RowCollection.Count - 1)), null, true, true);
                // The clamped index keeps the focus inside the collection even when the insert was
                // made at the end.
                this.grdRectangleBeamSectionRebar.GridControlData = this.gdataMain;
                this.grdRectangleBeamSectionRebar.AdjustLayout();
                this.grdRectangleBeamSectionRebar.Refresh();
                this.panMidMain.Refresh();
                //
                this.gpbRectangleBeamSectionRebarNew.Visible = false;
                this.btnAddRectangleBeamSectionRebar.Enabled = true;
                string strMessage = string.Format("钢筋[{0},{1}]添加成功", sx, sy);
                this.stabpInfo0.Text = strMessage;
                redrawRectangleBeamSection(false);
            }
            catch (Exception ex)
            {
                string strException = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = strException;
                if (bolShowErrorMessageInPopupWindow) { MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }
        /// <summary>
        /// Runs after the grid has removed a row the user deleted, so only layout, repaint and
        /// redraw are needed here.
        /// </summary>
        private void grdRectangleBeamSectionRebar_UserDeletedRow(object sender, GridRowEventArgs e)
        {
            try
            {
                this.grdRectangleBeamSectionRebar.AdjustLayout();
                this.grdRectangleBeamSectionRebar.Refresh();
                this.panMidMain.Refresh();
                redrawRectangleBeamSection(false);
            }
            catch (Exception ex)
            {
                string strException = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = strException;
                if (bolShowErrorMessageInPopupWindow) { MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }
        /// <summary>
        /// Asks for confirmation before the grid deletes a row; any answer other than Yes sets
        /// e.Cancel so the row stays. Columns 0 and 1 hold the x and y text shown in the question.
        /// </summary>
        private void grdRectangleBeamSectionRebar_UserDeletingRow(object sender, GridRowEventArgs e)
        {
            try
            {
                string strMessage;
                strMessage = string.Format("确定要删除钢筋[{0},{1}]吗？", e.Row.ItemCollection[0].ItemData.ToString().Trim(), e.Row.ItemCollection[1].ItemData.ToString().Trim());
                //
                DialogResult dr = MessageBoxEx.Show(this.panMidMain, strMessage, "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                //
                if (dr != DialogResult.Yes) { e.Cancel = true; return; }
                //
                strMessage = string.Format("钢筋[{0},{1}]删除成功", e.Row.ItemCollection[0].ItemData.ToString().Trim(), e.Row.ItemCollection[1].ItemData.ToString().Trim());
                this.stabpInfo0.Text = strMessage;
            }
            catch (Exception ex)
            {
                string strException = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = strException;
                if (bolShowErrorMessageInPopupWindow) { MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }
        /// <summary>
        /// Deletes the focused rebar row after confirmation. A focus outside the visible rows does
        /// nothing.
        /// </summary>
        private void btnDelRectangleBeamSectionRebar_Click(object sender, EventArgs e)
        {
            try
            {
                int curIndex = this.grdRectangleBeamSectionRebar.FocusedItemLocation.Y;
                if (curIndex < 0 || curIndex >= this.gdataMain.VisibleRowCount) { return; }
                //
                GridDataRow gdr = (GridDataRow)this.gdataMain.RowCollection[curIndex];
                //
                string strMessage;
                // The message is built from the row before it is removed.
                strMessage = string.Format("确定要删除钢筋[{0},{1}]吗？", gdr.ItemCollection[0].ItemData.ToString().Trim(), gdr.ItemCollection[1].ItemData.ToString().Trim());
                //
                DialogResult dr = MessageBoxEx.Show(this.panMidMain, strMessage, "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                //
                if (dr != DialogResult.Yes) { return; }
                //
                this.gdataMain.RowCollection.RemoveAt(curIndex);
                // After RemoveAt the grid is rebound and laid out again, and the removed row's
                // local reference still supplies the x and y for the success message.
                this.grdRectangleBeamSectionRebar.GridControlData = this.gdataMain;
                this.grdRectangleBeamSectionRebar.AdjustLayout();
                this.grdRectangleBeamSectionRebar.Refresh();
                this.panMidMain.Refresh();
                strMessage = string.Format("钢筋[{0},{1}]删除成功", gdr.ItemCollection[0].ItemData.ToString().Trim(), gdr.ItemCollection[1].ItemData.ToString().Trim());
                this.stabpInfo0.Text = strMessage;
                redrawRectangleBeamSection(false);
            }
            catch (Exception ex)
            {
                string strException = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = strException;
                if (bolShowErrorMessageInPopupWindow) { MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }
        /// <summary>
        /// Keeps the cell's text from before the edit in cellTextEditing so that CellEndEdit can
        /// put it back if the edit fails.
        /// </summary>
        private void grdRectangleBeamSectionRebar_CellBeginEdit(object sender, GridEditCellEventArgs e)
        {
            try
            {
                this.cellTextEditing = e.GridCell.DataItem.ItemData.ToString().Trim();
                string strMessage = string.Format("开始编辑单元格");
                this.stabpInfo0.Text = strMessage;
            }
            catch (Exception ex)
            {
                string strException = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = strException;
                if (bolShowErrorMessageInPopupWindow) { MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }
        /// <summary>
        /// Redraws with the edited value. If the redraw throws, the cell is set back to the text
        /// saved at the start of the edit, and the reset value is not redrawn.
        /// </summary>
        private void grdRectangleBeamSectionRebar_CellEndEdit(object sender, GridEditCellEventArgs e)
        {
            try
            {
                redrawRectangleBeamSection(false);
            }
            catch (Exception exException)
            {
                string strException = string.Format("数据输入错误，请重新修改（\"{0}\"）", exException.Message.ToString());
                this.stabpInfo0.Text = strException;
                e.GridCell.DataItem.ItemData = this.cellTextEditing;
                return;
            }
            try
            {
                //
                Cell c = e.GridCell;
                // Reading the row by the cell's index throws for an index outside the collection,
                // which also restores the old cell text.
                GridDataRow gdr = (GridDataRow)this.gdataMain.RowCollection[c.RowIndex];
                string strMessage = string.Format("单元格编辑完成");
                this.stabpInfo0.Text = strMessage;
            }
            catch (Exception ex)
            {
                string strException = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = strException;
                if (bolShowErrorMessageInPopupWindow) { MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error); }
                e.GridCell.DataItem.ItemData = this.cellTextEditing;
            }
        }
        /// <summary>
        /// Any change to an item in the rectangle rebar grid data triggers a redraw.
        /// </summary>
        private void gdataRectangleBeamSectionRebar_ItemDataChanged(object sender, DataItemChangeEventArgs e)
        {
            redrawRectangleBeamSection(false);
        }
        /// <summary>
        /// Fills the rectangle rebar grid from a steel list. Centres are shifted by centerDelta and
        /// written with one decimal place.
        /// </summary>
        private void setRectangleBeamSectionSteelList(List<SteelModel> steelModelList, PointModel centerDelta)
        {
            try
            {
                //先删除完以前的数据
                gdataMain.RowCollection.Clear();
                // The grid is emptied first, so a null or empty list leaves no rows; it also
                // returns before the rebind and refresh below.
                if (steelModelList == null || steelModelList.Count <= 0) { return; }
                //
                foreach (SteelModel sm in steelModelList)
                {
                    // An item that isn't a SteelCircleModel makes scm null, so the next line that
                    // uses scm throws. The catch reports it and keeps the rows added so far.
                    SteelCircleModel scm = sm as SteelCircleModel;
                    string x = (sm.steelCenter.x + centerDelta.x).ToString("f1");
                    string y = (sm.steelCenter.y + centerDelta.y).ToString("f1");
                    string steelMaterial = scm.steelMaterial.symbol;
                    string name = scm.sbm.symbol;
                    // Rows are appended in list order and are editable, using the default readOnly
                    // and rowIndex.
                    AddNewRow_RectangleBeamSectionSteelList(x, y, steelMaterial, name);
                }
                //
                string strMessage = string.Format("当前梁截面一共有{0:D}根手动布置钢筋", steelModelList.Count);
                this.stabpInfo0.Text = strMessage;
                //
                grdRectangleBeamSectionRebar.GridControlData = gdataMain;
                grdRectangleBeamSectionRebar.AdjustLayout();
                grdRectangleBeamSectionRebar.Refresh();
                panMidMain.Refresh();
                // The first row is focused so a following manual add inserts after it.
                grdRectangleBeamSectionRebar.SetFocusedItem(new Point(0, 0), null, true, true);
            }
            catch (Exception ex)
            {
                string strException = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = strException;
                if (bolShowErrorMessageInPopupWindow) { MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }
        /// <summary>
        /// Builds one grid row: x and y text cells in columns 0 and 1, then combo cells for steel
        /// material and rebar in columns 2 and 3, filled from the current model's lists. Read-only
        /// rows are shown in gray.
        /// </summary>
        private void AddNewRow_RectangleBeamSectionSteelList(string x, string y, string steelMaterial, string steelBar, bool readOnly = false, int rowIndex = -1)
        {
            //
            try
            {
                GridDataRow gdrBasicInfo = new GridDataRow();
                //先处理插入行号
                //
                if (rowIndex < 0 || rowIndex > this.gdataMain.RowCollection.Count) { rowIndex = this.gdataMain.RowCollection.Count; }
                //
                gdrBasicInfo.VisualStyle = new GridCellVisualStyle();
                gdrBasicInfo.VisualStyle.Font = new Font("宋体", 9.0f);
                gdrBasicInfo.ReadOnly = readOnly;
                if (readOnly) { gdrBasicInfo.VisualStyle.ForeColor = Color.Gray; }
                //
                AddCell(GridDataType.String, x, 0, gdrBasicInfo, GridContentAlignmentFlags.MiddleCenter);
                AddCell(GridDataType.String, y, 1, gdrBasicInfo, GridContentAlignmentFlags.MiddleCenter);
                AddCellComboBox(steelMaterial, 2, gdrBasicInfo, this.curModel.getSteelMaterialList(), GridContentAlignmentFlags.MiddleCenter);
                AddCellComboBox(steelBar, 3, gdrBasicInfo, this.curModel.getRebarList(), GridContentAlignmentFlags.MiddleCenter);
                //插入
                this.gdataMain.RowCollection.Insert(rowIndex, gdrBasicInfo);
            }
            catch (Exception ex)
            {
                string strException = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = strException;
                if (bolShowErrorMessageInPopupWindow) { MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }
    }
}
