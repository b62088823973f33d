/*
 * Drives the T-shaped column section panel and moves values between an ArchTshapedModel and its
 * controls. modifyTshapedColumnSection opens a given model, or builds a default one, and fills the
 * controls through setTshapedColumnSectionControlsValue. It then reads them back with
 * getTshapedColumnSectionControlsValue and binds the top-right preview to archTshaped0.
 * bolInitFinished is shared state: it is cleared while controls are filled, and the getter and the
 * diameter handler do nothing until it is set again. setNudTshapedColumnSectionNumberValueMaxMin
 * derives the allowed bar-count ranges from a clone recalculated by setRebarCount, clamps the
 * model into them and loads the spinners. Small handlers keep the right flange width mirroring the
 * left and keep the minimum diameter no larger than the maximum.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

using BCGSoft.ControlBars;
using BCGSoft.Controls.Grid;
using BCGSoft.Controls.OutlookBar;
using BCGSoft.ControlBars.Ribbon;
using BCGSoft.Controls.BackstageView;
using BCGSoft.Controls.Shared;


namespace ValvoTec
{
    public partial class ValvoTec : Form
    {
        #region 初始化面板

        /// <summary>
        /// A null atm0 means "create a new section". tnode0 becomes tnodeSectionModify, the node
        /// whose text identifies the section when it is saved.
        /// </summary>
        private void modifyTshapedColumnSection(TreeNode tnode0, ArchTshapedModel atm0, BorderType borderType = BorderType.Tshaped, SectionType sectionType = SectionType.UnregularColumnSection)
        {
            try
            {
                // Blocks change handlers triggered while the controls are filled from reading
                // half-loaded values back into the model.
                bolInitFinished = false;
                archTshaped0 = atm0;
                #region 新建
                if (atm0 == null)
                {
                    // The number is used and then post-incremented. For example, 7 gives the name
                    // "Tshaped0007" and leaves maxSectioNumber at 8.
                    maxSectioNumber = getMaxSectionNumber();
                    // Only BorderType.Tshaped builds a default model here.
                    if (borderType == BorderType.Tshaped)
                    {
                        archTshaped0 = new ArchTshapedModel();
                        archTshaped0.name = string.Format("Tshaped{0:D4}", maxSectioNumber++);
                    }
                    archTshaped0.isModify = false;
                    archTshaped0.setRebarCount(curModel); //设置默认钢筋数目
                }
                #endregion
                // Points atm0 at the field, so that for a new section the isModify check below
                // sees the model that was just created.
                atm0 = archTshaped0;

                tnodeSectionModify = tnode0;
                panMidMain.Controls.Clear(); //清空截面设计面板
                panRightBottomMain.Controls.Clear(); //清空分析作图面板

                panRightBottomMain.Visible = false; //隐藏作图面板
                setAllControlsEnableState(panTshapedColumnSection, true); //使截面设计面板可编辑
                setTshapedColumnSectionControlsValue(archTshaped0); //设置值
                bolInitFinished = true;

                // For an existing section isModify is true, so the save button starts disabled
                // until an edit enables it.
                setTshapedColumnSectionNeedSaveState(!atm0.isModify); //新建截面时保存按钮可用
                #region 绑定右上图形
                panRightTopMain.Controls.Clear(); //清空面板
                panRightTopMain.Controls.Add(panRightTopGraph); //将右上作图面板加入
                panRightTopMain.Visible = true;
                panRightTopGraph.Visible = true;
                // Removes earlier Paint handlers so that reopening the panel does not stack
                // several drawings of old models.
                clearPanelEventHandler(panRightTopGraph); //清除事件绑定
                // Runs only after bolInitFinished is true, so it copies the controls back into
                // archTshaped0. This applies the getter's adjustments (lrSame mirroring,
                // check-mode counts) before the first paint.
                getTshapedColumnSectionControlsValue(archTshaped0);
                // The lambda reads the field archTshaped0 each time it paints, so the preview
                // follows whichever model the field holds at that moment.
                panRightTopGraph.Paint += new PaintEventHandler(
                    (s0, e0) => { panGraph_Section_Paint(panRightTopGraph, archTshaped0, null); }
                    );
                panRightTopGraph.Refresh();
                #endregion

                panMidMain.Controls.Add(panTshapedColumnSection); //面板T形柱截面设计加入
                panMidMain.Refresh();
            }
            catch (Exception ex)
            {
                string message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = message;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion



        #region 信息传递
        /// <summary>
        /// Fills every panel control from atm0 and returns false on null input or on any exception.
        /// It clears bolInitFinished but never sets it back, so the caller must set it to true
        /// afterwards (modifyTshapedColumnSection does), or the getter will keep returning false.
        /// </summary>
        private bool setTshapedColumnSectionControlsValue(ArchTshapedModel atm0)
        {
            try
            {
                if (atm0 == null)
                {
                    return false;
                }
                bolInitFinished = false;

                txbTshapedColumnSectionName.Text = atm0.name;
                setConcreteMaterialComboBox(cobTshapedColumnSectionConcreteMaterial, atm0.concreteModel.symbol);
                setRebarMaterialComboBox(cobTshapedColumnSectionSteelMaterial, atm0.steelMaterial.symbol);

                setRebarComboBox(cobTshapedColumnSectionStirrup, atm0.stirrupSBarModel.symbol, 6, 16);
                // "f0" rounds to a whole number, so a stored cover of 25.6 is shown as "26".
                txbTshapedColumnSectionMaskant.Text = atm0.maskant.ToString("f0");
                setRotateAngleComboBox(cobTshapedColumnSectionAngle, atm0.baseGeometry.geometryAngle);

                // The box is checked for any design type other than Design. The handler is called
                // directly because assigning an unchanged Checked value raises no event, and the
                // dependent control state still has to match the loaded model.
                ckbTshapedColumnSectionCheck.Checked = !(atm0.designType == DesignType.Design);
                ckbTshapedColumnSectionCheck_CheckStateChanged(null, null);
                txbTshapedColumnSection_b.Text = atm0.baseGeometry.bwidth.ToString("f0");
                txbTshapedColumnSection_h.Text = atm0.baseGeometry.bheight.ToString("f0");      

                txbTshapedColumnSection_l1.Text = atm0.baseGeometry.lfwidth.ToString("f0");
                txbTshapedColumnSection_l2.Text = atm0.baseGeometry.rfwidth.ToString("f0");
                txbTshapedColumnSection_f.Text = atm0.baseGeometry.fheight.ToString("f0");

                // As with the check box above, the handler is called by hand so the
                // mirrored-flange state is applied even when Checked did not change.
                ckbTshapedColumnSectionLrSame.Checked = atm0.baseGeometry.lrSame;
                ckbTshapedColumnSectionLrSame_CheckedChanged(null, null);

                setRebarComboBox(cobTshapedColumnSectionMinDiameter, atm0.startSBarModel.symbol, 14, 25);
                setRebarComboBox(cobTshapedColumnSectionMaxDiameter, atm0.endSBarModel.symbol, 14, 25);

                // With bolAllReset false, the model's own counts are kept and only clamped into
                // the recalculated ranges.
                setNudTshapedColumnSectionNumberValueMaxMin(atm0, false);

                //空间有限，将高级选项隐藏后
                if (btnTshapedAdvancedOption.Enabled)
                {
                    gpbTshapedAdvancedOption.Visible = true;
                    btnTshapedAdvancedOption_Click(null, null);
                    btnTshapedAdvancedOption.Visible = true;
                }
                else
                {
                    gpbTshapedAdvancedOption.Visible = false;
                    btnTshapedAdvancedOption_Click(null, null);
                    btnTshapedAdvancedOption.Visible = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                string message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = message;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }

        }

        private bool getTshapedColumnSectionControlsValue(ArchTshapedModel atm0)
        {
            try
            {
                if (atm0 == null || !bolInitFinished)
                {
                    return false;
                }
                Double temp = 0;
                #region 基本信息

                atm0.name = txbTshapedColumnSectionName.Text.Trim();
                atm0.concreteModel = curModel.getConcreteBySymbol(cobTshapedColumnSectionConcreteMaterial.SelectedItem.ToString());
                atm0.steelMaterial = curModel.getSteelMateriaBySymbol(cobTshapedColumnSectionSteelMaterial.SelectedItem.ToString());
                atm0.stirrupSBarModel = curModel.getRebarBySymbol(cobTshapedColumnSectionStirrup.SelectedItem.ToString());

                temp = Convert.ToDouble(txbTshapedColumnSectionMaskant.Text);
                atm0.maskant = temp;

                // Stores the combo box index, not its text, so the angle value is the position of
                // the selected entry.
                atm0.baseGeometry.geometryAngle = cobTshapedColumnSectionAngle.SelectedIndex;
                atm0.designType = ckbTshapedColumnSectionCheck.Checked ? DesignType.Check : DesignType.Design; //校核或设计
                #endregion

                #region 几何尺寸
                temp = Convert.ToDouble(txbTshapedColumnSection_b.Text);
                atm0.baseGeometry.bwidth = temp;
                temp = Convert.ToDouble(txbTshapedColumnSection_h.Text);
                atm0.baseGeometry.bheight = temp;

                temp = Convert.ToDouble(txbTshapedColumnSection_l1.Text);
                atm0.baseGeometry.lfwidth = temp;
                temp = Convert.ToDouble(txbTshapedColumnSection_l2.Text);
                atm0.baseGeometry.rfwidth = temp;
                temp = Convert.ToDouble(txbTshapedColumnSection_f.Text);
                atm0.baseGeometry.fheight = temp;
                atm0.baseGeometry.lrSame = ckbTshapedColumnSectionLrSame.Checked;
                // cSame is always set to true from this panel; no control feeds it.
                atm0.baseGeometry.cSame = true;

                #endregion

                #region 配筋信息

                atm0.startSBarModel = curModel.getRebarBySymbol(cobTshapedColumnSectionMinDiameter.SelectedItem.ToString());
                atm0.endSBarModel = curModel.getRebarBySymbol(cobTshapedColumnSectionMaxDiameter.SelectedItem.ToString());

                atm0.leftStartSBarCount = (int)nudTshapedColumnSectionStartNumber_A.Value;
                atm0.leftEndSBarCount = (int)nudTshapedColumnSectionEndNumber_A.Value;

                atm0.rightStartSBarCount = (int)nudTshapedColumnSectionStartNumber_B.Value;
                atm0.rightEndSBarCount = (int)nudTshapedColumnSectionEndNumber_B.Value;

                atm0.downStartSBarCount = (int)nudTshapedColumnSectionStartNumber_D.Value;
                atm0.downEndSBarCount = (int)nudTshapedColumnSectionEndNumber_D.Value;

                atm0.C_upStartSBarCount = (int)nudTshapedColumnSectionStartNumber_C0.Value;
                atm0.C_upEndSBarCount = (int)nudTshapedColumnSectionEndNumber_C0.Value;

                atm0.C_otherStartSBarCount = (int)nudTshapedColumnSectionStartNumber_C1.Value;
                atm0.C_otherEndSBarCount = (int)nudTshapedColumnSectionEndNumber_C1.Value;
                #endregion

                #region 后期微调
                // With mirroring on, the right flange's width and bar counts are overwritten from
                // the left side, whatever the l2 text box and B spinners show.
                if (atm0.baseGeometry.lrSame)
                {
                    atm0.rightStartSBarCount = atm0.leftStartSBarCount;
                    atm0.rightEndSBarCount = atm0.leftEndSBarCount;
                    atm0.baseGeometry.rfwidth = atm0.baseGeometry.lfwidth;
                }

                // In check mode each side keeps a single count: every end count is set to its
                // start count, and the end bar becomes a clone of the start bar. For example, a
                // left count of 3 to 5 becomes 3 to 3.
                if (ckbTshapedColumnSectionCheck.Checked)
                {
                    atm0.leftEndSBarCount = atm0.leftStartSBarCount;

                    atm0.rightEndSBarCount = atm0.rightStartSBarCount;

                    atm0.downEndSBarCount = atm0.downStartSBarCount;

                    atm0.C_upEndSBarCount = atm0.C_upStartSBarCount;

                    atm0.C_otherEndSBarCount = atm0.C_otherStartSBarCount;

                    atm0.endSBarModel = atm0.startSBarModel.clone();
                }
                #endregion
                return true;
            }
            catch (Exception ex)
            {
                string message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = message;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
        }

        /// <summary>
        /// Clamps the model's bar counts and sets each spinner pair's range. The bounds come from a
        /// clone of atm0 whose counts were recalculated by setRebarCount: its start count is the
        /// Minimum and its end count the Maximum for both spinners of a side. atm0 itself is
        /// changed only by clamping.
        /// </summary>
        private void setNudTshapedColumnSectionNumberValueMaxMin(ArchTshapedModel atm0, bool bolAllReset = false)
        {
            try
            {
                if (atm0 == null)
                {
                    throw new Exception("T形柱截面变量为空");
                }
                ArchTshapedModel tempArchTshaped0 = (ArchTshapedModel)atm0.clone();
                tempArchTshaped0.setRebarCount(curModel);

                #region 左A边
                // Detaching the handler first stops changes to Minimum, Maximum and Value from
                // firing nudTshapedColumnSectionNumberChanged while the pair is half updated. The
                // handler is reattached after the values are set.
                nudTshapedColumnSectionStartNumber_A.ValueChanged -= new EventHandler(nudTshapedColumnSectionNumberChanged);
                nudTshapedColumnSectionEndNumber_A.ValueChanged -= new EventHandler(nudTshapedColumnSectionNumberChanged);
                // A NumericUpDown pulls its Value into a new range when Minimum or Maximum
                // changes, which is another reason the handler is detached here.
                nudTshapedColumnSectionStartNumber_A.Minimum = tempArchTshaped0.leftStartSBarCount;
                nudTshapedColumnSectionStartNumber_A.Maximum = tempArchTshaped0.leftEndSBarCount;
                nudTshapedColumnSectionEndNumber_A.Minimum = tempArchTshaped0.leftStartSBarCount;
                nudTshapedColumnSectionEndNumber_A.Maximum = tempArchTshaped0.leftEndSBarCount;
                #region 修改合理区域
                // Clamps both counts into the range. For example, with a range of 2 to 6, a start
                // count of 8 becomes 6 and an end count of 1 becomes 2.
                if (atm0.leftStartSBarCount < tempArchTshaped0.leftStartSBarCount)
                {
                    atm0.leftStartSBarCount = tempArchTshaped0.leftStartSBarCount;
                }
                else if (atm0.leftStartSBarCount > tempArchTshaped0.leftEndSBarCount)
                {
                    atm0.leftStartSBarCount = tempArchTshaped0.leftEndSBarCount;
                }
                if (atm0.leftEndSBarCount < tempArchTshaped0.leftStartSBarCount)
                {
                    atm0.leftEndSBarCount = tempArchTshaped0.leftStartSBarCount;
                }
                else if (atm0.leftEndSBarCount > tempArchTshaped0.leftEndSBarCount)
                {
                    atm0.leftEndSBarCount = tempArchTshaped0.leftEndSBarCount;
                }
                #endregion
                // bolAllReset shows the full recalculated range (start at its minimum, end at its
                // maximum) instead of the model's clamped counts. The clamped values stay in atm0
                // either way.
                if (bolAllReset)
                {
                    nudTshapedColumnSectionStartNumber_A.Value = tempArchTshaped0.leftStartSBarCount;
                    nudTshapedColumnSectionEndNumber_A.Value = tempArchTshaped0.leftEndSBarCount;
                }
                else
                {
                    nudTshapedColumnSectionStartNumber_A.Value = atm0.leftStartSBarCount;
                    nudTshapedColumnSectionEndNumber_A.Value = atm0.leftEndSBarCount;
                }
                nudTshapedColumnSectionStartNumber_A.ValueChanged += new EventHandler(nudTshapedColumnSectionNumberChanged);
                nudTshapedColumnSectionEndNumber_A.ValueChanged += new EventHandler(nudTshapedColumnSectionNumberChanged);
                #endregion

                #region 右B边
                nudTshapedColumnSectionStartNumber_B.ValueChanged -= new EventHandler(nudTshapedColumnSectionNumberChanged);
                nudTshapedColumnSectionEndNumber_B.ValueChanged -= new EventHandler(nudTshapedColumnSectionNumberChanged);
                nudTshapedColumnSectionStartNumber_B.Minimum = tempArchTshaped0.rightStartSBarCount;
                nudTshapedColumnSectionStartNumber_B.Maximum = tempArchTshaped0.rightEndSBarCount;
                nudTshapedColumnSectionEndNumber_B.Minimum = tempArchTshaped0.rightStartSBarCount;
                nudTshapedColumnSectionEndNumber_B.Maximum = tempArchTshaped0.rightEndSBarCount;
                #region 修改合理区域
                if (atm0.rightStartSBarCount < tempArchTshaped0.rightStartSBarCount)
                {
                    atm0.rightStartSBarCount = tempArchTshaped0.rightStartSBarCount;
                }
                else if (atm0.rightStartSBarCount > tempArchTshaped0.rightEndSBarCount)
                {
                    atm0.rightStartSBarCount = tempArchTshaped0.rightEndSBarCount;
                }
                if (atm0.rightEndSBarCount < tempArchTshaped0.rightStartSBarCount)
                {
                    atm0.rightEndSBarCount = tempArchTshaped0.rightStartSBarCount;
                }
                else if (atm0.rightEndSBarCount > tempArchTshaped0.rightEndSBarCount)
                {
                    atm0.rightEndSBarCount = tempArchTshaped0.rightEndSBarCount;
                }
                #endregion
                if (bolAllReset)
                {
                    nudTshapedColumnSectionStartNumber_B.Value = tempArchTshaped0.rightStartSBarCount;
                    nudTshapedColumnSectionEndNumber_B.Value = tempArchTshaped0.rightEndSBarCount;
                }
                else
                {
                    nudTshapedColumnSectionStartNumber_B.Value = atm0.rightStartSBarCount;
                    nudTshapedColumnSectionEndNumber_B.Value = atm0.rightEndSBarCount;
                }

                // With left and right mirrored, the B spinners copy the A spinners' values. The
                // right-side counts in atm0 are not changed here; the getter copies them when it
                // next reads the panel.
                if (atm0.baseGeometry.lrSame)
                {
                    nudTshapedColumnSectionStartNumber_B.Value = nudTshapedColumnSectionStartNumber_A.Value;
                    nudTshapedColumnSectionEndNumber_B.Value = nudTshapedColumnSectionEndNumber_A.Value;
                }

                nudTshapedColumnSectionStartNumber_B.ValueChanged += new EventHandler(nudTshapedColumnSectionNumberChanged);
                nudTshapedColumnSectionEndNumber_B.ValueChanged += new EventHandler(nudTshapedColumnSectionNumberChanged);
                #endregion

                #region 下D边
                nudTshapedColumnSectionStartNumber_D.ValueChanged -= new EventHandler(nudTshapedColumnSectionNumberChanged);
                nudTshapedColumnSectionEndNumber_D.ValueChanged -= new EventHandler(nudTshapedColumnSectionNumberChanged);
                nudTshapedColumnSectionStartNumber_D.Minimum = tempArchTshaped0.downStartSBarCount;
                nudTshapedColumnSectionStartNumber_D.Maximum = tempArchTshaped0.downEndSBarCount;
                nudTshapedColumnSectionEndNumber_D.Minimum = tempArchTshaped0.downStartSBarCount;
                nudTshapedColumnSectionEndNumber_D.Maximum = tempArchTshaped0.downEndSBarCount;
                #region 修改合理区域
                if (atm0.downStartSBarCount < tempArchTshaped0.downStartSBarCount)
                {
                    atm0.downStartSBarCount = tempArchTshaped0.downStartSBarCount;
                }
                else if (atm0.downStartSBarCount > tempArchTshaped0.downEndSBarCount)
                {
                    atm0.downStartSBarCount = tempArchTshaped0.downEndSBarCount;
                }
                if (atm0.downEndSBarCount < tempArchTshaped0.downStartSBarCount)
                {
                    atm0.downEndSBarCount = tempArchTshaped0.downStartSBarCount;
                }
                else if (atm0.downEndSBarCount > tempArchTshaped0.downEndSBarCount)
                {
                    atm0.downEndSBarCount = tempArchTshaped0.downEndSBarCount;
                }
                #endregion
                if (bolAllReset)
                {
                    nudTshapedColumnSectionStartNumber_D.Value = tempArchTshaped0.downStartSBarCount;
                    nudTshapedColumnSectionEndNumber_D.Value = tempArchTshaped0.downEndSBarCount;
                }
                else
                {
                    nudTshapedColumnSectionStartNumber_D.Value = atm0.downStartSBarCount;
                    nudTshapedColumnSectionEndNumber_D.Value = atm0.downEndSBarCount;
                }
                nudTshapedColumnSectionStartNumber_D.ValueChanged += new EventHandler(nudTshapedColumnSectionNumberChanged);
                nudTshapedColumnSectionEndNumber_D.ValueChanged += new EventHandler(nudTshapedColumnSectionNumberChanged);
                #endregion

                #region C0 上边
                // Same range setting, clamping and loading as the A side, applied to the C_up
                // counts.
                nudTshapedColumnSectionStartNumber_C0.ValueChanged -= new EventHandler(nudTshapedColumnSectionNumberChanged);
                nudTshapedColumnSectionEndNumber_C0.ValueChanged -= new EventHandler(nudTshapedColumnSectionNumberChanged);
                nudTshapedColumnSectionStartNumber_C0.Minimum = tempArchTshaped0.C_upStartSBarCount;
                nudTshapedColumnSectionStartNumber_C0.Maximum = tempArchTshaped0.C_upEndSBarCount;
                nudTshapedColumnSectionEndNumber_C0.Minimum = tempArchTshaped0.C_upStartSBarCount;
                nudTshapedColumnSectionEndNumber_C0.Maximum = tempArchTshaped0.C_upEndSBarCount;
                #region 修改合理区域
                if (atm0.C_upStartSBarCount < tempArchTshaped0.C_upStartSBarCount)
                {
                    atm0.C_upStartSBarCount = tempArchTshaped0.C_upStartSBarCount;
                }
                else if (atm0.C_upStartSBarCount > tempArchTshaped0.C_upEndSBarCount)
                {
                    atm0.C_upStartSBarCount = tempArchTshaped0.C_upEndSBarCount;
                }
                if (atm0.C_upEndSBarCount < tempArchTshaped0.C_upStartSBarCount)
                {
                    atm0.C_upEndSBarCount = tempArchTshaped0.C_upStartSBarCount;
                }
                else if (atm0.C_upEndSBarCount > tempArchTshaped0.C_upEndSBarCount)
                {
                    atm0.C_upEndSBarCount = tempArchTshaped0.C_upEndSBarCount;
                }
                #endregion
                if (bolAllReset)
                {
                    nudTshapedColumnSectionStartNumber_C0.Value = tempArchTshaped0.C_upStartSBarCount;
                    nudTshapedColumnSectionEndNumber_C0.Value = tempArchTshaped0.C_upEndSBarCount;
                }
                else
                {
                    nudTshapedColumnSectionStartNumber_C0.Value = atm0.C_upStartSBarCount;
                    nudTshapedColumnSectionEndNumber_C0.Value = atm0.C_upEndSBarCount;
                }
                nudTshapedColumnSectionStartNumber_C0.ValueChanged += new EventHandler(nudTshapedColumnSectionNumberChanged);
                nudTshapedColumnSectionEndNumber_C0.ValueChanged += new EventHandler(nudTshapedColumnSectionNumberChanged);
                #endregion

                #region 下部 C1
                // Same pattern for the C_other counts. The handler is reattached at the end of
                // this block, as for every other side.
                nudTshapedColumnSectionStartNumber_C1.ValueChanged -= new EventHandler(nudTshapedColumnSectionNumberChanged);
                nudTshapedColumnSectionEndNumber_C1.ValueChanged -= new EventHandler(nudTshapedColumnSectionNumberChanged);
                nudTshapedColumnSectionStartNumber_C1.Minimum = tempArchTshaped0.C_otherStartSBarCount;
                nudTshapedColumnSectionStartNumber_C1.Maximum = tempArchTshaped0.C_otherEndSBarCount;
                nudTshapedColumnSectionEndNumber_C1.Minimum = tempArchTshaped0.C_otherStartSBarCount;
                nudTshapedColumnSectionEndNumber_C1.Maximum = tempArchTshaped0.C_otherEndSBarCount;
                #region 修改合理区域
                if (atm0.C_otherStartSBarCount < tempArchTshaped0.C_otherStartSBarCount)
                {
                    atm0.C_otherStartSBarCount = tempArchTshaped0.C_otherStartSBarCount;
                }
                else if (atm0.C_otherStartSBarCount > tempArchTshaped0.C_otherEndSBarCount)
                {
                    atm0.C_otherStartSBarCount = tempArchTshaped0.C_otherEndSBarCount;
                }
                if (atm0.C_otherEndSBarCount < tempArchTshaped0.C_otherStartSBarCount)
                {
                    atm0.C_otherEndSBarCount = tempArchTshaped0.C_otherStartSBarCount;
                }
                else if (atm0.C_otherEndSBarCount > tempArchTshaped0.C_otherEndSBarCount)
                {
                    atm0.C_otherEndSBarCount = tempArchTshaped0.C_otherEndSBarCount;
                }
                #endregion
                if (bolAllReset)
                {
                    nudTshapedColumnSectionStartNumber_C1.Value = tempArchTshaped0.C_otherStartSBarCount;
                    nudTshapedColumnSectionEndNumber_C1.Value = tempArchTshaped0.C_otherEndSBarCount;
                }
                else
                {
                    nudTshapedColumnSectionStartNumber_C1.Value = atm0.C_otherStartSBarCount;
                    nudTshapedColumnSectionEndNumber_C1.Value = atm0.C_otherEndSBarCount;
                }
                nudTshapedColumnSectionStartNumber_C1.ValueChanged += new EventHandler(nudTshapedColumnSectionNumberChanged);
                nudTshapedColumnSectionEndNumber_C1.ValueChanged += new EventHandler(nudTshapedColumnSectionNumberChanged);
                #endregion
            }
            catch (Exception ex)
            {
                string message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = message;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        #region 状态变化
        /// <summary>
        /// Enables the save button when there are unsaved edits and disables it otherwise. The save
        /// handler passes false after storing a section.
        /// </summary>
        private void setTshapedColumnSectionNeedSaveState(bool bolModified = true)
        {
            if (bolModified)
            {
                btnSaveTshapedColumnSection.Enabled = true;
            }
            else
            {
                btnSaveTshapedColumnSection.Enabled = false;
            }
        }
        private void txbTshapedColumnSection_l1_TextChanged(object sender, EventArgs e)
        {
            // While left and right are tied, typing a left flange width copies it into the right
            // box before the common change handler runs.
            if (ckbTshapedColumnSectionLrSame.Checked)
            {
                txbTshapedColumnSection_l2.Text = txbTshapedColumnSection_l1.Text;
            }
            tshapedColumnSectionControlsValueChanged(sender, e);
        }
        /// <summary>
        /// Runs only after initialisation. In design mode it keeps the minimum diameter no larger
        /// than the maximum by moving the other combo box. For example, raising the minimum to a
        /// bar larger than the current maximum sets the maximum to the minimum's text. In check
        /// mode no adjustment is made, because the getter replaces the end bar with the start bar.
        /// The preview is redrawn in both modes.
        /// </summary>
        private void cobTshapedColumnSectionMinMaxDiameter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (bolInitFinished)
                {
                    RebarModel minBarModel = curModel.getRebarBySymbol(cobTshapedColumnSectionMinDiameter.SelectedItem.ToString());
                    RebarModel maxBarModel = curModel.getRebarBySymbol(cobTshapedColumnSectionMaxDiameter.SelectedItem.ToString());
                    if (!ckbTshapedColumnSectionCheck.Checked)
                    {
                        // The sender's Name decides which box was changed, so the box the user did
                        // not touch is the one that gets adjusted.
                        if (((ComboBox)sender).Name.Equals(cobTshapedColumnSectionMinDiameter.Name))
                        {
                            if (maxBarModel.Diameter < minBarModel.Diameter)
                            {
                                cobTshapedColumnSectionMaxDiameter.SelectedItem = cobTshapedColumnSectionMinDiameter.Text;
                            }
                        }
                        else if (((ComboBox)sender).Name.Equals(cobTshapedColumnSectionMaxDiameter.Name))
                        {
                            if (maxBarModel.Diameter < minBarModel.Diameter)
                            {
                                cobTshapedColumnSectionMinDiameter.SelectedItem = cobTshapedColumnSectionMaxDiameter.Text;
                            }
                        }
                    }
                    redrawTshapedColumnSection(false);
                }
            }
            catch (Exception ex)
            {
                string message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = message;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion
    }
}
