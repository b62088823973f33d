/*
 * Handles the form's T-shaped column section editor, and loads and reads the L-shaped section
 * editor. Edits in the T-shaped text boxes, number boxes and check boxes flow into
 * redrawTshapedColumnSection. That method copies archTshaped0, reads the controls into the copy,
 * sets the bar-count limits, flags unsaved changes and repaints the preview panel from that copy.
 * Saving reads the controls into another copy, repeats the size checks, then either replaces an
 * existing entry in curProject.sectionList or adds a new tree node and list entry. The shared flag
 * bolInitFinished is held false while controls are being filled, so handlers fired by those
 * assignments neither redraw nor read half-set values.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Markup;
using WPF = System.Windows;

namespace ValvoTec
{
    public partial class ValvoTec : Form
    {
        #region 控件的事件处理程序方法
        /// <summary>
        /// Runs when a T-shaped size text box changes: parses the six values, builds a status
        /// message from the range checks, then redraws with the reset flag on. The range messages
        /// only inform; the preview is redrawn even when a value is out of range.
        /// </summary>
        private void tshapedColumnSectionControlsValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The messages below name b, h, l1, l2 and f as web width, web height, the two
                // flange widths and flange height; the last value is checked as the cover
                // thickness.
                double tembwidth, tembheight, temlfwidth, temrfwidth, temfheight, temmaskant;
                string temstring = "";

                #region 检测文本框是否输入正确
                // Double.Parse throws on empty or non-numeric text, so a half-typed value jumps
                // straight to the catch block, which shows the error and skips the redraw.
                tembwidth = Double.Parse(txbTshapedColumnSection_b.Text);
                tembheight = Double.Parse(txbTshapedColumnSection_h.Text);
                temlfwidth = Double.Parse(txbTshapedColumnSection_l1.Text);
                temrfwidth = Double.Parse(txbTshapedColumnSection_l2.Text);
                temfheight = Double.Parse(txbTshapedColumnSection_f.Text);
                temmaskant = Double.Parse(txbTshapedColumnSectionMaskant.Text);
                #endregion
                #region 截面尺寸取值范围判断
                // Each dimension must lie in [100, 10000]; each failing check appends its own
                // message, so several problems are reported together.
                if (tembwidth > 10000 || tembwidth < 100)
                {
                    temstring += string.Format("腹宽b超出范围[{0}-{1}]", 100, 10000);
                }
                if (tembheight > 10000 || tembheight < 100)
                {
                    temstring += " " + string.Format("腹高h超出范围[{0}-{1}]", 100, 10000);
                }
                if (temlfwidth > 10000 || temlfwidth < 100)
                {
                    temstring += " " + string.Format("翼缘宽度l1超出范围[{0}-{1}]", 100, 10000);
                }
                if (temrfwidth > 10000 || temrfwidth < 100)
                {
                    temstring += " " + string.Format("翼缘宽度l2超出范围[{0}-{1}]", 100, 10000);
                }
                if (temfheight > 10000 || temfheight < 100)
                {
                    temstring += " " + string.Format("翼缘高度f超出范围[{0}-{1}]", 100, 10000);
                }
                // The cover may not exceed 30% of the web width or of the flange height, nor be
                // negative. Example: b = 400 and f = 300 give limits 120 and 90, so a cover of 100
                // passes the first test but fails the second.
                if (temmaskant > tembwidth * 0.3 ||
                    temmaskant > temfheight * 0.3 || temmaskant < 0)
                {
                    temstring += " " + string.Format("保护层厚度设置不合理");
                }

                // Only the first message lacks a leading space, and Trim removes any stray one;
                // the empty branch clears an earlier warning once all values are in range.
                if (temstring.Length > 0)
                {
                    stabpInfo0.Text = temstring.Trim();
                }
                else
                {
                    stabpInfo0.Text = "";
                }
                #endregion

                // true is passed on to setNudTshapedColumnSectionNumberValueMaxMin as its reset
                // flag; the number-box and check-box handlers pass false.
                redrawTshapedColumnSection(true);
            }
            catch (Exception ee)
            {
                // The status line gets the quoted message followed by the stack trace; the popup,
                // when enabled, uses the stack trace as text and the message as caption, both with
                // CRLF pairs removed so each stays on one line.
                string tems = string.Format("\"{0}\"{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                stabpInfo0.Text = tems;
                if (bolShowErrorMessageInPopupWindow) MessageBoxEx.Show(panMidMain,
                    ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keeps each start/end bar-count pair (A, B, D, C0, C1) ordered so that end is never below
        /// start, then redraws with the reset flag off. The box the user moved wins: the other box
        /// of its pair is moved to match it.
        /// </summary>
        private void nudTshapedColumnSectionNumberChanged(object sender, EventArgs e)
        {
            try
            {
                // The handler is detached from both boxes of the pair before assigning, because
                // setting Value raises ValueChanged and would re-enter this method; it is
                // reattached once the pair is settled.
                nudTshapedColumnSectionStartNumber_A.ValueChanged -= nudTshapedColumnSectionNumberChanged;
                nudTshapedColumnSectionEndNumber_A.ValueChanged -= nudTshapedColumnSectionNumberChanged;
                // The sender is matched by control Name; a sender that is not a NumericUpDown
                // makes the cast throw, which lands in the catch block.
                if (((NumericUpDown)sender).Name.Equals(nudTshapedColumnSectionStartNumber_A.Name))
                {
                    // Raising the start above the end drags the end up: start 3, end 5, start
                    // changed to 7 gives end 7.
                    if (nudTshapedColumnSectionEndNumber_A.Value < nudTshapedColumnSectionStartNumber_A.Value)
                    {
                        nudTshapedColumnSectionEndNumber_A.Value = nudTshapedColumnSectionStartNumber_A.Value;
                    }
                }
                else if (((NumericUpDown)sender).Name.Equals(nudTshapedColumnSectionEndNumber_A.Name))
                {
                    // Lowering the end below the start drags the start down: start 4, end 6, end
                    // changed to 2 gives start 2.
                    if (nudTshapedColumnSectionEndNumber_A.Value < nudTshapedColumnSectionStartNumber_A.Value)
                    {
                        nudTshapedColumnSectionStartNumber_A.Value = nudTshapedColumnSectionEndNumber_A.Value;
                    }
                }

                nudTshapedColumnSectionStartNumber_A.ValueChanged += nudTshapedColumnSectionNumberChanged;
                nudTshapedColumnSectionEndNumber_A.ValueChanged += nudTshapedColumnSectionNumberChanged;

                // Pair B follows the same steps; every pair is visited on each call, but only the
                // pair whose box matches the sender's name can change.
                nudTshapedColumnSectionStartNumber_B.ValueChanged -= nudTshapedColumnSectionNumberChanged;
                nudTshapedColumnSectionEndNumber_B.ValueChanged -= nudTshapedColumnSectionNumberChanged;
                if (((NumericUpDown)sender).Name.Equals(nudTshapedColumnSectionStartNumber_B.Name))
                {
                    if (nudTshapedColumnSectionEndNumber_B.Value < nudTshapedColumnSectionStartNumber_B.Value)
                    {
                        nudTshapedColumnSectionEndNumber_B.Value = nudTshapedColumnSectionStartNumber_B.Value;
                    }
                }
                else if (((NumericUpDown)sender).Name.Equals(nudTshapedColumnSectionEndNumber_B.Name))
                {
                    if (nudTshapedColumnSectionEndNumber_B.Value < nudTshapedColumnSectionStartNumber_B.Value)
                    {
                        nudTshapedColumnSectionStartNumber_B.Value = nudTshapedColumnSectionEndNumber_B.Value;
                    }
                }

                nudTshapedColumnSectionStartNumber_B.ValueChanged += nudTshapedColumnSectionNumberChanged;
                nudTshapedColumnSectionEndNumber_B.ValueChanged += nudTshapedColumnSectionNumberChanged;

                nudTshapedColumnSectionStartNumber_D.ValueChanged -= nudTshapedColumnSectionNumberChanged;
                nudTshapedColumnSectionEndNumber_D.ValueChanged -= nudTshapedColumnSectionNumberChanged;
                if (((NumericUpDown)sender).Name.Equals(nudTshapedColumnSectionStartNumber_D.Name))
                {
                    if (nudTshapedColumnSectionEndNumber_D.Value < nudTshapedColumnSectionStartNumber_D.Value)
                    {
                        nudTshapedColumnSectionEndNumber_D.Value = nudTshapedColumnSectionStartNumber_D.Value;
                    }
                }
                else if (((NumericUpDown)sender).Name.Equals(nudTshapedColumnSectionEndNumber_D.Name))
                {
                    if (nudTshapedColumnSectionEndNumber_D.Value < nudTshapedColumnSectionStartNumber_D.Value)
                    {
                        nudTshapedColumnSectionStartNumber_D.Value = nudTshapedColumnSectionEndNumber_D.Value;
                    }
                }

                nudTshapedColumnSectionStartNumber_D.ValueChanged += nudTshapedColumnSectionNumberChanged;
                nudTshapedColumnSectionEndNumber_D.ValueChanged += nudTshapedColumnSectionNumberChanged;

                nudTshapedColumnSectionStartNumber_C0.ValueChanged -= nudTshapedColumnSectionNumberChanged;
                nudTshapedColumnSectionEndNumber_C0.ValueChanged -= nudTshapedColumnSectionNumberChanged;
                if (((NumericUpDown)sender).Name.Equals(nudTshapedColumnSectionStartNumber_C0.Name))
                {
                    if (nudTshapedColumnSectionEndNumber_C0.Value < nudTshapedColumnSectionStartNumber_C0.Value)
                    {
                        nudTshapedColumnSectionEndNumber_C0.Value = nudTshapedColumnSectionStartNumber_C0.Value;
                    }
                }
                else if (((NumericUpDown)sender).Name.Equals(nudTshapedColumnSectionEndNumber_C0.Name))
                {
                    if (nudTshapedColumnSectionEndNumber_C0.Value < nudTshapedColumnSectionStartNumber_C0.Value)
                    {
                        nudTshapedColumnSectionStartNumber_C0.Value = nudTshapedColumnSectionEndNumber_C0.Value;
                    }
                }

                nudTshapedColumnSectionStartNumber_C0.ValueChanged += nudTshapedColumnSectionNumberChanged;
                nudTshapedColumnSectionEndNumber_C0.ValueChanged += nudTshapedColumnSectionNumberChanged;

                nudTshapedColumnSectionStartNumber_C1.ValueChanged -= nudTshapedColumnSectionNumberChanged;
                nudTshapedColumnSectionEndNumber_C1.ValueChanged -= nudTshapedColumnSectionNumberChanged;
                if (((NumericUpDown)sender).Name.Equals(nudTshapedColumnSectionStartNumber_C1.Name))
                {
                    if (nudTshapedColumnSectionEndNumber_C1.Value < nudTshapedColumnSectionStartNumber_C1.Value)
                    {
                        nudTshapedColumnSectionEndNumber_C1.Value = nudTshapedColumnSectionStartNumber_C1.Value;
                    }
                }
                else if (((NumericUpDown)sender).Name.Equals(nudTshapedColumnSectionEndNumber_C1.Name))
                {
                    if (nudTshapedColumnSectionEndNumber_C1.Value < nudTshapedColumnSectionStartNumber_C1.Value)
                    {
                        nudTshapedColumnSectionStartNumber_C1.Value = nudTshapedColumnSectionEndNumber_C1.Value;
                    }
                }

                nudTshapedColumnSectionStartNumber_C1.ValueChanged += nudTshapedColumnSectionNumberChanged;
                nudTshapedColumnSectionEndNumber_C1.ValueChanged += nudTshapedColumnSectionNumberChanged;

                redrawTshapedColumnSection(false);
            }
            catch (Exception ee)
            {
                string tems = string.Format("\"{0}\"{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                stabpInfo0.Text = tems;
                if (bolShowErrorMessageInPopupWindow) MessageBoxEx.Show(panMidMain,
                    ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Toggles the advanced-options group; the button text names the action of the next click,
        /// "show advanced settings" while the group is hidden and "close advanced settings" while
        /// it is shown.
        /// </summary>
        private void btnTshapedAdvancedOption_Click(object sender, EventArgs e)
        {
            if (gpbTshapedAdvancedOption.Visible)
            {
                btnTshapedAdvancedOption.Text = "显示高级设置";
                gpbTshapedAdvancedOption.Visible = false;
            }
            else
            {
                btnTshapedAdvancedOption.Text = "关闭高级设置";
                gpbTshapedAdvancedOption.Visible = true;
            }
        }

        /// <summary>
        /// When the symmetric-flange box is ticked, flange l2 and bar pair B mirror flange l1 and
        /// pair A, and the copies are locked; unticking only unlocks them and leaves the copied
        /// values in place.
        /// </summary>
        private void ckbTshapedColumnSectionLrSame_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ckbTshapedColumnSectionLrSame.Checked)
                {
                    txbTshapedColumnSection_l2.Text = txbTshapedColumnSection_l1.Text;
                    txbTshapedColumnSection_l2.Enabled = false;
                    // Setting a NumericUpDown Value outside its Minimum–Maximum throws
                    // ArgumentOutOfRangeException, so a pair A count that pair B cannot hold ends
                    // in the catch block below.
                    nudTshapedColumnSectionStartNumber_B.Value = nudTshapedColumnSectionStartNumber_A.Value;
                    nudTshapedColumnSectionStartNumber_B.Enabled = false;
                    nudTshapedColumnSectionEndNumber_B.Value = nudTshapedColumnSectionEndNumber_A.Value;
                    nudTshapedColumnSectionEndNumber_B.Enabled = false;
                }
                else
                {
                    txbTshapedColumnSection_l2.Enabled = true;
                    nudTshapedColumnSectionStartNumber_B.Enabled = true;
                    nudTshapedColumnSectionEndNumber_B.Enabled = true;
                }

                redrawTshapedColumnSection(false);
            }
            catch (Exception ee)
            {
                // A failure while ticking is taken to mean the section does not suit symmetric
                // flanges: the box is unticked and a hint asking to change other parameters first
                // is shown instead of the stack trace.
                if (ckbTshapedColumnSectionLrSame.Checked)
                {
                    // Unticking raises CheckedChanged again, which runs the else branch,
                    // re-enables the l2 and pair B controls and redraws.
                    ckbTshapedColumnSectionLrSame.Checked = false;
                    string tems = string.Format("截面参数不适合修改为\"翼缘对称\"，请先修改其它参数");
                    stabpInfo0.Text = tems;
                }
                else
                {
                    // Failures while unticking are reported like any other exception.
                    string tems = string.Format("\"{0}\"{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                    stabpInfo0.Text = tems;
                    if (bolShowErrorMessageInPopupWindow) MessageBoxEx.Show(panMidMain,
                        ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// When ticked, hides the maximum-diameter choice and all five end-count boxes with their
        /// labels, leaving only the start counts; unticking shows them again. Either way the
        /// preview is redrawn with the reset flag off.
        /// </summary>
        private void ckbTshapedColumnSectionCheck_CheckStateChanged(object sender, EventArgs e)
        {
            if (ckbTshapedColumnSectionCheck.Checked)
            {
                lblTshapedColumnSectionMaxDiameter.Visible = false;
                cobTshapedColumnSectionMaxDiameter.Visible = false;
                lblTshapedColumnSectionEndNumber_A.Visible = false;
                nudTshapedColumnSectionEndNumber_A.Visible = false;
                lblTshapedColumnSectionEndNumber_B.Visible = false;
                nudTshapedColumnSectionEndNumber_B.Visible = false;
                lblTshapedColumnSectionEndNumber_D.Visible = false;
                nudTshapedColumnSectionEndNumber_D.Visible = false;
                lblTshapedColumnSectionEndNumber_C0.Visible = false;
                nudTshapedColumnSectionEndNumber_C0.Visible = false;
                lblTshapedColumnSectionEndNumber_C1.Visible = false;
                nudTshapedColumnSectionEndNumber_C1.Visible = false;
            }
            else
            {
                lblTshapedColumnSectionMaxDiameter.Visible = true;
                cobTshapedColumnSectionMaxDiameter.Visible = true;
                lblTshapedColumnSectionEndNumber_A.Visible = true;
                nudTshapedColumnSectionEndNumber_A.Visible = true;
                lblTshapedColumnSectionEndNumber_B.Visible = true;
                nudTshapedColumnSectionEndNumber_B.Visible = true;
                lblTshapedColumnSectionEndNumber_D.Visible = true;
                nudTshapedColumnSectionEndNumber_D.Visible = true;
                lblTshapedColumnSectionEndNumber_C0.Visible = true;
                nudTshapedColumnSectionEndNumber_C0.Visible = true;
                lblTshapedColumnSectionEndNumber_C1.Visible = true;
                nudTshapedColumnSectionEndNumber_C1.Visible = true;
            }

            redrawTshapedColumnSection(false);
        }

        /// <summary>
        /// Rebuilds the preview from the current control values without writing to archTshaped0. It
        /// does nothing until bolInitFinished is set, so calls raised while controls are being
        /// filled are ignored.
        /// </summary>
        private void redrawTshapedColumnSection(bool bolAllReset = false)
        {
            if (bolInitFinished)
            {
                // Edits go into this clone; archTshaped0 itself is not written here.
                ArchTshapedModel tempatm0 = (ArchTshapedModel)archTshaped0.clone();

                // The boolean result is not checked; if reading fails, the copy is still drawn
                // with whatever it holds.
                getTshapedColumnSectionControlsValue(tempatm0);

                // Bar-count limits are set from the copy, with bolAllReset passed through from the
                // caller.
                setNudTshapedColumnSectionNumberValueMaxMin(tempatm0, bolAllReset);

                // Any redraw after initialisation marks the section as needing a save, even if the
                // values equal the stored ones.
                setTshapedColumnSectionNeedSaveState(true);
                clearPanelEventHandler(panRightTopGraph);
                // The handler captures this call's local copy, so the panel paints the values read
                // during this call.
                panRightTopGraph.Paint += (s0, e0) =>
                {
                    panGraph_Section_Paint(panRightTopGraph, tempatm0);
                };

                // Refresh invalidates and repaints at once, so the preview is updated before the
                // method returns.
                panRightTopGraph.Refresh();
            }
        }

        #endregion

        #region  控件的辅助方法

        /// <summary>
        /// Saves the edited T-shaped section: reads controls into a fresh copy, checks sizes, then
        /// updates or adds the project entry and tree node. Thrown errors go to the catch block;
        /// name clashes return early after a message box.
        /// </summary>
        private void btnSaveTshapedColumnSection_Click(object sender, EventArgs e)
        {
            try
            {
                int ti = -1;
                ArchTshapedModel temp_atm0 = (ArchTshapedModel)archTshaped0.clone();

                // A false result means reading the controls failed, and nothing is saved.
                if (!getTshapedColumnSectionControlsValue(temp_atm0))
                {
                    return;
                }

                string temstring = "";

                #region 截面尺寸取值范围判断
                // Same range rules as the text-change handler, applied here to the model values;
                // any failure aborts the save.
                if (temp_atm0.baseGeometry.bwidth > 10000 || temp_atm0.baseGeometry.bwidth < 100)
                {
                    temstring += string.Format("腹宽b超出范围[{0}-{1}]", 100, 10000);
                }

                if (temp_atm0.baseGeometry.bheight > 10000 || temp_atm0.baseGeometry.bheight < 100)
                {
                    temstring += " " + string.Format("腹高h超出范围[{0}-{1}]", 100, 10000);
                }

                if (temp_atm0.baseGeometry.lfwidth > 10000 || temp_atm0.baseGeometry.lfwidth < 100)
                {
                    temstring += " " + string.Format("翼缘宽度l1超出范围[{0}-{1}]", 100, 10000);
                }

                if (temp_atm0.baseGeometry.rfwidth > 10000 || temp_atm0.baseGeometry.rfwidth < 100)
                {
                    temstring += " " + string.Format("翼缘宽度l2超出范围[{0}-{1}]", 100, 10000);
                }

                if (temp_atm0.baseGeometry.fheight > 10000 || temp_atm0.baseGeometry.fheight < 100)
                {
                    temstring += " " + string.Format("翼缘高度f超出范围[{0}-{1}]", 100, 10000);
                }

                if (temp_atm0.maskant > temp_atm0.baseGeometry.bwidth * 0.3 ||
                    temp_atm0.maskant > temp_atm0.baseGeometry.fheight * 0.3 || temp_atm0.maskant < 0)
                {
                    temstring += " " + string.Format("保护层厚度设置不合理");
                }

                // Throwing sends the combined message to the catch block; nothing in the project
                // has changed at this point.
                if (temstring.Length > 0)
                {
                    throw new Exception(temstring);
                }

                #endregion

                string temsshow;
                // For an existing section, the entry is found by the text of tnodeSectionModify,
                // which holds the name it was last saved under, not the possibly edited new name.
                if (temp_atm0.isModify)
                {
                    ti = curProject.getSectionIndexByName(tnodeSectionModify.Text);
                    if (ti < 0)
                    {
                        throw new Exception("异常错误：保存截面失败(未找到修改的截面)");
                    }
                    else
                    {//将修改的截面保存到项目的截面列表中
                        // Renaming is allowed unless another entry already uses the new name:
                        // keeping the same name gives tiSame == ti and passes, while renaming T1
                        // to a T2 stored at another index is refused.
                        int tiSame = curProject.getSectionIndexByName(temp_atm0.name);
                        if (tiSame >= 0 && tiSame != ti)
                        {
                            temsshow = string.Format("截面名称\"{0}\"已存在，请重新修改", temp_atm0.name);
                            MessageBoxEx.Show(panMidMain, temsshow, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            stabpInfo0.Text = temsshow.Trim();
                            return;
                        }
                        // A clone is stored so later edits to the working copy do not change the
                        // saved entry; the tree node is renamed so the next save looks up the new
                        // name.
                        curProject.sectionList[ti] = temp_atm0.clone();
                        tnodeSectionModify.Text = temp_atm0.name;
                    }
                }
                else
                {
                    // For a new section the name itself must not exist yet in the project list.
                    ti = curProject.getSectionIndexByName(temp_atm0.name);
                    if (ti < 0)
                    {
                        TreeNode temtreenode0 = null;
                        TreeNode temn0 = new TreeNode(temp_atm0.name);

                        // The parent node is picked by section type; a type with no branch here
                        // leaves it null, and the save fails just below.
                        if (temp_atm0.sectionType == SectionType.NormalColumnSection)
                        {
                            temtreenode0 = getTopTreeNodeByNodeName("tnodRegularColumnSection", tvLeftSections);
                        }
                        else if (temp_atm0.sectionType == SectionType.UnregularColumnSection)
                        {
                            temtreenode0 = getTopTreeNodeByNodeName("tnodUnregularColumnSection", tvLeftSections);
                        }
                        else if (temp_atm0.sectionType == SectionType.PolygonColumnSection)
                        {
                            temtreenode0 = getTopTreeNodeByNodeName("tnodPolygonColumnSection", tvLeftSections);
                        }
                        else if (temp_atm0.sectionType == SectionType.SectionSteelColumnSection)
                        {
                            temtreenode0 = getTopTreeNodeByNodeName("tnodSectionSteelColumnSection", tvLeftSections);
                        }
                        else if (temp_atm0.sectionType == SectionType.WallSection)
                        {
                            temtreenode0 = getTopTreeNodeByNodeName("tnodWallSection", tvLeftSections);
                        }
                        else if (temp_atm0.sectionType == SectionType.BeamSection)
                        {
                            temtreenode0 = getTopTreeNodeByNodeName("tnodBeamSection", tvLeftSections);
                        }
                        else if (temp_atm0.sectionType == SectionType.SectionSteelBeamSection)
                        {
                            temtreenode0 = getTopTreeNodeByNodeName("tnodSectionSteelBeamSection", tvLeftSections);
                        }
                        else if (temp_atm0.sectionType == SectionType.ReinforcedColumnSection)
                        {
                            temtreenode0 = getTopTreeNodeByNodeName("tnodReinforcedColumnSection", tvLeftSections);
                        }

                        if (temtreenode0 == null)
                        {
                            throw new Exception("异常错误：保存截面失败(未找到截面根节点)");
                        }
                        else
                        {
                            temtreenode0.Nodes.Add(temn0);
                            temtreenode0.ExpandAll();
                            temtreenode0.EnsureVisible();
                            // Both the editor's model and the copy are marked as modified, so the
                            // next save takes the replace path and finds this entry through
                            // tnodeSectionModify, which is pointed at the new node just after.
                            archTshaped0.isModify = true;
                            temp_atm0.isModify = true;
                            curProject.sectionList.Add(temp_atm0.clone());
                            tnodeSectionModify = temn0;
                        }
                    }
                    else
                    {
                        // A new section whose name already exists is rejected without changes.
                        temsshow = string.Format("截面名称\"{0}\"已存在，请重新修改", temp_atm0.name);
                        MessageBoxEx.Show(panMidMain, temsshow, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        stabpInfo0.Text = temsshow.Trim();
                        return;
                    }
                }

                // The unsaved flag is cleared only after a successful update or add; the early
                // returns leave it set.
                setTshapedColumnSectionNeedSaveState(false);
                temsshow = string.Format("截面\"{0}\"保存成功", temp_atm0.name);
                stabpInfo0.Text = temsshow;
            }
            catch (Exception ee)
            {
                string tems = string.Format("\"{0}\"{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                stabpInfo0.Text = tems;
                if (bolShowErrorMessageInPopupWindow) MessageBoxEx.Show(panMidMain,
                    ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 其它辅助方法

        /// <summary>
        /// 修改L型异形柱 
        /// </summary>
        /// <param name="atm0"></param>
        private void modifyLshapedColumnSection(TreeNode tnode0, ArchLshapedModel atm0,
            BorderType borderType = BorderType.Lshaped, SectionType sectionType = SectionType.UnregularColumnSection)
        {
            // Opens the L-shaped editor for tnode0 and atm0, or for a new default section when
            // atm0 is null; it fills the controls, swaps the panels and draws the preview.
            try
            {
                // bolInitFinished is held false while controls are filled, so change handlers
                // fired by those assignments skip redrawing and reading.
                bolInitFinished = false;
                archLshaped0 = atm0;
                if (atm0 == null)
                {
                    maxSectioNumber = getMaxSectionNumber();
                    if (borderType == BorderType.Lshaped)
                    {
                        archLshaped0 = new ArchLshapedModel();
                        // The name uses the current section number padded to four digits, then
                        // increments the counter: a value of 7 gives "Lshaped0007" and leaves 8.
                        archLshaped0.name = string.Format("Lshaped{0:D4}", maxSectioNumber++);
                    }

                    // isModify false marks the model as not yet in the project, which later sets
                    // the unsaved state; setRebarCount is then given curModel.
                    archLshaped0.isModify = false;
                    archLshaped0.setRebarCount(curModel);
                }

                atm0 = archLshaped0;
                #region 准备参数

                // tnodeSectionModify records the tree node whose entry a later save replaces.
                tnodeSectionModify = tnode0;

                panMidMain.Controls.Clear();
                panRightBottomMain.Controls.Clear();
                panRightBottomMain.Visible = false;

                setAllControlsEnableState(panLshapedColumnSection, true);
                setLshapedColumnSectionControlsValue(archLshaped0);
                // The flag is set only after setLshapedColumnSectionControlsValue finishes,
                // because that method clears it and does not set it back.
                bolInitFinished = true;
                // A section not yet saved starts flagged as needing a save; one loaded from the
                // project starts without the flag.
                setLshapedColumnSectionNeedSaveState(!(atm0.isModify));

                panRightTopMain.Controls.Clear();
                panRightTopMain.Controls.Add(panRightTopGraph);
                panRightTopMain.Visible = true;

                panRightTopGraph.Visible = true;
                clearPanelEventHandler(panRightTopGraph);
                // This read needs bolInitFinished to be true, or
                // getLshapedColumnSectionControlsValue returns false without reading; it writes
                // the control values back into archLshaped0 itself.
                getLshapedColumnSectionControlsValue(archLshaped0);
                // The handler reads the field archLshaped0 at paint time, so it draws whatever
                // model the field holds then, unlike the T-shaped redraw, which captures a local
                // copy.
                panRightTopGraph.Paint += (s0, e0) =>
                {
                    panGraph_Section_Paint(panRightTopGraph, archLshaped0);
                };
                panRightTopGraph.Refresh();

                panMidMain.Controls.Add(panLshapedColumnSection);
                panMidMain.Refresh();
                #endregion
            }
            catch (Exception ee)
            {
                string tems = string.Format("\"{0}\"{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                stabpInfo0.Text = tems;
                if (bolShowErrorMessageInPopupWindow) MessageBoxEx.Show(panMidMain,
                    ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 把截面参数传送到界面截面工具的控件上
        /// </summary>
        /// <param name="atm0"></param>
        private bool setLshapedColumnSectionControlsValue(ArchLshapedModel atm0)
        {
            // Copies an L-shaped model into the editor controls and returns true, or false for a
            // null model or any exception; bolInitFinished is left false, so the caller must set
            // it afterwards.
            try
            {
                if (atm0 == null)
                {
                    return false;
                }

                // Cleared so handlers triggered by the assignments below do not redraw or read
                // back partial values.
                bolInitFinished = false;
                txbLshapedColumnSectionName.Text = atm0.name;
                setConcreteMaterialComboBox(cobLshapedColumnSectionConcreteMaterial, atm0.concreteModel.symbol);
                setRebarMaterialComboBox(cobLshapedColumnSectionSteelMaterial, atm0.steelMaterial.symbol);
                setRebarComboBox(cobLshapedColumnSectionStirrup, atm0.stirrupSBarModel.symbol, 6, 16);
                txbLshapedColumnSectionMaskant.Text = atm0.maskant.ToString("f0");

                setRotateAngleComboBox(cobLshapedColumnSectionAngle, atm0.baseGeometry.geometryAngle);
                ckbLshapedColumnSectionCheck.Checked = (atm0.designType == DesignType.Check);

                // The check and symmetry handlers are called directly with null arguments, so
                // control visibility and enabled states match the loaded flags.
                ckbLshapedColumnSectionCheck_CheckStateChanged(null, null);

                // The l1 and l2 boxes show leg lengths beyond the other leg's width, the inverse
                // of getLshapedColumnSectionControlsValue: with lwidth 200 and dwidth 600, l2
                // shows 400, and reading 400 back gives 600 again. "f0" rounds to whole numbers.
                txbLshapedColumnSection_b1.Text = atm0.baseGeometry.lwidth.ToString("f0");
                txbLshapedColumnSection_l1.Text = (atm0.baseGeometry.lheight - atm0.baseGeometry.dheight).ToString("f0");

                txbLshapedColumnSection_b2.Text = atm0.baseGeometry.dheight.ToString("f0");
                txbLshapedColumnSection_l2.Text = (atm0.baseGeometry.dwidth - atm0.baseGeometry.lwidth).ToString("f0");

                ckbLshapedColumnSectionLrSame.Checked = atm0.baseGeometry.lrSame;

                ckbLshapedColumnSectionLrSame_CheckedChanged(null, null);
                // setRebarComboBox is passed 14 and 25 for both bar diameters, while the stirrup
                // earlier was passed 6 and 16.
                setRebarComboBox(cobLshapedColumnSectionMinDiameter, atm0.startSBarModel.symbol, 14, 25);
                setRebarComboBox(cobLshapedColumnSectionMaxDiameter, atm0.endSBarModel.symbol, 14, 25);
                // Bar-count limits are set from the loaded model with the reset flag off.
                setNudLshapedColumnSectionNumberValueMaxMin(atm0, false);

                ckbLshapedColumnSectionCenterSame.Checked = atm0.baseGeometry.cSame;
                ckbLshapedColumnSectionCenterSame_CheckedChanged(null, null);
                // The group's visibility is preset before btnLshapedAdvancedOption_Click runs, so
                // that handler starts from a known state; the branches differ in that preset and
                // in whether the button itself is shown.
                if (btnLshapedAdvancedOption.Enabled)
                {
                    gpbLshapedAdvancedOption.Visible = true;
                    btnLshapedAdvancedOption_Click(null, null);
                    btnLshapedAdvancedOption.Visible = true;
                }
                else
                {
                    gpbLshapedAdvancedOption.Visible = false;
                    btnLshapedAdvancedOption_Click(null, null);
                    btnLshapedAdvancedOption.Visible = false;
                }

                return true;
            }
            catch (Exception ee)
            {
                string tems = string.Format("\"{0}\"{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                stabpInfo0.Text = tems;
                if (bolShowErrorMessageInPopupWindow) MessageBoxEx.Show(panMidMain,
                    ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// 从L型截面工具界面控件上获取截面的参数值
        /// </summary>
        /// <param name="atm0"></param>
        private bool getLshapedColumnSectionControlsValue(ArchLshapedModel atm0)
        {
            // Reads the L-shaped editor controls into atm0 and returns true. It returns false when
            // atm0 is null, initialisation is unfinished, or any parse or lookup throws; on an
            // exception, atm0 keeps whatever fields were assigned before it.
            try
            {
                double temdouble = 0;
                //根据控件修改参数
                if (atm0 == null || !bolInitFinished)
                {
                    return false;
                }

                // A combo box with no selection makes SelectedItem null and the ToString call
                // throw, which ends in the catch block.
                atm0.name = txbLshapedColumnSectionName.Text.Trim();
                atm0.concreteModel = curModel.getConcreteBySymbol(cobLshapedColumnSectionConcreteMaterial.SelectedItem
                    .ToString());
                atm0.steelMaterial =
                    curModel.getSteelMateriaBySymbol(cobLshapedColumnSectionSteelMaterial.SelectedItem.ToString());
                atm0.stirrupSBarModel =
                    curModel.getRebarBySymbol(cobLshapedColumnSectionStirrup.SelectedItem.ToString());
                temdouble = Double.Parse(txbLshapedColumnSectionMaskant.Text);
                atm0.maskant = temdouble;

                // The angle is stored as the combo box index, not as a value parsed from its text.
                atm0.baseGeometry.geometryAngle = cobLshapedColumnSectionAngle.SelectedIndex;
                atm0.designType =
                    ckbLshapedColumnSectionCheck.Checked ? DesignType.Check : DesignType.Design;

                temdouble = double.Parse(txbLshapedColumnSection_b1.Text);
                atm0.baseGeometry.lwidth = temdouble;
                temdouble = double.Parse(txbLshapedColumnSection_b2.Text);
                atm0.baseGeometry.dheight = temdouble;

                temdouble = double.Parse(txbLshapedColumnSection_l1.Text);
                // Each total length is the typed leg length plus the other leg's width: l1 = 500
                // with b2 = 200 gives lheight 700.
                atm0.baseGeometry.lheight = temdouble + atm0.baseGeometry.dheight;

                temdouble = double.Parse(txbLshapedColumnSection_l2.Text);
                atm0.baseGeometry.dwidth = temdouble + atm0.baseGeometry.lwidth;
                atm0.baseGeometry.lrSame = ckbLshapedColumnSectionLrSame.Checked;
                atm0.startSBarModel =
                    curModel.getRebarBySymbol(cobLshapedColumnSectionMinDiameter.SelectedItem.ToString());
                atm0.endSBarModel = curModel.getRebarBySymbol(cobLshapedColumnSectionMaxDiameter.SelectedItem.ToString());

                atm0.upStartSBarCount = (int)nudLshapedColumnSectionStartNumber_A.Value;
                atm0.upEndSBarCount = (int)nudLshapedColumnSectionEndNumber_A.Value;
                atm0.rightStartSBarCount = (int)nudLshapedColumnSectionStartNumber_B.Value;
                atm0.rightEndSBarCount = (int)nudLshapedColumnSectionEndNumber_B.Value;
                atm0.C_leftdownStartSBarCount = (int)nudLshapedColumnSectionStartNumber_C0.Value;
                atm0.C_leftdownEndSBarCount = (int)nudLshapedColumnSectionEndNumber_C0.Value;
                atm0.C_rightupStartSBarCount = (int)nudLshapedColumnSectionStartNumber_C1.Value;
                atm0.C_rightupEndSBarCount = (int)nudLshapedColumnSectionEndNumber_C1.Value;

                atm0.baseGeometry.cSame = ckbLshapedColumnSectionCenterSame.Checked;

                // Symmetric legs override the typed second leg: B counts copy A, dheight takes
                // lwidth and dwidth takes lheight. With b1 = b2 = 200 and l1 = 500, both lheight
                // and dwidth become 700.
                if (atm0.baseGeometry.lrSame)
                {
                    atm0.rightStartSBarCount = atm0.upStartSBarCount;
                    atm0.rightEndSBarCount = atm0.upEndSBarCount;
                    atm0.baseGeometry.dheight = atm0.baseGeometry.lwidth;
                    atm0.baseGeometry.dwidth = atm0.baseGeometry.lheight;
                }

                // With equal centre bars, the right-up C counts copy the left-down ones.
                if (atm0.baseGeometry.cSame)
                {
                    atm0.C_rightupStartSBarCount = atm0.C_leftdownStartSBarCount;
                    atm0.C_rightupEndSBarCount = atm0.C_leftdownEndSBarCount;
                }

                // In check mode each pair keeps one value: every end count equals its start count
                // and the end bar becomes a clone of the start bar. This runs after the symmetry
                // copies, so copied counts are equalised too.
                if (ckbLshapedColumnSectionCheck.Checked)
                {
                    atm0.upEndSBarCount = atm0.upStartSBarCount;
                    atm0.rightEndSBarCount = atm0.rightStartSBarCount;
                    atm0.C_leftdownEndSBarCount = atm0.C_leftdownStartSBarCount;
                    atm0.C_rightupEndSBarCount = atm0.C_rightupStartSBarCount;
                    atm0.endSBarModel = atm0.startSBarModel.clone();
                }

                return true;
            }
            catch (Exception ee)
            {
                string tems = string.Format("\"{0}\"{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                stabpInfo0.Text = tems;
                if (bolShowErrorMessageInPopupWindow) MessageBoxEx.Show(panMidMain,
                    ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion
    }
}
