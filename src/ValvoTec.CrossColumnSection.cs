/*
 * Runs the editor for a cross-shaped column section: four arms A up, B down, C left and D right,
 * plus a core E, each with a pair of Start and End bar-count boxes. It also covers dimension and
 * cover text boxes, diameter combo boxes and three symmetry check boxes. Almost every control
 * event ends in redrawCrossColumnSection, which reads the controls into a clone of archCross0,
 * clamps every count pair into the range the model allows, enables the save button and repaints
 * the preview panel. Symmetry boxes copy arm A or C into the mirrored fields and lock them. Count
 * handlers are detached whenever code writes a box, so writes do not re-enter the redraw. Saving
 * checks the sizes again and adds or replaces the entry in curProject.sectionList and in the
 * section tree.
 */
using System;
using System.Windows.Forms;

namespace ValvoTec
{
    /// <summary>
    /// 十字形柱截面编辑器的控件事件（与Z形、L形截面编辑器同一模式）
    /// </summary>
    public partial class ValvoTec : Form
    {
        #region 十字形截面

        /// <summary>
        /// 设置十字形柱配筋方案的保存按钮是否可用
        /// </summary>
        private void setCrossColumnSectionNeedSaveState(bool bolModified = true)
        {
            // Called with true by every preview redraw and with false after a successful save, so
            // the button stays enabled from the first change after a save until the next save
            // succeeds.
            if (bolModified == true)
            {
                this.btnSaveCrossColumnSection.Enabled = true;
            }
            else
            {
                this.btnSaveCrossColumnSection.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the allowed range of each arm's bar-count boxes (A up, B down, C left, D right,
        /// E core) from a recomputed copy of the model and clamps acm0's counts into that range.
        /// bolAllReset puts each start box at its minimum and each end box at its maximum.
        /// </summary>
        private void setNudCrossColumnSectionNumberValueMaxMin(ArchCrossModel acm0, bool bolAllReset = false)
        {
            try
            {
                // A null model is sent straight to the catch below, so no box range or value is
                // touched and the error shows in the status bar.
                if (acm0 == null)
                {
                    throw new Exception("十字形柱截面变量为空");
                }
                // setRebarCount runs on a clone, so acm0 keeps the user's counts. The clone's
                // start and end counts are the minimum and maximum of each arm.
                ArchCrossModel crossModel = (ArchCrossModel)acm0.clone();
                crossModel.setRebarCount(this.curModel);

                // These four values are reused for each of the five arms in turn; only the model
                // fields they are read from differ.
                int minCount, maxCount, startCount, endCount;

                //a 上
                this.nudCrossColumnSectionStartNumber_A.ValueChanged -= new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
                this.nudCrossColumnSectionEndNumber_A.ValueChanged -= new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
                // With both boxes detached, Minimum, Maximum and Value can be written freely.
                // Otherwise ValueChanged would call nudCrossColumnSectionNumberChanged, which
                // redraws, which calls this method again, without end.
                minCount = crossModel.upStartSBarCount;
                maxCount = crossModel.upEndSBarCount;
                // Clamp into [min, max]: with min 2 and max 6, a stored count of 8 becomes 6, a
                // count of 1 becomes 2, and a count of 4 stays 4.
                startCount = Math.Min(Math.Max(acm0.upStartSBarCount, minCount), maxCount);
                endCount = Math.Min(Math.Max(acm0.upEndSBarCount, minCount), maxCount);
                // The clamped counts are written back into acm0, so the model that the preview
                // draws always has counts inside the arm's range, whatever the boxes show.
                acm0.upStartSBarCount = startCount;
                acm0.upEndSBarCount = endCount;
                // With bolAllReset the boxes show the full range: for min 2 and max 6, Start shows
                // 2 and End shows 6. Without it they show the clamped counts.
                this.setCrossColumnSectionNudPair(this.nudCrossColumnSectionStartNumber_A, this.nudCrossColumnSectionEndNumber_A,
                    minCount, maxCount, bolAllReset ? minCount : startCount, bolAllReset ? maxCount : endCount);
                this.nudCrossColumnSectionStartNumber_A.ValueChanged += new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
                this.nudCrossColumnSectionEndNumber_A.ValueChanged += new System.EventHandler(this.nudCrossColumnSectionNumberChanged);

                //b 下
                this.nudCrossColumnSectionStartNumber_B.ValueChanged -= new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
                this.nudCrossColumnSectionEndNumber_B.ValueChanged -= new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
                // The down arm follows the same steps as the up arm, with its own range taken from
                // the recomputed clone.
                minCount = crossModel.downStartSBarCount;
                maxCount = crossModel.downEndSBarCount;
                startCount = Math.Min(Math.Max(acm0.downStartSBarCount, minCount), maxCount);
                endCount = Math.Min(Math.Max(acm0.downEndSBarCount, minCount), maxCount);
                acm0.downStartSBarCount = startCount;
                acm0.downEndSBarCount = endCount;
                this.setCrossColumnSectionNudPair(this.nudCrossColumnSectionStartNumber_B, this.nudCrossColumnSectionEndNumber_B,
                    minCount, maxCount, bolAllReset ? minCount : startCount, bolAllReset ? maxCount : endCount);
                //上下翼缘对称（或全部对称）时，B = A
                if (acm0.baseGeometry.tdSame || acm0.baseGeometry.allSame)
                {
                    // The copy runs while B's handlers are still detached, so it raises no redraw.
                    // It is held inside B's own range, which can differ from A's.
                    this.copyCrossColumnSectionNudValue(this.nudCrossColumnSectionStartNumber_A, this.nudCrossColumnSectionStartNumber_B);
                    this.copyCrossColumnSectionNudValue(this.nudCrossColumnSectionEndNumber_A, this.nudCrossColumnSectionEndNumber_B);
                }
                this.nudCrossColumnSectionStartNumber_B.ValueChanged += new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
                this.nudCrossColumnSectionEndNumber_B.ValueChanged += new System.EventHandler(this.nudCrossColumnSectionNumberChanged);

                //c 左
                this.nudCrossColumnSectionStartNumber_C.ValueChanged -= new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
                this.nudCrossColumnSectionEndNumber_C.ValueChanged -= new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
                // The left arm follows the same steps, with the range from the clone's left
                // counts.
                minCount = crossModel.leftStartSBarCount;
                maxCount = crossModel.leftEndSBarCount;
                startCount = Math.Min(Math.Max(acm0.leftStartSBarCount, minCount), maxCount);
                endCount = Math.Min(Math.Max(acm0.leftEndSBarCount, minCount), maxCount);
                acm0.leftStartSBarCount = startCount;
                acm0.leftEndSBarCount = endCount;
                this.setCrossColumnSectionNudPair(this.nudCrossColumnSectionStartNumber_C, this.nudCrossColumnSectionEndNumber_C,
                    minCount, maxCount, bolAllReset ? minCount : startCount, bolAllReset ? maxCount : endCount);
                //全部翼缘对称时，C = A
                if (acm0.baseGeometry.allSame)
                {
                    // Only "all same" ties C to A. Up/down symmetry leaves the left arm free.
                    this.copyCrossColumnSectionNudValue(this.nudCrossColumnSectionStartNumber_A, this.nudCrossColumnSectionStartNumber_C);
                    this.copyCrossColumnSectionNudValue(this.nudCrossColumnSectionEndNumber_A, this.nudCrossColumnSectionEndNumber_C);
                }
                this.nudCrossColumnSectionStartNumber_C.ValueChanged += new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
                this.nudCrossColumnSectionEndNumber_C.ValueChanged += new System.EventHandler(this.nudCrossColumnSectionNumberChanged);

                //d 右
                this.nudCrossColumnSectionStartNumber_D.ValueChanged -= new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
                this.nudCrossColumnSectionEndNumber_D.ValueChanged -= new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
                minCount = crossModel.rightStartSBarCount;
                maxCount = crossModel.rightEndSBarCount;
                startCount = Math.Min(Math.Max(acm0.rightStartSBarCount, minCount), maxCount);
                endCount = Math.Min(Math.Max(acm0.rightEndSBarCount, minCount), maxCount);
                acm0.rightStartSBarCount = startCount;
                acm0.rightEndSBarCount = endCount;
                this.setCrossColumnSectionNudPair(this.nudCrossColumnSectionStartNumber_D, this.nudCrossColumnSectionEndNumber_D,
                    minCount, maxCount, bolAllReset ? minCount : startCount, bolAllReset ? maxCount : endCount);
                //左右翼缘对称时D = C，全部翼缘对称时D = A
                if (acm0.baseGeometry.allSame)
                {
                    // "All same" is tested before "left/right same", so when both are ticked D
                    // mirrors A rather than C.
                    this.copyCrossColumnSectionNudValue(this.nudCrossColumnSectionStartNumber_A, this.nudCrossColumnSectionStartNumber_D);
                    this.copyCrossColumnSectionNudValue(this.nudCrossColumnSectionEndNumber_A, this.nudCrossColumnSectionEndNumber_D);
                }
                else if (acm0.baseGeometry.lrSame)
                {
                    // Only left/right symmetry is active here, so D takes C's values, which were
                    // set just above.
                    this.copyCrossColumnSectionNudValue(this.nudCrossColumnSectionStartNumber_C, this.nudCrossColumnSectionStartNumber_D);
                    this.copyCrossColumnSectionNudValue(this.nudCrossColumnSectionEndNumber_C, this.nudCrossColumnSectionEndNumber_D);
                }
                this.nudCrossColumnSectionStartNumber_D.ValueChanged += new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
                this.nudCrossColumnSectionEndNumber_D.ValueChanged += new System.EventHandler(this.nudCrossColumnSectionNumberChanged);

                //e 中
                this.nudCrossColumnSectionStartNumber_E.ValueChanged -= new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
                this.nudCrossColumnSectionEndNumber_E.ValueChanged -= new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
                // The core has no symmetry option, so its boxes always keep their own clamped
                // counts.
                minCount = crossModel.centralStartSBarCount;
                maxCount = crossModel.centralEndSBarCount;
                startCount = Math.Min(Math.Max(acm0.centralStartSBarCount, minCount), maxCount);
                endCount = Math.Min(Math.Max(acm0.centralEndSBarCount, minCount), maxCount);
                acm0.centralStartSBarCount = startCount;
                acm0.centralEndSBarCount = endCount;
                this.setCrossColumnSectionNudPair(this.nudCrossColumnSectionStartNumber_E, this.nudCrossColumnSectionEndNumber_E,
                    minCount, maxCount, bolAllReset ? minCount : startCount, bolAllReset ? maxCount : endCount);
                // The handlers are attached again only after the last write, so a later change by
                // the user is handled as normal.
                this.nudCrossColumnSectionStartNumber_E.ValueChanged += new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
                this.nudCrossColumnSectionEndNumber_E.ValueChanged += new System.EventHandler(this.nudCrossColumnSectionNumberChanged);
            }
            catch (Exception ex1)
            {
                // The message and stack trace go to the status bar; a popup is added only when
                // bolShowErrorMessageInPopupWindow is set.
                string strErr0 = string.Format($"\"{ex1.Message.ToString()}\"{ex1.StackTrace.ToString()}");
                stabpInfo0.Text = strErr0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex1.StackTrace.ToString().Replace("\r\n", ""), ex1.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Gives a start/end pair of boxes the range [minCount, maxCount] and then the two values,
        /// which the caller has already clamped into that range.
        /// </summary>
        private void setCrossColumnSectionNudPair(NumericUpDown nudStart, NumericUpDown nudEnd, int minCount, int maxCount, int startCount, int endCount)
        {
            // Both boxes get the range before any Value is set, so each Value lands in its final
            // range. NumericUpDown throws ArgumentOutOfRangeException for a value outside its
            // range, which is why the caller clamps first.
            nudStart.Minimum = minCount;
            nudStart.Maximum = maxCount;
            nudEnd.Minimum = minCount;
            nudEnd.Maximum = maxCount;
            nudStart.Value = startCount;
            nudEnd.Value = endCount;
        }

        /// <summary>
        /// Copies a bar count into a mirrored box, held inside that box's range so the copy never
        /// throws; the next redraw sets the exact mirrored values from the model.
        /// </summary>
        private void copyCrossColumnSectionNudValue(NumericUpDown nudFrom, NumericUpDown nudTo)
        {
            // Example: a source value of 7 copied into a box with range [2, 5] gives 5, and a
            // value of 1 gives 2.
            nudTo.Value = Math.Min(Math.Max(nudFrom.Value, nudTo.Minimum), nudTo.Maximum);
        }

        /// <summary>
        /// 十字形截面上下翼宽b改变：全部翼缘对称时左右翼高h随之改变
        /// </summary>
        private void txbCrossColumnSection_b_TextChanged(object sender, EventArgs e)
        {
            // Under "all same" the left/right height h follows b. The copy comes before the check,
            // so the check and redraw below read matching values.
            if (this.ckbCrossColumnSectionAllSame.Checked)
            {
                this.txbCrossColumnSection_h.Text = this.txbCrossColumnSection_b.Text;
            }
            // Every edit of b is validated and redrawn, whether or not h was mirrored.
            this.crossColumnSectionControlsValueChanged(sender, e);
        }

        /// <summary>
        /// 十字形截面上翼缘长度l1改变：上下对称时l2随之改变，全部对称时l2、l3、l4随之改变
        /// </summary>
        private void txbCrossColumnSection_l1_TextChanged(object sender, EventArgs e)
        {
            // l2 follows l1 under either up/down or all-same symmetry; these are the two cases in
            // which the down arm is locked.
            if (this.ckbCrossColumnSectionTdSame.Checked || this.ckbCrossColumnSectionAllSame.Checked)
            {
                this.txbCrossColumnSection_l2.Text = this.txbCrossColumnSection_l1.Text;
            }
            // Only "all same" also ties the left and right arm lengths to the up arm.
            if (this.ckbCrossColumnSectionAllSame.Checked)
            {
                this.txbCrossColumnSection_l3.Text = this.txbCrossColumnSection_l1.Text;
                this.txbCrossColumnSection_l4.Text = this.txbCrossColumnSection_l1.Text;
            }
            this.crossColumnSectionControlsValueChanged(sender, e);
        }

        /// <summary>
        /// 十字形截面左翼缘长度l3改变：左右对称时右翼缘长度l4随之改变
        /// </summary>
        private void txbCrossColumnSection_l3_TextChanged(object sender, EventArgs e)
        {
            // l4 follows l3 under left/right symmetry. Under "all same" both l3 and l4 already
            // copy l1, and this keeps l4 equal to l3 as well.
            if (this.ckbCrossColumnSectionLrSame.Checked || this.ckbCrossColumnSectionAllSame.Checked)
            {
                this.txbCrossColumnSection_l4.Text = this.txbCrossColumnSection_l3.Text;
            }
            // The edit is validated and the preview redrawn after any mirroring.
            this.crossColumnSectionControlsValueChanged(sender, e);
        }

        /// <summary>
        /// Runs only after initialisation. It keeps the maximum longitudinal diameter no smaller
        /// than the minimum and then redraws the preview.
        /// </summary>
        private void cobCrossColumnSectionMinMaxDiameter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Before initialisation finishes, selections made in code are ignored here, so the
                // combo boxes can be filled without redraws.
                if (bolInitFinished == true)
                {
                    // With no item selected, SelectedItem is null and the ToString call throws
                    // into the catch, so nothing is redrawn.
                    RebarModel rebarMin = this.curModel.getRebarBySymbol(this.cobCrossColumnSectionMinDiameter.SelectedItem.ToString());
                    RebarModel rebarMax = this.curModel.getRebarBySymbol(this.cobCrossColumnSectionMaxDiameter.SelectedItem.ToString());

                    // In check mode only one diameter is used, so the order rule is not applied.
                    if (this.ckbCrossColumnSectionCheck.Checked == false)
                    {
                        //保证最大纵筋直径不小于最小纵筋直径
                        if (((System.Windows.Forms.ComboBox)sender).Name.Equals(this.cobCrossColumnSectionMinDiameter.Name))
                        {
                            // Example: the minimum moves to a 25 mm bar while the maximum is 20
                            // mm, so the maximum is raised to the minimum's text. Raising the
                            // maximum is the mirror case.
                            if (rebarMax.Diameter < rebarMin.Diameter)
                            {
                                // Assigning SelectedItem can raise this handler again for the
                                // other combo box; that pass finds the two diameters equal and
                                // changes nothing.
                                this.cobCrossColumnSectionMaxDiameter.SelectedItem = this.cobCrossColumnSectionMinDiameter.Text;
                            }
                        }
                        else if (((System.Windows.Forms.ComboBox)sender).Name.Equals(this.cobCrossColumnSectionMaxDiameter.Name))
                        {
                            if (rebarMax.Diameter < rebarMin.Diameter)
                            {
                                this.cobCrossColumnSectionMinDiameter.SelectedItem = this.cobCrossColumnSectionMaxDiameter.Text;
                            }
                        }
                    }

                    // false keeps the current bar counts, because a diameter change does not reset
                    // the count boxes to their full ranges.
                    redrawCrossColumnSection(false);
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
        /// Validates the dimension and cover boxes for the status bar only. The preview is redrawn
        /// even when errors are found. A box that does not parse skips the redraw and goes to the
        /// catch.
        /// </summary>
        private void crossColumnSectionControlsValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // All seven values are parsed before any check, so one box that does not parse
                // suppresses the messages for all the others.
                double b = 0.0, h = 0.0, l1 = 0.0, l2 = 0.0, l3 = 0.0, l4 = 0.0, maskant = 0.0;

                string strErr0 = "";

                // double.Parse follows the current culture and throws on empty or non-numeric
                // text.
                b = double.Parse(this.txbCrossColumnSection_b.Text);
                h = double.Parse(this.txbCrossColumnSection_h.Text);
                l1 = double.Parse(this.txbCrossColumnSection_l1.Text);
                l2 = double.Parse(this.txbCrossColumnSection_l2.Text);
                l3 = double.Parse(this.txbCrossColumnSection_l3.Text);
                l4 = double.Parse(this.txbCrossColumnSection_l4.Text);
                maskant = double.Parse(this.txbCrossColumnSectionMaskant.Text);

                // The status bar gets either the joined range messages or an empty text, so an
                // earlier message clears once the sizes are fixed.
                strErr0 = checkCrossColumnSectionSize(b, h, l1, l2, l3, l4, maskant);
                if (strErr0.Length > 0)
                {
                    this.stabpInfo0.Text = strErr0.Trim();
                }
                else
                {
                    this.stabpInfo0.Text = "";
                }

                // true, because a dimension change can move every arm's count range; each Start
                // box goes to its new minimum and each End box to its new maximum.
                redrawCrossColumnSection(true);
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
        /// Every dimension must lie in [100, 10000]; the cover may not be negative nor exceed 30%
        /// of the arm widths b and h. Returns all violations in one message, or "" when none.
        /// </summary>
        private string checkCrossColumnSectionSize(double b, double h, double l1, double l2, double l3, double l4, double maskant)
        {
            // The first message has no leading space, but each later one adds a space in front.
            // When b is valid but h is not, the result begins with a space, which is why callers
            // Trim it.
            string strErr0 = "";
            if (b > 10000 || b < 100)
            {
                strErr0 += string.Format("上下翼宽b超出范围[{0}-{1}]", 100, 10000);
            }
            if (h > 10000 || h < 100)
            {
                strErr0 += " " + string.Format("左右翼高h超出范围[{0}-{1}]", 100, 10000);
            }
            if (l1 > 10000 || l1 < 100)
            {
                strErr0 += " " + string.Format("上翼缘长度l1超出范围[{0}-{1}]", 100, 10000);
            }
            if (l2 > 10000 || l2 < 100)
            {
                strErr0 += " " + string.Format("下翼缘长度l2超出范围[{0}-{1}]", 100, 10000);
            }
            if (l3 > 10000 || l3 < 100)
            {
                strErr0 += " " + string.Format("左翼缘长度l3超出范围[{0}-{1}]", 100, 10000);
            }
            if (l4 > 10000 || l4 < 100)
            {
                strErr0 += " " + string.Format("右翼缘长度l4超出范围[{0}-{1}]", 100, 10000);
            }
            // Example: with b 400, h 300 and cover 100, the limit from h is 0.3 × 300 = 90. Since
            // 100 > 90 the cover message is added. A negative cover is always reported.
            if (maskant > b * 0.3 || maskant > h * 0.3 || maskant < 0)
            {
                strErr0 += " " + string.Format($"保护层厚度设置不合理");
            }
            return strErr0;
        }

        /// <summary>
        /// Handles a change in any bar-count box: it keeps Start no larger than End within the
        /// box's own arm and then redraws the preview without resetting counts.
        /// </summary>
        private void nudCrossColumnSectionNumberChanged(object sender, EventArgs e)
        {
            try
            {
                // Each pair is detached while one box corrects the other, so the correction does
                // not re-enter this handler; only the pair that owns the sender can change.
                NumericUpDown[,] nudPairs = new NumericUpDown[,]
                {
                    { nudCrossColumnSectionStartNumber_A, nudCrossColumnSectionEndNumber_A },
                    { nudCrossColumnSectionStartNumber_B, nudCrossColumnSectionEndNumber_B },
                    { nudCrossColumnSectionStartNumber_C, nudCrossColumnSectionEndNumber_C },
                    { nudCrossColumnSectionStartNumber_D, nudCrossColumnSectionEndNumber_D },
                    { nudCrossColumnSectionStartNumber_E, nudCrossColumnSectionEndNumber_E },
                };
                // All five pairs are visited, but the sender's Name matches at most one pair, so
                // only that pair can change.
                for (int i = 0; i < nudPairs.GetLength(0); i++)
                {
                    NumericUpDown nudStart = nudPairs[i, 0];
                    NumericUpDown nudEnd = nudPairs[i, 1];
                    nudStart.ValueChanged -= new EventHandler(nudCrossColumnSectionNumberChanged);
                    nudEnd.ValueChanged -= new EventHandler(nudCrossColumnSectionNumberChanged);
                    // Keeps Start ≤ End within the pair; the box the user moved drags the other.
                    if (((NumericUpDown)sender).Name.Equals(nudStart.Name))
                    {
                        // Example: End is 3 and the user raises Start to 5, so End becomes 5. Both
                        // boxes of a pair share one range, so this assignment stays in range.
                        if (nudEnd.Value < nudStart.Value)
                        {
                            nudEnd.Value = nudStart.Value;
                        }
                    }
                    else if (((NumericUpDown)sender).Name.Equals(nudEnd.Name))
                    {
                        // Example: Start is 5 and the user lowers End to 3, so Start drops to 3.
                        if (nudEnd.Value < nudStart.Value)
                        {
                            nudStart.Value = nudEnd.Value;
                        }
                    }
                    nudStart.ValueChanged += new EventHandler(nudCrossColumnSectionNumberChanged);
                    nudEnd.ValueChanged += new EventHandler(nudCrossColumnSectionNumberChanged);
                }

                // The default false keeps the counts just entered, which redraw only clamps into
                // range.
                redrawCrossColumnSection();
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
        /// Toggles the advanced group. The button text always names the action the next click will
        /// perform.
        /// </summary>
        private void btnCrossAdvancedOption_Click(object sender, EventArgs e)
        {
            // The group's current visibility decides both the new text and the new state, so the
            // two cannot drift apart.
            if (gpbCrossAdvancedOption.Visible)
            {
                btnCrossAdvancedOption.Text = "显示高级设置";
                gpbCrossAdvancedOption.Visible = false;
            }
            else
            {
                btnCrossAdvancedOption.Text = "关闭高级设置";
                gpbCrossAdvancedOption.Visible = true;
            }
        }

        /// <summary>
        /// 上下翼缘对称：下翼缘长度l2与下钢筋(B)取上翼缘(A)的值并锁定
        /// </summary>
        private void ckbCrossColumnSectionTdSame_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ckbCrossColumnSectionTdSame.Checked == true)
                {
                    // l2 is set from l1 before it is locked, so the locked box always shows the up
                    // arm's length.
                    txbCrossColumnSection_l2.Text = txbCrossColumnSection_l1.Text;
                    txbCrossColumnSection_l2.Enabled = false;

                    // The copied counts are held inside B's range; the redraw below then sets B
                    // from the model.
                    copyCrossColumnSectionNudValue(nudCrossColumnSectionStartNumber_A, nudCrossColumnSectionStartNumber_B);
                    nudCrossColumnSectionStartNumber_B.Enabled = false;

                    copyCrossColumnSectionNudValue(nudCrossColumnSectionEndNumber_A, nudCrossColumnSectionEndNumber_B);
                    nudCrossColumnSectionEndNumber_B.Enabled = false;
                }
                else
                {
                    // With "all same" still ticked the down arm stays locked.
                    bool bolEnabled = !ckbCrossColumnSectionAllSame.Checked;
                    // The down arm unlocks only when "all same" is off, because "all same" locks B
                    // as well.
                    txbCrossColumnSection_l2.Enabled = bolEnabled;
                    nudCrossColumnSectionStartNumber_B.Enabled = bolEnabled;
                    nudCrossColumnSectionEndNumber_B.Enabled = bolEnabled;
                }

                // The redraw runs under this try, so a failure while applying the symmetry ends in
                // the catch.
                redrawCrossColumnSection();
            }
            catch (Exception ex)
            {
                // When the failure came from ticking the box, the box is unticked. That raises
                // this handler again through the else branch, which unlocks the down arm and shows
                // no popup.
                if (ckbCrossColumnSectionTdSame.Checked)
                {
                    ckbCrossColumnSectionTdSame.Checked = false;
                    string s_Message = string.Format("截面参数不适合修改为\"上下翼缘对称\"，请先修改其它参数");
                    stabpInfo0.Text = s_Message;
                }
                else
                {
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
        /// 左右翼缘对称：右翼缘长度l4与右钢筋(D)取左翼缘(C)的值并锁定
        /// </summary>
        private void ckbCrossColumnSectionLrSame_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ckbCrossColumnSectionLrSame.Checked == true)
                {
                    // l4 takes l3's value before it is locked, in the same way as the up/down
                    // case.
                    txbCrossColumnSection_l4.Text = txbCrossColumnSection_l3.Text;
                    txbCrossColumnSection_l4.Enabled = false;

                    // D's counts take C's, held inside D's own range.
                    copyCrossColumnSectionNudValue(nudCrossColumnSectionStartNumber_C, nudCrossColumnSectionStartNumber_D);
                    nudCrossColumnSectionStartNumber_D.Enabled = false;

                    copyCrossColumnSectionNudValue(nudCrossColumnSectionEndNumber_C, nudCrossColumnSectionEndNumber_D);
                    nudCrossColumnSectionEndNumber_D.Enabled = false;
                }
                else
                {
                    // The right arm stays locked while "all same" is ticked.
                    bool bolEnabled = !ckbCrossColumnSectionAllSame.Checked;
                    txbCrossColumnSection_l4.Enabled = bolEnabled;
                    nudCrossColumnSectionStartNumber_D.Enabled = bolEnabled;
                    nudCrossColumnSectionEndNumber_D.Enabled = bolEnabled;
                }

                redrawCrossColumnSection();
            }
            catch (Exception ex)
            {
                // Unticking re-enters this handler through its else branch, which unlocks D unless
                // "all same" still holds it.
                if (ckbCrossColumnSectionLrSame.Checked)
                {
                    ckbCrossColumnSectionLrSame.Checked = false;
                    string s_Message = string.Format("截面参数不适合修改为\"左右翼缘对称\"，请先修改其它参数");
                    stabpInfo0.Text = s_Message;
                }
                else
                {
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
        /// 全部翼缘对称：左右翼高h取上下翼宽b，其它三个翼缘的长度和钢筋取上翼缘(A)的值并锁定
        /// </summary>
        private void ckbCrossColumnSectionAllSame_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ckbCrossColumnSectionAllSame.Checked == true)
                {
                    // h is made equal to b, so all four arms share one width before the lengths
                    // are copied.
                    txbCrossColumnSection_h.Text = txbCrossColumnSection_b.Text;
                    txbCrossColumnSection_h.Enabled = false;

                    // All three arm lengths take l1; the other arms follow A in the same way as
                    // with the count boxes below.
                    txbCrossColumnSection_l2.Text = txbCrossColumnSection_l1.Text;
                    txbCrossColumnSection_l2.Enabled = false;
                    txbCrossColumnSection_l3.Text = txbCrossColumnSection_l1.Text;
                    txbCrossColumnSection_l3.Enabled = false;
                    txbCrossColumnSection_l4.Text = txbCrossColumnSection_l1.Text;
                    txbCrossColumnSection_l4.Enabled = false;

                    // Each mirrored pair is copied from A and locked in turn; the copies are held
                    // inside each target's range.
                    copyCrossColumnSectionNudValue(nudCrossColumnSectionStartNumber_A, nudCrossColumnSectionStartNumber_B);
                    nudCrossColumnSectionStartNumber_B.Enabled = false;
                    copyCrossColumnSectionNudValue(nudCrossColumnSectionEndNumber_A, nudCrossColumnSectionEndNumber_B);
                    nudCrossColumnSectionEndNumber_B.Enabled = false;

                    copyCrossColumnSectionNudValue(nudCrossColumnSectionStartNumber_A, nudCrossColumnSectionStartNumber_C);
                    nudCrossColumnSectionStartNumber_C.Enabled = false;
                    copyCrossColumnSectionNudValue(nudCrossColumnSectionEndNumber_A, nudCrossColumnSectionEndNumber_C);
                    nudCrossColumnSectionEndNumber_C.Enabled = false;

                    copyCrossColumnSectionNudValue(nudCrossColumnSectionStartNumber_A, nudCrossColumnSectionStartNumber_D);
                    nudCrossColumnSectionStartNumber_D.Enabled = false;
                    copyCrossColumnSectionNudValue(nudCrossColumnSectionEndNumber_A, nudCrossColumnSectionEndNumber_D);
                    nudCrossColumnSectionEndNumber_D.Enabled = false;
                }
                else
                {
                    // Unchecking only unlocks; fields still covered by the up/down or left/right
                    // symmetry stay locked.
                    txbCrossColumnSection_h.Enabled = true;
                    // h, l3 and arm C are locked only by "all same", so they always unlock here.
                    txbCrossColumnSection_l3.Enabled = true;
                    nudCrossColumnSectionStartNumber_C.Enabled = true;
                    nudCrossColumnSectionEndNumber_C.Enabled = true;

                    // The down arm stays locked while up/down symmetry is still ticked.
                    txbCrossColumnSection_l2.Enabled = !ckbCrossColumnSectionTdSame.Checked;
                    nudCrossColumnSectionStartNumber_B.Enabled = !ckbCrossColumnSectionTdSame.Checked;
                    nudCrossColumnSectionEndNumber_B.Enabled = !ckbCrossColumnSectionTdSame.Checked;

                    // The right arm stays locked while left/right symmetry is still ticked.
                    txbCrossColumnSection_l4.Enabled = !ckbCrossColumnSectionLrSame.Checked;
                    nudCrossColumnSectionStartNumber_D.Enabled = !ckbCrossColumnSectionLrSame.Checked;
                    nudCrossColumnSectionEndNumber_D.Enabled = !ckbCrossColumnSectionLrSame.Checked;
                }

                redrawCrossColumnSection();
            }
            catch (Exception ex)
            {
                // A failure while ticking unticks the box, which re-enters this handler and runs
                // the unlock branch above.
                if (ckbCrossColumnSectionAllSame.Checked)
                {
                    ckbCrossColumnSectionAllSame.Checked = false;
                    string s_Message = string.Format("截面参数不适合修改为\"全部翼缘对称\"，请先修改其它参数");
                    stabpInfo0.Text = s_Message;
                }
                else
                {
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
        /// Switches between check mode and design mode by hiding or showing every End count box,
        /// its label and the maximum diameter, and then redraws.
        /// </summary>
        private void ckbCrossColumnSectionCheck_CheckStateChanged(object sender, EventArgs e)
        {
            // In check mode only Start counts are entered. The End counts and the max diameter are
            // hidden here.
            bool bolVisible = !ckbCrossColumnSectionCheck.Checked;

            // Hidden End boxes keep their values, and nudCrossColumnSectionNumberChanged still
            // raises them when a Start box is set above them.
            lblCrossColumnSectionMaxDiameter.Visible = bolVisible;
            cobCrossColumnSectionMaxDiameter.Visible = bolVisible;

            lblCrossColumnSectionEndNumber_A.Visible = bolVisible;
            nudCrossColumnSectionEndNumber_A.Visible = bolVisible;

            lblCrossColumnSectionEndNumber_B.Visible = bolVisible;
            nudCrossColumnSectionEndNumber_B.Visible = bolVisible;

            lblCrossColumnSectionEndNumber_C.Visible = bolVisible;
            nudCrossColumnSectionEndNumber_C.Visible = bolVisible;

            lblCrossColumnSectionEndNumber_D.Visible = bolVisible;
            nudCrossColumnSectionEndNumber_D.Visible = bolVisible;

            lblCrossColumnSectionEndNumber_E.Visible = bolVisible;
            nudCrossColumnSectionEndNumber_E.Visible = bolVisible;

            // The redraw keeps the counts, so leaving check mode shows the End values as they
            // were.
            redrawCrossColumnSection();
        }

        /// <summary>
        /// Rebuilds the preview from the controls. Its parameter is passed to
        /// setNudCrossColumnSectionNumberValueMaxMin to choose between resetting the count boxes
        /// and keeping them.
        /// </summary>
        private void redrawCrossColumnSection(bool bolAllReset = false)
        {
            // Nothing is read or drawn while the controls are being filled in code.
            if (bolInitFinished)
            {
                // The controls are read into a clone, so a preview never changes archCross0. Only
                // the save button commits a copy.
                ArchCrossModel archCrossTemp0 = (ArchCrossModel)archCross0.clone();
                // The getter fills the clone from the current texts, selections and counts.
                getCrossColumnSectionControlsValue(archCrossTemp0);
                // The clamped counts are written into the clone and the boxes, with their handlers
                // detached, so this step raises no further redraw.
                setNudCrossColumnSectionNumberValueMaxMin(archCrossTemp0, bolAllReset);
                setCrossColumnSectionNeedSaveState(true);
                // This runs before a new Paint handler is attached, on every redraw.
                clearPanelEventHandler(panRightTopGraph);
                // The lambda holds this redraw's archCrossTemp0, so each later repaint of the
                // panel draws this preview until the next redraw.
                this.panRightTopGraph.Paint += (s0, e0) =>
                {
                    panGraph_Section_Paint(panRightTopGraph, archCrossTemp0);
                };
                // Refresh repaints the panel at once with the new handler.
                panRightTopGraph.Refresh();
            }
        }

        /// <summary>
        /// Saves the section shown in the editor. An edited section replaces its entry in the
        /// project, and a new section is added to both the project and the tree. Duplicate names
        /// are refused.
        /// </summary>
        private void btnSaveCrossColumnSection_Click(object sender, EventArgs e)
        {
            try
            {
                int sectionIndex = -1;
                // The model is rebuilt from the controls into a clone of archCross0; what is saved
                // is this clone, not the preview model.
                ArchCrossModel archCrossTemp0 = (ArchCrossModel)this.archCross0.clone();
                // Parsing errors are already reported inside the getter.
                if (!getCrossColumnSectionControlsValue(archCrossTemp0))
                {
                    return;
                }
                // The check is run again on the parsed model values, so a save is refused even
                // when the status bar message was missed.
                string s_Message = checkCrossColumnSectionSize(archCrossTemp0.baseGeometry.updownwidth, archCrossTemp0.baseGeometry.leftrightwidth,
                    archCrossTemp0.baseGeometry.upflength, archCrossTemp0.baseGeometry.downflength,
                    archCrossTemp0.baseGeometry.leftflength, archCrossTemp0.baseGeometry.rightflength, archCrossTemp0.maskant);
                if (s_Message.Length > 0)
                {
                    // The thrown message reaches the catch below, which shows it together with the
                    // stack trace.
                    throw new Exception(s_Message.Trim());
                }

                // An edited section is found by the tree node's current text, which still holds
                // the old name, so a rename replaces the right entry.
                if (archCrossTemp0.isModify == true)
                {
                    // A negative index means no entry matches the node text, which is reported as
                    // an error.
                    sectionIndex = curProject.getSectionIndexByName(tnodeSectionModify.Text);
                    if (sectionIndex >= 0)
                    {
                        int sameNameIndex = curProject.getSectionIndexByName(archCrossTemp0.name);
                        // Example: editing "C1" and renaming it to "C2" while another entry is
                        // named "C2" is refused. Keeping the name "C1" matches its own index and
                        // is allowed.
                        if (sameNameIndex >= 0 && sameNameIndex != sectionIndex)
                        {
                            s_Message = string.Format("截面名称\"{0}\"已存在，请重新修改", archCrossTemp0.name);
                            MessageBoxEx.Show(this.panMidMain, s_Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            stabpInfo0.Text = s_Message.Trim();
                            return;
                        }
                        // The entry is replaced in place, so its position in sectionList is kept,
                        // and the tree node takes the new name.
                        curProject.sectionList[sectionIndex] = archCrossTemp0.clone();
                        tnodeSectionModify.Text = archCrossTemp0.name;
                    }
                    else
                    {
                        throw new Exception("异常错误：保存截面失败(未找到修改的截面)");
                    }
                }
                else
                {
                    // A new section is saved only if no entry has its name yet.
                    sectionIndex = curProject.getSectionIndexByName(archCrossTemp0.name);
                    if (sectionIndex < 0)
                    {
                        TreeNode tnodeRoot = null;
                        TreeNode tnodeTemp = new TreeNode(archCrossTemp0.name);
                        // The tree branch is chosen by the model's sectionType. If none of these
                        // types matches, tnodeRoot stays null.
                        if (archCrossTemp0.sectionType == SectionType.NormalColumnSection)
                        {
                            tnodeRoot = getTopTreeNodeByNodeName("tnodRegularColumnSection", tvLeftSections);
                        }
                        else if (archCrossTemp0.sectionType == SectionType.UnregularColumnSection)
                        {
                            tnodeRoot = getTopTreeNodeByNodeName("tnodUnregularColumnSection", tvLeftSections);
                        }
                        else if (archCrossTemp0.sectionType == SectionType.PolygonColumnSection)
                        {
                            tnodeRoot = getTopTreeNodeByNodeName("tnodPolygonColumnSection", tvLeftSections);
                        }
                        else if (archCrossTemp0.sectionType == SectionType.SectionSteelColumnSection)
                        {
                            tnodeRoot = getTopTreeNodeByNodeName("tnodSectionSteelColumnSection", tvLeftSections);
                        }
                        else if (archCrossTemp0.sectionType == SectionType.WallSection)
                        {
                            tnodeRoot = getTopTreeNodeByNodeName("tnodWallSection", tvLeftSections);
                        }
                        else if (archCrossTemp0.sectionType == SectionType.BeamSection)
                        {
                            tnodeRoot = getTopTreeNodeByNodeName("tnodBeamSection", tvLeftSections);
                        }
                        else if (archCrossTemp0.sectionType == SectionType.SectionSteelBeamSection)
                        {
                            tnodeRoot = getTopTreeNodeByNodeName("tnodSectionSteelBeamSection", tvLeftSections);
                        }
                        else if (archCrossTemp0.sectionType == SectionType.ReinforcedColumnSection)
                        {
                            tnodeRoot = getTopTreeNodeByNodeName("tnodReinforcedColumnSection", tvLeftSections);
                        }

                        // Nothing has been changed yet at this point, so a missing branch leaves
                        // both the tree and the project untouched.
                        if (tnodeRoot == null)
                        {
                            throw new Exception("异常错误：保存截面失败(未找到截面根节点)");
                        }
                        // The branch is expanded and scrolled into view so the new node is
                        // visible.
                        tnodeRoot.Nodes.Add(tnodeTemp);
                        tnodeRoot.ExpandAll();
                        tnodeRoot.EnsureVisible();
                        // Both the form model and the copy are flagged as modified, so a second
                        // save replaces this entry instead of failing the duplicate-name check.
                        this.archCross0.isModify = true;
                        archCrossTemp0.isModify = true;

                        // The list gets the result of clone(), not archCrossTemp0 itself.
                        this.curProject.sectionList.Add(archCrossTemp0.clone());
                        // Later saves find this entry through the new node's text.
                        tnodeSectionModify = tnodeTemp;
                    }
                    else
                    {
                        // Saving a new section under a name already in the project is refused, and
                        // the list and tree stay unchanged.
                        s_Message = string.Format("截面名称\"{0}\"已存在，请重新修改", archCrossTemp0.name);
                        MessageBoxEx.Show(this.panMidMain, s_Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        stabpInfo0.Text = s_Message.Trim();
                        return;
                    }
                }
                // The save button is disabled only after a save succeeds; every refused or failed
                // path returns or throws before this step.
                setCrossColumnSectionNeedSaveState(false);
                s_Message = string.Format("截面\"{0}\"保存成功", archCrossTemp0.name);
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

        #endregion
    }
}
