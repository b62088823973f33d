/*
 * Edits rectangular column sections in the middle panel, and also opens circular ones. It loads a
 * section model into the controls, keeps the four rebar-count spinners inside bounds computed from
 * a clone of the model, and repaints the top-right preview whenever an input changes. Control
 * starts in the modify methods, which fill the controls while bolInitFinished is false and set the
 * shared fields archRectangle0 or archCircle0 and tnodeSectionModify. The change handlers then
 * feed into redrawRectangleColumnSection, which clones archRectangle0, reads the controls into the
 * clone, clamps the spinners and attaches a new Paint delegate. Saving checks a fresh clone and
 * either replaces the edited entry in curProject.sectionList or appends a new entry together with
 * a tree node.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using ValvoTec;
using BCGSoft.ControlBars;

namespace ValvoTec
{
    public partial class ValvoTec : Form
    {

        /// <summary>
        /// 当前处理模型
        /// </summary>
        Model curModel { get; set; }


        /// <summary>
        /// Sets the range of each of the four count spinners from a1, a clone of arm0 that has had
        /// setRebarCount(curModel) applied. The Td pair shares one range and the Lr pair shares
        /// another. arm0 is changed in place, so the caller's clone keeps the clamped counts. When
        /// bolAllReset is true, the spinners move to the bounds instead of showing the model's
        /// counts. A null arm0 throws, and the catch reports it in the status bar.
        /// </summary>
        private void setNudRectangleColumnSectionNumberValueMaxMin(ArchRectangleModel arm0, bool bolAllReset = false)
        {
            try
            {
                if (arm0 == null)
                {
                    throw new Exception("矩形柱截面变量为空");
                }
                else
                {
                    // After setRebarCount, a1's start and end counts are read as the lower and
                    // upper bounds. arm0 still holds the counts taken from the controls, and those
                    // are what gets compared against the bounds.
                    ArchRectangleModel a1 = (ArchRectangleModel)arm0.clone();
                    a1.setRebarCount(curModel);

                    // The shared handler is removed first because the Minimum, Maximum and Value
                    // assignments below raise ValueChanged. Without this,
                    // nudRectangleColumnSectionNumberChanged would run again, and it calls redraw,
                    // which calls this method again.
                    this.nudRectangleColumnSectionTdStartNumber.ValueChanged -= new System.EventHandler(this.nudRectangleColumnSectionNumberChanged);
                    this.nudRectangleColumnSectionTdEndNumber.ValueChanged -= new System.EventHandler(this.nudRectangleColumnSectionNumberChanged);
                    this.nudRectangleColumnSectionLrStartNumber.ValueChanged -= new System.EventHandler(this.nudRectangleColumnSectionNumberChanged);
                    this.nudRectangleColumnSectionLrEndNumber.ValueChanged -= new System.EventHandler(this.nudRectangleColumnSectionNumberChanged);

                    // Both Td spinners get the range tdStartSBarCount to tdEndSBarCount, and both
                    // Lr spinners get lrStartSBarCount to lrEndSBarCount. A NumericUpDown moves
                    // its Value into the new range when Minimum or Maximum changes, which is
                    // another reason the handler is detached.
                    this.nudRectangleColumnSectionTdStartNumber.Minimum = a1.tdStartSBarCount;
                    this.nudRectangleColumnSectionTdStartNumber.Maximum = a1.tdEndSBarCount;
                    this.nudRectangleColumnSectionTdEndNumber.Minimum = a1.tdStartSBarCount;
                    this.nudRectangleColumnSectionTdEndNumber.Maximum = a1.tdEndSBarCount;
                    this.nudRectangleColumnSectionLrStartNumber.Minimum = a1.lrStartSBarCount;
                    this.nudRectangleColumnSectionLrStartNumber.Maximum = a1.lrEndSBarCount;
                    this.nudRectangleColumnSectionLrEndNumber.Minimum = a1.lrStartSBarCount;
                    this.nudRectangleColumnSectionLrEndNumber.Maximum = a1.lrEndSBarCount;
                    // Each of the model's four counts is clamped into its pair's range. For
                    // example, with a range of 2 to 6, a count of 8 becomes 6, a count of 1
                    // becomes 2, and a count of 4 is left unchanged.
                    if (arm0.tdStartSBarCount < a1.tdStartSBarCount)
                    {
                        arm0.tdStartSBarCount = a1.tdStartSBarCount;
                    }
                    else if (arm0.tdStartSBarCount > a1.tdEndSBarCount)
                    {
                        arm0.tdStartSBarCount = a1.tdEndSBarCount;
                    }

                    if (arm0.tdEndSBarCount < a1.tdStartSBarCount)
                    {
                        arm0.tdEndSBarCount = a1.tdStartSBarCount;
                    }
                    else if (arm0.tdEndSBarCount > a1.tdEndSBarCount)
                    {
                        arm0.tdEndSBarCount = a1.tdEndSBarCount;
                    }
                    if (arm0.lrStartSBarCount < a1.lrStartSBarCount)
                    {
                        arm0.lrStartSBarCount = a1.lrStartSBarCount;
                    }
                    else if (arm0.lrStartSBarCount > a1.lrEndSBarCount)
                    {
                        arm0.lrStartSBarCount = a1.lrEndSBarCount;
                    }

                    if (arm0.lrEndSBarCount < a1.lrStartSBarCount)
                    {
                        arm0.lrEndSBarCount = a1.lrStartSBarCount;
                    }
                    else if (arm0.lrEndSBarCount > a1.lrEndSBarCount)
                    {
                        arm0.lrEndSBarCount = a1.lrEndSBarCount;
                    }

                    // With bolAllReset, the start spinners go to the lower bound and the end
                    // spinners to the upper bound, and the counts the user chose are discarded.
                    // Otherwise the spinners show the clamped model counts, which are always
                    // inside the range just set.
                    if (bolAllReset)
                    {
                        this.nudRectangleColumnSectionTdStartNumber.Value = a1.tdStartSBarCount;
                        this.nudRectangleColumnSectionTdEndNumber.Value = a1.tdEndSBarCount;
                        this.nudRectangleColumnSectionLrStartNumber.Value = a1.lrStartSBarCount;
                        this.nudRectangleColumnSectionLrEndNumber.Value = a1.lrEndSBarCount;
                    }
                    else
                    {
                        this.nudRectangleColumnSectionTdStartNumber.Value = arm0.tdStartSBarCount;
                        this.nudRectangleColumnSectionTdEndNumber.Value = arm0.tdEndSBarCount;
                        this.nudRectangleColumnSectionLrStartNumber.Value = arm0.lrStartSBarCount;
                        this.nudRectangleColumnSectionLrEndNumber.Value = arm0.lrEndSBarCount;
                    }



                    // When the model's sameCount is non-zero, the Lr spinners take the Td range
                    // and copy the Td values, so both directions show the same counts. The range
                    // is assigned before the values so that the copied values fit.
                    if (arm0.sameCount != 0)
                    {
                        this.nudRectangleColumnSectionLrStartNumber.Minimum = a1.tdStartSBarCount;
                        this.nudRectangleColumnSectionLrStartNumber.Maximum = a1.tdEndSBarCount;
                        this.nudRectangleColumnSectionLrEndNumber.Minimum = a1.tdStartSBarCount;
                        this.nudRectangleColumnSectionLrEndNumber.Maximum = a1.tdEndSBarCount;
                        this.nudRectangleColumnSectionLrStartNumber.Value = this.nudRectangleColumnSectionTdStartNumber.Value;
                        this.nudRectangleColumnSectionLrEndNumber.Value = this.nudRectangleColumnSectionTdEndNumber.Value;
                    }

                    // The handler is reattached only after every range and value is final. A later
                    // user edit therefore fires it once, from the spinner the user actually moved.
                    this.nudRectangleColumnSectionTdStartNumber.ValueChanged += new System.EventHandler(this.nudRectangleColumnSectionNumberChanged);
                    this.nudRectangleColumnSectionTdEndNumber.ValueChanged += new System.EventHandler(this.nudRectangleColumnSectionNumberChanged);
                    this.nudRectangleColumnSectionLrStartNumber.ValueChanged += new System.EventHandler(this.nudRectangleColumnSectionNumberChanged);
                    this.nudRectangleColumnSectionLrEndNumber.ValueChanged += new System.EventHandler(this.nudRectangleColumnSectionNumberChanged);
                }
            }
            catch (Exception ex)
            {
                // The status bar shows the quoted exception message followed by the stack trace.
                // The same reporting pattern is repeated in the other handlers below.
                string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str;

                if (bolShowErrorMessageInPopupWindow)
                {
                    // A popup is shown only when bolShowErrorMessageInPopupWindow is set. It
                    // receives the stack trace and the message, each with CRLF pairs removed.
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// 设置保存状态（保存按钮是否可以按）
        /// </summary>
        /// <param name="bolModified">是否修改</param>
        private void setRectangleColumnSectionNeedSaveState(bool bolModified = true)
        {
            // An enabled Save button marks the section as having unsaved changes. redraw calls
            // this with the default true, and a successful save calls it with false.
            this.btnSaveRectangleColumnSection.Enabled = bolModified;
        }
        /// <summary>
        /// 修改或者返回矩形柱截面
        /// </summary>
        /// <param name="arm0">修改的矩形截面变量，如果为空则为新增矩形截面</param>
        private void modifyRectangleColumnSection(System.Windows.Forms.TreeNode tnode0, ArchRectangleModel arm0, BorderType borderType=BorderType.Rectangle, SectionType sectionType= SectionType.NormalColumnSection)
        {
            // Loads a rectangle section into the editor, or creates a new one when arm0 is null.
            // The order of steps matters: fill the controls, then allow redraws, then set the Save
            // state, then attach the preview painter.
            try
            {
                // While bolInitFinished is false, redrawRectangleColumnSection and the diameter
                // handler do nothing. Change events raised while the controls are being filled
                // therefore do not repaint or re-clamp the spinners.
                bolInitFinished = false;
                // 初始化变量
                archRectangle0 = arm0;
                // A null model means a new section. The model type and name prefix depend on
                // borderType and sectionType, and the number is formatted as four digits, so 12
                // gives Rectangle0012, ShapedRect0012 or ReRect0012.
                if (arm0 == null)
                {
                    // maxSectioNumber is refreshed from getMaxSectionNumber and then
                    // post-incremented. The name uses the fetched value and the field is left one
                    // higher; for example, 12 names the section …0012 and leaves 13.
                    this.maxSectioNumber = this.getMaxSectionNumber();
                    if (borderType == BorderType.Rectangle && sectionType==SectionType.SectionSteelColumnSection)
                    {
                        archRectangle0 = new ArchRectangleModel();
                        archRectangle0.sectionType = SectionType.SectionSteelColumnSection;
                        archRectangle0.name = string.Format("ShapedRect{0:D4}", maxSectioNumber++);
                    }
                    else if (borderType == BorderType.ReinforcedRectangle)
                    {
                        // Only this branch creates the reinforced subtype. The save handler casts
                        // back to ArchReinforceRectangleModel whenever sectionType is
                        // ReinforcedColumnSection, so sectionType and the model type must stay
                        // paired.
                        archRectangle0 = new ArchReinforceRectangleModel();
                        archRectangle0.sectionType = SectionType.ReinforcedColumnSection;
                        archRectangle0.borderType = borderType;
                        archRectangle0.name = string.Format("ReRect{0:D4}", maxSectioNumber++);
                    }
                    else
                    {
                        archRectangle0 = new ArchRectangleModel();
                        archRectangle0.name = string.Format("Rectangle{0:D4}", maxSectioNumber++);
                    }
                    // isModify false marks the section as not yet in the project. This makes the
                    // save handler insert it instead of replacing an entry, and it makes Save
                    // start enabled. setRebarCount then gives the new model its initial counts.
                    archRectangle0.isModify = false;
                    archRectangle0.setRebarCount(curModel);
                }
                // From here on, arm0 refers to the working model for both new and existing
                // sections, so the isModify test further down works for either.
                arm0 = archRectangle0;
                // The save handler uses the Text of tnodeSectionModify to find which entry in
                // sectionList to replace.
                tnodeSectionModify = tnode0;
                // 通过控件状态来判断是否在新增矩形柱界面下
                panMidMain.Controls.Clear();
                // The bottom-right panel is emptied and hidden. This editor uses only the middle
                // panel and the top-right graph.
                panRightBottomMain.Controls.Clear();
                panRightBottomMain.Visible = false;
                this.setAllControlsEnableState(this.panRectangleColumnSection, true);
                // The model is copied into the controls while bolInitFinished is still false, so
                // any change events this raises reach redraw and return without doing anything.
                this.setRectangleColumnSectionControlsValue(archRectangle0);
                bolInitFinished = true;
                // An existing section (isModify true) opens with Save disabled, and a new one
                // opens with Save enabled.
                this.setRectangleColumnSectionNeedSaveState(!arm0.isModify);

                // 右上角显示图片
                this.panRightTopMain.Controls.Clear();
                panRightTopMain.Controls.Add(panRightTopGraph);
                panRightTopMain.Visible = true;
                panRightTopGraph.Visible = true;
                // clearPanelEventHandler runs on the graph panel before a new Paint delegate is
                // attached, here and in redrawRectangleColumnSection.
                this.clearPanelEventHandler(panRightTopGraph);
                // The control values are read back into archRectangle0, so the first paint draws
                // what the controls show.
                this.getRectangleColumnSectionControlsValue(archRectangle0);
                
                // The delegate reads the field archRectangle0 when it runs, so it paints whatever
                // that field refers to at paint time rather than a snapshot.
                panRightTopGraph.Paint += delegate (object s0, System.Windows.Forms.PaintEventArgs e0)
                {
                    panGraph_Section_Paint(panRightTopGraph, archRectangle0);
                };
                panRightTopGraph.Refresh();
                // The editor panel is added after the graph is refreshed. Since panMidMain was
                // cleared above, this panel is the only control in it.
                panMidMain.Controls.Add(panRectangleColumnSection);


                this.panMidMain.Refresh();
            }
            catch (Exception ex)
            {
                string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// 矩形柱扣筋设置更改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbRectangleColumnSectionTdLrAllSame_CheckedChanged(object sender, EventArgs e)
        {
            // When the box is checked, the Lr spinners take the Td spinners' ranges and values and
            // the height copies the width; for example, Td 3 to 5 becomes Lr 3 to 5. When
            // unchecked, the Lr spinners and the height box are editable again. Either way, a
            // redraw re-clamps the counts.
            try
            {
                if (this.ckbRectangleColumnSectionTdLrAllSame.Checked)
                {
                    // While the box is checked, only the width and the Td spinners stay editable.
                    // The height and Lr spinners follow them.
                    this.txbRectangleColumnSectionHeight.Enabled = false;
                    this.nudRectangleColumnSectionLrStartNumber.Enabled = false;
                    this.nudRectangleColumnSectionLrEndNumber.Enabled = false;
                    // The ranges are copied before the values because a NumericUpDown throws
                    // ArgumentOutOfRangeException for a Value outside Minimum to Maximum. Such a
                    // failure is handled by the catch below.
                    this.nudRectangleColumnSectionLrStartNumber.Minimum = this.nudRectangleColumnSectionTdStartNumber.Minimum;
                    this.nudRectangleColumnSectionLrStartNumber.Maximum = this.nudRectangleColumnSectionTdStartNumber.Maximum;
                    this.nudRectangleColumnSectionLrEndNumber.Minimum = this.nudRectangleColumnSectionTdEndNumber.Minimum;
                    this.nudRectangleColumnSectionLrEndNumber.Maximum = this.nudRectangleColumnSectionTdEndNumber.Maximum;
                    this.nudRectangleColumnSectionLrStartNumber.Value = this.nudRectangleColumnSectionTdStartNumber.Value;
                    this.nudRectangleColumnSectionLrEndNumber.Value = this.nudRectangleColumnSectionTdEndNumber.Value;

                    // The height takes the width's text, so the section is square while the box is
                    // checked.
                    this.txbRectangleColumnSectionHeight.Text = this.txbRectangleColumnSectionWidth.Text;
                }
                else
                {
                    this.nudRectangleColumnSectionLrStartNumber.Enabled = true;
                    this.nudRectangleColumnSectionLrEndNumber.Enabled = true;
                    this.txbRectangleColumnSectionHeight.Enabled = true;
                }
                // false keeps the counts the user chose, clamped to the bounds recomputed from the
                // current controls.
                this.redrawRectangleColumnSection(false);
            }
            catch (Exception ex)
            {
                // If a failure happens while the box is checked, it is treated as unsuitable
                // parameters: the box is unchecked and a short message replaces the stack trace.
                // No popup is shown in that case.
                if (this.ckbRectangleColumnSectionTdLrAllSame.Checked)
                {
                    this.ckbRectangleColumnSectionTdLrAllSame.Checked = false;
                    string st = string.Format("截面参数不适合修改为\"钢筋数量对称\"，请先修改其它参数");
                    this.stabpInfo0.Text = st;
                    return;
                }
                string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
    /// 截面设置类型发生变化时，相应设置下拉框的名称
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
        private void cobRectangleColumnSectionSectionSteelType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The name combo box is refilled with the names for the selected steel type, and the
            // preview is then redrawn with the current choice.
            try
            {
                this.setSectionSteelNameComboBox(this.cobRectangleColumnSectionSectionSteelName, this.cobRectangleColumnSectionSectionSteelType.Text);
                this.redrawRectangleColumnSection(false);
            }
            catch (Exception ex)
            {
                string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// 最小配筋或者最大配筋发生变化，联动调整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cobRectangleColumnSectionMinMaxDiameter_TextChanged(object sender, EventArgs e)
        {
            // This handler keeps minimum diameter at or below maximum when the two boxes mean min
            // and max. It then repaints.
            try
            {

                // Changes made before setup has finished are ignored, which also avoids rebar
                // lookups on combo boxes that may not have a selection yet.
                if (bolInitFinished)
                {
                    // Both symbols are looked up in curModel to compare diameters. A null
                    // SelectedItem throws here, and the catch reports it.
                    RebarModel r1 = curModel.getRebarBySymbol(this.cobRectangleColumnSectionMinDiameter.SelectedItem.ToString());
                    RebarModel r2 = curModel.getRebarBySymbol(cobRectangleColumnSectionMaxDiameter.SelectedItem.ToString());

                    // 角筋直径和边筋直径相同时
                    if (this.ckbRectangleColumnSectionCheck.Checked == false)
                    {
                        // Ordering is enforced only when ckbRectangleColumnSectionCheck is
                        // unchecked. When it is checked, the labels read corner and other rebar
                        // and the two diameters are independent. The box the user changed wins:
                        // choosing a minimum of 25 while the maximum is 20 sets the maximum to 25.
                        if (((ComboBox)sender).Name.Equals(this.cobRectangleColumnSectionMinDiameter.Name))
                        {
                            if (r2.Diameter < r1.Diameter)
                            {
                                // If the other box is also wired to this handler, the nested call
                                // finds the diameters already in order and only redraws.
                                this.cobRectangleColumnSectionMaxDiameter.SelectedItem = this.cobRectangleColumnSectionMinDiameter.Text;
                            }
                        }
                        else if (((ComboBox)sender).Name.Equals(cobRectangleColumnSectionMaxDiameter.Name))
                        {
                            if (r2.Diameter < r1.Diameter)
                            {
                                // Lowering the maximum below the minimum pulls the minimum down to
                                // the same symbol, so the smaller diameter is kept in both boxes.
                                this.cobRectangleColumnSectionMinDiameter.SelectedItem = this.cobRectangleColumnSectionMaxDiameter.Text;
                            }
                        }
                    }

                    this.redrawRectangleColumnSection(false);
                }

            }
            catch (Exception ex)
            {
                string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// 矩形柱基本尺寸值发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rectangleColumnSectionControlsValueChanged(object sender, EventArgs e)
        {
            // Warnings about the dimensions are written to the status bar but do not block the
            // redraw. The preview still updates with the out-of-range values, and only the save
            // handler rejects them.
            try
            {
                double dbl1, dbl2, dbl3;
                string st = "";
                // double.Parse throws on empty or non-numeric text. The catch then shows the
                // exception, and no redraw happens for that edit.
                dbl1 = double.Parse(this.txbRectangleColumnSectionWidth.Text.ToString().Trim());
                dbl2 = double.Parse(this.txbRectangleColumnSectionHeight.Text.ToString().Trim());
                dbl3 = double.Parse(this.txbRectangleColumnSectionMaskant.Text.ToString().Trim());
                if (dbl1 > 10000 || dbl1 < 100)
                {
                    st += string.Format("截面宽度超出范围[{0}-{1}]", 100, 10000);
                }
                if (dbl2 > 10000 || dbl2 < 100)
                {
                    st += " " + string.Format("截面高度超出范围[{0}-{1}]", 100, 10000);
                }
                // maskant must be between 0 and 30% of the smaller side. For example, a 300 × 500
                // section allows at most 90, so 100 adds a warning.
                if (dbl3 > Math.Min(dbl1, dbl2) * 0.3 || dbl3 < 0)
                {
                    st += " " + string.Format("保护层厚度设置不合理");
                }
                // Warnings are separated by spaces, so they are trimmed before display. An empty
                // status bar means all three values passed.
                if (st.Length > 0)
                {
                    this.stabpInfo0.Text = st.Trim();
                }
                else
                {
                    this.stabpInfo0.Text = "";
                }
                // Passing true resets the spinners to the bounds computed from the new dimensions
                // instead of keeping the previous counts.
                this.redrawRectangleColumnSection(true);
            }
            catch (Exception ex)
            {
                string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// 矩形柱扣筋随变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudRectangleColumnSectionNumberChanged(object sender, EventArgs e)
        {
            // Keeps each start count at or below its end count by moving the partner spinner. It
            // then mirrors Td into Lr when the symmetric box is checked, and finally redraws.
            try
            {
                // The handler is detached so that correcting the partner spinner does not call
                // this handler again.
                this.nudRectangleColumnSectionTdStartNumber.ValueChanged -= new System.EventHandler(this.nudRectangleColumnSectionNumberChanged);
                this.nudRectangleColumnSectionTdEndNumber.ValueChanged -= new System.EventHandler(this.nudRectangleColumnSectionNumberChanged);
                this.nudRectangleColumnSectionLrStartNumber.ValueChanged -= new System.EventHandler(this.nudRectangleColumnSectionNumberChanged);
                this.nudRectangleColumnSectionLrEndNumber.ValueChanged -= new System.EventHandler(this.nudRectangleColumnSectionNumberChanged);


                // The sender is identified by Name, and the spinner the user moved wins. For
                // example, raising Td start to 5 while Td end is 3 sets Td end to 5, and lowering
                // Td end to 2 while Td start is 3 sets Td start to 2.
                if (((NumericUpDown)sender).Name.Equals(this.nudRectangleColumnSectionTdStartNumber.Name))
                {
                    if (this.nudRectangleColumnSectionTdEndNumber.Value < this.nudRectangleColumnSectionTdStartNumber.Value)
                    {
                        this.nudRectangleColumnSectionTdEndNumber.Value = this.nudRectangleColumnSectionTdStartNumber.Value; ;
                    }

                }
                else if (((NumericUpDown)sender).Name.Equals(this.nudRectangleColumnSectionTdEndNumber.Name))
                {
                    if (this.nudRectangleColumnSectionTdEndNumber.Value < this.nudRectangleColumnSectionTdStartNumber.Value)
                    {
                        this.nudRectangleColumnSectionTdStartNumber.Value = this.nudRectangleColumnSectionTdEndNumber.Value; ;
                    }
                }
                else if (((NumericUpDown)sender).Name.Equals(this.nudRectangleColumnSectionLrStartNumber.Name))
                {
                    if (this.nudRectangleColumnSectionLrEndNumber.Value < this.nudRectangleColumnSectionLrStartNumber.Value)
                    {
                        this.nudRectangleColumnSectionLrEndNumber.Value = this.nudRectangleColumnSectionLrStartNumber.Value; ;
                    }
                }
                else if (((NumericUpDown)sender).Name.Equals(this.nudRectangleColumnSectionLrEndNumber.Name))
                {
                    if (this.nudRectangleColumnSectionLrEndNumber.Value < this.nudRectangleColumnSectionLrStartNumber.Value)
                    {
                        this.nudRectangleColumnSectionLrStartNumber.Value = this.nudRectangleColumnSectionLrEndNumber.Value; ;
                    }
                }

                // Td may have just changed, so Lr copies it again, with the ranges copied before
                // the values for the same reason as in the checkbox handler.
                if (this.ckbRectangleColumnSectionTdLrAllSame.Checked)
                {
                    this.nudRectangleColumnSectionLrStartNumber.Minimum = this.nudRectangleColumnSectionTdStartNumber.Minimum;
                    this.nudRectangleColumnSectionLrStartNumber.Maximum = this.nudRectangleColumnSectionTdStartNumber.Maximum;
                    this.nudRectangleColumnSectionLrEndNumber.Minimum = this.nudRectangleColumnSectionTdEndNumber.Minimum;
                    this.nudRectangleColumnSectionLrEndNumber.Maximum = this.nudRectangleColumnSectionTdEndNumber.Maximum;
                    this.nudRectangleColumnSectionLrStartNumber.Value = this.nudRectangleColumnSectionTdStartNumber.Value;
                    this.nudRectangleColumnSectionLrEndNumber.Value = this.nudRectangleColumnSectionTdEndNumber.Value;
                }
                this.nudRectangleColumnSectionTdStartNumber.ValueChanged += new System.EventHandler(this.nudRectangleColumnSectionNumberChanged);
                this.nudRectangleColumnSectionTdEndNumber.ValueChanged += new System.EventHandler(this.nudRectangleColumnSectionNumberChanged);
                this.nudRectangleColumnSectionLrStartNumber.ValueChanged += new System.EventHandler(this.nudRectangleColumnSectionNumberChanged);
                this.nudRectangleColumnSectionLrEndNumber.ValueChanged += new System.EventHandler(this.nudRectangleColumnSectionNumberChanged);
                // After reattaching, redraw clamps the spinners against the model bounds
                // (detaching and reattaching by itself) and repaints.
                this.redrawRectangleColumnSection(false);
            }
            catch (Exception ex)
            {
                string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// 按钮进行高级选项的显示与隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRectangleAdvancedOption_Click(object sender, EventArgs e)
        {
            // The section-steel option group's visibility is saved, cleared while the advanced
            // group is toggled, and then restored, so it ends as it was.
            bool bol0 = this.gpbRectangleSectionSteelOption.Visible;
            if (bol0)
            {
                this.gpbRectangleSectionSteelOption.Visible = false;
            }
            // The button text always names the next action: it reads 显示 while the group is hidden
            // and 关闭 while it is shown.
            if (this.gpbRectangleAdvancedOption.Visible)
            {
                this.btnRectangleAdvancedOption.Text = "显示高级设置";
                this.gpbRectangleAdvancedOption.Visible = false;
            }
            else
            {
                this.btnRectangleAdvancedOption.Text = "关闭高级设置";
                this.gpbRectangleAdvancedOption.Visible = true;
              
            }
            this.gpbRectangleSectionSteelOption.Visible = bol0;
        }
        /// <summary>
        /// 配筋查看发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbRectangleColumnSectionCheck_CheckStateChanged(object sender, EventArgs e)
        {
            // Checked switches to corner and other rebar mode: the labels change, and the
            // end-count spinners and two count labels are hidden. Unchecked restores min and max
            // mode. Either way the preview is redrawn.
            if (this.ckbRectangleColumnSectionCheck.Checked)
            {
                this.lblRectangleColumnSectionMin.Text = "其它钢筋：";
                this.lblRectangleColumnSectionMax.Text = "角部钢筋：";
                this.lblRectangleColumnSectionLrNumber.Visible = false;
                this.lblRectangleColumnSectionTdNumber.Visible = false;
                this.nudRectangleColumnSectionLrEndNumber.Visible = false;
                this.nudRectangleColumnSectionTdEndNumber.Visible = false;
            }
            else
            {
                this.lblRectangleColumnSectionMin.Text = "最小钢筋：";
                this.lblRectangleColumnSectionMax.Text = "最大钢筋：";
                this.lblRectangleColumnSectionLrNumber.Visible = true;
                this.lblRectangleColumnSectionTdNumber.Visible = true;
                this.nudRectangleColumnSectionLrEndNumber.Visible = true;
                this.nudRectangleColumnSectionTdEndNumber.Visible = true;
            }
            this.redrawRectangleColumnSection(false);
        }
        /// <summary>
        /// 重新绘制
        /// </summary>
        /// <param name="bolAllReset"></param>
        private void redrawRectangleColumnSection(bool bolAllReset = false)
        {
            // Does nothing until bolInitFinished is true. It works on a clone, so archRectangle0
            // keeps its loaded values. The clone gets the control values and the clamped counts,
            // and then becomes what the preview paints.
            if (this.bolInitFinished)
            {
                ArchRectangleModel arm0 = (ArchRectangleModel)archRectangle0.clone();
                this.getRectangleColumnSectionControlsValue(arm0);
                this.setNudRectangleColumnSectionNumberValueMaxMin(arm0, bolAllReset);
                // Any redraw marks the section as unsaved, which enables Save.
                this.setRectangleColumnSectionNeedSaveState();
                // The new delegate captures the local clone arm0, so each paint draws this
                // snapshot until the next redraw replaces the delegate.
                this.clearPanelEventHandler(panRightTopGraph);
                this.panRightTopGraph.Paint += new System.Windows.Forms.PaintEventHandler(delegate (object s0, System.Windows.Forms.PaintEventArgs e0)
                {
                    panGraph_Section_Paint(panRightTopGraph, arm0);
                });
                this.panRightTopGraph.Refresh();
            }
        }
        /// <summary>
        /// 保存矩形截面，如果是新的矩形截面则保存截面到项目列表中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveRectangleColumnSection_Click(object sender, EventArgs e)
        {
            // Checks a clone of the edited section and saves it only if every check passes. It
            // then either replaces the entry named by tnodeSectionModify or appends a new entry
            // together with a tree node. Range failures throw and are reported by the catch.
            try
            {
                int i0 = -1;
                // If reading the controls into the clone fails, the save stops here without
                // reaching any check.
                ArchRectangleModel arm0 = (ArchRectangleModel)archRectangle0.clone();
                if (!this.getRectangleColumnSectionControlsValue(arm0))
                {
                    return;
                }
                string st = "";
                // These are the same limits as the live check, but here any failure throws, so
                // nothing is saved.
                if (arm0.baseGeometry.width > 10000 || arm0.baseGeometry.width < 100)
                {
                    st += string.Format("截面宽度超出范围[{0}-{1}]", 100, 10000);
                }
                if (arm0.baseGeometry.height > 10000 || arm0.baseGeometry.height < 100)
                {
                    st += " " + string.Format("截面高度超出范围[{0}-{1}]", 100, 10000);
                }
                if (arm0.maskant > Math.Min(arm0.baseGeometry.width, arm0.baseGeometry.height) * 0.3 || arm0.maskant < 0)
                {
                    st += " " + string.Format("保护层厚度设置不合理");
                }
                if (st.Length > 0)
                {
                    throw new Exception(st);
                }
                if (arm0.sectionType == SectionType.ReinforcedColumnSection)
                {
                    // 加固柱
                    ArchReinforceRectangleModel rfr0 = arm0 as ArchReinforceRectangleModel;
                    // A reinforced section must have oldSection. Without it, the save stops with
                    // only a status message.
                    if (rfr0.oldSection == null)
                    {
                        st = string.Format("加固柱截面必须选择原截面(原截面必须是校核截面)");
                        this.stabpInfo0.Text = st.Trim();
                        return;
                    }
                    // The required distance is maskant plus the stirrup and end rebar diameters,
                    // raised to at least 49.9. For example, 30 + 8 + 20 = 58 stays 58, while 20 +
                    // 8 + 16 = 44 becomes 49.9.
                    double dbl1 = arm0.maskant + arm0.stirrupSBarModel.Diameter + arm0.endSBarModel.Diameter;
                    GeometryModel g1 = rfr0.oldSection.getGeometry();
                    // getPointList is called for its effect on pointList, which the two checks
                    // below read.
                    g1.getPointList();
                    GeometryModel g2 = rfr0.getGeometry();
                    g2.getPointList();
                    // 判断g2是否包含g1
                    int i1 = Global.checkCross(g1.pointList, g2.pointList);
                    // Only a checkCross result of 3 passes. Any other value throws and stops the
                    // save.
                    if (i1 != 3)
                    {
                        throw new Exception("加固柱截面必须完全包含原截面");
                    }
                    else
                    {
                        dbl1 = Math.Max(dbl1, 49.9);
                        // The check uses the old and new outlines and the distance dbl1; a false
                        // result throws.
                        bool b1 = Global.checkPolygonDist(g1.pointList, g2.pointList, dbl1);
                        if (!b1)
                        {
                            throw new Exception("加固柱截面尺寸或者保护层厚度不合理");
                        }

                    }
                }




                // For an existing section, the entry is found by the edited tree node's text.
                // Another index that already holds the new name counts as a duplicate, while
                // keeping the same name gives i2 == i0 and passes.
                if (arm0.isModify)
                {
                    i0 = this.curProject.getSectionIndexByName(this.tnodeSectionModify.Text);
                    if (i0 >= 0)
                    {
                        int i2 = this.curProject.getSectionIndexByName(arm0.name);
                        if (i2 >= 0 && i2 != i0)
                        {
                            st = string.Format("截面名称\"{0}\"已存在，请重新修改", arm0.name);
                            MessageBoxEx.Show(this.panMidMain, st, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.stabpInfo0.Text = st.Trim();
                            return;
                        }
                        // The entry is replaced with a clone, and the tree node is renamed so the
                        // next lookup by its Text finds this entry.
                        this.curProject.sectionList[i0] = (ArchRectangleModel)(arm0.clone());
                        this.tnodeSectionModify.Text = arm0.name;
                    }
                    else
                    {
                        throw new Exception("异常错误：保存截面失败(未找到修改的截面)");
                    }
                }
                else
                {
                    // A new section's name must not already appear in sectionList. If it is free,
                    // a node is created under the top node that matches sectionType.
                    i0 = this.curProject.getSectionIndexByName(arm0.name);
                    if (i0 < 0)
                    {
                        System.Windows.Forms.TreeNode tn0 = null;
                        System.Windows.Forms.TreeNode tn1 = new System.Windows.Forms.TreeNode(arm0.name);
                        if (arm0.sectionType == SectionType.NormalColumnSection)
                        {
                            tn0 = this.getTopTreeNodeByNodeName("tnodRegularColumnSection", this.tvLeftSections);
                        }
                        else if (arm0.sectionType == SectionType.UnregularColumnSection)
                        {
                            tn0 = this.getTopTreeNodeByNodeName("tnodUnregularColumnSection", this.tvLeftSections);
                        }
                        else if (arm0.sectionType == SectionType.PolygonColumnSection)
                        {
                            tn0 = this.getTopTreeNodeByNodeName("tnodPolygonColumnSection", this.tvLeftSections);
                        }
                        else if (arm0.sectionType == SectionType.SectionSteelColumnSection)
                        {
                            tn0 = this.getTopTreeNodeByNodeName("tnodSectionSteelColumnSection", this.tvLeftSections);

                        }
                        else if (arm0.sectionType == SectionType.WallSection)
                        {
                            tn0 = this.getTopTreeNodeByNodeName("tnodWallSection", this.tvLeftSections);
                        }
                        else if (arm0.sectionType == SectionType.BeamSection)
                        {
                            tn0 = this.getTopTreeNodeByNodeName("tnodBeamSection", this.tvLeftSections);
                        }
                        else if (arm0.sectionType == SectionType.SectionSteelBeamSection)
                        {
                            tn0 = this.getTopTreeNodeByNodeName("tnodSectionSteelBeamSection", this.tvLeftSections);
                        }
                        else if (arm0.sectionType == SectionType.ReinforcedColumnSection)
                        {
                            tn0 = this.getTopTreeNodeByNodeName("tnodReinforcedColumnSection", this.tvLeftSections);
                        }
                        // A section type with no matching branch, or a top node that cannot be
                        // found, throws before anything is added to the tree or the list.
                        if (tn0 == null)
                        {
                            throw new Exception("异常错误：保存截面失败(未找到截面根节点)");
                        }
                        tn0.Nodes.Add(tn1);
                        tn0.ExpandAll();

                        tn0.EnsureVisible();

                        // Both archRectangle0 and the clone are flagged isModify, so the next save
                        // replaces instead of inserting. tnodeSectionModify now points at the new
                        // node, which the replace path looks up by its Text.
                        this.archRectangle0.isModify = true;
                        arm0.isModify = true;
                        this.curProject.sectionList.Add((ArchRectangleModel)(arm0.clone()));
                        this.tnodeSectionModify = tn1;

                    }
                    else
                    {
                        st = string.Format("截面名称\"{0}\"已存在，请重新修改", arm0.name);
                        MessageBoxEx.Show(this.panMidMain, st, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.stabpInfo0.Text = st.Trim();
                        return;
                    }
                }
                // Save stays disabled until the next redraw marks the section as changed again.
                this.setRectangleColumnSectionNeedSaveState(false);
                st = string.Format("截面\"{0}\"保存成功", arm0.name);
                this.stabpInfo0.Text = st;
            }
            catch (Exception ex)
            {
                string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// 修改或者返回圆柱截面
        /// </summary>
        /// <param name="arm0">修改的圆截面变量，如果为空则为新增截面</param>
        private void modifyCircleColumnSection(System.Windows.Forms.TreeNode tnode0, ArchCircleModel arm0, BorderType borderType=BorderType.Circle, SectionType sectionType=SectionType.NormalColumnSection)
        {
            // The circle version of modifyRectangleColumnSection. It follows the same order of
            // steps using archCircle0, panCircleColumnSection and the circle control setters.
            try
            {
                bolInitFinished = false;
                // 初始化变量
                archCircle0 = arm0;
                if (arm0 == null)
                {
                    // New circles are numbered the same way as rectangles. For example, 7 gives
                    // Circle0007 or ReCircle0007 and leaves maxSectioNumber at 8.
                    this.maxSectioNumber = this.getMaxSectionNumber();
                    if (borderType == BorderType.Circle && sectionType == SectionType.SectionSteelColumnSection)
                    {
                        archCircle0 = new ArchCircleModel();
                        archCircle0.sectionType = SectionType.SectionSteelColumnSection;
                        archCircle0.name = string.Format("ShapedRect{0:D4}", maxSectioNumber++);
                    }
                    else if (borderType == BorderType.ReinforcedCircle)
                    {
                        // Only this branch creates the reinforced circle subtype, and it sets both
                        // sectionType and borderType on it.
                        archCircle0 = new ArchReinforceCircleModel();
                        archCircle0.sectionType = SectionType.ReinforcedColumnSection;
                        archCircle0.borderType = borderType;
                        archCircle0.name = string.Format("ReCircle{0:D4}", maxSectioNumber++);

                    }
                    else
                    {
                        archCircle0 = new ArchCircleModel();
                        archCircle0.name = string.Format("Circle{0:D4}", maxSectioNumber++); 
                    }

                  
                    archCircle0.isModify = false;
                    archCircle0.setRebarCount(curModel);
                }
                arm0 = archCircle0;
                tnodeSectionModify = tnode0;
                // 通过控件状态来判断是否在新增圆柱界面下
                panMidMain.Controls.Clear();
                panRightBottomMain.Controls.Clear();
                panRightBottomMain.Visible = false;
                this.setAllControlsEnableState(this.panCircleColumnSection, true);
                this.setCircleColumnSectionControlsValue(archCircle0);
                // bolInitFinished is set only after the controls are filled, as in the rectangle
                // path, so change events raised by setCircleColumnSectionControlsValue do not
                // repaint.
                bolInitFinished = true;
                this.setCircleColumnSectionNeedSaveState(!arm0.isModify);


                // 右上角显示图片
                this.panRightTopMain.Controls.Clear();
                panRightTopMain.Controls.Add(panRightTopGraph);
                panRightTopMain.Visible = true;
                panRightTopGraph.Visible = true;


                this.clearPanelEventHandler(panRightTopGraph);
                this.getCircleColumnSectionControlsValue(archCircle0);

                // The delegate reads the field archCircle0 when it runs, so it paints whatever
                // that field refers to at paint time.
                panRightTopGraph.Paint += delegate (object s0, System.Windows.Forms.PaintEventArgs e0)
                {
                    panGraph_Section_Paint(panRightTopGraph, archCircle0);
                };


                panRightTopGraph.Refresh();
                panMidMain.Controls.Add(panCircleColumnSection);


                this.panMidMain.Refresh();
            }
            catch (Exception ex)
            {
                string str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

    }

}
