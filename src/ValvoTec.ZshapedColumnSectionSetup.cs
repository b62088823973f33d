/*
 * Sets up the Z-shaped column section editor on the main form, and saves an L-shaped column
 * section into the project's section list and the left section tree. modifyZshapedColumnSection
 * loads or creates the archZshaped0 working model, fills the controls through
 * setZshapedColumnSectionControlsValue, reads them back through
 * getZshapedColumnSectionControlsValue and hooks a paint handler that draws that model. The shared
 * flag bolInitFinished is cleared while controls are being filled, so the getter and the diameter
 * handler ignore the change events this raises, and it is set again once filling is done. Change
 * handlers validate the typed sizes into the status bar and redraw. Every method reports failures
 * to stabpInfo0, and also in a popup when bolShowErrorMessageInPopupWindow is set.
 */
using System;
using System.Windows.Forms;
using System.Timers;
using System.Xml.Serialization;
using System.Diagnostics;

using SAP2000v1;


using BCGSoft.ControlBars;
using BCGSoft.ControlBars.Ribbon;
using BCGSoft.Visualization;
using BCGSoft.Shared;

namespace ValvoTec
{
    public partial class ValvoTec : Form
    {
        /// <summary>
        /// Saves the L-shaped section being edited. A copy of archLshaped0 is filled from the
        /// controls and checked. If it is in modify mode, it replaces the list entry found through
        /// the tree node's old name. Otherwise it is added as a new entry under the tree root for
        /// its section type. Range and cover errors are thrown, so they land in the catch below.
        /// Duplicate-name errors show a popup and return without saving.
        /// </summary>
        private void btnSaveLshapedColumnSection_Click(object sender, EventArgs e)
        {
            try
            {
                // Stays -1 until a list position is found. Both branches test it against 0,
                // because getSectionIndexByName gives a negative value when the name is absent.
                int sectionIndex0 = -1;
                // Works on a clone, so a failed read or validation leaves archLshaped0 untouched.
                ArchLshapedModel at0 = (ArchLshapedModel)(archLshaped0.clone());
                if (!getLshapedColumnSectionControlsValue(at0))
                {
                    return;
                }
                // Each failed check adds its own message, so one save reports all range problems
                // together.
                string strErr0 = "";
                // Each leg size must lie within 100 to 10000 inclusive. For example, a width of 99
                // or 10001 fails, while 100 passes.
                if (at0.baseGeometry.lwidth > 10000 || at0.baseGeometry.lwidth < 100)
                {
                    strErr0 += string.Format("肢宽b1超出范围[{0}-{1}]", 100, 10000);
                }
                if (at0.baseGeometry.dheight > 10000 || at0.baseGeometry.dheight < 100)
                {
                    strErr0 += " " + string.Format("肢高b2超出范围[{0}-{1}]", 100, 10000);
                }
                if (at0.baseGeometry.lheight > 10000 || at0.baseGeometry.lheight < 100)
                {
                    strErr0 += " " + string.Format("肢高l1超出范围[{0}-{1}]", 100, 10000);
                }
                if (at0.baseGeometry.dwidth > 10000 || at0.baseGeometry.dwidth < 100)
                {
                    strErr0 += " " + string.Format("肢宽l2超出范围[{0}-{1}]", 100, 10000);
                }

                // The cover thickness may not be negative, and may not exceed 30% of lwidth or of
                // dheight. For example, with lwidth 400 and dheight 300 the limit is 90, so a
                // cover of 95 fails.
                if (at0.maskant > at0.baseGeometry.lwidth * 0.3 || at0.maskant > at0.baseGeometry.dheight * 0.3 || at0.maskant < 0)
                {
                    strErr0 += " " + string.Format($"保护层厚度设置不合理");
                }

                if (strErr0.Length > 0)
                {
                    throw new Exception(strErr0);
                }

                // In modify mode the entry to replace is found by the tree node's current text,
                // which still holds the old name. This allows the section to be renamed.
                if (at0.isModify)
                {
                    sectionIndex0 = curProject.getSectionIndexByName(tnodeSectionModify.Text);
                    if (sectionIndex0 >= 0)
                    {
                        // A name match at the same index is the section itself keeping its name. A
                        // match at any other index is a clash.
                        int dupIndex0 = curProject.getSectionIndexByName(at0.name);
                        if (dupIndex0 >= 0 && dupIndex0 != sectionIndex0)
                        {
                            strErr0 = string.Format("截面名称\"{0}\"已存在，请重新修改", at0.name);
                            MessageBoxEx.Show(panMidMain, strErr0, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            stabpInfo0.Text = strErr0.Trim();
                            return;
                        }
                        // Stores a clone, so later edits to at0 do not reach the stored entry. The
                        // node text is then updated to the new name.
                        curProject.sectionList[sectionIndex0] = at0.clone();
                        tnodeSectionModify.Text = at0.name;
                    }
                    else
                    {
                        throw new Exception("异常错误：保存截面失败(未找到修改的截面)");
                    }
                }
                else
                {
                    // In new mode, any existing section with the same name blocks the save.
                    sectionIndex0 = curProject.getSectionIndexByName(at0.name);
                    if (sectionIndex0 < 0)
                    {
                        // Picks the tree root that matches the section type. A type with no
                        // matching branch leaves rootnode null and raises the error below.
                        TreeNode rootnode = null;
                        TreeNode subnode = new TreeNode(at0.name);
                        if (at0.sectionType == SectionType.NormalColumnSection)
                        {
                            rootnode = getTopTreeNodeByNodeName("tnodRegularColumnSection", tvLeftSections);
                        }
                        else if (at0.sectionType == SectionType.UnregularColumnSection)
                        {
                            rootnode = getTopTreeNodeByNodeName("tnodUnregularColumnSection", tvLeftSections);
                        }
                        else if (at0.sectionType == SectionType.PolygonColumnSection)
                        {
                            rootnode = getTopTreeNodeByNodeName("tnodPolygonColumnSection", tvLeftSections);
                        }
                        else if (at0.sectionType == SectionType.SectionSteelColumnSection)
                        {
                            rootnode = getTopTreeNodeByNodeName("tnodSectionSteelColumnSection", tvLeftSections);
                        }
                        else if (at0.sectionType == SectionType.WallSection)
                        {
                            rootnode = getTopTreeNodeByNodeName("tnodWallSection", tvLeftSections);
                        }
                        else if (at0.sectionType == SectionType.BeamSection)
                        {
                            rootnode = getTopTreeNodeByNodeName("tnodBeamSection", tvLeftSections);
                        }
                        else if (at0.sectionType == SectionType.SectionSteelBeamSection)
                        {
                            rootnode = getTopTreeNodeByNodeName("tnodSectionSteelBeamSection", tvLeftSections);
                        }
                        else if (at0.sectionType == SectionType.ReinforcedColumnSection)
                        {
                            rootnode = getTopTreeNodeByNodeName("tnodReinforcedColumnSection", tvLeftSections);
                        }
                        if (rootnode == null)
                        {
                            throw new Exception("异常错误：保存截面失败(未找到截面根节点)");
                        }

                        rootnode.Nodes.Add(subnode);
                        rootnode.ExpandAll();
                        rootnode.EnsureVisible();

                        // Both the working model and the copy switch to modify mode.
                        // tnodeSectionModify then points at the new node, so a second save
                        // replaces this entry instead of adding a duplicate.
                        archLshaped0.isModify = true;
                        at0.isModify = true;
                        curProject.sectionList.Add(at0.clone());
                        tnodeSectionModify = subnode;
                    }
                    else
                    {
                        strErr0 = string.Format($"截面名称\"{at0.name}\"已存在，请重新修改");
                        MessageBoxEx.Show(panMidMain, strErr0, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        stabpInfo0.Text = strErr0.Trim();
                        return;
                    }
                }



                // Runs only after a successful save, so the save button goes back to its
                // not-needed state.
                setLshapedColumnSectionNeedSaveState(false);

                string strInfo0 = string.Format($"截面\"{at0.name}\"保存成功");
                stabpInfo0.Text = strInfo0;//正常信息
            }
            catch (Exception exp)
            {
                // The status bar gets the quoted message plus the stack trace. The popup puts the
                // stack trace in the body and the message in the title, with line breaks removed
                // from both.
                string strErr = string.Format($"\"{exp.Message.ToString()}\"{exp.StackTrace.ToString()}");
                stabpInfo0.Text = strErr;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, exp.StackTrace.ToString().Replace("\r\n", ""), exp.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Shows the Z-shaped section editor for tnode0 and atm0. A null atm0 creates a new section
        /// with a generated name and default bar counts. The layout is rebuilt in a fixed order:
        /// clear the panels, fill the controls, restore the init flag, set the save state, hook the
        /// drawing, then add the editor panel.
        /// </summary>
        private void modifyZshapedColumnSection(TreeNode tnode0, ArchZshapedModel atm0, BorderType borderType = BorderType.Zshaped, SectionType sectionType = SectionType.UnregularColumnSection)
        {
            try
            {
                // Cleared so that events raised while the controls are being filled are ignored by
                // the handlers that check this flag.
                bolInitFinished = false;

                archZshaped0 = atm0;
                if (atm0 == null)
                {
                    // The name uses the current maxSectioNumber, padded to four digits, and then
                    // increments it. For example, a value of 7 gives "Zshaped0007" and leaves 8
                    // for the next new section.
                    this.maxSectioNumber = this.getMaxSectionNumber();
                    if (borderType == BorderType.Zshaped)
                    {
                        archZshaped0 = new ArchZshapedModel();
                        archZshaped0.name = string.Format($"Zshaped{this.maxSectioNumber++:D4}");//自动生成新的截面名称
                    }
                    archZshaped0.isModify = false;
                    // Fills the new model's bar counts from the current model before the controls
                    // read them.
                    archZshaped0.setRebarCount(this.curModel);
                }
                // From here atm0 and archZshaped0 refer to the same object in both the new and
                // existing cases.
                atm0 = archZshaped0;

                tnodeSectionModify = tnode0;

                panMidMain.Controls.Clear();

                panRightBottomMain.Controls.Clear();
                panRightBottomMain.Visible = false;

                setAllControlsEnableState(panZshapedColumnSection, true);
                // This call clears bolInitFinished itself, so the flag is set again right after
                // it.
                setZshapedColumnSectionControlsValue(archZshaped0);

                bolInitFinished = true;

                // A new section (isModify false) starts with saving enabled, because it does not
                // yet exist in the project. A loaded section starts disabled until something
                // changes.
                setZshapedColumnSectionNeedSaveState(!atm0.isModify);

                //设计图
                panRightTopMain.Controls.Clear();
                panRightTopMain.Controls.Add(panRightTopGraph);
                panRightTopMain.Visible = true;

                panRightTopGraph.Visible = true;

                // Clears old handlers first, so the previous section's paint handler does not also
                // draw on this panel.
                clearPanelEventHandler(panRightTopGraph);

                // Reads the controls back into the model so the drawing uses normalized values.
                // These include bar counts clamped to their allowed range and tdSame copies. It
                // must follow the flag being set true, or the getter returns without reading.
                getZshapedColumnSectionControlsValue(archZshaped0);
                // The lambda reads the archZshaped0 field at each paint. This means it always
                // draws whichever model the field holds at that moment.
                panRightTopGraph.Paint += new PaintEventHandler((s0, e0) =>
                    {
                        panGraph_Section_Paint(panRightTopGraph, archZshaped0);
                    });

                panRightTopGraph.Refresh();

                //这个会导致panRightBottomMain和panLeftMain都刷新，不用单另刷新了
                panMidMain.Controls.Add(panZshapedColumnSection);
                panMidMain.Refresh();
            }
            catch (Exception ex1)
            {
                string strErr0 = string.Format($"\"{ex1.Message.ToString()}\"{ex1.StackTrace.ToString()}");
                stabpInfo0.Text = strErr0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex1.StackTrace.ToString().Replace("\r\n", ""), ex1.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Copies a model into the Z-shaped editor controls, and returns false for a null model or
        /// on any error. Widths are shown relative to bwidth, and the bar-count spinners get their
        /// allowed ranges here. It clears bolInitFinished and leaves it cleared; the caller sets it
        /// again.
        /// </summary>
        private bool setZshapedColumnSectionControlsValue(ArchZshapedModel atm0)
        {
            try
            {
                if (atm0 == null)
                {
                    return false;
                }

                bolInitFinished = false;

                this.txbZshapedColumnSectionName.Text = atm0.name;

                setConcreteMaterialComboBox(this.cobZshapedColumnSectionConcreteMaterial, atm0.concreteModel.symbol);
                setRebarMaterialComboBox(this.cobZshapedColumnSectionSteelMaterial, atm0.steelMaterial.symbol);
                // The stirrup list is limited to sizes from 6 to 16, and both longitudinal lists
                // further down are limited to 14 to 25. Both limits are passed to
                // setRebarComboBox.
                setRebarComboBox(this.cobZshapedColumnSectionStirrup, atm0.stirrupSBarModel.symbol, 6, 16);

                this.txbZshapedColumnSectionMaskant.Text = atm0.maskant.ToString("f0");

                setRotateAngleComboBox(this.cobZshapedColumnSectionAngle, atm0.baseGeometry.geometryAngle);

                // The box is ticked for any designType other than Design. The getter writes it
                // back as 1 when ticked and 0 when not.
                this.ckbZshapedColumnSectionCheck.Checked = atm0.designType != DesignType.Design ? true : false;
                // Called directly because setting Checked to the value it already has raises no
                // event. Without this call, the dependent controls would not be synced.
                this.ckbZshapedColumnSectionCheck_CheckStateChanged(null, null);

                this.txbZshapedColumnSection_bw.Text = atm0.baseGeometry.bwidth.ToString("f0");
                this.txbZshapedColumnSection_bh.Text = atm0.baseGeometry.bheight.ToString("f0");

                // The flange width boxes show the part beyond the web. For example, bwidth 300 and
                // tfwidth 800 display 500, and the getter adds 300 back to get 800.
                this.txbZshapedColumnSection_tw.Text = (atm0.baseGeometry.tfwidth - atm0.baseGeometry.bwidth).ToString("f0");
                this.txbZshapedColumnSection_th.Text = atm0.baseGeometry.tfheight.ToString("f0");
                this.txbZshapedColumnSection_dw.Text = (atm0.baseGeometry.dfwidth - atm0.baseGeometry.bwidth).ToString("f0");
                this.txbZshapedColumnSection_dh.Text = atm0.baseGeometry.dfheight.ToString("f0");
                this.ckbZshapedColumnSectionTdSame.Checked = atm0.baseGeometry.tdSame;
                // Called directly for the same reason as the check box above: so the
                // tdSame-dependent controls are updated even when the state did not change.
                this.ckbZshapedColumnSectionTdSame_CheckedChanged(null, null);

                setRebarComboBox(this.cobZshapedColumnSectionMinDiameter, atm0.startSBarModel.symbol, 14, 25);
                setRebarComboBox(this.cobZshapedColumnSectionMaxDiameter, atm0.endSBarModel.symbol, 14, 25);

                //纵筋根数
                this.setNudZshapedColumnSectionNumberValueMaxMin(atm0);

                // Both branches call the advanced-option click handler. They differ only in
                // whether the group box and its button are visible.
                if (this.btnZshapedAdvancedOption.Enabled)
                {
                    this.gpbZshapedAdvancedOption.Visible = true;
                    this.btnZshapedAdvancedOption_Click(null, null);
                    this.btnZshapedAdvancedOption.Visible = true;
                }
                else
                {
                    this.gpbZshapedAdvancedOption.Visible = false;
                    this.btnZshapedAdvancedOption_Click(null, null);
                    this.btnZshapedAdvancedOption.Visible = false;
                }

                return true;
            }
            catch (Exception ex1)
            {
                string strErr0 = string.Format($"\"{ex1.Message.ToString()}\"{ex1.StackTrace.ToString()}");
                stabpInfo0.Text = strErr0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex1.StackTrace.ToString().Replace("\r\n", ""), ex1.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
        }

        /// <summary>
        /// Reads the editor controls into atm0 and returns true on success. It returns false when
        /// atm0 is null or bolInitFinished is false, so nothing is read while the controls are
        /// being filled. A combo box with no selection, or a box holding text that double.Parse
        /// cannot read, throws. That is caught here, reported, and returns false, possibly after
        /// part of the model has already been written.
        /// </summary>
        private bool getZshapedColumnSectionControlsValue(ArchZshapedModel atm0)
        {
            try
            {
                if (atm0 == null || !bolInitFinished)
                {
                    return false;
                }
                double d0 = 0.0;
                atm0.name = this.txbZshapedColumnSectionName.Text.Trim();
                atm0.concreteModel = this.curModel.getConcreteBySymbol(this.cobZshapedColumnSectionConcreteMaterial.SelectedItem.ToString());
                atm0.steelMaterial = this.curModel.getSteelMateriaBySymbol(this.cobZshapedColumnSectionSteelMaterial.SelectedItem.ToString());
                atm0.stirrupSBarModel = this.curModel.getRebarBySymbol(cobZshapedColumnSectionStirrup.SelectedItem.ToString());

                d0 = double.Parse(this.txbZshapedColumnSectionMaskant.Text);
                atm0.maskant = d0;

                // Stores the combo box index, so the angle list order must match what
                // setRotateAngleComboBox selects from geometryAngle.
                atm0.baseGeometry.geometryAngle = this.cobZshapedColumnSectionAngle.SelectedIndex;
                atm0.designType = (DesignType)(this.ckbZshapedColumnSectionCheck.Checked ? 1 : 0);

                // bwidth is read first because the two flange widths below are stored as the typed
                // value plus bwidth.
                d0 = double.Parse(this.txbZshapedColumnSection_bw.Text);
                atm0.baseGeometry.bwidth = d0;

                d0 = double.Parse(this.txbZshapedColumnSection_bh.Text);
                atm0.baseGeometry.bheight = d0;

                d0 = double.Parse(this.txbZshapedColumnSection_tw.Text);
                atm0.baseGeometry.tfwidth = d0 + atm0.baseGeometry.bwidth;

                d0 = double.Parse(this.txbZshapedColumnSection_th.Text);
                atm0.baseGeometry.tfheight = d0;

                d0 = double.Parse(this.txbZshapedColumnSection_dw.Text);
                atm0.baseGeometry.dfwidth = d0 + atm0.baseGeometry.bwidth;

                d0 = double.Parse(this.txbZshapedColumnSection_dh.Text);
                atm0.baseGeometry.dfheight = d0;
                atm0.baseGeometry.tdSame = this.ckbZshapedColumnSectionTdSame.Checked;

                atm0.startSBarModel = curModel.getRebarBySymbol(this.cobZshapedColumnSectionMinDiameter.SelectedItem.ToString());
                atm0.endSBarModel = curModel.getRebarBySymbol(this.cobZshapedColumnSectionMaxDiameter.SelectedItem.ToString());

                atm0.aStartSBarCount = (int)this.nudZshapedColumnSectionStartNumber_A.Value;
                atm0.aEndSBarCount = (int)this.nudZshapedColumnSectionEndNumber_A.Value;
                atm0.bStartSBarCount = (int)this.nudZshapedColumnSectionStartNumber_B.Value;
                atm0.bEndSBarCount = (int)this.nudZshapedColumnSectionEndNumber_B.Value;
                atm0.cStartSBarCount = (int)this.nudZshapedColumnSectionStartNumber_C.Value;
                atm0.cEndSBarCount = (int)this.nudZshapedColumnSectionEndNumber_C.Value;
                atm0.dStartSBarCount = (int)this.nudZshapedColumnSectionStartNumber_D.Value;
                atm0.dEndSBarCount = (int)this.nudZshapedColumnSectionEndNumber_D.Value;


                //如果翼缘同翼高同翼宽，则把D = A，C = B
                if (atm0.baseGeometry.tdSame)
                {
                    atm0.dStartSBarCount = atm0.aStartSBarCount;
                    atm0.dEndSBarCount = atm0.aEndSBarCount;
                    atm0.cStartSBarCount = atm0.bStartSBarCount;
                    atm0.cEndSBarCount = atm0.bEndSBarCount;

                    atm0.baseGeometry.dfheight = atm0.baseGeometry.tfheight;
                    atm0.baseGeometry.dfwidth = atm0.baseGeometry.tfwidth;
                }

                // In check mode each side's end count equals its start count, and the maximum bar
                // type is a clone of the minimum. This leaves one count and one diameter per side.
                if (this.ckbZshapedColumnSectionCheck.Checked == true)
                {
                    atm0.aEndSBarCount = atm0.aStartSBarCount;
                    atm0.bEndSBarCount = atm0.bStartSBarCount;
                    atm0.cEndSBarCount = atm0.cStartSBarCount;
                    atm0.dEndSBarCount = atm0.dStartSBarCount;

                    atm0.endSBarModel = atm0.startSBarModel.clone();
                }
                return true;
            }
            catch (Exception ex1)
            {
                string strErr0 = string.Format($"\"{ex1.Message.ToString()}\"{ex1.StackTrace.ToString()}");
                stabpInfo0.Text = strErr0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex1.StackTrace.ToString().Replace("\r\n", ""), ex1.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
        }

        /// <summary>
        /// For each side A to D, works out the allowed bar-count range and applies it to the start
        /// and end spinners, clamping atm0's counts into it. A clone of atm0 is given
        /// setRebarCount, and its Start and End counts are used as each spinner's Minimum and
        /// Maximum. bolAllReset sets the spinners to those limits instead of atm0's counts. Each
        /// side's handlers are detached while it is set, so nudZshapedColumnSectionNumberChanged
        /// does not fire on these changes.
        /// </summary>
        private void setNudZshapedColumnSectionNumberValueMaxMin(ArchZshapedModel atm0, bool bolAllReset = false)
        {
            try
            {
                if (atm0 == null)
                {
                    throw new Exception("Z形柱截面变量为空");
                }
                // setRebarCount runs on a clone, so atm0 keeps the user's counts until they are
                // clamped below.
                ArchZshapedModel zshapedModel = (ArchZshapedModel)atm0.clone();
                zshapedModel.setRebarCount(this.curModel);


                //a
                this.nudZshapedColumnSectionStartNumber_A.ValueChanged -= new System.EventHandler(this.nudZshapedColumnSectionNumberChanged);
                this.nudZshapedColumnSectionEndNumber_A.ValueChanged -= new System.EventHandler(this.nudZshapedColumnSectionNumberChanged);

                this.nudZshapedColumnSectionStartNumber_A.Minimum = zshapedModel.aStartSBarCount;
                this.nudZshapedColumnSectionStartNumber_A.Maximum = zshapedModel.aEndSBarCount;

                this.nudZshapedColumnSectionEndNumber_A.Minimum = zshapedModel.aStartSBarCount;
                this.nudZshapedColumnSectionEndNumber_A.Maximum = zshapedModel.aEndSBarCount;

                // Clamps into [min, max] before assigning Value, because NumericUpDown throws when
                // Value is outside Minimum to Maximum. For example, with a range of 2 to 5 a
                // stored count of 7 becomes 5.
                if (atm0.aStartSBarCount < zshapedModel.aStartSBarCount)
                {
                    atm0.aStartSBarCount = zshapedModel.aStartSBarCount;
                }
                else if (atm0.aStartSBarCount > zshapedModel.aEndSBarCount)
                {
                    atm0.aStartSBarCount = zshapedModel.aEndSBarCount;
                }

                if (atm0.aEndSBarCount < zshapedModel.aStartSBarCount)
                {
                    atm0.aEndSBarCount = zshapedModel.aStartSBarCount;
                }
                else if (atm0.aEndSBarCount > zshapedModel.aEndSBarCount)
                {
                    atm0.aEndSBarCount = zshapedModel.aEndSBarCount;
                }

                // The reset path ignores atm0: the start spinner takes the minimum and the end
                // spinner the maximum. atm0's counts are still clamped above.
                if (bolAllReset)
                {
                    this.nudZshapedColumnSectionStartNumber_A.Value = zshapedModel.aStartSBarCount;
                    this.nudZshapedColumnSectionEndNumber_A.Value = zshapedModel.aEndSBarCount;
                }
                else
                {
                    this.nudZshapedColumnSectionStartNumber_A.Value = atm0.aStartSBarCount;
                    this.nudZshapedColumnSectionEndNumber_A.Value = atm0.aEndSBarCount;
                }

                this.nudZshapedColumnSectionStartNumber_A.ValueChanged += new System.EventHandler(this.nudZshapedColumnSectionNumberChanged);
                this.nudZshapedColumnSectionEndNumber_A.ValueChanged += new System.EventHandler(this.nudZshapedColumnSectionNumberChanged);


                //b
                this.nudZshapedColumnSectionStartNumber_B.ValueChanged -= new System.EventHandler(this.nudZshapedColumnSectionNumberChanged);
                this.nudZshapedColumnSectionEndNumber_B.ValueChanged -= new System.EventHandler(this.nudZshapedColumnSectionNumberChanged);

                // Side B follows the same steps as A: set the limits, clamp atm0, then set the
                // values.
                this.nudZshapedColumnSectionStartNumber_B.Minimum = zshapedModel.bStartSBarCount;
                this.nudZshapedColumnSectionStartNumber_B.Maximum = zshapedModel.bEndSBarCount;
                this.nudZshapedColumnSectionEndNumber_B.Minimum = zshapedModel.bStartSBarCount;
                this.nudZshapedColumnSectionEndNumber_B.Maximum = zshapedModel.bEndSBarCount;
                if (atm0.bStartSBarCount < zshapedModel.bStartSBarCount)
                {
                    atm0.bStartSBarCount = zshapedModel.bStartSBarCount;
                }
                else if (atm0.bStartSBarCount > zshapedModel.bEndSBarCount)
                {
                    atm0.bStartSBarCount = zshapedModel.bEndSBarCount;
                }

                if (atm0.bEndSBarCount < zshapedModel.bStartSBarCount)
                {
                    atm0.bEndSBarCount = zshapedModel.bStartSBarCount;
                }
                else if (atm0.bEndSBarCount > zshapedModel.bEndSBarCount)
                {
                    atm0.bEndSBarCount = zshapedModel.bEndSBarCount;
                }
                if (bolAllReset)
                {
                    this.nudZshapedColumnSectionStartNumber_B.Value = zshapedModel.bStartSBarCount;
                    this.nudZshapedColumnSectionEndNumber_B.Value = zshapedModel.bEndSBarCount;
                }
                else
                {
                    this.nudZshapedColumnSectionStartNumber_B.Value = atm0.bStartSBarCount;
                    this.nudZshapedColumnSectionEndNumber_B.Value = atm0.bEndSBarCount;
                }
                this.nudZshapedColumnSectionStartNumber_B.ValueChanged += new System.EventHandler(this.nudZshapedColumnSectionNumberChanged);
                this.nudZshapedColumnSectionEndNumber_B.ValueChanged += new System.EventHandler(this.nudZshapedColumnSectionNumberChanged);


                //c
                this.nudZshapedColumnSectionStartNumber_C.ValueChanged -= new System.EventHandler(this.nudZshapedColumnSectionNumberChanged);
                this.nudZshapedColumnSectionEndNumber_C.ValueChanged -= new System.EventHandler(this.nudZshapedColumnSectionNumberChanged);

                // Side C follows the same steps as A and B.
                this.nudZshapedColumnSectionStartNumber_C.Minimum = zshapedModel.cStartSBarCount;
                this.nudZshapedColumnSectionStartNumber_C.Maximum = zshapedModel.cEndSBarCount;
                this.nudZshapedColumnSectionEndNumber_C.Minimum = zshapedModel.cStartSBarCount;
                this.nudZshapedColumnSectionEndNumber_C.Maximum = zshapedModel.cEndSBarCount;
                if (atm0.cStartSBarCount < zshapedModel.cStartSBarCount)
                {
                    atm0.cStartSBarCount = zshapedModel.cStartSBarCount;
                }
                else if (atm0.cStartSBarCount > zshapedModel.cEndSBarCount)
                {
                    atm0.cStartSBarCount = zshapedModel.cEndSBarCount;
                }

                if (atm0.cEndSBarCount < zshapedModel.cStartSBarCount)
                {
                    atm0.cEndSBarCount = zshapedModel.cStartSBarCount;
                }
                else if (atm0.cEndSBarCount > zshapedModel.cEndSBarCount)
                {
                    atm0.cEndSBarCount = zshapedModel.cEndSBarCount;
                }
                if (bolAllReset)
                {
                    this.nudZshapedColumnSectionStartNumber_C.Value = zshapedModel.cStartSBarCount;
                    this.nudZshapedColumnSectionEndNumber_C.Value = zshapedModel.cEndSBarCount;
                }
                else
                {
                    this.nudZshapedColumnSectionStartNumber_C.Value = atm0.cStartSBarCount;
                    this.nudZshapedColumnSectionEndNumber_C.Value = atm0.cEndSBarCount;
                }

                //如果翼缘同头同高，则D = A,C = B
                if (atm0.baseGeometry.tdSame)
                {
                    this.nudZshapedColumnSectionStartNumber_C.Value = this.nudZshapedColumnSectionStartNumber_B.Value;
                    this.nudZshapedColumnSectionEndNumber_C.Value = this.nudZshapedColumnSectionEndNumber_B.Value;
                }
                this.nudZshapedColumnSectionStartNumber_C.ValueChanged += new System.EventHandler(this.nudZshapedColumnSectionNumberChanged);
                this.nudZshapedColumnSectionEndNumber_C.ValueChanged += new System.EventHandler(this.nudZshapedColumnSectionNumberChanged);


                //d
                this.nudZshapedColumnSectionStartNumber_D.ValueChanged -= new System.EventHandler(this.nudZshapedColumnSectionNumberChanged);
                this.nudZshapedColumnSectionEndNumber_D.ValueChanged -= new System.EventHandler(this.nudZshapedColumnSectionNumberChanged);

                // Side D follows the same steps as the other sides.
                this.nudZshapedColumnSectionStartNumber_D.Minimum = zshapedModel.dStartSBarCount;
                this.nudZshapedColumnSectionStartNumber_D.Maximum = zshapedModel.dEndSBarCount;
                this.nudZshapedColumnSectionEndNumber_D.Minimum = zshapedModel.dStartSBarCount;
                this.nudZshapedColumnSectionEndNumber_D.Maximum = zshapedModel.dEndSBarCount;
                if (atm0.dStartSBarCount < zshapedModel.dStartSBarCount)
                {
                    atm0.dStartSBarCount = zshapedModel.dStartSBarCount;
                }
                else if (atm0.dStartSBarCount > zshapedModel.dEndSBarCount)
                {
                    atm0.dStartSBarCount = zshapedModel.dEndSBarCount;
                }

                if (atm0.dEndSBarCount < zshapedModel.dStartSBarCount)
                {
                    atm0.dEndSBarCount = zshapedModel.dStartSBarCount;
                }
                else if (atm0.dEndSBarCount > zshapedModel.dEndSBarCount)
                {
                    atm0.dEndSBarCount = zshapedModel.dEndSBarCount;
                }
                if (bolAllReset)
                {
                    this.nudZshapedColumnSectionStartNumber_D.Value = zshapedModel.dStartSBarCount;
                    this.nudZshapedColumnSectionEndNumber_D.Value = zshapedModel.dEndSBarCount;
                }
                else
                {
                    this.nudZshapedColumnSectionStartNumber_D.Value = atm0.dStartSBarCount;
                    this.nudZshapedColumnSectionEndNumber_D.Value = atm0.dEndSBarCount;
                }

                //如果翼缘同头同高，则D = A,C = B
                if (atm0.baseGeometry.tdSame)
                {
                    this.nudZshapedColumnSectionStartNumber_D.Value = this.nudZshapedColumnSectionStartNumber_A.Value;
                    this.nudZshapedColumnSectionEndNumber_D.Value = this.nudZshapedColumnSectionEndNumber_A.Value;
                }
                this.nudZshapedColumnSectionStartNumber_D.ValueChanged += new System.EventHandler(this.nudZshapedColumnSectionNumberChanged);
                this.nudZshapedColumnSectionEndNumber_D.ValueChanged += new System.EventHandler(this.nudZshapedColumnSectionNumberChanged);
            }
            catch (Exception ex1)
            {
                string strErr0 = string.Format($"\"{ex1.Message.ToString()}\"{ex1.StackTrace.ToString()}");
                stabpInfo0.Text = strErr0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex1.StackTrace.ToString().Replace("\r\n", ""), ex1.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Enables the Z-shaped save button when bolModified is true and disables it otherwise. A
        /// call with no argument marks the section as needing a save.
        /// </summary>
        private void setZshapedColumnSectionNeedSaveState(bool bolModified = true)
        {

            if (bolModified == true)
            {
                this.btnSaveZshapedColumnSection.Enabled = true;
            }
            else
            {
                this.btnSaveZshapedColumnSection.Enabled = false;
            }
        }
        /// <summary>
        /// Handles edits to the top flange size boxes. With tdSame ticked, the bottom flange boxes
        /// copy the top values first, so the common validation handler sees matching sizes.
        /// </summary>
        private void txbZshapedColumnSection_twth_TextChanged(object sender, EventArgs e)
        {
            if (this.ckbZshapedColumnSectionTdSame.Checked)
            {
                this.txbZshapedColumnSection_dw.Text = this.txbZshapedColumnSection_tw.Text;
                this.txbZshapedColumnSection_dh.Text = this.txbZshapedColumnSection_th.Text;
            }
            this.zshapedColumnSectionControlsValueChanged(sender, e);
        }

        /// <summary>
        /// Reacts to a change in either longitudinal diameter list, but only after initialization.
        /// When not in check mode, it keeps the maximum diameter at least as large as the minimum
        /// by moving the other list, then redraws. sender must be a ComboBox because it is cast
        /// directly.
        /// </summary>
        private void cobZshapedColumnSectionMinMaxDiameter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (bolInitFinished == true)
                {
                    // Looks up both bar types on each change, because the comparison needs both
                    // diameters whichever list changed.
                    RebarModel rebarMin = this.curModel.getRebarBySymbol(this.cobZshapedColumnSectionMinDiameter.SelectedItem.ToString());
                    RebarModel rebarMax = this.curModel.getRebarBySymbol(this.cobZshapedColumnSectionMaxDiameter.SelectedItem.ToString());

                    if (this.ckbZshapedColumnSectionCheck.Checked == false)
                    {
                        //保证最大纵筋直径不小于最小纵筋直径
                        if (((System.Windows.Forms.ComboBox)sender).Name.Equals(this.cobZshapedColumnSectionMinDiameter.Name))
                        {
                            if (rebarMax.Diameter < rebarMin.Diameter)
                            {
                                this.cobZshapedColumnSectionMaxDiameter.SelectedItem = this.cobZshapedColumnSectionMinDiameter.Text;
                            }

                        }
                        else if (((System.Windows.Forms.ComboBox)sender).Name.Equals(this.cobZshapedColumnSectionMaxDiameter.Name))
                        {
                            if (rebarMax.Diameter < rebarMin.Diameter)
                            {
                                this.cobZshapedColumnSectionMinDiameter.SelectedItem = this.cobZshapedColumnSectionMaxDiameter.Text;
                            }

                        }
                    }


                    redrawZshapedColumnSection(false);
                }
            }
            catch (Exception ex1)
            {
                string strErr0 = string.Format($"\"{ex1.Message.ToString()}\"{ex1.StackTrace.ToString()}");
                stabpInfo0.Text = strErr0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex1.StackTrace.ToString().Replace("\r\n", ""), ex1.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Common handler for the size and cover boxes. It parses every value, shows all range
        /// problems in the status bar (or clears it when none), then redraws. Problems are reported
        /// but do not stop the redraw. Text that cannot be parsed goes to the catch instead.
        /// </summary>
        private void zshapedColumnSectionControlsValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                double bw = 0.0, bh = 0.0, tw = 0.0, th = 0.0, dw = 0.0, dh = 0.0, maskant = 0.0;

                string strErr0 = "";

                bw = double.Parse(this.txbZshapedColumnSection_bw.Text);
                bh = double.Parse(this.txbZshapedColumnSection_bh.Text);

                tw = double.Parse(this.txbZshapedColumnSection_tw.Text);
                th = double.Parse(this.txbZshapedColumnSection_th.Text);
                dw = double.Parse(this.txbZshapedColumnSection_dw.Text);
                dh = double.Parse(this.txbZshapedColumnSection_dh.Text);
                maskant = double.Parse(this.txbZshapedColumnSectionMaskant.Text);

                // Each size must lie within 100 to 10000. tw and dw are checked as typed, which
                // means as the part beyond the web width.
                if (bw > 10000 || bw < 100)
                {
                    strErr0 += string.Format("腹宽bw超出范围[{0}-{1}]", 100, 10000);
                }
                if (bh > 10000 || bh < 100)
                {
                    strErr0 += " " + string.Format("腹高bh超出范围[{0}-{1}]", 100, 10000);
                }
                if (tw > 10000 || tw < 100)
                {
                    strErr0 += " " + string.Format("翼宽tw超出范围[{0}-{1}]", 100, 10000);
                }
                if (th > 10000 || th < 100)
                {
                    strErr0 += " " + string.Format("翼高th超出范围[{0}-{1}]", 100, 10000);
                }
                if (dw > 10000 || dw < 100)
                {
                    strErr0 += " " + string.Format("翼宽dw超出范围[{0}-{1}]", 100, 10000);
                }
                if (dh > 10000 || dh < 100)
                {
                    strErr0 += " " + string.Format("翼高dh超出范围[{0}-{1}]", 100, 10000);
                }
                // The cover must be non-negative and may not exceed 30% of bw, tw or dw. For
                // example, bw 400, tw 200 and dw 300 give a limit of 60, so a cover of 70 is
                // reported.
                if (maskant > bw * 0.3 || maskant > tw * 0.3 || maskant > dw * 0.3 || maskant < 0)
                {
                    strErr0 += " " + string.Format($"保护层厚度设置不合理");
                }
                if (strErr0.Length > 0)
                {
                    this.stabpInfo0.Text = strErr0.Trim();
                }
                else
                {
                    this.stabpInfo0.Text = "";
                }

                redrawZshapedColumnSection(true);
            }
            catch (Exception ex1)
            {
                string strErr0 = string.Format($"\"{ex1.Message.ToString()}\"{ex1.StackTrace.ToString()}");
                stabpInfo0.Text = strErr0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex1.StackTrace.ToString().Replace("\r\n", ""), ex1.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
