/*
 * Runs the beam and wall unit editors of the main form. Opening a unit fills the middle panels
 * with its properties, a read-only view of its chosen section, its loads and, when available, its
 * steel results. Saving writes an edited copy back into curProject.unitList and the left tree. The
 * open methods set curUnit and tnodeUnitModify, and the save handlers later use these to find the
 * list entry to replace. Control values are read into a clone of curUnit, never into curUnit
 * itself. The shared flag bolInitFinished is cleared while controls are filled by code, and
 * setWallUnitNeedSaveState and getWallUnitControlsValue act only when it is set.
 */
using BCGSoft.ControlBars;
using BCGSoft.Controls.Grid;
using SAP2000v1;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValvoTec
{
    public partial class ValvoTec : Form
    {
        #region "==========MemberName==========="
        /// <summary>
        /// Project that owns unitList and the sections. The handlers look units and sections up in
        /// it by name and store the index of the opened unit in its curUnit.
        /// </summary>
        Project curProject { get; set; }
        /// <summary>
        /// Unit shown in the editor. After a save it refers to the entry inside curProject.unitList
        /// itself, while a freshly created unit stays outside the list until its first save.
        /// </summary>
        UnitModel curUnit { get; set; }

        /// <summary>
        /// Clones of the section last shown by cobBeamUnit_section_TextChanged, one field per
        /// section model class. Each run overwrites only the field matching the selected border
        /// type, so the other fields keep whatever was shown earlier.
        /// </summary>
        ArchRectangleModel archRectangle0 { get; set; }
        ArchIshapedModel archIshaped0 { get; set; }
        ArchCircleModel archCircle0 { get; set; }
        ArchPolygonModel archPolygon0 { get; set; }
        ArchTshapedModel archTshaped0 { get; set; }
        ArchLshapedModel archLshaped0 { get; set; }
        ArchZshapedModel archZshaped0 { get; set; }
        ArchCrossModel archCross0 { get; set; }
        ArchRectangleWallModel archRectangleWall0 { get; set; }
        ArchTshapedBeamModel archTshapedBeam0 { get; set; }
        ArchRectangleBeamModel archRectangleBeam0 { get; set; }


        /// <summary>
        /// Tree node of the unit being edited. Its Text holds the unit's stored name, which lets
        /// the save handlers find the list entry even after the name box has changed. The new-unit
        /// save branch never reads it and replaces it with the node it creates.
        /// </summary>
        TreeNode tnodeUnitModify { get; set; }
        #endregion

        #region "梁构件"
        /// <summary>
        /// Opens a beam unit in the middle panel. A null um0 starts a new, unsaved unit whose
        /// section type comes from sectionType.
        /// </summary>
        private void modifyBeamUnit(TreeNode tnode0,UnitModel um0, SectionType sectionType= SectionType.BeamSection)
        {
            try
            {
                // Kept false while controls are filled, so the updates are not taken as user
                // edits. The section handler called below sets it back to true when it finds the
                // section.
                this.bolInitFinished = false;
                curUnit = um0;
                if (um0 == null)
                {
                    curUnit = new UnitModel();

                    // Example: if getMaxUnitNumber returns 7, the post-increment formats 7 into
                    // BeamUnit0007 and leaves maxUnitNumber at 8. D4 pads to four digits but does
                    // not cut longer numbers, so 12345 gives BeamUnit12345.
                    maxUnitNumber = getMaxUnitNumber();
                    curUnit.unitName = string.Format(@"BeamUnit{0:D4}", maxUnitNumber++);
                    // Writes through the section object of the new UnitModel, so this path needs
                    // that object to exist; otherwise control passes to the catch below.
                    curUnit.section.sectionType = sectionType;

                    // isModify false together with caled false marks the unit as never saved. That
                    // makes the need-save request below true and sends its first save through the
                    // new-unit branch.
                    curUnit.isModify = false;

                    um0 = curUnit;
                }
                else
                {
                    // Records the list index of the opened unit. The save handlers treat a
                    // negative result from getUnitIndexByName as "not found".
                    curProject.curUnit = curProject.getUnitIndexByName(curUnit.unitName);
                }
                this.tnodeUnitModify = tnode0;

                // The middle area is rebuilt from scratch. The sub-panels are re-parented into
                // panMidUnitMain, and panMidUnitMain is added back to panMidMain only at the end,
                // after all its content is filled.
                panMidMain.Controls.Clear();
                this.panMidUnitMain.Controls.Clear();
                this.panMidUnitMain.Controls.Add(this.panMidSection);
                this.panMidUnitMain.Controls.Add(this.panMidLoad);
                this.panMidUnitMain.Controls.Add(this.panMidRunResult);
                this.panMidUnitMain.Controls.Add(this.panMidUnit);
                this.panMidSection.Visible = true;
                this.panMidLoad.Visible = true;
                this.panMidRunResult.Visible = true;
                this.panMidBeamUnit.Visible = true;

                panRightTopMain.Visible = false;
                panRightBottomMain.Visible = false;
                panRightTopMain.Controls.Clear();
                panRightBottomMain.Controls.Clear();

                this.panMidUnit.Controls.Clear();
                this.panMidUnit.Controls.Add(this.panMidBeamUnit);
                this.panMidBeamUnit.Visible = true;
                this.gpbBeamUnit.Visible = true;
                // Fills the beam controls from curUnit, then runs the section handler directly to
                // build the read-only section view. That handler ignores sender and e, so null is
                // passed.
                setBeamUnitControlsValue(this.curUnit);
                this.cobBeamUnit_section_TextChanged(null, null);
                // The section handler ends by requesting save state true, and this call overrides
                // it. Example: an opened unit with isModify true gives false, so nothing is
                // pending; a new unit gives true.
                setBeamUnitNeedSaveState(!um0.isModify && !curUnit.caled);


                //计算结果

                this.panMidRunResult.Controls.Clear();
                this.panMidRunResult.Controls.Add(this.panMidUnitSteelResult);
                this.panMidUnitSteelResult.Visible = true;
                // Steel results are listed only for a computed unit whose unit and section have
                // not been modified since; otherwise the results panel stays hidden.
                if (this.curUnit.caled  && !um0.isModify && !um0.section.isModify )
                {
                    setMidUnitSteelResultList(um0);
                    this.panMidRunResult.Visible = true;
                }
                else
                {
                    this.panMidRunResult.Visible = false;
                }
                // Passes the results visibility on, so the right-hand graph follows the same rule.
                setUnitResultRightGraph(this.panMidRunResult.Visible);


                this.panMidLoad.Controls.Clear();
                this.panMidLoad.Controls.Add(this.panMidUnitLoad);
                InitPanUnitLoad();
                this.panMidUnitLoad.Visible = true;
                // Set before panMidUnitMain is shown, so later edits in the visible controls count
                // as user changes.
                this.bolInitFinished = true;
                panMidMain.Controls.Add(this.panMidUnitMain);
                this.panMidUnitMain.Visible = true;
                this.panMidUnitMain.Refresh();
            }
            catch (Exception ee)
            {

                // On any failure, the message in quotes plus the stack trace goes to the status
                // bar. When bolShowErrorMessageInPopupWindow is set, a popup also shows the stack
                // trace as its text and the message as its caption, with line breaks removed.
                // Every method here handles errors this way.
                string strMessage = string.Format(@"""{0}""{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strMessage;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        #region "梁构件属性"




        /// <summary>
        /// Saves the beam editor. The controls are read into a clone of curUnit and the name is
        /// checked against curProject.unitList. Then either the edited entry is replaced, or a new
        /// entry and tree node are added.
        /// </summary>
        private void btnSaveBeamUnit_Click(object sender, EventArgs e)
        {
            try
            {
                int iUnitIndex = -1;

                //检查参数是否合理
                UnitModel um0 = curUnit.clone();

                // A false return from getBeamUnitControlsValue and an unresolved section both end
                // here with the same exception text, shown through the catch below.
                if (getBeamUnitControlsValue(um0) && um0.section != null)
                {
                    // 如果检查通过，
                }
                else
                {
                    throw new Exception(@"错误：必须确定截面才能保存构件");
                }


                // A unit that was saved or computed before takes the edit branch; a never-saved
                // one takes the new-unit branch.
                if (um0.isModify || um0.caled)
                {
                    int iSameNameIndex = curProject.getUnitIndexByName(um0.unitName);
                    // The new name is refused only when it belongs to a different unit. Example:
                    // renaming the unit at index 2 to a name held by index 4 compares 4 with 2 and
                    // is refused, while keeping the same name finds index 2 on both sides and
                    // passes.
                    if (iSameNameIndex >= 0 && iSameNameIndex != curProject.getUnitIndexByName(this.tnodeUnitModify.Text))
                    {
                        string error = string.Format(@"构件名称""{0}""已存在，请重新修改", um0.unitName);
                        MessageBoxEx.Show(panMidMain, error, @"错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.stabpInfo0.Text = error;
                        return;
                    }
                    //如果是修改之前建好的构件							
                    iUnitIndex = curProject.getUnitIndexByName(this.tnodeUnitModify.Text);
                    if (iUnitIndex >= 0)
                    {
                        //构件列表里有这个需要修改的构件		
                        curProject.unitList[iUnitIndex] = um0.clone();
                        // The list gets its own clone, and the node text follows the possibly new
                        // name, so the next save finds the unit under that name.
                        tnodeUnitModify.Text = um0.unitName;

                        curProject.unitList[iUnitIndex].isModify = true;
                        curProject.unitList[iUnitIndex].caled = false;//修改是清除已经计算过状态
                        // curUnit now points to the list entry itself, so later changes made
                        // through curUnit show up in the project.
                        curUnit = curProject.unitList[iUnitIndex];

                        curUnit.ischecked = true;//树形节点列表打勾
                        tnodeUnitModify.Checked = true;
                    }
                    else
                    {
                        throw new Exception(@"异常错误：保存构件失败(未找到修改的构件)");
                    }
                }
                else
                {
                    //如果是新建构件
                    string strUnitName = um0.unitName;
                    // A new unit is added only when its name is unused; a duplicate is reported
                    // and nothing is changed.
                    iUnitIndex = curProject.getUnitIndexByName(strUnitName);
                    if (iUnitIndex < 0)
                    {
                        //增加节点
                        TreeNode tnodeNew = new TreeNode(strUnitName);
                        TreeNode tnodeUnit;
                        // The root node is chosen from the section type and looked up by node name
                        // in tvLeftUnits. Any type not listed here goes under
                        // tnodRegularColumnUnit.
                        if (um0.section.sectionType == SectionType.UnregularColumnSection)
                        {
                            tnodeUnit = getTopTreeNodeByNodeName("tnodUnegularColumnUnit", tvLeftUnits);
                        }
                        else if (um0.section.sectionType == SectionType.PolygonColumnSection)
                        {
                            tnodeUnit = getTopTreeNodeByNodeName("tnodPolygonColumnUnit", tvLeftUnits);
                        }
                        else if (um0.section.sectionType == SectionType.SectionSteelColumnSection)
                        {
                            tnodeUnit = getTopTreeNodeByNodeName("tnodSectionSteelColumnUnit", tvLeftUnits);
                        }
                        else if (um0.section.sectionType == SectionType.ReinforcedColumnSection)
                        {
                            tnodeUnit = getTopTreeNodeByNodeName("tnodReinforcedColumnUnit", tvLeftUnits);
                        }
                        else if (um0.section.sectionType == SectionType.BeamSection)
                        {
                            tnodeUnit = getTopTreeNodeByNodeName("tnodBeamUnit", tvLeftUnits);
                        }
                        else if (um0.section.sectionType == SectionType.SectionSteelBeamSection)
                        {
                            tnodeUnit = getTopTreeNodeByNodeName("tnodSectionSteelBeamUnit", tvLeftUnits);
                        }
                        else if (um0.section.sectionType == SectionType.WallSection)
                        {
                            tnodeUnit = getTopTreeNodeByNodeName("tnodWallUnit", tvLeftUnits);
                        }
                        else
                        {
                            tnodeUnit = getTopTreeNodeByNodeName("tnodRegularColumnUnit", tvLeftUnits);
                        }

                        // A missing root node stops the save before the list is touched, so the
                        // tree and the list stay in step.
                        if (tnodeUnit == null)
                        {
                            throw new Exception(@"异常错误：保存构件失败(未找到构件根节点)");
                        }
                        tnodeUnit.Nodes.Add(tnodeNew);
                        tnodeUnit.ExpandAll();
                        tnodeUnit.EnsureVisible();

                        // Marking the saved unit as modified sends its next save through the edit
                        // branch. That branch finds it through tnodeUnitModify, which is set to
                        // the new node below.
                        um0.isModify = true;
                        um0.ischecked = true;//树形节点列表打勾

                        curProject.unitList.Add(um0.clone());
                        curUnit = curProject.unitList.Last();
                        // The new entry is last, so its index is Count - 1: a list that held 3
                        // units stores 3.
                        curProject.curUnit = curProject.unitList.Count - 1;

                        this.tnodeUnitModify = tnodeNew;

                        this.tnodeUnitModify.Checked = true;
                    }
                    else
                    {
                        string error = string.Format(@"构件名称""{0}""已存在，请重新修改", um0.unitName);
                        MessageBoxEx.Show(panMidMain, error, @"错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.stabpInfo0.Text = error;
                        return;
                    }

                }
                // Only a save that reaches this point clears the pending state; the duplicate-name
                // returns leave it as it was.
                setBeamUnitNeedSaveState(false);
                string strMessage = string.Format(@"构件""{0}""保存成功", um0.unitName);
                this.stabpInfo0.Text = strMessage;
            }
            catch (Exception ee)
            {

                string strMessage = string.Format(@"""{0}""{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strMessage;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Shows the section named in the beam section box as a read-only view and keeps a clone of
        /// it in the matching field. It also refreshes the beam controls for that section and
        /// repaints the section graph.
        /// </summary>
        private void cobBeamUnit_section_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The graph panel is passed to clearPanelEventHandler before a fresh Paint lambda
                // is attached further down in this run.
                clearPanelEventHandler(panRightTopResultSectionGraph);
                // Detached while it runs, so setting control text inside cannot re-enter this
                // handler. The finally block attaches it again on every exit, including the early
                // return.
                this.cobBeamUnit_section.TextChanged -= new EventHandler(this.cobBeamUnit_section_TextChanged);
                //当选择截面类型时
                string strSect0 = this.cobBeamUnit_section.Text.Trim();
                SectionModel sm0 = curProject.getSectionByName(strSect0);

                // An unknown or empty name leaves the current section view, the flag and the save
                // state as they are.
                if (sm0 == null)
                {
                    return;
                }

                panMidSection.Controls.Clear();
                bolInitFinished = false;
                this.panMidSection.Visible = false;
                // Several border types share one model class and one panel. Each cast assumes sm0
                // really is that class, and a mismatch throws into the catch below. A border type
                // with no case here leaves panMidSection empty.
                switch (sm0.borderType)
                {
                    case BorderType.Rectangle:
                    case BorderType.SectionC:
                    case BorderType.SectionCr:
                    case BorderType.SectionI:
                    case BorderType.SectionR:
                    case BorderType.ReinforcedRectangle:
                        ArchRectangleModel arm0 = (ArchRectangleModel)sm0;
                        // The field keeps a clone, while the controls are filled from the
                        // project's own section object. Disabling the panel makes the section
                        // view-only here.
                        archRectangle0 = (ArchRectangleModel)arm0.clone();
                        this.panMidSection.Controls.Add(this.panRectangleColumnSection);
                        setAllControlsEnableState(this.panRectangleColumnSection, false);
                        setRectangleColumnSectionControlsValue(arm0);
                        break;
                    case BorderType.Circle:
                    case BorderType.CircleSectionC:
                    case BorderType.CircleSectionCr:
                    case BorderType.CircleSectionI:
                    case BorderType.CircleSectionR:
                    case BorderType.ReinforcedCircle:
                        ArchCircleModel acm0 = (ArchCircleModel)sm0;
                        archCircle0 = (ArchCircleModel)acm0.clone();
                        this.panMidSection.Controls.Add(this.panCircleColumnSection);
                        setAllControlsEnableState(this.panCircleColumnSection, false);
                        setCircleColumnSectionControlsValue(acm0);
                        break;

                    case BorderType.Polygon:
                        ArchPolygonModel apm0 = (ArchPolygonModel)sm0;
                        archPolygon0 = (ArchPolygonModel)apm0.clone();
                        this.panMidSection.Controls.Add(this.panPolygonColumnSection);
                        setAllControlsEnableState(this.panPolygonColumnSection, false);
                        setPolygonColumnSectionControlsValue(apm0);
                        break;
                    case BorderType.Tshaped:
                        ArchTshapedModel atm0 = (ArchTshapedModel)sm0;
                        archTshaped0 = (ArchTshapedModel)atm0.clone();
                        this.panMidSection.Controls.Add(this.panTshapedColumnSection);
                        setAllControlsEnableState(this.panTshapedColumnSection, false);
                        setTshapedColumnSectionControlsValue(atm0);
                        break;
                    case BorderType.Zshaped:
                        ArchZshapedModel azm0 = (ArchZshapedModel)sm0;
                        archZshaped0 = (ArchZshapedModel)azm0.clone();
                        this.panMidSection.Controls.Add(this.panZshapedColumnSection);
                        setAllControlsEnableState(this.panZshapedColumnSection, false);
                        setZshapedColumnSectionControlsValue(azm0);
                        break;
                    case BorderType.Ishaped:
                        ArchIshapedModel aim0 = (ArchIshapedModel)sm0;
                        archIshaped0 = (ArchIshapedModel)aim0.clone();
                        this.panMidSection.Controls.Add(this.panIshapedColumnSection);
                        setAllControlsEnableState(this.panIshapedColumnSection, false);
                        setIshapedColumnSectionControlsValue(aim0);
                        break;
                    case BorderType.Lshaped:
                        ArchLshapedModel alm0 = (ArchLshapedModel)sm0;
                        archLshaped0 = (ArchLshapedModel)alm0.clone();
                        this.panMidSection.Controls.Add(this.panLshapedColumnSection);
                        setAllControlsEnableState(this.panLshapedColumnSection, false);
                        setLshapedColumnSectionControlsValue(alm0);
                        break;
                    case BorderType.Cross:
                        ArchCrossModel acm02 = (ArchCrossModel)sm0;
                        archCross0 = (ArchCrossModel)acm02.clone();
                        this.panMidSection.Controls.Add(this.panCrossColumnSection);
                        setAllControlsEnableState(this.panCrossColumnSection, false);
                        setCrossColumnSectionControlsValue(acm02);
                        break;

                    //panRectangleWallSection
                    case BorderType.RectangleWall:
                        ArchRectangleWallModel arwm0 = (ArchRectangleWallModel)sm0;
                        archRectangleWall0 = (ArchRectangleWallModel)arwm0.clone();
                        this.panMidSection.Controls.Add(this.panRectangleWallSection);
                        setAllControlsEnableState(this.panRectangleWallSection, false);
                        setRectangleWallSectionControlsValue(arwm0);
                        break;

                    //panRectangleBeamSection
                    case BorderType.RectangleBeam:
                    case BorderType.RectangleSteelBeam:
                        ArchRectangleBeamModel arbm0 = (ArchRectangleBeamModel)sm0;
                        archRectangleBeam0 = (ArchRectangleBeamModel)arbm0.clone();
                        this.panMidSection.Controls.Add(this.panRectangleBeamSection);
                        setAllControlsEnableState(this.panRectangleBeamSection, false);
                        setRectangleBeamSectionControlsValue(arbm0);
                        break;
                    case BorderType.TshapedBeam:
                    case BorderType.TsectionSteelBeam:
                        ArchTshapedBeamModel atbm0 = (ArchTshapedBeamModel)sm0;
                        archTshapedBeam0 = (ArchTshapedBeamModel)atbm0.clone();
                        this.panMidSection.Controls.Add(this.panTshapedBeamSection);
                        setAllControlsEnableState(this.panTshapedBeamSection, false);
                        setTshapedBeamSectionControlsValue(atbm0);
                        break;
                }
                // The unit controls are refreshed from a clone carrying the chosen section, so
                // curUnit keeps its old section until a save reads the controls.
                UnitModel curUnit0 = curUnit.clone();
                curUnit0.section = sm0;
                curUnit0.secName = sm0.name;
                setBeamUnitControlsValue(curUnit0);

                this.panMidSection.Visible = true;
                this.bolInitFinished = true;
                // The lambda captures sm0, so every repaint draws this section until the handler
                // is cleared on the next run.
                panRightTopResultSectionGraph.Paint += new System.Windows.Forms.PaintEventHandler((s0, e0) => { panGraph_Section_Paint(panRightTopResultSectionGraph, sm0, null); });
                panRightTopResultSectionGraph.Refresh();
                panRightTopResultSectionGraph.Visible = true;
                // Choosing a section always marks the unit as needing a save; the open methods
                // override this right after calling here.
                setBeamUnitNeedSaveState(true);
            }
            catch (Exception ee)
            {

                string strMessage = string.Format(@"""{0}""{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strMessage;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                this.cobBeamUnit_section.TextChanged += new EventHandler(this.cobBeamUnit_section_TextChanged);
            }
        }

        #endregion
        #endregion
        #region "柱支撑和墙构件"

        /// <summary>
        /// Any text change in a control wired to this handler marks the beam unit as needing a
        /// save.
        /// </summary>
        private void txbBeamUnit_Controls_TextChanged(object sender, EventArgs e)
        {
            try
            {
                setBeamUnitNeedSaveState(true);
            }
            catch (Exception ee)
            {

                string strMessage = string.Format(@"""{0}""{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strMessage;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Any check box change wired to this handler marks the beam unit as needing a save.
        /// </summary>
        private void ckbBeamUnit_Controls_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                setBeamUnitNeedSaveState(true);
            }
            catch (Exception ee)
            {

                string strMessage = string.Format(@"""{0}""{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strMessage;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        #region "墙构件属性"
        /// <summary>
        /// Refills the seismic level box with seven fixed entries, from non-seismic up to special
        /// first grade. It selects the entry whose text equals strSelectedText.
        /// </summary>
        void setUnitWallAntiseismicLevel(ComboBox box, string strSelectedText)
        {
            try
            {
                if (strSelectedText == null)
                {
                    strSelectedText = "";
                }
                box.Items.Clear();

                box.Items.Add(@"不抗震"); //0
                box.Items.Add(@"四级"); //1
                box.Items.Add(@"三级"); //2
                box.Items.Add(@"二级"); //3
                box.Items.Add(@"一级(6-8度)"); //4
                box.Items.Add(@"一级9度"); //5
                box.Items.Add(@"特一级"); //6

                // Count is always 7 after the adds above, so a null or unmatched text selects
                // index 0.
                if (box.Items.Contains(strSelectedText))
                {
                    box.SelectedItem = strSelectedText;
                }
                else if (box.Items.Count > 0)
                {
                    box.SelectedIndex = 0;
                }
            }
            catch (Exception ee)
            {

                string strMessage = string.Format(@"""{0}""{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strMessage;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// Same seven entries, selected by index. The index is clamped into 0 to 6, so -1 selects 0
        /// and 9 selects 6.
        /// </summary>
        void setUnitWallAntiseismicLevel(ComboBox box, int iSelectedIndex = 0)
        {
            try
            {
                box.Items.Clear();

                box.Items.Add(@"不抗震"); //0
                box.Items.Add(@"四级"); //1
                box.Items.Add(@"三级"); //2
                box.Items.Add(@"二级"); //3
                box.Items.Add(@"一级(6-8度)"); //4
                box.Items.Add(@"一级9度"); //5
                box.Items.Add(@"特一级"); //6
                if (iSelectedIndex < 0)
                {
                    iSelectedIndex = 0;
                }
                if (iSelectedIndex >= box.Items.Count)
                {
                    iSelectedIndex = box.Items.Count - 1;
                }
                // Always true after the clamping, since Count is 7.
                if (box.Items.Count > iSelectedIndex)
                {
                    box.SelectedIndex = iSelectedIndex;
                }
            }
            catch (Exception ee)
            {

                string strMessage = string.Format(@"""{0}""{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strMessage;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }



        /// <summary>
        /// Fills the wall controls from um0 and returns true, or returns false for a null unit or
        /// an exception. It clears bolInitFinished and does not set it again; modifyWallUnit
        /// restores it once the editor is built.
        /// </summary>
        private bool setWallUnitControlsValue(UnitModel um0)
        {
            try
            {
                if (um0 == null)
                {
                    return false;
                }
                this.bolInitFinished = false;
                txbWallUnit_name.Text = um0.unitName;
                // H is shown with no decimals and gama0 with two: 3000.4 appears as 3000 and 1.1
                // as 1.10. Reading the boxes back therefore gives the rounded values.
                txbWallUnit_h.Text = um0.H.ToString("f0");
                txbWallUnit_gama0.Text = um0.gama0.ToString("f2");
                // antiseismicLevel is an int, so this picks the index overload. The index stored
                // by getWallUnitControlsValue round-trips through it.
                setUnitWallAntiseismicLevel(this.cobWallUnit_antiseismic, um0.antiseismicLevel);
                cobWallUnit_section.TextChanged -= new EventHandler(this.cobColumnUnit_section_TextChanged);

                // Reads um0.section, so a unit without a section object throws here and the method
                // returns false.
                setWallUnitSectionList(cobWallUnit_section, um0.secName, um0.section.sectionType);


                return true;
            }
            catch (Exception ee)
            {

                string strMessage = string.Format(@"""{0}""{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strMessage;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
        }
        /// <summary>
        /// Copies the wall controls into um0. It refuses while bolInitFinished is false, so nothing
        /// is read during setup. The section is looked up by the trimmed box text and is null for
        /// an unknown name; the caller checks for that.
        /// </summary>
        private bool getWallUnitControlsValue(UnitModel um0)
        {
            try
            {
                if (um0 == null || this.bolInitFinished == false)
                {
                    return false;
                }
                um0.secName = cobWallUnit_section.Text.Trim();
                um0.section = curProject.getSectionByName(um0.secName);

                um0.unitName = txbWallUnit_name.Text.Trim();
                // double.Parse uses the current culture. Text that does not parse lands in the
                // catch, which reports it and returns false; the save handler then puts its own
                // exception text in the status bar in its place.
                um0.H = double.Parse(txbWallUnit_h.Text);
                um0.gama0 = double.Parse(txbWallUnit_gama0.Text);
                // SelectedIndex is -1 when nothing is selected; the index overload shows that as
                // entry 0.
                um0.antiseismicLevel = cobWallUnit_antiseismic.SelectedIndex;
                return true;
            }
            catch (Exception ee)
            {

                string strMessage = string.Format(@"""{0}""{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strMessage;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
        }
        /// <summary>
        /// Enables the wall save button when a save is pending and hides the results panel while
        /// edits are pending. Does nothing while bolInitFinished is false.
        /// </summary>
        private void setWallUnitNeedSaveState(bool bolNeedSave = true)
        {
            if (bolInitFinished)
            {
                this.btnWallUnit_save.Enabled = bolNeedSave;
                if (bolNeedSave)
                {
                    this.panMidRunResult.Visible = false;
                }
                else
                {
                    //检查一下，如果已经选择的截面已经被计算过，则显示详细计算结果
                    if (curUnit.caled && !curUnit.isModify && !curUnit.section.isModify)
                    {
                        // Reached only for a computed unit whose unit and section are unmodified.
                        // In every other case with nothing pending, the panel keeps its current
                        // visibility.
                        this.panMidRunResult.Visible = true;
                    }
                }
            }
        }


        /// <summary>
        /// Opens a wall unit in the same layout as the beam editor, with the wall property panel
        /// and WallUnit names. A null um0 starts a new, unsaved unit.
        /// </summary>
        private void modifyWallUnit(TreeNode tnode0, UnitModel um0, SectionType sectionType= SectionType.WallSection)
        {
            try
            {
                this.bolInitFinished = false;
                curUnit = um0;
                if (um0 == null)
                {
                    curUnit = new UnitModel();

                    maxUnitNumber = getMaxUnitNumber();
                    // Same numbering as beam units: getMaxUnitNumber returning 12 gives
                    // WallUnit0012.
                    curUnit.unitName = string.Format(@"WallUnit{0:D4}", maxUnitNumber++);
                    curUnit.section.sectionType = sectionType;

                    curUnit.isModify = false;

                    um0 = curUnit;
                }
                else
                {
                    curProject.curUnit = curProject.getUnitIndexByName(curUnit.unitName);
                }
                this.tnodeUnitModify = tnode0;

                panMidMain.Controls.Clear();
                this.panMidUnitMain.Controls.Clear();
                this.panMidUnitMain.Controls.Add(this.panMidSection);
                this.panMidUnitMain.Controls.Add(this.panMidLoad);
                this.panMidUnitMain.Controls.Add(this.panMidRunResult);
                this.panMidUnitMain.Controls.Add(this.panMidUnit);
                
                this.panMidSection.Visible = true;
                this.panMidLoad.Visible = true;
                this.panMidRunResult.Visible = true;
                this.panMidWallUnit.Visible = true;

                panRightTopMain.Visible = false;
                panRightBottomMain.Visible = false;
                panRightTopMain.Controls.Clear();
                panRightBottomMain.Controls.Clear();

                this.panMidUnit.Controls.Clear();
                this.panMidUnit.Controls.Add(this.panMidWallUnit);
                this.panMidWallUnit.Visible = true;
                this.gpbWallUnit.Visible = true;



                // setWallUnitControlsValue clears bolInitFinished, and setWallUnitNeedSaveState
                // acts only when the flag is set. The save-state call below therefore takes effect
                // only if the flag is true again by then.
                setWallUnitControlsValue(this.curUnit);
                this.cobWallUnit_section_TextChanged(null, null);
                setWallUnitNeedSaveState(!um0.isModify && !curUnit.caled);


                //计算结果

                this.panMidRunResult.Controls.Clear();
                this.panMidRunResult.Controls.Add(this.panMidUnitSteelResult);
                this.panMidUnitSteelResult.Visible = true;
                // Same result rule as the beam editor: only computed, unmodified units show their
                // steel results.
                if (this.curUnit.caled && !um0.isModify && !um0.section.isModify)
                {
                    setMidUnitSteelResultList(um0);
                    this.panMidRunResult.Visible = true;
                }
                else
                {
                    this.panMidRunResult.Visible = false;
                }
                setUnitResultRightGraph(this.panMidRunResult.Visible);


                this.panMidLoad.Controls.Clear();
                this.panMidLoad.Controls.Add(this.panMidUnitLoad);
                InitPanUnitLoad();
                this.panMidUnitLoad.Visible = true;
                // This is where the flag cleared by setWallUnitControlsValue is restored, before
                // the editor becomes visible.
                this.bolInitFinished = true;
                panMidMain.Controls.Add(this.panMidUnitMain);
                this.panMidUnitMain.Visible = true;
                this.panMidUnitMain.Refresh();
            }
            catch (Exception ee)
            {

                string strMessage = string.Format(@"""{0}""{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strMessage;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Saves the wall editor with the same steps and branches as btnSaveBeamUnit_Click, using
        /// the wall control reader and the wall save state.
        /// </summary>
        private void btnSaveWallUnit_Click(object sender, EventArgs e)
        {
            try
            {
                int iUnitIndex = -1;

                //检查参数是否合理
                UnitModel um0 = curUnit.clone();

                // getWallUnitControlsValue returns false while bolInitFinished is false or when a
                // number fails to parse. Both cases end in the section error below.
                if (getWallUnitControlsValue(um0) && um0.section != null)
                {
                    // 如果检查通过，
                }
                else
                {
                    throw new Exception(@"错误：必须确定截面才能保存构件");
                }


                if (um0.isModify || um0.caled)
                {
                    int iSameNameIndex = curProject.getUnitIndexByName(um0.unitName);
                    // A name held by another unit is refused; the unit's own current name is
                    // accepted.
                    if (iSameNameIndex >= 0 && iSameNameIndex != curProject.getUnitIndexByName(this.tnodeUnitModify.Text))
                    {
                        string error = string.Format(@"构件名称""{0}""已存在，请重新修改", um0.unitName);
                        MessageBoxEx.Show(panMidMain, error, @"错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.stabpInfo0.Text = error;
                        return;
                    }
                    //如果是修改之前建好的构件							
                    iUnitIndex = curProject.getUnitIndexByName(this.tnodeUnitModify.Text);
                    if (iUnitIndex >= 0)
                    {
                        //构件列表里有这个需要修改的构件		
                        curProject.unitList[iUnitIndex] = um0.clone();
                        tnodeUnitModify.Text = um0.unitName;

                        curProject.unitList[iUnitIndex].isModify = true;
                        curProject.unitList[iUnitIndex].caled = false;//修改是清除已经计算过状态
                        curUnit = curProject.unitList[iUnitIndex];

                        curUnit.ischecked = true;//树形节点列表打勾
                        tnodeUnitModify.Checked = true;
                    }
                    else
                    {
                        throw new Exception(@"异常错误：保存构件失败(未找到修改的构件)");
                    }
                }
                else
                {
                    //如果是新建构件
                    string strUnitName = um0.unitName;
                    iUnitIndex = curProject.getUnitIndexByName(strUnitName);
                    if (iUnitIndex < 0)
                    {
                        //增加节点
                        TreeNode tnodeNew = new TreeNode(strUnitName);
                        TreeNode tnodeUnit;
                        // The root node follows the type of the chosen section, so it depends on
                        // the section picked, not on which editor saved the unit.
                        if (um0.section.sectionType == SectionType.UnregularColumnSection)
                        {
                            tnodeUnit = getTopTreeNodeByNodeName("tnodUnegularColumnUnit", tvLeftUnits);
                        }
                        else if (um0.section.sectionType == SectionType.PolygonColumnSection)
                        {
                            tnodeUnit = getTopTreeNodeByNodeName("tnodPolygonColumnUnit", tvLeftUnits);
                        }
                        else if (um0.section.sectionType == SectionType.SectionSteelColumnSection)
                        {
                            tnodeUnit = getTopTreeNodeByNodeName("tnodSectionSteelColumnUnit", tvLeftUnits);
                        }
                        else if (um0.section.sectionType == SectionType.ReinforcedColumnSection)
                        {
                            tnodeUnit = getTopTreeNodeByNodeName("tnodReinforcedColumnUnit", tvLeftUnits);
                        }
                        else if (um0.section.sectionType == SectionType.BeamSection)
                        {
                            tnodeUnit = getTopTreeNodeByNodeName("tnodBeamUnit", tvLeftUnits);
                        }
                        else if (um0.section.sectionType == SectionType.SectionSteelBeamSection)
                        {
                            tnodeUnit = getTopTreeNodeByNodeName("tnodSectionSteelBeamUnit", tvLeftUnits);
                        }
                        else if (um0.section.sectionType == SectionType.WallSection)
                        {
                            tnodeUnit = getTopTreeNodeByNodeName("tnodWallUnit", tvLeftUnits);
                        }
                        else
                        {
                            tnodeUnit = getTopTreeNodeByNodeName("tnodRegularColumnUnit", tvLeftUnits);
                        }

                        if (tnodeUnit == null)
                        {
                            throw new Exception(@"异常错误：保存构件失败(未找到构件根节点)");
                        }
                        tnodeUnit.Nodes.Add(tnodeNew);
                        tnodeUnit.ExpandAll();
                        tnodeUnit.EnsureVisible();

                        um0.isModify = true;
                        um0.ischecked = true;//树形节点列表打勾

                        // Stores a clone and then works on the list entry, as the beam save does.
                        curProject.unitList.Add(um0.clone());
                        curUnit = curProject.unitList.Last();
                        curProject.curUnit = curProject.unitList.Count - 1;

                        this.tnodeUnitModify = tnodeNew;

                        this.tnodeUnitModify.Checked = true;
                    }
                    else
                    {
                        string error = string.Format(@"构件名称""{0}""已存在，请重新修改", um0.unitName);
                        MessageBoxEx.Show(panMidMain, error, @"错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.stabpInfo0.Text = error;
                        return;
                    }

                }
                // The pending state is cleared only after a successful save.
                setWallUnitNeedSaveState(false);
                string strMessage = string.Format(@"构件""{0}""保存成功", um0.unitName);
                this.stabpInfo0.Text = strMessage;
            }
            catch (Exception ee)
            {

                string strMessage = string.Format(@"""{0}""{1}", ee.Message.ToString(), ee.StackTrace.ToString());
                this.stabpInfo0.Text = strMessage;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ee.StackTrace.ToString().Replace("\r\n", ""), ee.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion
        #endregion
    }
}
