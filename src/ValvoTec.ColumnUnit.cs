/*
 * Lets a WinForms form edit column and beam members and save them into the current project. Each
 * setXUnitControlsValue copies a UnitModel into the controls, converting units on the way:
 * fractions become percentages, radians become degrees and one moment's sign is flipped. Each
 * getXUnitControlsValue parses the controls back with the reverse conversions. modifyColumnUnit
 * builds the panel tree and loads a unit, the section combo handler swaps in a read-only section
 * editor and redraws the section graph, and the save handler writes a checked copy into the
 * project's unit list and the left tree. The members share curUnit, curProject, tnodeUnitModify
 * and the bolInitFinished flag, which stops programmatic fills from marking the form as needing a
 * save. Errors are shown in the status label and, if bolShowErrorMessageInPopupWindow is set, in a
 * popup.
 */
#region 导入相关的 Using 行
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;




using System.Resources;

using System.Xml.Serialization;
using System.Runtime.CompilerServices;

using netDxf;
using netDxf.Entities;

#endregion 

namespace ValvoTec
{
    /// <summary>
    /// 对话框类
    /// </summary>
    public partial class ValvoTec : Form
    {
        /// <summary>
        /// Fills the column-unit controls from um0 and returns false for null input or on any
        /// exception. It leaves bolInitFinished false, so the caller must set it back to true once
        /// loading is finished.
        /// </summary>
        private bool setColumnUnitControlsValue(UnitModel um0)
        {
            try
            {
                if (um0 == null)
                    return false;

                // Cleared first so that change handlers fired by the assignments below do not
                // enable the save button. It is deliberately not restored here.
                bolInitFinished = false;

                txbColumnUnit_name.Text = um0.unitName;
                txbColumnUnit_h.Text = um0.H.ToString("f0");

                // The length factor goes to the combo box as a two-decimal string. For example,
                // 0.7 becomes "0.70".
                setColumnUnitL0Scale(cobColumnUnit_l0, um0.l0scale.ToString("f2"));
                txbColumnUnit_gama0.Text = um0.gama0.ToString("f2");

                // Detached so that refilling the section list does not re-enter
                // cobColumnUnit_section_TextChanged. The finally block of that handler attaches it
                // again.
                cobColumnUnit_section.TextChanged -= cobColumnUnit_section_TextChanged;
                setColumnUnitSectionList(cobColumnUnit_section, um0.secName, um0.section.sectionType);

                // The effective lengths are written after H. If the H box's change handler copies
                // H into these boxes, the stored lengths then replace those copies.
                ckbColumnUnit_pdelta2.Checked = um0.effect.xEffect;
                txbColumnUnit_lc2.Text = um0.effect.lux.ToString("f0");

                ckbColumnUnit_pdelta3.Checked = um0.effect.yEffect;
                txbColumnUnit_lc3.Text = um0.effect.luy.ToString("f0");

                ckbColumnUnit_minAntiseismic.Checked = um0.isminAnthseismicSteel;
                // Stored as a fraction and shown as a percent. For example, 0.008 times 100 shows
                // as "0.80", and getColumnUnitControlsValue multiplies by 0.01 to undo this.
                txbColumnUnit_minAntiseismic.Text = 
                    (um0.minAnthseismicSteelPercent * 100).ToString("f2");

                ckbColumnUnit_pdeltaOnAppendixB04.Checked = um0.flbEffect;
                // The appendix checkbox appears only for normal and polygon column sections. A
                // null section hides it.
                if (um0.section != null && 
                    (
                     um0.section.sectionType == SectionType.NormalColumnSection   ||
                     um0.section.sectionType == SectionType.PolygonColumnSection
                    )
                    )
                    ckbColumnUnit_pdeltaOnAppendixB04.Visible = true;
                else
                    ckbColumnUnit_pdeltaOnAppendixB04.Visible = false;

                // Only reinforced sections show the existing-load group, and the group header then
                // lists the units. Every other case hides the group and restores the plain header.
                if (um0.section != null &&
                    um0.section.sectionType == SectionType.ReinforcedColumnSection)
                {

                    gpbColumnUnitOldUnitLoad.Visible = true;

                    ckbColumnUnitOldUnitLoad_Type.Checked = um0.bolIsOldLoad0;
                    // Setting Checked raises CheckedChanged only when the value actually changes,
                    // so the handler is called directly to bring dependent controls in line even
                    // when the flag is unchanged.
                    ckbColumnUnitOldUnitLoad_Type_CheckedChanged(null, null);

                    txbColumnUnitOldUnitLoad_P.Text = um0.oldEs0.P.ToString("f2");
                    txbColumnUnitOldUnitLoad_M3.Text = um0.oldEs0.Mx.ToString("f2");
                    // The M2 box shows My with its sign reversed. For example, a stored My of 12.5
                    // displays as "-12.50", and the getter negates it again.
                    txbColumnUnitOldUnitLoad_M2.Text = (-um0.oldEs0.My).ToString("f2");

                    txbColumnUnitOldUnitLoad_Estc.Text = um0.oldEs0.estc.ToString("f5");
                    txbColumnUnitOldUnitLoad_Esds.Text = um0.oldEs0.esds.ToString("f5");

                    // The angle is stored in radians and shown in degrees. For example, π/2
                    // displays as "90.00".
                    txbColumnUnitOldUnitLoad_SectionAngle.Text = (um0.oldEs0.sectionAngle * 180.0/Math.PI).ToString("f2");
                    gpbColumnUnitMain.Text = "加固柱构件信息(长度单位：mm 力单位：kN 弯矩单位：kN-M 角度单位：度)";
                }
                else
                {
                    gpbColumnUnitOldUnitLoad.Visible = false;
                    gpbColumnUnitMain.Text = "柱构件信息";
                }
                return true;
            }
            catch (Exception ex)
            {
                // The status label gets the exception message in quotes followed by the stack
                // trace. The popup, when enabled, shows both with line breaks stripped.
                string str0 = string.Format(@"""{0}""{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str0;
                if (bolShowErrorMessageInPopupWindow == true)
                {

                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                return false;
            }
        }

        /// <summary>
        /// Writes the column controls back into um0 and returns true on success. Any parse failure
        /// is caught and returns false, but fields assigned before the failing line stay changed,
        /// which is why the save handler works on a clone.
        /// </summary>
        private bool getColumnUnitControlsValue(UnitModel um0)
        {
            try
            {
                // Returns false while the form is still loading, so a save attempted then ends in
                // the "section required" error.
                if (um0 == null || bolInitFinished == false)
                    return false;

                double tmp0 = 0;
                // The section is resolved by name from the project before anything else is read.
                // If no section matches, the section stays null.
                um0.secName = cobColumnUnit_section.Text.Trim();
                um0.section = curProject.getSectionByName(um0.secName);

                um0.unitName = txbColumnUnit_name.Text.Trim();
                // double.Parse uses the current culture and throws on empty or non-numeric text.
                // The catch turns that into a false return.
                tmp0 = double.Parse(txbColumnUnit_h.Text); um0.H = tmp0;
                tmp0 = double.Parse(cobColumnUnit_l0.Text); um0.l0scale = tmp0;
                tmp0 = double.Parse(txbColumnUnit_gama0.Text); um0.gama0 = tmp0;

                um0.effect.xEffect = ckbColumnUnit_pdelta2.Checked;
                tmp0 = double.Parse(txbColumnUnit_lc2.Text); um0.effect.lux = tmp0;

                um0.effect.yEffect = ckbColumnUnit_pdelta3.Checked;
                tmp0 = double.Parse(txbColumnUnit_lc3.Text); um0.effect.luy = tmp0;

                um0.isminAnthseismicSteel = ckbColumnUnit_minAntiseismic.Checked;
                // The percentage in the box is turned back into a fraction. For example, "0.80"
                // becomes 0.008.
                tmp0 = double.Parse(txbColumnUnit_minAntiseismic.Text); um0.minAnthseismicSteelPercent = tmp0*0.01;

                um0.flbEffect = ckbColumnUnit_pdeltaOnAppendixB04.Checked;

                // Existing-load values are read only for reinforced sections. For other types,
                // um0.oldEs0 keeps whatever it already held.
                if (um0.section.sectionType == SectionType.ReinforcedColumnSection)
                {
                    um0.bolIsOldLoad0 = ckbColumnUnitOldUnitLoad_Type.Checked;
                    um0.oldEs0.P = double.Parse(txbColumnUnitOldUnitLoad_P.Text);
                    um0.oldEs0.Mx = double.Parse(txbColumnUnitOldUnitLoad_M3.Text);
                    // The sign is reversed here to mirror the display in
                    // setColumnUnitControlsValue.
                    um0.oldEs0.My = -double.Parse(txbColumnUnitOldUnitLoad_M2.Text);
                    um0.oldEs0.estc = double.Parse(txbColumnUnitOldUnitLoad_Estc.Text);
                    um0.oldEs0.esds = double.Parse(txbColumnUnitOldUnitLoad_Esds.Text);
                    um0.oldEs0.sectionAngle = double.Parse(txbColumnUnitOldUnitLoad_SectionAngle.Text);
                    // Degrees are reduced below 360 and then converted to radians. For example,
                    // 725 becomes 365, then 5, then about 0.0873 rad. Values already below 360,
                    // including negative ones, pass through unchanged.
                    while (um0.oldEs0.sectionAngle >= 360)
                        um0.oldEs0.sectionAngle -= 360;
                    um0.oldEs0.sectionAngle *= Math.PI / 180.0;
                }

                return true;
            }
            catch (Exception ex)
            {
                string str0 = string.Format(@"""{0}""{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str0;
                return false;
            }
        }


        /// <summary>
        /// Shows the column editor for um0, or for a newly created unit when um0 is null, and
        /// rebuilds the middle and right panels around it. The sectionType argument is used only
        /// for a new unit.
        /// </summary>
        private void modifyColumnUnit(TreeNode tnode0, UnitModel um0, SectionType sectionType=SectionType.NormalColumnSection)
        {
            try
            {
                // Loading runs with the flag cleared so that control events do not mark the unit
                // as changed. It is set back to true near the end.
                bolInitFinished = false;
                curUnit = um0;
                if (um0 == null)
                {
                    // A new unit is not yet in curProject.unitList. isModify stays false so that
                    // the save handler takes its add-new branch.
                    curUnit = new UnitModel();
                    maxUnitNumber = getMaxUnitNumber();
                    // The postfix ++ formats the current value and then increments the field. For
                    // example, a value of 7 yields "ColUnit0007" and leaves maxUnitNumber at 8.
                    curUnit.unitName = string.Format("ColUnit{0:D4}", maxUnitNumber++);
                    curUnit.section.sectionType = sectionType;
                    curUnit.isModify = false;
                    um0 = curUnit;
                }
                else
                    curProject.curUnit = curProject.getUnitIndexByName(curUnit.unitName);
                tnodeUnitModify = tnode0;
                // The main panel is emptied here, and the rebuilt panMidUnitMain is added back
                // only at the end, after all of its children are filled.
                panMidMain.Controls.Clear();

                panMidUnitMain.Controls.Clear();
                panMidUnitMain.Controls.Add(panMidSection);
                panMidUnitMain.Controls.Add(panMidLoad);
                panMidUnitMain.Controls.Add(panMidRunResult);
                panMidUnitMain.Controls.Add(panMidUnit);
                panMidSection.Visible = true;
                panMidLoad.Visible = true;
                panMidRunResult.Visible = true;
                panMidColumnUnit.Visible = true;

                panRightTopMain.Visible = false;
                panRightBottomMain.Visible = false;

                panRightTopMain.Controls.Clear();
                panRightBottomMain.Controls.Clear();

                panMidUnit.Controls.Clear();
                panMidUnit.Controls.Add(panMidColumnUnit);
                panMidColumnUnit.Visible = true;
                gpbColumnUnitMain.Visible = true;

                // The controls are filled first, and then the section handler is called directly.
                // That handler loads the section editor and graph and sets bolInitFinished to true
                // if the section name resolves.
                setColumnUnitControlsValue(curUnit);
                cobColumnUnit_section_TextChanged(null, null);
                // This call only has an effect if the section handler above set the flag back to
                // true. For a new, uncalculated unit it passes true and enables Save. For a saved
                // unit it passes false, which disables Save and may show the results.
                setColumnUnitNeedSaveState(((um0.isModify == false) && (curUnit.caled == false)));

                panMidLoad.Controls.Clear();
                panMidLoad.Controls.Add(panMidUnitLoad);
                InitPanUnitLoad();
                panMidUnitLoad.Visible = true;

                panMidRunResult.Controls.Clear();
                panMidRunResult.Controls.Add(panMidUnitSteelResult);
                panMidUnitSteelResult.Visible = true;

                // Results are listed only for a calculated unit whose unit and section are both
                // unmodified. Otherwise the results panel is hidden.
                if (curUnit.caled == true &&
                    um0.isModify == false && um0.section.isModify == false)
                {
                    setMidUnitSteelResultList(um0);
                    panMidRunResult.Visible = true;
                }
                else
                {
                    panMidRunResult.Visible = false;
                }

                // Set before the graph call so that later user edits mark the unit as changed
                // again. The right-hand graph follows whether results are shown.
                bolInitFinished = true;
                setUnitResultRightGraph(panMidRunResult.Visible);

                panMidMain.Controls.Add(panMidUnitMain);
                panMidUnitMain.Visible = true;

                panMidUnitMain.Refresh();
            }
            catch (Exception ex)
            {
                string str0 = string.Format(@"""{0}""{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str0;
                if (bolShowErrorMessageInPopupWindow == true)
                {

                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Copies the height into both effective-length boxes, so typing 3600 into H sets each of
        /// them to "3600". It then marks the unit as needing a save.
        /// </summary>
        private void txbColumnUnit_h_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The caller's flag value is saved and restored around the copies, so change
                // events raised by the two length boxes do not change the save state.
                bool bolInit0 = bolInitFinished;
                bolInitFinished = false;
                txbColumnUnit_lc2.Text = txbColumnUnit_h.Text;
                txbColumnUnit_lc3.Text = txbColumnUnit_h.Text;
                bolInitFinished = bolInit0;
                // Does nothing while the form is still loading, because bolInitFinished is false
                // then.
                setColumnUnitNeedSaveState(true);
            }
            catch (Exception ex)
            {
                string str0 = string.Format(@"""{0}""{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str0;
                if (bolShowErrorMessageInPopupWindow == true)
                {

                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        //0: 用于初始化数据后自动设置状态(false)
        //1：其余: 使用者自行控制状态(true/false)
        private void setColumnUnitNeedSaveState(bool bolNeedSave = true)
        {
            // Does nothing during loading. Passing true enables Save and hides the results.
            // Passing false disables Save and shows the results only for a calculated, unmodified
            // unit and section; otherwise their visibility is left as it was.
            if (bolInitFinished == true)
            {
                btnColumnUnit_save.Enabled = bolNeedSave;
                if (bolNeedSave == true)
                    panMidRunResult.Visible = false;
                else
                {
                    if (curUnit.caled == true &&
                        curUnit.isModify == false && curUnit.section.isModify == false)
                        panMidRunResult.Visible = true;
                }
            }
        }

        /// <summary>
        /// Saves the edited column unit into the project. An already stored unit is replaced in
        /// place, and a new one is added under the tree root that matches its section type.
        /// </summary>
        private void btnSaveColumnUnit_Click(object sender, EventArgs e)
        {
            try
            {
                int indexUnit0 = -1;
                // Works on a clone so that a failed parse or a rejected name leaves curUnit
                // untouched.
                UnitModel um0 = curUnit.clone();

                // A false return from reading the controls also ends up here, so parse errors are
                // reported with this section message.
                if (!getColumnUnitControlsValue(um0) || um0.section == null)
                    throw new Exception("错误：必须确定截面才能保存构件");
                // isModify or caled marks a unit that is already in the project. modifyColumnUnit
                // creates new units with isModify false.
                if (um0.isModify == true || um0.caled == true)
                {
                    // The unit is found by the tree node's text, which still holds the old name,
                    // so a rename can still locate its entry.
                    indexUnit0 = curProject.getUnitIndexByName(tnodeUnitModify.Text);
                    if (indexUnit0 >= 0)
                    {
                        int indexSame0 = curProject.getUnitIndexByName(um0.unitName);
                        // A rename is rejected only when another entry already has the new name.
                        // Keeping the same name matches this unit's own index and is allowed.
                        if (indexSame0 >= 0 && indexSame0 != indexUnit0)
                        {
                            string str0 = string.Format("构件名称\"{0}\"已存在，请重新修改", um0.unitName);
                            MessageBoxEx.Show(this.panMidMain, str0, "错误",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            stabpInfo0.Text = str0;
                            return;
                        }
                        // A clone is stored and its section is looked up again by name. curUnit
                        // then points at the list element rather than at um0.
                        curProject.unitList[indexUnit0] = um0.clone();
                        curProject.unitList[indexUnit0].section = curProject.getSectionByName(um0.secName);
                        tnodeUnitModify.Text = um0.unitName;
                        // A saved unit is marked as modified and not calculated, so its earlier
                        // results are no longer shown.
                        curProject.unitList[indexUnit0].isModify = true;
                        curProject.unitList[indexUnit0].caled = false;
                        curUnit = curProject.unitList[indexUnit0];
                        curUnit.ischecked = true;
                        tnodeUnitModify.Checked = true;
                    }
                    else
                        throw new Exception("异常错误：保存构件失败(未找到修改的构件)");
                }
                else
                {
                    // A new unit's name must not match any existing unit. A match aborts the save
                    // with an error message.
                    indexUnit0 = curProject.getUnitIndexByName(um0.unitName);
                    if (indexUnit0 < 0)
                    {
                        TreeNode tn0 = new TreeNode(um0.unitName);
                        TreeNode tnRoot0;
                        // The parent tree node is chosen by section type. Any type not listed here
                        // goes under the regular-column root.
                        if (um0.section.sectionType == SectionType.UnregularColumnSection)
                           tnRoot0 = getTopTreeNodeByNodeName("tnodUnegularColumnUnit", tvLeftUnits);
                        else if (um0.section.sectionType == SectionType.PolygonColumnSection)
                            tnRoot0 = getTopTreeNodeByNodeName("tnodPolygonColumnUnit", tvLeftUnits);
                        else if (um0.section.sectionType == SectionType.SectionSteelColumnSection)
                            tnRoot0 = getTopTreeNodeByNodeName("tnodSectionSteelColumnUnit", tvLeftUnits);
                        else if (um0.section.sectionType == SectionType.ReinforcedColumnSection)
                             tnRoot0 = getTopTreeNodeByNodeName("tnodReinforcedColumnUnit", tvLeftUnits);
                        else if (um0.section.sectionType == SectionType.BeamSection)
                             tnRoot0 = getTopTreeNodeByNodeName("tnodBeamUnit", tvLeftUnits);
                        else if (um0.section.sectionType == SectionType.SectionSteelBeamSection)
                             tnRoot0 = getTopTreeNodeByNodeName("tnodSectionSteelBeamUnit", tvLeftUnits);
                        else if (um0.section.sectionType == SectionType.WallSection)
                            tnRoot0 = getTopTreeNodeByNodeName("tnodWallUnit", tvLeftUnits);
                        else
                            tnRoot0 = getTopTreeNodeByNodeName("tnodRegularColumnUnit", tvLeftUnits);
                        if (tnRoot0 == null)
                            throw new Exception("异常错误：保存构件失败(未找到构件根节点)");
                        tnRoot0.Nodes.Add(tn0);
                        tnRoot0.ExpandAll();
                        tnRoot0.EnsureVisible();
                        // Set before storing so that the next save of this unit takes the replace
                        // branch above.
                        um0.isModify = true;
                        um0.ischecked = true;
                        curProject.unitList.Add(um0.clone());
                        // curUnit and the project's current index both point at the stored clone,
                        // and tnodeUnitModify points at the new tree node.
                        curUnit = curProject.unitList.Last();
                        curUnit.section = curProject.getSectionByName(um0.secName);
                        curProject.curUnit = curProject.unitList.Count - 1;
                        tnodeUnitModify = tn0;
                        tnodeUnitModify.Checked = true;
                    }
                    else
                    {
                        string str0 = string.Format("构件名称\"{0}\"已存在，请重新修改", um0.unitName);
                        MessageBoxEx.Show(this.panMidMain, str0, "错误",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        stabpInfo0.Text = str0;
                        return;
                    }   
                }
                
                // With the flag true, this disables Save. Results stay hidden because the stored
                // unit is not calculated.
                setColumnUnitNeedSaveState(false);
                string str1 = string.Format("构件\"{0}\"保存成功", um0.unitName);
                stabpInfo0.Text = str1;
            }
            catch (Exception ex)
            {
                string str0 = string.Format(@"""{0}""{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str0;
                if (bolShowErrorMessageInPopupWindow == true)
                {

                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Reacts to a section-name change by showing the chosen section's editor read-only,
        /// refreshing the unit controls for that section type and repainting the section graph. A
        /// name that matches no section returns without doing anything.
        /// </summary>
        private void cobColumnUnit_section_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A new Paint lambda is attached below on every pass, so the panel's handlers are
                // cleared first.
                clearPanelEventHandler(panRightTopResultSectionGraph);
                cobColumnUnit_section.TextChanged -= cobColumnUnit_section_TextChanged;
                string str0 = cobColumnUnit_section.Text.Trim();
                SectionModel sec0 = curProject.getSectionByName(str0);
                if (sec0 == null)
                    return;
                panMidSection.Controls.Clear();
                bolInitFinished = false;
                panMidSection.Visible = false;
                UnitModel um0;
                // Each group of border types casts the section to its model and keeps a clone in
                // the matching form field. It then adds the matching panel, disables its controls
                // and fills it from the original section. A border type not listed leaves
                // panMidSection empty.
                switch (sec0.borderType)
                {
                    case BorderType.Rectangle:
                    case BorderType.SectionI:
                    case BorderType.SectionCr:
                    case BorderType.SectionR:
                    case BorderType.SectionC:
                    case BorderType.ReinforcedRectangle:
                        ArchRectangleModel tmparch = (ArchRectangleModel)sec0;
                        archRectangle0 = (ArchRectangleModel)tmparch.clone();
                        panMidSection.Controls.Add(panRectangleColumnSection);
                        setAllControlsEnableState(panRectangleColumnSection, false);
                        setRectangleColumnSectionControlsValue(tmparch);
                        break;
                    case BorderType.Circle:
                    case BorderType.CircleSectionI:
                    case BorderType.CircleSectionCr:
                    case BorderType.CircleSectionR:
                    case BorderType.CircleSectionC:
                    case BorderType.ReinforcedCircle:
                        ArchCircleModel tmparch01 = (ArchCircleModel)sec0;
                        archCircle0 = (ArchCircleModel)tmparch01.clone();
                        panMidSection.Controls.Add(panCircleColumnSection);
                        setAllControlsEnableState(panCircleColumnSection, false);
                        setCircleColumnSectionControlsValue(tmparch01);
                        break;
                    case BorderType.Polygon:
                        ArchPolygonModel tmparch02 = (ArchPolygonModel)sec0;
                        archPolygon0 = (ArchPolygonModel)tmparch02.clone();
                        panMidSection.Controls.Add(panPolygonColumnSection);
                        setAllControlsEnableState(panPolygonColumnSection, false);
                        setPolygonColumnSectionControlsValue(tmparch02);
                        break;
                    case BorderType.Tshaped:
                        ArchTshapedModel tmparch03 = (ArchTshapedModel)sec0;
                        archTshaped0 = (ArchTshapedModel)tmparch03.clone();
                        panMidSection.Controls.Add(panTshapedColumnSection);
                        setAllControlsEnableState(panTshapedColumnSection, false);
                        setTshapedColumnSectionControlsValue(tmparch03);
                        break;
                    case BorderType.Zshaped:
                        ArchZshapedModel tmparch04 = (ArchZshapedModel)sec0;
                        archZshaped0 = (ArchZshapedModel)tmparch04.clone();
                        panMidSection.Controls.Add(panZshapedColumnSection);
                        setAllControlsEnableState(panZshapedColumnSection, false);
                        setZshapedColumnSectionControlsValue(tmparch04);
                        break;
                    case BorderType.Ishaped:
                        ArchIshapedModel tmparch05 = (ArchIshapedModel)sec0;
                        archIshaped0 = (ArchIshapedModel)tmparch05.clone();
                        panMidSection.Controls.Add(panIshapedColumnSection);
                        setAllControlsEnableState(panIshapedColumnSection, false);
                        setIshapedColumnSectionControlsValue(tmparch05);
                        break;
                    case BorderType.Lshaped:
                        ArchLshapedModel tmparch06 = (ArchLshapedModel)sec0;
                        archLshaped0 = (ArchLshapedModel)tmparch06.clone();
                        panMidSection.Controls.Add(panLshapedColumnSection);
                        setAllControlsEnableState(panLshapedColumnSection, false);
                        setLshapedColumnSectionControlsValue(tmparch06);
                        break;
                    case BorderType.Cross:
                        ArchCrossModel tmparch07 = (ArchCrossModel)sec0;
                        archCross0 = (ArchCrossModel)tmparch07.clone();
                        panMidSection.Controls.Add(panCrossColumnSection);
                        setAllControlsEnableState(panCrossColumnSection, false);
                        setCrossColumnSectionControlsValue(tmparch07);
                        break;
                    case BorderType.RectangleWall:
                        ArchRectangleWallModel tmparch11 = (ArchRectangleWallModel)sec0;
                        archRectangleWall0 = (ArchRectangleWallModel)tmparch11.clone();
                        panMidSection.Controls.Add(panRectangleWallSection);
                        setAllControlsEnableState(panRectangleWallSection, false);
                        setRectangleWallSectionControlsValue(tmparch11);
                        break;
                    case BorderType.RectangleBeam:
                    case BorderType.RectangleSteelBeam:
                        ArchRectangleBeamModel tmparch12 = (ArchRectangleBeamModel)sec0;
                        archRectangleBeam0 = (ArchRectangleBeamModel)tmparch12.clone();
                        panMidSection.Controls.Add(panRectangleBeamSection);
                        setAllControlsEnableState(panRectangleBeamSection, false);
                        setRectangleBeamSectionControlsValue(tmparch12);
                        break;
                    case BorderType.TshapedBeam:
                    case BorderType.TsectionSteelBeam:
                        ArchTshapedBeamModel tmparch13 = (ArchTshapedBeamModel)sec0;
                        archTshapedBeam0 = (ArchTshapedBeamModel)tmparch13.clone();
                        panMidSection.Controls.Add(panTshapedBeamSection);
                        setAllControlsEnableState(panTshapedBeamSection, false);
                        setTshapedBeamSectionControlsValue(tmparch13);
                        break;
                }
                // The controls are refilled from a clone of curUnit that carries the new section.
                // This updates the type-dependent parts, but it also resets the other boxes to
                // curUnit's stored values, and curUnit itself is not changed.
                um0 = curUnit.clone();
                um0.section = sec0;
                um0.secName = sec0.name;
                setColumnUnitControlsValue(um0);
                panMidSection.Visible = true;
                bolInitFinished = true;
                // The lambda captures this call's sec0, so the graph draws the section chosen in
                // this pass.
                panRightTopResultSectionGraph.Paint += (s0, e0) =>
                {
                    panGraph_Section_Paint(panRightTopResultSectionGraph, sec0, null);
                };
                panRightTopResultSectionGraph.Refresh();
                panRightTopResultSectionGraph.Visible = true;
                // Any section change marks the unit as needing a save.
                setColumnUnitNeedSaveState(true);
            }
            catch (Exception ex)
            {
                string str0 = string.Format(@"""{0}""{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str0;
                if (bolShowErrorMessageInPopupWindow == true)
                {

                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                return;
            }
            finally
            {
                // Runs on every exit path, including the early return and the catch, so the
                // detached handler is always attached again.
                cobColumnUnit_section.TextChanged += cobColumnUnit_section_TextChanged;
            }
        }

        /// <summary>
        /// A shared handler for plain input boxes: any edit marks the column unit as needing a
        /// save.
        /// </summary>
        private void txbColumnUnit_Controls_TextChanged(object sender, EventArgs e)
        {
            try
            {
                setColumnUnitNeedSaveState(true);
            }
            catch (Exception ex)
            {
                string str0 = string.Format(@"""{0}""{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str0;
                if (bolShowErrorMessageInPopupWindow == true)
                {

                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// A shared handler for checkboxes, with the same effect as the text handler above.
        /// </summary>
        private void ckbColumnUnit_Controls_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                setColumnUnitNeedSaveState(true);
            }
            catch (Exception ex)
            {
                string str0 = string.Format(@"""{0}""{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str0;
                if (bolShowErrorMessageInPopupWindow == true)
                {

                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Fills the beam-unit controls from um0, returning false for null input or on an
        /// exception. Like the column version, it leaves bolInitFinished false for the caller to
        /// restore.
        /// </summary>
        private bool setBeamUnitControlsValue(UnitModel um0)
        {
            try
            {
                if (um0 == null)
                    return false;
                bolInitFinished = false;

                txbBeamUnit_name.Text = um0.unitName;
                txbBeamUnit_h.Text = um0.H.ToString("f0");
                txbBeamUnit_gama0.Text = um0.gama0.ToString("f2");
                setUnitBeamAntiseismicLevel(cobBeamUnit_antiseismic, um0.beamseismicLevel);
                // Any positive beamSecLoc checks the position box. The getter writes it back as 1
                // or 0.
                ckbBeamUnit_position.Checked = (um0.beamSecLoc > 0);

                cobBeamUnit_section.TextChanged -= cobBeamUnit_section_TextChanged;
                // The beam section handler is detached before the section list is refilled, so the
                // refill does not trigger it.
                setBeamUnitSectionList(cobBeamUnit_section, um0.secName, um0.section.sectionType);

                return true;
            }
            catch (Exception ex)
            {
                string str0 = string.Format(@"""{0}""{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str0;
                if (bolShowErrorMessageInPopupWindow == true)
                {

                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                return false;
            }
        }

        /// <summary>
        /// Reads the beam controls into um0. It refuses while loading, and a parse error is caught
        /// and returns false after the fields that were already read have been written.
        /// </summary>
        private bool getBeamUnitControlsValue(UnitModel um0)
        {
            try
            {
                if (um0 == null || bolInitFinished == false)
                    return false;

                um0.secName = cobBeamUnit_section.Text.Trim();
                um0.section = curProject.getSectionByName(um0.secName);

                um0.unitName = txbBeamUnit_name.Text.Trim();
                um0.H = double.Parse(txbBeamUnit_h.Text);
                um0.gama0 = double.Parse(txbBeamUnit_gama0.Text);
                // The level is stored as the selected position in the fixed six-entry list, from 0
                // to 5, not as text.
                um0.beamseismicLevel = cobBeamUnit_antiseismic.SelectedIndex;
                // The checkbox is stored as 1 when checked and 0 otherwise.
                um0.beamSecLoc = (ckbBeamUnit_position.Checked == true)? 1:0;

                return true;
            }
            catch (Exception ex)
            {
                string str0 = string.Format(@"""{0}""{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str0;
                if (bolShowErrorMessageInPopupWindow == true)
                {

                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                return false;
            }
        }
        /// <summary>
        /// Rebuilds the fixed six-entry seismic-level list and selects an entry by its text. Null
        /// becomes an empty string.
        /// </summary>
        private void setUnitBeamAntiseismicLevel(ComboBox box, string strSelectedText)
        {
            try
            {
                if (strSelectedText == null)
                    strSelectedText = "";
                box.Items.Clear();
                box.Items.Add("不抗震");
                box.Items.Add("四级");
                box.Items.Add("三级");
                box.Items.Add("二级");
                box.Items.Add("一级");
                box.Items.Add("特一级");

                // Text that is not in the list falls back to the first entry.
                if (box.Items.Contains(strSelectedText))
                    box.SelectedItem = strSelectedText;
                else
                {
                    if (box.Items.Count > 0)
                        box.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                string str0 = string.Format(@"""{0}""{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str0;
                if (bolShowErrorMessageInPopupWindow == true)
                {

                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Rebuilds the same six-entry list and selects an entry by position.
        /// </summary>
        private void setUnitBeamAntiseismicLevel(ComboBox box, int iSelectedIndex = 0)
        {
            try
            {
                box.Items.Clear();
                box.Items.Add("不抗震");
                box.Items.Add("四级");
                box.Items.Add("三级");
                box.Items.Add("二级");
                box.Items.Add("一级");
                box.Items.Add("特一级");

                // Out-of-range positions are clamped to the list. For example, -1 selects index 0
                // and 9 selects index 5.
                if (iSelectedIndex < 0)
                    iSelectedIndex = 0;
                if (iSelectedIndex >= box.Items.Count)
                    iSelectedIndex = box.Items.Count - 1;
                if(box.Items.Count > iSelectedIndex)
                box.SelectedIndex = iSelectedIndex;
 
            }
            catch (Exception ex)
            {
                string str0 = string.Format(@"""{0}""{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str0;
                if (bolShowErrorMessageInPopupWindow == true)
                {

                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""),
                        ex.Message.ToString().Replace("\r\n", ""),
                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }


        //0: 用于初始化数据后自动设置状态(false)
        //1：其余: 使用者自行控制状态(true/false)
        private void setBeamUnitNeedSaveState(bool bolNeedSave = true)
        {
            // Follows the same rules as setColumnUnitNeedSaveState but controls the beam Save
            // button. Both share panMidRunResult.
            if (bolInitFinished == true)
            {
                btnBeamUnit_save.Enabled = bolNeedSave;
                if (bolNeedSave == true)
                    panMidRunResult.Visible = false;
                else
                {
                    if (curUnit.caled == true &&
                        curUnit.isModify == false && curUnit.section.isModify == false)
                        panMidRunResult.Visible = true;
                }

            }
        }
    }
}
