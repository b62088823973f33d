/*
 * Edits a circular column section through WinForms controls, and also loads an Ishaped column
 * section into its editor. setCircleColumnSectionControlsValue fills the controls from a model and
 * clears bolInitFinished. Control events then go through redrawCircleColumnSection, which clones
 * archCircle0, reads the controls into the clone with getCircleColumnSectionControlsValue,
 * re-ranges the bar-count boxes and repaints panRightTopGraph. btnSaveCircleColumnSection_Click
 * reads a fresh clone in the same way, validates it and writes it into curProject.sectionList and
 * the section tree. The shared state is the bolInitFinished gate, the archCircle0 baseline,
 * tnodeSectionModify as the section being edited, and stabpInfo0 as the status line.
 */
namespace ValvoTec
{
    using System;
    using System.Windows;
    using System.Windows.Forms;
    using BCGSoft.ControlBars;
    using BCGSoft.Controls.BackstageView;
    public partial class ValvoTec : Form
    {
        /// <summary>
        /// Copies the model's names, materials, bars, sizes, design mode, bar ranges, section steel
        /// and old section into the circle editor controls. It returns false on a null model or on
        /// any exception, which the catch block reports.
        /// </summary>
        private bool setCircleColumnSectionControlsValue(ArchCircleModel arm0)
        {
            try
            {
                if (arm0 == null) return false;
                // Cleared first so that handlers raised by the assignments below reach
                // redrawCircleColumnSection and return at once instead of reading half-filled
                // controls. The flag is still false when this method returns, so reads and redraws
                // stay off until it is set to true again.
                bolInitFinished = false;
                txbCircleColumnSectionName.Text = arm0.name;
                this.setConcreteMaterialComboBox(cobCircleColumnSectionConcreteMaterial, arm0.concreteModel.symbol);
                this.setRebarMaterialComboBox(cobCircleColumnSectionSteelMaterial, arm0.steelMaterial.symbol);
                this.setRebarMaterialComboBox(cobCircleColumnSectionStirrupMaterial, arm0.stirrupModel.symbol);
                this.setRebarComboBox(cobCircleColumnSectionStirrup, arm0.stirrupSBarModel.symbol, 6, 16);
                txbCircleColumnSectionStirrupLength.Text = arm0.s.ToString("f0");
                txbCircleColumnSectionMaskant.Text = arm0.maskant.ToString("f0");
                // The model stores a radius but the box shows a diameter, rounded by f0. For
                // example, radius 250.4 shows as "501".
                txbCircleColumnSectionDiameter.Text = (arm0.baseGeometry.radius * 2).ToString("f0");
                txbCircleColumnSectionStartAngle.Text = arm0.startAngle.ToString("f0");
                // Any designType other than Design ticks the box. Reading back maps a ticked box
                // to Check, so a round trip turns every non-Design type into Check.
                ckbCircleColumnSectionCheck.Checked = arm0.designType != DesignType.Design ? true : false;
                // Setting Checked raises its event only when the value changes, so the handler is
                // called directly to sync labels and visibility. Its redraw returns early because
                // bolInitFinished is false.
                this.ckbCircleColumnSectionCheck_CheckStateChanged(null, null);
                ckbCircleColumnSectionStirrup.Checked = arm0.stirrupMethod != 0 ? true : false;
                this.setRebarComboBox(cobCircleColumnSectionMinDiameter, arm0.startSBarModel.symbol, 12, 100);
                this.setRebarComboBox(cobCircleColumnSectionMaxDiameter, arm0.endSBarModel.symbol, 12, 100);
                // Sets the ranges of both count boxes and clamps the model's startSBarCount and
                // endSBarCount into them, so the model passed in can change here.
                setNudCircleColumnSectionNumberValueMaxMin(arm0);
                if (arm0.sectionType == SectionType.SectionSteelColumnSection)
                {
                    int iSteelType = -1;
                    SteelModel sm0 = null;
                    this.gpbCircleSectionSteelOption.Visible = true;
                    // Only the first entry of sectionSteelModelList is shown. An empty list falls
                    // back to a new SteelIshapedModel, so the type, name and material combo boxes
                    // still get values.
                    if (arm0.sectionSteelModelList.Count > 0)
                    {
                        sm0 = arm0.sectionSteelModelList[0];
                    }
                    if (sm0 == null)
                    {
                        sm0 = new SteelIshapedModel();
                    }
                    iSteelType = sm0.steelType;
                    this.setSectionSteelTypeComboBox(cobCircleColumnSectionSectionSteelType, iSteelType);
                    this.setSectionSteelNameComboBox(cobCircleColumnSectionSectionSteelName, sm0, iSteelType);
                    this.setSectionSteelMaterialComboBox(cobCircleColumnSectionSectionSteelMaterial, sm0.sectionSteelMaterial.sectionSteelMaterialType);
                    txbCircleColumnSectionSectionSteelX.Text = sm0.steelCenter.x.ToString("f0");
                    txbCircleColumnSectionSectionSteelY.Text = sm0.steelCenter.y.ToString("f0");
                    this.setRotateAngleComboBox(cobCircleColumnSectionSectionSteelAngle, sm0.getGeometry(null).geometryAngle);
                    this.gpbCircleSectionSteelOption.Visible = true;
                }
                else
                {
                    this.gpbCircleSectionSteelOption.Visible = false;
                }
                // btnCircleAdvancedOption_Click toggles the group, so the group is first forced to
                // the opposite state. With the button enabled, the group ends hidden and the
                // button shows its show-text. With the button disabled, the group ends shown and
                // the button itself is hidden.
                if (btnCircleAdvancedOption.Enabled == true)
                {
                    this.gpbCircleAdvancedOption.Visible = true;
                    this.btnCircleAdvancedOption_Click(null, null);
                    this.btnCircleAdvancedOption.Visible = true;
                }
                else
                {
                    gpbCircleAdvancedOption.Visible = false;
                    this.btnCircleAdvancedOption_Click(null, null);
                    this.btnCircleAdvancedOption.Visible = false;
                }
                // The old-section picker is shown only for reinforced sections. Its preselected
                // name comes from oldSection when the model is an ArchReinforceCircleModel with
                // one set; otherwise it stays empty.
                if (arm0.sectionType == SectionType.ReinforcedColumnSection)
                {
                    ArchReinforceCircleModel arm1 = arm0 as ArchReinforceCircleModel;
                    string sOldSectionName = "";
                    if (arm1 != null)
                    {
                        if (arm1.oldSection != null)
                        {
                            sOldSectionName = arm1.oldSection.name;
                        }
                    }
                    this.setRectangleColumnSectionReinforcedSection(cobCircleColumnSectionOldSection, sOldSectionName);
                    this.lblCircleColumnSectionOldSection.Visible = true;
                    this.cobCircleColumnSectionOldSection.Visible = true;
                }
                else
                {
                    this.lblCircleColumnSectionOldSection.Visible = false;
                    this.cobCircleColumnSectionOldSection.Visible = false;
                }
                return true;
            }
            catch (Exception ex0)
            {
                // Every method in this file that catches reports the same way: message and stack
                // trace go to stabpInfo0. A popup with line breaks removed appears only when
                // bolShowErrorMessageInPopupWindow is set.
                string sErrorInfo = string.Format("\"{0}\"{1}", ex0.Message.ToString(), ex0.StackTrace.ToString());
                stabpInfo0.Text = sErrorInfo;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex0.StackTrace.ToString().Replace("\r\n", ""), ex0.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
        }
        /// <summary>
        /// Writes the control values into arm0 and returns true. It returns false without touching
        /// arm0 when arm0 is null or bolInitFinished is false. A parse error or a combo box with no
        /// selection throws, is reported, and returns false, with the fields before the failing one
        /// already written.
        /// </summary>
        private bool getCircleColumnSectionControlsValue(ArchCircleModel arm0)
        {
            try
            {
                if (arm0 == null) return false;
                if (!bolInitFinished) return false;
                double dValue = 0;
                arm0.name = txbCircleColumnSectionName.Text.Trim();
                // Materials and bars are looked up in curModel by the symbol text of each combo
                // box. A combo box with no selected item throws on ToString here.
                arm0.concreteModel = curModel.getConcreteBySymbol(cobCircleColumnSectionConcreteMaterial.SelectedItem.ToString());
                arm0.steelMaterial = curModel.getSteelMateriaBySymbol(cobCircleColumnSectionSteelMaterial.SelectedItem.ToString());
                arm0.stirrupSBarModel = curModel.getRebarBySymbol(cobCircleColumnSectionStirrup.SelectedItem.ToString());
                arm0.stirrupModel = curModel.getSteelMateriaBySymbol(cobCircleColumnSectionStirrupMaterial.SelectedItem.ToString());
                // Text is parsed as double with the current culture and then truncated for the int
                // field s. For example, "150.7" gives 150.
                dValue = double.Parse(txbCircleColumnSectionStirrupLength.Text);
                arm0.s = (int)dValue;
                dValue = double.Parse(txbCircleColumnSectionMaskant.Text);
                arm0.maskant = dValue;
                // The box holds a diameter, so 600 becomes radius 300.
                dValue = double.Parse(txbCircleColumnSectionDiameter.Text);
                arm0.baseGeometry.radius = dValue * 0.5;
                dValue = double.Parse(txbCircleColumnSectionStartAngle.Text);
                arm0.startAngle = dValue;
                // A ticked box means Check, otherwise Design. stirrupMethod becomes 1 when its box
                // is ticked, else 0.
                arm0.designType = (ckbCircleColumnSectionCheck.Checked) ? DesignType.Check : DesignType.Design;
                arm0.stirrupMethod = (ckbCircleColumnSectionStirrup.Checked) ? 1 : 0;
                arm0.startSBarModel = curModel.getRebarBySymbol(cobCircleColumnSectionMinDiameter.SelectedItem.ToString());
                arm0.endSBarModel = curModel.getRebarBySymbol(cobCircleColumnSectionMaxDiameter.SelectedItem.ToString());
                arm0.startSBarCount = (int)nudCircleColumnSectionStartNumber.Value;
                arm0.endSBarCount = (int)nudCircleColumnSectionEndNumber.Value;
                // In check mode the max-diameter and end-count controls are hidden. The end bar
                // model and count are therefore copied from the start values instead of being read
                // from those hidden controls.
                if (ckbCircleColumnSectionCheck.Checked)
                {
                    arm0.endSBarCount = arm0.startSBarCount;
                    arm0.endSBarModel = arm0.startSBarModel;
                }
                // The visibility of the section-steel group decides whether the section is treated
                // as a section-steel column. When the group is visible, sectionType is forced to
                // SectionSteelColumnSection and the steel list is rebuilt from the combo boxes.
                if (gpbCircleSectionSteelOption.Visible)
                {
                    SteelModel sm0 = new SteelModel();
                    // The steel model is fetched from curModel by name, with a type code chosen by
                    // the displayed type text. When the text matches none of the five branches,
                    // sm0 stays the new SteelModel created above.
                    if (cobCircleColumnSectionSectionSteelType.Text.Equals("工字钢"))
                    {
                        sm0 = (SteelIshapedModel)curModel.getSectionSteelModelByName(cobCircleColumnSectionSectionSteelName.Text.Trim(), 5);
                    }
                    else if (cobCircleColumnSectionSectionSteelType.Text.Equals("箱型钢"))
                    {
                        sm0 = (SteelCircleModel)curModel.getSectionSteelModelByName(cobCircleColumnSectionSectionSteelName.Text.Trim(), 2);
                    }
                    else if (cobCircleColumnSectionSectionSteelType.Text.Equals("环形钢"))
                    {
                        sm0 = (SteelRingModel)curModel.getSectionSteelModelByName(cobCircleColumnSectionSectionSteelName.Text.Trim(), 1);
                    }
                    else if (cobCircleColumnSectionSectionSteelType.Text.Equals("十字钢"))
                    {
                        sm0 = (SteelCrossModel)curModel.getSectionSteelModelByName(cobCircleColumnSectionSectionSteelName.Text.Trim(), 7);
                    }
                    else if (cobCircleColumnSectionSectionSteelType.Text.Equals("多边形钢"))
                    {
                        sm0 = (SteelPolygonModel)curModel.getSectionSteelModelByName(cobCircleColumnSectionSectionSteelName.Text.Trim(), 8);
                    }
                    // The list is emptied before the lookup result is checked, so a null lookup
                    // leaves the section with no steel model.
                    arm0.sectionSteelModelList.Clear();
                    arm0.sectionType = SectionType.SectionSteelColumnSection;
                    if (sm0 != null)
                    {
                        arm0.sectionSteelModelList.Add(sm0);
                        sm0.sectionSteelMaterial.sectionSteelMaterialType = cobCircleColumnSectionSectionSteelMaterial.Text.Trim();
                        // The selected index of the angle combo box is stored as geometryAngle.
                        sm0.getGeometry(null).geometryAngle = cobCircleColumnSectionSectionSteelAngle.SelectedIndex;
                        dValue = double.Parse(txbCircleColumnSectionSectionSteelX.Text);
                        sm0.steelCenter.x = dValue;
                        dValue = double.Parse(txbCircleColumnSectionSectionSteelY.Text);
                        sm0.steelCenter.y = dValue;
                        arm0.sectionSteelModelList.Clear();
                        arm0.sectionSteelModelList.Add(sm0);
                    }
                }
                if (arm0.sectionType == SectionType.ReinforcedColumnSection)
                {
                    ArchReinforceCircleModel arm1 = arm0 as ArchReinforceCircleModel;
                    if (arm1 != null)
                    {
                        // The old section is resolved by the picker's text against the sections
                        // held in curProject.
                        arm1.oldSection = curProject.getSectionByName(cobCircleColumnSectionOldSection.Text.Trim());
                    }
                }
                return true;
            }
            catch (Exception ex0)
            {
                string sErrorInfo = string.Format("\"{0}\"{1}", ex0.Message.ToString(), ex0.StackTrace.ToString());
                stabpInfo0.Text = sErrorInfo;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex0.StackTrace.ToString().Replace("\r\n", ""), ex0.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
        }
        /// <summary>
        /// Builds the allowed bar-count range by running setRebarCount on the object returned by
        /// arm0.clone(). The clone's startSBarCount and endSBarCount are then read as the lower and
        /// upper bounds for both count boxes. arm0's own counts are clamped into that range. With
        /// bolAllReset, the boxes go to the range ends; otherwise they take arm0's clamped counts.
        /// </summary>
        private void setNudCircleColumnSectionNumberValueMaxMin(ArchCircleModel arm0, bool bolAllReset = false)
        {
            try
            {
                if (arm0 == null) throw new Exception("圆形柱截面变量为空");
                ArchCircleModel armL = (ArchCircleModel)arm0.clone();
                armL.setRebarCount(curModel);
                // The ValueChanged handler is detached while ranges and values change. That
                // handler calls redrawCircleColumnSection, which calls this method again.
                // NumericUpDown raises ValueChanged both when a new Minimum or Maximum pulls the
                // value into range and when Value is set.
                this.nudCircleColumnSectionStartNumber.ValueChanged -= new EventHandler(this.nudCircleColumnSectionNumberChanged);
                this.nudCircleColumnSectionEndNumber.ValueChanged -= new EventHandler(this.nudCircleColumnSectionNumberChanged);
                this.nudCircleColumnSectionStartNumber.Minimum = armL.startSBarCount;
                this.nudCircleColumnSectionStartNumber.Maximum = armL.endSBarCount;
                this.nudCircleColumnSectionEndNumber.Minimum = armL.startSBarCount;
                this.nudCircleColumnSectionEndNumber.Maximum = armL.endSBarCount;
                // Clamping happens before Value is assigned because NumericUpDown throws on a
                // value outside Minimum..Maximum. For example, with bounds 6 to 20, counts 4 and
                // 25 become 6 and 20.
                if (arm0.startSBarCount < armL.startSBarCount)
                {
                    arm0.startSBarCount = armL.startSBarCount;
                }
                else if (arm0.startSBarCount > armL.endSBarCount)
                {
                    arm0.startSBarCount = armL.endSBarCount;
                }
                if (arm0.endSBarCount < armL.startSBarCount)
                {
                    arm0.endSBarCount = armL.startSBarCount;
                }
                else if (arm0.endSBarCount > armL.endSBarCount)
                {
                    arm0.endSBarCount = armL.endSBarCount;
                }
                if (bolAllReset)
                {
                    this.nudCircleColumnSectionStartNumber.Value = armL.startSBarCount;
                    this.nudCircleColumnSectionEndNumber.Value = armL.endSBarCount;
                }
                else
                {
                    this.nudCircleColumnSectionStartNumber.Value = arm0.startSBarCount;
                    this.nudCircleColumnSectionEndNumber.Value = arm0.endSBarCount;
                }
                this.nudCircleColumnSectionStartNumber.ValueChanged += new EventHandler(this.nudCircleColumnSectionNumberChanged);
                this.nudCircleColumnSectionEndNumber.ValueChanged += new EventHandler(this.nudCircleColumnSectionNumberChanged);
            }
            catch (Exception ex0)
            {
                string sErrorInfo = string.Format("\"{0}\"{1}", ex0.Message.ToString(), ex0.StackTrace.ToString());
                stabpInfo0.Text = sErrorInfo;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex0.StackTrace.ToString().Replace("\r\n", ""), ex0.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Enables the save button for unsaved edits (the default) and disables it after a
        /// successful save.
        /// </summary>
        private void setCircleColumnSectionNeedSaveState(bool bolModified = true)
        {
            if (bolModified)
            {
                this.btnSaveCircleColumnSection.Enabled = true;
            }
            else
            {
                this.btnSaveCircleColumnSection.Enabled = false;
            }
        }
        /// <summary>
        /// Refills the steel-name list for the newly selected type with no name preselected. It
        /// then redraws without resetting the bar counts to the range ends.
        /// </summary>
        private void cobCircleColumnSectionSectionSteelType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                setSectionSteelNameComboBox(cobCircleColumnSectionSectionSteelName, cobCircleColumnSectionSectionSteelType.Text, "");
                redrawCircleColumnSection(false);
            }
            catch (Exception ex0)
            {
                string sErrorInfo = string.Format("\"{0}\"{1}", ex0.Message.ToString(), ex0.StackTrace.ToString());
                stabpInfo0.Text = sErrorInfo;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex0.StackTrace.ToString().Replace("\r\n", ""), ex0.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Shared handler for the min and max bar combo boxes, told apart by the sender's Name.
        /// Outside check mode it keeps the max diameter at or above the min: if the edit makes max
        /// smaller, the other box is set to the same text. That raises this handler again for the
        /// other box, which then finds equal diameters and stops. It does nothing before
        /// bolInitFinished is set.
        /// </summary>
        private void cobCircleColumnSectionMinMaxDiameter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (bolInitFinished)
                {
                    RebarModel rmMin = curModel.getRebarBySymbol(cobCircleColumnSectionMinDiameter.SelectedItem.ToString());
                    RebarModel rmMax = curModel.getRebarBySymbol(cobCircleColumnSectionMaxDiameter.SelectedItem.ToString());
                    if (!ckbCircleColumnSectionCheck.Checked)
                    {
                        if (((ComboBox)sender).Name.Equals(cobCircleColumnSectionMinDiameter.Name))//选中控件为最小直径
                        {
                            if (rmMax.Diameter < rmMin.Diameter)
                            {
                                cobCircleColumnSectionMaxDiameter.SelectedItem = cobCircleColumnSectionMinDiameter.Text;
                            }
                        }
                        else if (((ComboBox)sender).Name.Equals(cobCircleColumnSectionMaxDiameter.Name))
                        {
                            if (rmMax.Diameter < rmMin.Diameter)
                            {
                                cobCircleColumnSectionMinDiameter.SelectedItem = cobCircleColumnSectionMaxDiameter.Text;
                            }
                        }
                    }
                    redrawCircleColumnSection(false);
                }
            }
            catch (Exception ex0)
            {
                string sErrorInfo = string.Format("\"{0}\"{1}", ex0.Message.ToString(), ex0.StackTrace.ToString());
                stabpInfo0.Text = sErrorInfo;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex0.StackTrace.ToString().Replace("\r\n", ""), ex0.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Live check of the diameter and maskant boxes; despite the local names, dWallThickness
        /// holds the diameter and dInnerWallThickness the maskant. The diameter must be 100 to
        /// 10000, and the maskant 0 to 30% of the diameter, so diameter 500 allows up to 150.
        /// Problems only go to the status line and the redraw still runs. Unparsable text throws
        /// instead and skips the redraw.
        /// </summary>
        private void circleColumnSectionControlsValueChanged(object sender, EventArgs e)
        {
            try
            {
                double dWallThickness = 0, dInnerWallThickness = 0;
                string sMessage = "";
                dWallThickness = double.Parse(txbCircleColumnSectionDiameter.Text.ToString().Trim());
                dInnerWallThickness = double.Parse(txbCircleColumnSectionMaskant.Text.ToString().Trim());
                if (dWallThickness > 10000 || dWallThickness < 100)
                {
                    sMessage += string.Format("截面直径超出范围[{0}-{1}]", 100, 10000);
                }
                if (dInnerWallThickness > dWallThickness * 0.3 || dInnerWallThickness < 0)
                {
                    sMessage += " " + string.Format("保护层厚度设置不合理");
                }
                if (sMessage.Length > 0)
                {
                    stabpInfo0.Text = sMessage.Trim();
                }
                else
                {
                    stabpInfo0.Text = "";
                }
                // bolAllReset is true here, so after a size change both count boxes jump to the
                // ends of the newly computed range.
                redrawCircleColumnSection(true);
            }
            catch (Exception ex0)
            {
                string sErrorInfo = string.Format("\"{0}\"{1}", ex0.Message.ToString(), ex0.StackTrace.ToString());
                stabpInfo0.Text = sErrorInfo;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex0.StackTrace.ToString().Replace("\r\n", ""), ex0.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Keeps the end count at or above the start count by moving the box the user did not edit.
        /// Raising start to 12 while end is 10 sets end to 12; lowering end to 8 while start is 10
        /// sets start to 8. The handler is detached so the correcting assignment does not re-enter
        /// it, and one redraw follows.
        /// </summary>
        private void nudCircleColumnSectionNumberChanged(object sender, EventArgs e)
        {
            try
            {
                this.nudCircleColumnSectionStartNumber.ValueChanged -= new EventHandler(this.nudCircleColumnSectionNumberChanged);
                this.nudCircleColumnSectionEndNumber.ValueChanged -= new EventHandler(this.nudCircleColumnSectionNumberChanged);
                if (((NumericUpDown)sender).Name.Equals(this.nudCircleColumnSectionStartNumber.Name))
                {
                    if (this.nudCircleColumnSectionEndNumber.Value < this.nudCircleColumnSectionStartNumber.Value)
                    {
                        this.nudCircleColumnSectionEndNumber.Value = this.nudCircleColumnSectionStartNumber.Value;
                    }
                }
                else if (((NumericUpDown)sender).Name.Equals(this.nudCircleColumnSectionEndNumber.Name))
                {
                    if (this.nudCircleColumnSectionEndNumber.Value < this.nudCircleColumnSectionStartNumber.Value)
                    {
                        this.nudCircleColumnSectionStartNumber.Value = this.nudCircleColumnSectionEndNumber.Value;
                    }
                }
                this.nudCircleColumnSectionStartNumber.ValueChanged += new EventHandler(this.nudCircleColumnSectionNumberChanged);
                this.nudCircleColumnSectionEndNumber.ValueChanged += new EventHandler(this.nudCircleColumnSectionNumberChanged);
                redrawCircleColumnSection(false);
            }
            catch (Exception ex0)
            {
                string sErrorInfo = string.Format("\"{0}\"{1}", ex0.Message.ToString(), ex0.StackTrace.ToString());
                stabpInfo0.Text = sErrorInfo;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex0.StackTrace.ToString().Replace("\r\n", ""), ex0.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Toggles the advanced group and the button text. The section-steel group's visibility is
        /// saved, hidden during the toggle and then restored, so toggling leaves it as it was.
        /// getCircleColumnSectionControlsValue relies on that visibility to pick the section type.
        /// </summary>
        private void btnCircleAdvancedOption_Click(object sender, EventArgs e)
        {
            bool bolSectionSteelVisible = gpbCircleSectionSteelOption.Visible;
            if (bolSectionSteelVisible)
            {
                gpbCircleSectionSteelOption.Visible = false;
            }
            if (gpbCircleAdvancedOption.Visible == true)
            {
                btnCircleAdvancedOption.Text = "显示高级设置";
                gpbCircleAdvancedOption.Visible = false;
            }
            else
            {
                btnCircleAdvancedOption.Text = "关闭高级设置";
                gpbCircleAdvancedOption.Visible = true;
            }
            gpbCircleSectionSteelOption.Visible = bolSectionSteelVisible;
        }
        /// <summary>
        /// Check mode uses one bar diameter and one count: the min label text changes and the
        /// max-diameter and end-count controls are hidden. Leaving check mode shows them again.
        /// </summary>
        private void ckbCircleColumnSectionCheck_CheckStateChanged(object sender, EventArgs e)
        {
            if (ckbCircleColumnSectionCheck.Checked == true)
            {
                lblCircleColumnSectionMinDiameter.Text = "钢筋直径：";
                lblCircleColumnSectionMaxDiameter.Visible = false;
                cobCircleColumnSectionMaxDiameter.Visible = false;
                lblCircleColumnSectionNumber.Visible = false;
                nudCircleColumnSectionEndNumber.Visible = false;
            }
            else
            {
                lblCircleColumnSectionMinDiameter.Text = "最小钢筋：";
                lblCircleColumnSectionMaxDiameter.Visible = true;
                cobCircleColumnSectionMaxDiameter.Visible = true;
                lblCircleColumnSectionNumber.Visible = true;
                nudCircleColumnSectionEndNumber.Visible = true;
            }
            redrawCircleColumnSection(false);
        }
        /// <summary>
        /// Rebuilds the preview from the controls without changing archCircle0: the controls are
        /// read into a clone, the count boxes are re-ranged from it, and saving is enabled. If
        /// reading fails, the clone is still drawn with whatever fields were set before the
        /// failure.
        /// </summary>
        private void redrawCircleColumnSection(bool bolAllReset = false)
        {
            if (bolInitFinished == false) return;
            ArchCircleModel arm0 = (ArchCircleModel)archCircle0.clone();
            getCircleColumnSectionControlsValue(arm0);
            setNudCircleColumnSectionNumberValueMaxMin(arm0, bolAllReset);
            setCircleColumnSectionNeedSaveState(true);
            // Old Paint handlers are removed before the new lambda is added. Without this, each
            // redraw would stack another handler drawing an older clone.
            clearPanelEventHandler(panRightTopGraph);
            panRightTopGraph.Paint += new PaintEventHandler((s0, e0) =>
            {
                panGraph_Section_Paint(panRightTopGraph, arm0, null);
            });
            panRightTopGraph.Refresh();
        }
        /// <summary>
        /// Reads the controls into a clone of archCircle0; a failed read is already reported, so
        /// the method just returns. It then validates the diameter and maskant and checks
        /// reinforced geometry. Finally it either replaces the section being edited or adds a new
        /// one with its tree node.
        /// </summary>
        private void btnSaveCircleColumnSection_Click(object sender, EventArgs e)
        {
            try
            {
                int index = -1;
                ArchCircleModel arm0 = (ArchCircleModel)archCircle0.clone();
                if (!getCircleColumnSectionControlsValue(arm0)) return;
                string sMessage = "";
                if (arm0.baseGeometry.radius * 2 > 10000 || arm0.baseGeometry.radius * 2 < 100)
                {
                    sMessage += string.Format("截面直径超出范围[{0}-{1}]", 100, 10000);
                }
                if (arm0.maskant > arm0.baseGeometry.radius * 2 * 0.3 || arm0.maskant < 0)
                {
                    sMessage += " " + string.Format("保护层厚度设置不合理");
                }
                // Both range messages are joined and thrown together, so the catch block reports
                // them in one place.
                if (sMessage.Length > 0) throw new Exception(sMessage);
                if (arm0.sectionType == SectionType.ReinforcedColumnSection)
                {
                    ArchReinforceCircleModel arm1 = arm0 as ArchReinforceCircleModel;
                    if (arm1.oldSection == null)
                    {
                        sMessage = string.Format("加固柱截面必须选择原截面(原截面必须是校核截面)");
                        this.stabpInfo0.Text = sMessage.Trim();
                        return;
                    }
                    // The smallest gap the new outline must keep from the old section: maskant
                    // plus stirrup and end-bar diameters, but at least 49.9. For example, 20 + 8 +
                    // 16 = 44 is raised to 49.9.
                    double dOffset = (double)(arm0.maskant + arm0.stirrupSBarModel.Diameter + arm0.endSBarModel.Diameter);
                    GeometryModel gm0 = arm1.oldSection.getGeometry(null);
                    // getPointList is called on each geometry before its pointList is handed to
                    // the Global checks.
                    gm0.getPointList();
                    GeometryModel gm1 = arm1.getGeometry(null);
                    gm1.getPointList();
                    // Any checkCross result other than 3 is rejected with the message that the new
                    // section must fully contain the old one.
                    if (Global.checkCross(gm0.pointList, gm1.pointList) != 3) throw new Exception("加固柱截面必须完全包含原截面");
                    dOffset = Math.Max(dOffset, 49.9);
                    if (!Global.checkPolygonDist(gm0.pointList, gm1.pointList, dOffset))
                    {
                        throw new Exception("加固柱截面尺寸或者保护层厚度不合理");
                    }
                }
                // isModify selects the path: replace the section named by tnodeSectionModify's
                // text, or add a new one. A rename is refused only when a different section
                // already uses the new name; finding the section's own index is allowed.
                if (arm0.isModify)
                {
                    index = curProject.getSectionIndexByName(this.tnodeSectionModify.Text);
                    if (index >= 0)
                    {
                        int iSameName = curProject.getSectionIndexByName(arm0.name);
                        if (iSameName >= 0 && iSameName != index)
                        {
                            sMessage = string.Format("截面名称\"{0}\"已存在，请重新修改", arm0.name);
                            MessageBoxEx.Show(panMidMain, sMessage, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.stabpInfo0.Text = sMessage.Trim();
                            return;
                        }
                        curProject.sectionList[index] = arm0.clone();
                        tnodeSectionModify.Text = arm0.name;
                    }
                    else//未找到修改的截面
                    {
                        throw new Exception("异常错误：保存截面失败(未找到修改的截面)");
                    }
                }
                else//需要新建截面
                {
                    // A new section needs an unused name. Its sectionType picks the root tree node
                    // it is listed under, and no matching root aborts the save with an exception.
                    index = curProject.getSectionIndexByName(arm0.name);
                    if (index < 0)//截面不存在，需要新建截面，同时修改相应的treenode
                    {
                        TreeNode tn0 = null;
                        TreeNode tnNew = new TreeNode(arm0.name);
                        if (arm0.sectionType == SectionType.NormalColumnSection)
                        {
                            tn0 = getTopTreeNodeByNodeName("tnodRegularColumnSection", this.tvLeftSections);
                        }
                        else if (arm0.sectionType == SectionType.UnregularColumnSection)
                        {
                            tn0 = getTopTreeNodeByNodeName("tnodUnregularColumnSection", this.tvLeftSections);
                        }
                        else if (arm0.sectionType == SectionType.PolygonColumnSection)
                        {
                            tn0 = getTopTreeNodeByNodeName("tnodPolygonColumnSection", this.tvLeftSections);
                        }
                        else if (arm0.sectionType == SectionType.SectionSteelColumnSection)
                        {
                            tn0 = getTopTreeNodeByNodeName("tnodSectionSteelColumnSection", this.tvLeftSections);
                        }
                        else if (arm0.sectionType == SectionType.WallSection)
                        {
                            tn0 = getTopTreeNodeByNodeName("tnodWallSection", this.tvLeftSections);
                        }
                        else if (arm0.sectionType == SectionType.BeamSection)
                        {
                            tn0 = getTopTreeNodeByNodeName("tnodBeamSection", this.tvLeftSections);
                        }
                        else if (arm0.sectionType == SectionType.SectionSteelBeamSection)
                        {
                            tn0 = getTopTreeNodeByNodeName("tnodSectionSteelBeamSection", this.tvLeftSections);
                        }
                        else if (arm0.sectionType == SectionType.ReinforcedColumnSection)
                        {
                            tn0 = getTopTreeNodeByNodeName("tnodReinforcedColumnSection", this.tvLeftSections);
                        }
                        if (tn0 == null) //未找到截面根节点
                        {
                            throw new Exception("异常错误：保存截面失败(未找到截面根节点)");
                        }
                        tn0.Nodes.Add(tnNew);
                        tn0.ExpandAll();
                        tn0.EnsureVisible();
                        // Both archCircle0 and the stored entry are marked isModify, and
                        // tnodeSectionModify points at the new node. The next save from this
                        // editor therefore takes the replace path instead of adding a second
                        // entry.
                        archCircle0.isModify = true;
                        arm0.isModify = true;
                        curProject.sectionList.Add(arm0.clone());
                        tnodeSectionModify = tnNew;
                    }
                    else//截面名称已存在
                    {
                        sMessage = string.Format("截面名称\"{0}\"已存在，请重新修改", arm0.name);
                        MessageBoxEx.Show(panMidMain, sMessage, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.stabpInfo0.Text = sMessage.Trim();
                        return;
                    }
                }
                // After a successful save the button stays disabled until the next redraw enables
                // it.
                setCircleColumnSectionNeedSaveState(false);
                sMessage = string.Format("截面\"{0}\"保存成功", arm0.name);
                stabpInfo0.Text = sMessage;
            }
            catch (Exception ex0)
            {
                string sErrorInfo = string.Format("\"{0}\"{1}", ex0.Message.ToString(), ex0.StackTrace.ToString());
                stabpInfo0.Text = sErrorInfo;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex0.StackTrace.ToString().Replace("\r\n", ""), ex0.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        /// <summary>
        /// Fills the Ishaped column editor from aim0 following the same pattern as the circle
        /// editor. bolInitFinished is cleared first and stays false, so handlers triggered here
        /// skip their redraw. It returns false on a null model or on a reported exception.
        /// </summary>
        private bool setIshapedColumnSectionControlsValue(ArchIshapedModel aim0)
        {
            try
            {
                if (aim0 == null) return false;
                bolInitFinished = false;
                txbIshapedColumnSectionName.Text = aim0.name;
                this.setConcreteMaterialComboBox(cobIshapedColumnSectionConcreteMaterial, aim0.concreteModel.symbol);
                this.setRebarMaterialComboBox(cobIshapedColumnSectionSteelMaterial, aim0.steelMaterial.symbol);
                this.setRebarComboBox(cobIshapedColumnSectionStirrup, aim0.stirrupSBarModel.symbol, 6, 16);
                txbIshapedColumnSectionMaskant.Text = aim0.maskant.ToString("f0");
                // Any non-Design type ticks the box. The handler is called directly because
                // setting Checked raises its event only on a change.
                ckbIshapedColumnSectionCheck.Checked = (aim0.designType != DesignType.Design) ? true : false;
                this.ckbIshapedColumnSectionCheck_CheckStateChanged(null, null);
                txbIshapedColumnSection_b.Text = aim0.baseGeometry.bwidth.ToString("f0");
                txbIshapedColumnSection_h.Text = aim0.baseGeometry.bheight.ToString("f0");
                txbIshapedColumnSection_l1.Text = aim0.baseGeometry.ufwidth.ToString("f0");
                txbIshapedColumnSection_f1.Text = aim0.baseGeometry.ufheight.ToString("f0");
                txbIshapedColumnSection_l2.Text = aim0.baseGeometry.dfwidth.ToString("f0");
                txbIshapedColumnSection_f2.Text = aim0.baseGeometry.dfheight.ToString("f0");
                this.setRebarComboBox(cobIshapedColumnSectionMinDiameter, aim0.startSBarModel.symbol, 12, 100);
                this.setRebarComboBox(cobIshapedColumnSectionMaxDiameter, aim0.endSBarModel.symbol, 12, 100);
                // Same forced-opposite step as the circle editor: an enabled button leaves the
                // group hidden after the toggle, and a disabled button leaves it shown with the
                // button hidden.
                if (btnIshapedAdvancedOption.Enabled == true)
                {
                    this.gpbIshapedAdvancedOption.Visible = true;
                    this.btnIshapedAdvancedOption_Click(null, null);
                    this.btnIshapedAdvancedOption.Visible = true;
                }
                else
                {
                    gpbIshapedAdvancedOption.Visible = false;
                    this.btnIshapedAdvancedOption_Click(null, null);
                    this.btnIshapedAdvancedOption.Visible = false;
                }
                ckbIshapedColumnSectionTdSame.Checked = aim0.baseGeometry.tdSame;
                ckbIshapedColumnSectionMidSteel.Checked = aim0.isBellySteel;
                this.ckbIshapedColumnSectionMidSteel_CheckedChanged(null, null);
                // The lower bound for the mid-steel height is three times the start-bar diameter
                // plus minColBarDist. The upper bound is bheight+ufheight+dfheight minus twice the
                // sum of maskant, stirrup diameter, start-bar diameter and minColBarDist. For
                // example, bar 20, minColBarDist 25, stirrup 10, maskant 30 and heights
                // 400+100+100 give 135 and 600 − 2×85 = 430.
                double dValue = ((double)aim0.startSBarModel.Diameter + curModel.minColBarDist) * 3;
                double maxValue = aim0.baseGeometry.bheight + aim0.baseGeometry.ufheight + aim0.baseGeometry.dfheight
                                - (aim0.maskant + aim0.stirrupSBarModel.Diameter + aim0.startSBarModel.Diameter + curModel.minColBarDist) * 2;
                // When the upper bound falls below the lower bound, mid steel is switched off and
                // the height box is pinned to the lower bound, with minimum, maximum and value all
                // equal. A status message is also shown.
                if (maxValue < dValue)
                {
                    ckbIshapedColumnSectionMidSteel.Checked = false;
                    this.ckbIshapedColumnSectionMidSteel_CheckedChanged(null, null);
                    nudlIshapedColumnSectionMidSteelHeight.Minimum = (int)dValue;
                    nudlIshapedColumnSectionMidSteelHeight.Maximum = (int)dValue;
                    nudlIshapedColumnSectionMidSteelHeight.Value = (int)dValue;
                    string sMessage = string.Format("腹高太小，不适合腹部布置钢筋");
                    this.stabpInfo0.Text = sMessage;
                }
                else
                {
                    // Otherwise bSteelHeight is clamped into the range before assignment, since
                    // NumericUpDown throws on out-of-range values. The bounds and value are all
                    // truncated to int.
                    nudlIshapedColumnSectionMidSteelHeight.Minimum = (int)dValue;
                    nudlIshapedColumnSectionMidSteelHeight.Maximum = (int)maxValue;
                    if (aim0.bSteelHeight < dValue)
                    {
                        nudlIshapedColumnSectionMidSteelHeight.Value = (int)dValue;
                    }
                    else if (aim0.bSteelHeight > maxValue)
                    {
                        nudlIshapedColumnSectionMidSteelHeight.Value = (int)maxValue;
                    }
                    else
                    {
                        nudlIshapedColumnSectionMidSteelHeight.Value = (int)aim0.bSteelHeight;
                    }
                }
                // Called directly after tdSame is set, so the controls tied to that box follow its
                // state even when Checked did not change.
                this.ckbIshapedColumnSectionTdSame_CheckedChanged(null, null);
                setNudIshapedColumnSectionNumberValueMaxMin(aim0);
                return true;
            }
            catch (Exception ex0)
            {
                string sErrorInfo = string.Format("\"{0}\"{1}", ex0.Message.ToString(), ex0.StackTrace.ToString());
                stabpInfo0.Text = sErrorInfo;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex0.StackTrace.ToString().Replace("\r\n", ""), ex0.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
        }
    }
}
