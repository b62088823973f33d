/*
 * Runs the editor screens for Z-shaped and cross-shaped column sections. Z-shaped control events
 * keep each side's start and end bar counts in order, mirror one flange onto the other, and switch
 * controls for check mode. They then redraw a preview from a clone of archZshaped0, and the save
 * handler validates that clone and writes a copy into curProject.sectionList and the section tree.
 * For cross sections, modifyCrossColumnSection clears bolInitFinished, fills the controls with
 * setCrossColumnSectionControlsValue, and sets the flag again. It then reads the controls back
 * with getCrossColumnSectionControlsValue before painting. The shared state is bolInitFinished,
 * which gates every redraw and read-back, and tnodeSectionModify, which is the tree node of the
 * section being edited.
 */
using BCGSoft.ControlBars;
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Diagnostics;
using Object = System.Object;
using netDxf;
using static ValvoTec.Model;


namespace ValvoTec
{
    public partial class ValvoTec : Form
    {
        #region define_method

        /// <summary>
        /// Shared ValueChanged handler for the eight start/end count spinners of sides A to D. For
        /// each side it keeps end &gt;= start, and the spinner the user moved wins. On side B,
        /// raising start to 6 while end is 4 lifts end to 6. Lowering end to 3 while start is 5
        /// drops start to 3. A sender from another side matches neither branch, so that pair is
        /// left unchanged.
        /// </summary>
        private void nudZshapedColumnSectionNumberChanged(object sender, EventArgs e)
        {
            try
            {
                // Detaching both handlers first means writing the partner spinner's Value cannot
                // re-enter this method. They are re-attached as soon as the pair is settled.
                nudZshapedColumnSectionStartNumber_A.ValueChanged -= new EventHandler(nudZshapedColumnSectionNumberChanged);
                nudZshapedColumnSectionEndNumber_A.ValueChanged -= new EventHandler(nudZshapedColumnSectionNumberChanged);
                // The match is by control Name, so the same comparison pattern is repeated for
                // every side below.
                if (((NumericUpDown)sender).Name.Equals(nudZshapedColumnSectionStartNumber_A.Name))
                {
                    if (nudZshapedColumnSectionEndNumber_A.Value < nudZshapedColumnSectionStartNumber_A.Value)
                    {
                        nudZshapedColumnSectionEndNumber_A.Value = nudZshapedColumnSectionStartNumber_A.Value;
                    }
                }
                else if (((NumericUpDown)sender).Name.Equals(nudZshapedColumnSectionEndNumber_A.Name))
                {
                    if (nudZshapedColumnSectionEndNumber_A.Value < nudZshapedColumnSectionStartNumber_A.Value)
                    {
                        nudZshapedColumnSectionStartNumber_A.Value = nudZshapedColumnSectionEndNumber_A.Value;
                    }
                }
                nudZshapedColumnSectionStartNumber_A.ValueChanged += new EventHandler(nudZshapedColumnSectionNumberChanged);
                nudZshapedColumnSectionEndNumber_A.ValueChanged += new EventHandler(nudZshapedColumnSectionNumberChanged);

                nudZshapedColumnSectionStartNumber_B.ValueChanged -= new EventHandler(nudZshapedColumnSectionNumberChanged);
                nudZshapedColumnSectionEndNumber_B.ValueChanged -= new EventHandler(nudZshapedColumnSectionNumberChanged);
                if (((NumericUpDown)sender).Name.Equals(nudZshapedColumnSectionStartNumber_B.Name))
                {
                    if (nudZshapedColumnSectionEndNumber_B.Value < nudZshapedColumnSectionStartNumber_B.Value)
                    {
                        nudZshapedColumnSectionEndNumber_B.Value = nudZshapedColumnSectionStartNumber_B.Value;
                    }
                }
                else if (((NumericUpDown)sender).Name.Equals(nudZshapedColumnSectionEndNumber_B.Name))
                {
                    if (nudZshapedColumnSectionEndNumber_B.Value < nudZshapedColumnSectionStartNumber_B.Value)
                    {
                        nudZshapedColumnSectionStartNumber_B.Value = nudZshapedColumnSectionEndNumber_B.Value;
                    }
                }
                nudZshapedColumnSectionStartNumber_B.ValueChanged += new EventHandler(nudZshapedColumnSectionNumberChanged);
                nudZshapedColumnSectionEndNumber_B.ValueChanged += new EventHandler(nudZshapedColumnSectionNumberChanged);

                nudZshapedColumnSectionStartNumber_C.ValueChanged -= new EventHandler(nudZshapedColumnSectionNumberChanged);
                nudZshapedColumnSectionEndNumber_C.ValueChanged -= new EventHandler(nudZshapedColumnSectionNumberChanged);
                if (((NumericUpDown)sender).Name.Equals(nudZshapedColumnSectionStartNumber_C.Name))
                {
                    if (nudZshapedColumnSectionEndNumber_C.Value < nudZshapedColumnSectionStartNumber_C.Value)
                    {
                        nudZshapedColumnSectionEndNumber_C.Value = nudZshapedColumnSectionStartNumber_C.Value;
                    }
                }
                else if (((NumericUpDown)sender).Name.Equals(nudZshapedColumnSectionEndNumber_C.Name))
                {
                    if (nudZshapedColumnSectionEndNumber_C.Value < nudZshapedColumnSectionStartNumber_C.Value)
                    {
                        nudZshapedColumnSectionStartNumber_C.Value = nudZshapedColumnSectionEndNumber_C.Value;
                    }
                }
                nudZshapedColumnSectionStartNumber_C.ValueChanged += new EventHandler(nudZshapedColumnSectionNumberChanged);
                nudZshapedColumnSectionEndNumber_C.ValueChanged += new EventHandler(nudZshapedColumnSectionNumberChanged);

                nudZshapedColumnSectionStartNumber_D.ValueChanged -= new EventHandler(nudZshapedColumnSectionNumberChanged);
                nudZshapedColumnSectionEndNumber_D.ValueChanged -= new EventHandler(nudZshapedColumnSectionNumberChanged);
                if (((NumericUpDown)sender).Name.Equals(nudZshapedColumnSectionStartNumber_D.Name))
                {
                    if (nudZshapedColumnSectionEndNumber_D.Value < nudZshapedColumnSectionStartNumber_D.Value)
                    {
                        nudZshapedColumnSectionEndNumber_D.Value = nudZshapedColumnSectionStartNumber_D.Value;
                    }
                }
                else if (((NumericUpDown)sender).Name.Equals(nudZshapedColumnSectionEndNumber_D.Name))
                {
                    if (nudZshapedColumnSectionEndNumber_D.Value < nudZshapedColumnSectionStartNumber_D.Value)
                    {
                        nudZshapedColumnSectionStartNumber_D.Value = nudZshapedColumnSectionEndNumber_D.Value;
                    }
                }
                nudZshapedColumnSectionStartNumber_D.ValueChanged += new EventHandler(nudZshapedColumnSectionNumberChanged);
                nudZshapedColumnSectionEndNumber_D.ValueChanged += new EventHandler(nudZshapedColumnSectionNumberChanged);

                // Runs after all four sides are settled, so the preview and the spinner limits are
                // computed from the corrected counts.
                redrawZshapedColumnSection();

            }
            catch (Exception ex)
            {
                // The status bar gets the message plus stack trace. The popup only appears when
                // bolShowErrorMessageInPopupWindow is set, and it strips CR/LF pairs so the box
                // stays on one line.
                string s_Message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = s_Message;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Toggles the advanced-options group box and swaps the button caption between the "show"
        /// and "close" advanced-settings texts to match.
        /// </summary>
        private void btnZshapedAdvancedOption_Click(object sender, EventArgs e)
        {
            if (gpbZshapedAdvancedOption.Visible)
            {
                btnZshapedAdvancedOption.Text = "显示高级设置";
                gpbZshapedAdvancedOption.Visible = false;
            }
            else
            {
                btnZshapedAdvancedOption.Text = "关闭高级设置";
                gpbZshapedAdvancedOption.Visible = true;
            }
        }

        /// <summary>
        /// When flange symmetry is checked, the d flange copies the t flange's width and height.
        /// Side D copies side A's counts and side C copies side B's counts, and all copied controls
        /// are disabled so they cannot drift apart.
        /// </summary>
        private void ckbZshapedColumnSectionTdSame_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ckbZshapedColumnSectionTdSame.Checked == true)
                {
                    txbZshapedColumnSection_dw.Text = txbZshapedColumnSection_tw.Text;
                    txbZshapedColumnSection_dw.Enabled = false;

                    txbZshapedColumnSection_dh.Text = txbZshapedColumnSection_th.Text;
                    txbZshapedColumnSection_dh.Enabled = false;

                    // Start is written before end. If the number-changed handler is attached, a
                    // new start above the old end lifts the end first, and the next line then sets
                    // the final end value.
                    nudZshapedColumnSectionStartNumber_D.Value = nudZshapedColumnSectionStartNumber_A.Value;
                    nudZshapedColumnSectionStartNumber_D.Enabled = false;

                    nudZshapedColumnSectionEndNumber_D.Value = nudZshapedColumnSectionEndNumber_A.Value;
                    nudZshapedColumnSectionEndNumber_D.Enabled = false;

                    nudZshapedColumnSectionStartNumber_C.Value = nudZshapedColumnSectionStartNumber_B.Value;
                    nudZshapedColumnSectionStartNumber_C.Enabled = false;

                    nudZshapedColumnSectionEndNumber_C.Value = nudZshapedColumnSectionEndNumber_B.Value;
                    nudZshapedColumnSectionEndNumber_C.Enabled = false;
                }
                else
                {
                    // Unchecking only re-enables the controls. The copied values stay until the
                    // user edits them.
                    txbZshapedColumnSection_dw.Enabled = true;

                    txbZshapedColumnSection_dh.Enabled = true;

                    nudZshapedColumnSectionStartNumber_C.Enabled = true;

                    nudZshapedColumnSectionEndNumber_C.Enabled = true;

                    nudZshapedColumnSectionStartNumber_D.Enabled = true;

                    nudZshapedColumnSectionEndNumber_D.Enabled = true;

                }

                // Redraws whichever branch ran, so the preview shows the mirrored or unlocked
                // geometry.
                redrawZshapedColumnSection();
            }
            catch(Exception ex)
            {
                // A failure while the box is checked, for instance a copied value outside a
                // spinner's Minimum/Maximum (NumericUpDown rejects it with an exception), is
                // handled by unchecking. Setting Checked to false raises this handler again, which
                // takes the else branch and re-enables the controls.
                if (ckbZshapedColumnSectionTdSame.Checked)
                {
                    ckbZshapedColumnSectionTdSame.Checked = false;
                    string s_Message = string.Format("截面参数不适合修改为\"翼缘对称\"，请先修改其它参数");
                    stabpInfo0.Text = s_Message;
                }
                else
                {
                    // Any other failure goes through the same status-bar and optional popup
                    // reporting used elsewhere in this class.
                    string s_Message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                    stabpInfo0.Text = s_Message;
                    if (bolShowErrorMessageInPopupWindow)
                    {
                        MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// When the check box is set, the max-diameter selector and all four end-count spinners are
        /// hidden together with their labels. Only the start counts stay visible, and clearing the
        /// box shows them again.
        /// </summary>
        private void ckbZshapedColumnSectionCheck_CheckStateChanged(object sender, EventArgs e)
        {
            if (ckbZshapedColumnSectionCheck.Checked == true)
            {
                lblZshapedColumnSectionMaxDiameter.Visible = false;
                cobZshapedColumnSectionMaxDiameter.Visible = false;

                lblZshapedColumnSectionEndNumber_A.Visible = false;
                nudZshapedColumnSectionEndNumber_A.Visible = false;

                lblZshapedColumnSectionEndNumber_B.Visible = false;
                nudZshapedColumnSectionEndNumber_B.Visible = false;

                lblZshapedColumnSectionEndNumber_C.Visible = false;
                nudZshapedColumnSectionEndNumber_C.Visible = false;

                lblZshapedColumnSectionEndNumber_D.Visible = false;
                nudZshapedColumnSectionEndNumber_D.Visible = false;
            }
            else
            {
                lblZshapedColumnSectionMaxDiameter.Visible = true;
                cobZshapedColumnSectionMaxDiameter.Visible = true;

                lblZshapedColumnSectionEndNumber_A.Visible = true;
                nudZshapedColumnSectionEndNumber_A.Visible = true;

                lblZshapedColumnSectionEndNumber_B.Visible = true;
                nudZshapedColumnSectionEndNumber_B.Visible = true;

                lblZshapedColumnSectionEndNumber_C.Visible = true;
                nudZshapedColumnSectionEndNumber_C.Visible = true;

                lblZshapedColumnSectionEndNumber_D.Visible = true;
                nudZshapedColumnSectionEndNumber_D.Visible = true;
            }
            // The redraw picks up the changed check state when it reads the controls into the
            // preview clone.
            redrawZshapedColumnSection();
        }

        /// <summary>
        /// Does nothing until bolInitFinished is true, so programmatic filling of the controls
        /// cannot trigger reads of half-set values. It works on a clone, so archZshaped0 itself is
        /// not changed by previewing.
        /// </summary>
        private void redrawZshapedColumnSection(bool bolAllReset = false)
        {
            if (bolInitFinished)
            {
                ArchZshapedModel archZshapedTemp0 = (ArchZshapedModel)archZshaped0.clone();
                getZshapedColumnSectionControlsValue(archZshapedTemp0);
                // bolAllReset is only passed through here. The limit logic lives in
                // setNudZshapedColumnSectionNumberValueMaxMin.
                setNudZshapedColumnSectionNumberValueMaxMin(archZshapedTemp0, bolAllReset);
                // Every redraw marks the section unsaved, including redraws caused by checkbox
                // toggles.
                setZshapedColumnSectionNeedSaveState(true);
                // Old Paint lambdas are removed before adding a new one. Otherwise each redraw
                // would stack another handler that paints an older clone.
                clearPanelEventHandler(panRightTopGraph);
                // The lambda captures this specific clone, so later repaints keep showing this
                // snapshot until the next redraw replaces the handler.
                this.panRightTopGraph.Paint += (s0, e0) =>
                {
                    panGraph_Section_Paint(panRightTopGraph, archZshapedTemp0);
                };
                panRightTopGraph.Refresh();
            }
        }

        /// <summary>
        /// Saves the Z-shaped section. It reads the controls into a clone of archZshaped0,
        /// validates it, then either updates the existing list entry or adds a new entry and tree
        /// node.
        /// </summary>
        private void btnSaveZshapedColumnSection_Click(object sender, EventArgs e)
        {
            try
            {
                int sectionIndex = -1;
                ArchZshapedModel archZshapedTemp0 = (ArchZshapedModel)this.archZshaped0.clone();
                // If the controls cannot be read, it returns without saving and without touching
                // the needs-save state.
                if (!getZshapedColumnSectionControlsValue(archZshapedTemp0))
                {
                    return;
                }
                string s_Message = "";
                // Each of the six dimensions must lie within 100..10000 inclusive. Each violation
                // appends its own message, so the user sees every bad field in one go rather than
                // one at a time.
                if (archZshapedTemp0.baseGeometry.bwidth > 10000 || archZshapedTemp0.baseGeometry.bwidth < 100)
                {
                    s_Message += string.Format("腹宽bw超出范围[{0}-{1}]", 100, 10000);
                }
                if (archZshapedTemp0.baseGeometry.bheight > 10000 || archZshapedTemp0.baseGeometry.bheight < 100)
                {
                    s_Message += " " + string.Format("腹高bh超出范围[{0}-{1}]", 100, 10000);
                }
                if (archZshapedTemp0.baseGeometry.tfwidth > 10000 || archZshapedTemp0.baseGeometry.tfwidth < 100)
                {
                    s_Message += " " + string.Format("翼宽tw超出范围[{0}-{1}]", 100, 10000);
                }
                if (archZshapedTemp0.baseGeometry.tfheight > 10000 || archZshapedTemp0.baseGeometry.tfheight < 100)
                {
                    s_Message += " " + string.Format("翼高th超出范围[{0}-{1}]", 100, 10000);
                }
                if (archZshapedTemp0.baseGeometry.dfwidth > 10000 || archZshapedTemp0.baseGeometry.dfwidth < 100)
                {
                    s_Message += " " + string.Format("翼宽dw超出范围[{0}-{1}]", 100, 10000);
                }
                if (archZshapedTemp0.baseGeometry.dfheight > 10000 || archZshapedTemp0.baseGeometry.dfheight < 100)
                {
                    s_Message += " " + string.Format("翼高dh超出范围[{0}-{1}]", 100, 10000);
                }
                // The cover must be non-negative and at most 30% of the narrowest of bw, tw and
                // dw. With bw=300, tw=500 and dw=400 the limit is 0.3*300 = 90, so a cover of 95
                // is rejected.
                if (archZshapedTemp0.maskant > (archZshapedTemp0.baseGeometry.bwidth * 0.3) || archZshapedTemp0.maskant > (archZshapedTemp0.baseGeometry.tfwidth * 0.3) || archZshapedTemp0.maskant > (archZshapedTemp0.baseGeometry.dfwidth * 0.3) || archZshapedTemp0.maskant < 0)
                {
                    s_Message += " " + string.Format("保护层厚度设置不合理");
                }
                if (s_Message.Length > 0)
                {
                    // The collected messages are thrown as one exception and reported by the catch
                    // block below, so nothing is saved.
                    throw new Exception(s_Message);
                }

                // Modify path. The entry is found by the tree node's text, which still holds the
                // name from before this edit, so a rename can be located.
                if (archZshapedTemp0.isModify == true)
                {
                    sectionIndex = curProject.getSectionIndexByName(tnodeSectionModify.Text);
                    if (sectionIndex >= 0)
                    {
                        int sameNameIndex = curProject.getSectionIndexByName(archZshapedTemp0.name);
                        // A rename is rejected only when the new name belongs to a different
                        // section. Keeping the same name finds the same index and passes.
                        if (sameNameIndex >= 0 && sameNameIndex != sectionIndex)
                        {
                            s_Message = string.Format("截面名称\"{0}\"已存在，请重新修改", archZshapedTemp0.name);
                            MessageBoxEx.Show(this.panMidMain, s_Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            stabpInfo0.Text = s_Message.Trim();
                            return;
                        }
                        // The list receives a clone rather than the temp object, and the node text
                        // is updated to the possibly new name.
                        curProject.sectionList[sectionIndex] = archZshapedTemp0.clone();
                        tnodeSectionModify.Text = archZshapedTemp0.name;
                    }
                    else
                    {
                        throw new Exception("异常错误：保存截面失败(未找到修改的截面)");
                    }
                }
                else
                {
                    // New-section path. It is allowed only when no section with this name exists
                    // yet.
                    sectionIndex = curProject.getSectionIndexByName(archZshapedTemp0.name);
                    if (sectionIndex < 0)
                    {
                        TreeNode tnodeRoot = null;
                        TreeNode tnodeTemp = new TreeNode(archZshapedTemp0.name);
                        // Picks the tree root that matches the section type by its fixed node
                        // name. A type with no match leaves tnodeRoot null and fails below.
                        if (archZshapedTemp0.sectionType == SectionType.NormalColumnSection)
                        {
                            tnodeRoot = getTopTreeNodeByNodeName("tnodRegularColumnSection", tvLeftSections);
                        }
                        else if (archZshapedTemp0.sectionType == SectionType.UnregularColumnSection)
                        {
                            tnodeRoot = getTopTreeNodeByNodeName("tnodUnregularColumnSection", tvLeftSections);
                        }
                        else if (archZshapedTemp0.sectionType == SectionType.PolygonColumnSection)
                        {
                            tnodeRoot = getTopTreeNodeByNodeName("tnodPolygonColumnSection", tvLeftSections);
                        }
                        else if (archZshapedTemp0.sectionType == SectionType.SectionSteelColumnSection)
                        {
                            tnodeRoot = getTopTreeNodeByNodeName("tnodSectionSteelColumnSection", tvLeftSections);
                        }
                        else if (archZshapedTemp0.sectionType == SectionType.WallSection)
                        {
                            tnodeRoot = getTopTreeNodeByNodeName("tnodWallSection", tvLeftSections);
                        }
                        else if (archZshapedTemp0.sectionType == SectionType.BeamSection)
                        {
                            tnodeRoot = getTopTreeNodeByNodeName("tnodBeamSection", tvLeftSections);
                        }
                        else if (archZshapedTemp0.sectionType == SectionType.SectionSteelBeamSection)
                        {
                            tnodeRoot = getTopTreeNodeByNodeName("tnodSectionSteelBeamSection", tvLeftSections);
                        }
                        else if(archZshapedTemp0.sectionType == SectionType.ReinforcedColumnSection)
                        {
                            tnodeRoot = getTopTreeNodeByNodeName("tnodReinforcedColumnSection", tvLeftSections);
                        }

                        if (tnodeRoot == null)
                        {
                            throw new Exception("异常错误：保存截面失败(未找到截面根节点)");
                        }
                        tnodeRoot.Nodes.Add(tnodeTemp);
                        tnodeRoot.ExpandAll();
                        tnodeRoot.EnsureVisible();
                        // Both the working model and the temp are switched to modify mode. Later
                        // redraws clone a model in modify mode, and the next save of this section
                        // takes the update branch.
                        this.archZshaped0.isModify = true;
                        archZshapedTemp0.isModify = true;

                        this.curProject.sectionList.Add(archZshapedTemp0.clone());
                        // The new node becomes the one being edited, which the modify branch later
                        // looks up by its text.
                        tnodeSectionModify = tnodeTemp;
                    }
                    else
                    {
                        s_Message = string.Format("截面名称\"{0}\"已存在，请重新修改", archZshapedTemp0.name);
                        MessageBoxEx.Show(this.panMidMain, s_Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        stabpInfo0.Text = s_Message.Trim();
                        return;
                    }
                }
                // The unsaved flag is cleared only on a successful save. Every early return above
                // leaves it as it was.
                setZshapedColumnSectionNeedSaveState(false);
                s_Message = string.Format("截面\"{0}\"保存成功", archZshapedTemp0.name);
                stabpInfo0.Text = s_Message;
            }
            catch (Exception ex)
            {
                string s_Message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = s_Message;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 修改十字形截面
        /// </summary>
        private void modifyCrossColumnSection(TreeNode tnode0, ArchCrossModel acm0, BorderType borderType = BorderType.Cross, SectionType sectionType = SectionType.UnregularColumnSection)
        {
            // Opens the cross-section editor for tnode0, creating a new model when acm0 is null.
            // Controls are filled while bolInitFinished is false, so change handlers and getters
            // stay inert until filling ends.
            try
            {
                bolInitFinished = false;

                this.archCross0 = acm0;
                if (acm0 == null)//新建截面
                {
                    // For a new section, the name is "Cross" plus the number padded to four digits
                    // and the counter is post-incremented. If maxSectioNumber is 12, the name is
                    // "Cross0012" and the counter becomes 13.
                    this.maxSectioNumber = getMaxSectionNumber();
                    if (borderType == BorderType.Cross)
                    {
                        this.archCross0 = new ArchCrossModel();
                        this.archCross0.name = string.Format("Cross{0:D4}", this.maxSectioNumber++);
                    }

                    this.archCross0.isModify = false;
                    // Bar counts of a new model are initialised from curModel before the controls
                    // are filled from it.
                    this.archCross0.setRebarCount(this.curModel);
                }
                // acm0 is re-pointed at the working model, so the needs-save call below reads the
                // right isModify.
                acm0 = archCross0;
                tnodeSectionModify = tnode0;

                panMidMain.Controls.Clear();
                panRightBottomMain.Controls.Clear();
                panRightBottomMain.Visible = false;

                setAllControlsEnableState(panCrossColumnSection, true);

                setCrossColumnSectionControlsValue(this.archCross0);

                // bolInitFinished is set back to true here because
                // setCrossColumnSectionControlsValue clears it and does not restore it.
                bolInitFinished = true;

                // A new section (isModify false) starts unsaved, while an existing one starts
                // saved.
                setCrossColumnSectionNeedSaveState(!acm0.isModify);

                #region 上右分区
                panRightTopMain.Controls.Clear();
                panRightTopMain.Controls.Add(panRightTopGraph);
                panRightTopMain.Visible = true;

                panRightTopGraph.Visible = true;
                clearPanelEventHandler(panRightTopGraph);
                // Reads the controls back into archCross0 itself, applying the symmetry and
                // check-mode overrides before the first paint.
                getCrossColumnSectionControlsValue(archCross0);
                // The lambda reads the archCross0 field at each paint, so it follows any later
                // reassignment of that field.
                this.panRightTopGraph.Paint += (s0, e0) =>
                {
                    panGraph_Section_Paint(panRightTopGraph, archCross0);
                };
                this.panRightTopGraph.Refresh();
                #endregion

                #region 中间
                this.panMidMain.Controls.Add(this.panCrossColumnSection);
                this.panMidMain.Refresh();
                #endregion

            }
            catch (Exception ex)
            {
                string s_Message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = s_Message;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 设置十字形截面的尺寸控件值
        /// </summary>
        /// <param name="acm0"></param>
        private bool setCrossColumnSectionControlsValue(ArchCrossModel acm0)
        {
            try
            {

                // A null model leaves the controls untouched and reports false.
                if (acm0 == null)
                {
                    return false;
                }

                // Cleared so that checkbox and spinner events raised while filling do not redraw
                // or read back half-set controls.
                bolInitFinished = false;
                #region 截面基本信息
                this.txbCrossColumnSectionName.Text = String.Format("{0}", acm0.name);

                // The material and stirrup pickers are selected by the model's symbol. The stirrup
                // picker passes 6 and 16, while the longitudinal pickers below pass 14 and 25.
                setConcreteMaterialComboBox(cobCrossColumnSectionConcreteMaterial, acm0.concreteModel.symbol);
                setRebarMaterialComboBox(cobCrossColumnSectionSteelMaterial, acm0.steelMaterial.symbol);
                setRebarComboBox(cobCrossColumnSectionStirrup, acm0.stirrupSBarModel.symbol, 6, 16);

                // "{0:f0}" shows whole numbers, so a cover of 25.6 is displayed as "26" and is
                // read back as 26 later.
                this.txbCrossColumnSectionMaskant.Text = String.Format("{0:f0}", acm0.maskant);

                // Any design type other than Design checks the box.
                ckbCrossColumnSectionCheck.Checked = acm0.designType != DesignType.Design ? true : false;
                // The dependent handlers are called directly because assigning Checked raises no
                // event when the value does not change. This way the visibility and enabled states
                // always match the loaded model.
                ckbCrossColumnSectionCheck_CheckStateChanged(null, null);
                #endregion

                #region 几何参数
                this.txbCrossColumnSection_b.Text = String.Format("{0:f0}", acm0.baseGeometry.updownwidth);
                this.txbCrossColumnSection_h.Text = String.Format("{0:f0}", acm0.baseGeometry.leftrightwidth);
                this.txbCrossColumnSection_l1.Text = String.Format("{0:f0}", acm0.baseGeometry.upflength);
                this.txbCrossColumnSection_l2.Text = String.Format("{0:f0}", acm0.baseGeometry.downflength);
                this.txbCrossColumnSection_l3.Text = String.Format("{0:f0}", acm0.baseGeometry.leftflength);
                this.txbCrossColumnSection_l4.Text = String.Format("{0:f0}", acm0.baseGeometry.rightflength);

                this.ckbCrossColumnSectionTdSame.Checked = acm0.baseGeometry.tdSame;
                // The three symmetry handlers run in the order top/bottom, left/right, then all,
                // so the all-same state is applied last.
                ckbCrossColumnSectionTdSame_CheckedChanged(null, null);
                this.ckbCrossColumnSectionLrSame.Checked= acm0.baseGeometry.lrSame;
                ckbCrossColumnSectionLrSame_CheckedChanged(null, null);
                this.ckbCrossColumnSectionAllSame.Checked=acm0.baseGeometry.allSame;
                ckbCrossColumnSectionAllSame_CheckedChanged(null, null);
                #endregion

                #region 配筋参数
                setRebarComboBox(cobCrossColumnSectionMinDiameter, acm0.startSBarModel.symbol, 14, 25);
                setRebarComboBox(cobCrossColumnSectionMaxDiameter, acm0.endSBarModel.symbol, 14, 25);

                // Spinner limits are set from the model after the diameters are selected.
                setNudCrossColumnSectionNumberValueMaxMin(acm0);
                #endregion

                #region 显示高级选项
                // Visibility is set before the click handler is called, so the handler always
                // starts from the same state. The advanced button itself is shown only when it is
                // enabled.
                if (this.btnCrossAdvancedOption.Enabled)
                {
                    this.gpbCrossAdvancedOption.Visible = true;
                    btnCrossAdvancedOption_Click(null, null);
                    this.btnCrossAdvancedOption.Visible = true;
                }
                else
                {
                    this.gpbCrossAdvancedOption.Visible = false;
                    btnCrossAdvancedOption_Click(null, null);
                    this.btnCrossAdvancedOption.Visible = false;
                }
                #endregion

                return true;
            }
            catch (Exception ex)
            {
                string s_Message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = s_Message;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
        }


        /// <summary>
        /// 获取十字形截面控件值
        /// </summary>
        /// <param name="acm0"></param>
        private bool getCrossColumnSectionControlsValue(ArchCrossModel acm0)
        {
            try
            {
                // Returns false for a null model or while controls are being filled. This prevents
                // programmatic control changes from overwriting the model with partial values.
                if (acm0 == null || bolInitFinished == false)
                {
                    return false;
                }
                Double DValue = 0;
                #region 截面基本信息
                acm0.name = this.txbCrossColumnSectionName.Text.Trim();
                // A combo box with no selection makes SelectedItem null, and ToString then throws
                // into the same catch.
                acm0.concreteModel = this.curModel.getConcreteBySymbol(cobCrossColumnSectionConcreteMaterial.SelectedItem.ToString());
                acm0.steelMaterial = this.curModel.getSteelMateriaBySymbol(cobCrossColumnSectionSteelMaterial.SelectedItem.ToString());
                acm0.stirrupSBarModel = this.curModel.getRebarBySymbol(cobCrossColumnSectionStirrup.SelectedItem.ToString());

                // Double.Parse throws on empty or non-numeric text, and the catch then returns
                // false. Fields assigned before the failing parse keep their new values.
                DValue = Double.Parse(this.txbCrossColumnSectionMaskant.Text);
                acm0.maskant = DValue;
                acm0.designType = ckbCrossColumnSectionCheck.Checked == true ? DesignType.Check : DesignType.Design;
                #endregion

                #region 几何参数
                DValue = Double.Parse(this.txbCrossColumnSection_b.Text);
                acm0.baseGeometry.updownwidth = DValue;

                DValue = Double.Parse(this.txbCrossColumnSection_h.Text);
                acm0.baseGeometry.leftrightwidth = DValue;

                DValue = Double.Parse(this.txbCrossColumnSection_l1.Text);
                acm0.baseGeometry.upflength = DValue;

                DValue = Double.Parse(this.txbCrossColumnSection_l2.Text);
                acm0.baseGeometry.downflength = DValue;

                DValue = Double.Parse(this.txbCrossColumnSection_l3.Text);
                acm0.baseGeometry.leftflength = DValue;

                DValue = Double.Parse(this.txbCrossColumnSection_l4.Text);
                acm0.baseGeometry.rightflength = DValue;

                acm0.baseGeometry.tdSame = ckbCrossColumnSectionTdSame.Checked;
                acm0.baseGeometry.lrSame = ckbCrossColumnSectionLrSame.Checked;
                acm0.baseGeometry.allSame = ckbCrossColumnSectionAllSame.Checked;

                #endregion

                #region 配筋参数

                acm0.startSBarModel = this.curModel.getRebarBySymbol(cobCrossColumnSectionMinDiameter.SelectedItem.ToString());
                acm0.endSBarModel = this.curModel.getRebarBySymbol(cobCrossColumnSectionMaxDiameter.SelectedItem.ToString());
                acm0.upStartSBarCount = (int)nudCrossColumnSectionStartNumber_A.Value;
                acm0.upEndSBarCount = (int)nudCrossColumnSectionEndNumber_A.Value;
                acm0.downStartSBarCount = (int)nudCrossColumnSectionStartNumber_B.Value;
                acm0.downEndSBarCount = (int)nudCrossColumnSectionEndNumber_B.Value;
                acm0.leftStartSBarCount = (int)nudCrossColumnSectionStartNumber_C.Value;
                acm0.leftEndSBarCount = (int)nudCrossColumnSectionEndNumber_C.Value;
                acm0.rightStartSBarCount = (int)nudCrossColumnSectionStartNumber_D.Value;
                acm0.rightEndSBarCount = (int)nudCrossColumnSectionEndNumber_D.Value;
                acm0.centralStartSBarCount = (int)nudCrossColumnSectionStartNumber_E.Value;
                acm0.centralEndSBarCount = (int)nudCrossColumnSectionEndNumber_E.Value;
                // Top/bottom symmetry overwrites the bottom flange length and counts with the top
                // ones, whatever the bottom controls show.
                if (acm0.baseGeometry.tdSame)
                {
                    acm0.downStartSBarCount = acm0.upStartSBarCount;
                    acm0.downEndSBarCount = acm0.upEndSBarCount;
                    acm0.baseGeometry.downflength = acm0.baseGeometry.upflength;
                }

                // Left/right symmetry copies the left flange length and counts onto the right.
                if (acm0.baseGeometry.lrSame)
                {
                    acm0.rightStartSBarCount = acm0.leftStartSBarCount;
                    acm0.rightEndSBarCount = acm0.leftEndSBarCount;
                    acm0.baseGeometry.rightflength = acm0.baseGeometry.leftflength;
                }

                // All-same applies after the two symmetries and copies the top flange onto bottom,
                // left and right. With top counts 3/5 and left counts 2/4, left ends as 3/5. The
                // central E counts are never mirrored.
                if (acm0.baseGeometry.allSame)
                {
                    acm0.downStartSBarCount = acm0.upStartSBarCount;
                    acm0.downEndSBarCount = acm0.upEndSBarCount;
                    acm0.baseGeometry.downflength = acm0.baseGeometry.upflength;

                    acm0.leftStartSBarCount= acm0.upStartSBarCount;
                    acm0.leftEndSBarCount = acm0.upEndSBarCount;
                    acm0.baseGeometry.leftflength= acm0.baseGeometry.upflength;

                    acm0.rightStartSBarCount = acm0.upStartSBarCount;
                    acm0.rightEndSBarCount = acm0.upEndSBarCount;
                    acm0.baseGeometry.rightflength = acm0.baseGeometry.upflength;
                }

                // Check mode runs last and collapses every range to its start. A top side with
                // start 4 and end 7 becomes 4/4, and the end bar model is replaced by a clone of
                // the start bar model.
                if (ckbCrossColumnSectionCheck.Checked == true)
                {
                    acm0.upEndSBarCount = acm0.upStartSBarCount;
                    acm0.downEndSBarCount = acm0.downStartSBarCount;
                    acm0.leftEndSBarCount = acm0.leftStartSBarCount;
                    acm0.rightEndSBarCount = acm0.rightStartSBarCount;
                    acm0.centralEndSBarCount = acm0.centralStartSBarCount;
                    acm0.endSBarModel = acm0.startSBarModel.clone();
                }
                #endregion

                // True means every field was read. On false the model may already be partly
                // updated.
                return true;
            }
            catch (Exception ex)
            {
                string s_Message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = s_Message;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
        }
    }
    #endregion
}
