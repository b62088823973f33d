/*
 * Drives the L-shaped column reinforcement panel of the form: section-size text boxes, min/max
 * rebar diameter combo boxes, and a start/end pair of bar-count NumericUpDowns for each of the
 * ends A, B, C0 and C1. Most control events end in redrawLshapedColumnSection, which clones
 * archLshaped0 and passes the clone to getLshapedColumnSectionControlsValue. It then clamps the
 * count controls through setNudLshapedColumnSectionNumberValueMaxMin, marks the scheme as needing
 * a save, and rebinds the drawing panel's Paint handler to that clone. Because
 * nudLshapedColumnSectionNumberChanged itself calls redrawLshapedColumnSection, every method that
 * writes count values detaches that handler first and reattaches it afterwards, which stops the
 * loop. Errors go to the status text stabpInfo0 and, when bolShowErrorMessageInPopupWindow is set,
 * also to a popup.
 */
using System;
using System.Windows.Forms;

namespace ValvoTec
{
    public partial class ValvoTec : System.Windows.Forms.Form
    {
        #region 配筋设计
        /// <summary>
        /// 设置L形柱子的A、B、C三个端的配筋变量的增加区间
        /// </summary>
        /// <param name="atm0">L形柱截面变量</param>
        /// <param name="bolAllReset">是否全部重置为区间的最小值和最大值</param>
        private void setNudLshapedColumnSectionNumberValueMaxMin(ArchLshapedModel atm0, bool bolAllReset = false)
        {
            // Every exception in the body, including the null check just below, is caught here and
            // reported in the status text; nothing reaches the caller.
            try
            {
                if (atm0 == null)
                {
                    throw new System.Exception("L形柱截面变量为空");
                }

                // The clone receives the limits from setRebarCount, and the code below reads its
                // start/end fields as the allowed min and max for each end. The same fields on
                // atm0 are read as the user's current picks, so the two objects must stay separate
                // here.
                ArchLshapedModel curArchModel = (ArchLshapedModel)atm0.clone();
                // After this call, for example, curArchModel.upStartSBarCount..upEndSBarCount is
                // the inclusive range used for end A.
                curArchModel.setRebarCount(curModel);

                // Setting Minimum, Maximum or Value can raise ValueChanged, and the handler would
                // call redrawLshapedColumnSection and so re-enter this method. Removing with a new
                // delegate instance works because delegates with the same target and method
                // compare equal.
                nudLshapedColumnSectionStartNumber_A.ValueChanged -= new System.EventHandler(nudLshapedColumnSectionNumberChanged);
                nudLshapedColumnSectionEndNumber_A.ValueChanged -= new System.EventHandler(nudLshapedColumnSectionNumberChanged);

                // Start and end controls share one range so that either can take any allowed
                // count. The range is set before Value because assigning a Value outside
                // Minimum..Maximum throws ArgumentOutOfRangeException.
                nudLshapedColumnSectionStartNumber_A.Minimum = curArchModel.upStartSBarCount;
                nudLshapedColumnSectionStartNumber_A.Maximum = curArchModel.upEndSBarCount;
                nudLshapedColumnSectionEndNumber_A.Minimum = curArchModel.upStartSBarCount;
                nudLshapedColumnSectionEndNumber_A.Maximum = curArchModel.upEndSBarCount;

                // Clamp the stored start count into the range and write it back into atm0, so the
                // caller's model holds the clamped value too. Example with range 2..6: a stored 8
                // becomes 6 and a stored 1 becomes 2.
                if (atm0.upStartSBarCount < curArchModel.upStartSBarCount)
                {
                    atm0.upStartSBarCount = curArchModel.upStartSBarCount;
                }
                else if (atm0.upStartSBarCount > curArchModel.upEndSBarCount)
                {
                    atm0.upStartSBarCount = curArchModel.upEndSBarCount;
                }

                // The end count is clamped on its own against the same range; the
                // start-not-above-end order is kept by nudLshapedColumnSectionNumberChanged, not
                // here.
                if (atm0.upEndSBarCount < curArchModel.upStartSBarCount)
                {
                    atm0.upEndSBarCount = curArchModel.upStartSBarCount;
                }
                else if (atm0.upEndSBarCount > curArchModel.upEndSBarCount)
                {
                    atm0.upEndSBarCount = curArchModel.upEndSBarCount;
                }

                // With bolAllReset the controls span the whole range (for range 2..6 and picks 3
                // and 4 they show 2 and 6); otherwise they show the clamped picks.
                if (bolAllReset)
                {
                    nudLshapedColumnSectionStartNumber_A.Value = curArchModel.upStartSBarCount;
                    nudLshapedColumnSectionEndNumber_A.Value = curArchModel.upEndSBarCount;
                }
                else
                {
                    nudLshapedColumnSectionStartNumber_A.Value = atm0.upStartSBarCount;
                    nudLshapedColumnSectionEndNumber_A.Value = atm0.upEndSBarCount;
                }


                // Each -= must be matched by one += after the writes. An extra += would run the
                // handler twice per change, and a missing one would stop the controls from
                // responding.
                nudLshapedColumnSectionStartNumber_A.ValueChanged += new System.EventHandler(nudLshapedColumnSectionNumberChanged);
                nudLshapedColumnSectionEndNumber_A.ValueChanged += new System.EventHandler(nudLshapedColumnSectionNumberChanged);



                nudLshapedColumnSectionStartNumber_B.ValueChanged -= new System.EventHandler(nudLshapedColumnSectionNumberChanged);
                nudLshapedColumnSectionEndNumber_B.ValueChanged -= new System.EventHandler(nudLshapedColumnSectionNumberChanged);

                // End B takes its range from the right-side counts.
                nudLshapedColumnSectionStartNumber_B.Minimum = curArchModel.rightStartSBarCount;
                nudLshapedColumnSectionStartNumber_B.Maximum = curArchModel.rightEndSBarCount;
                nudLshapedColumnSectionEndNumber_B.Minimum = curArchModel.rightStartSBarCount;
                nudLshapedColumnSectionEndNumber_B.Maximum = curArchModel.rightEndSBarCount;

                if (atm0.rightStartSBarCount < curArchModel.rightStartSBarCount)
                {
                    atm0.rightStartSBarCount = curArchModel.rightStartSBarCount;
                }
                else if (atm0.rightStartSBarCount > curArchModel.rightEndSBarCount)
                {
                    atm0.rightStartSBarCount = curArchModel.rightEndSBarCount;
                }

                if (atm0.rightEndSBarCount < curArchModel.rightStartSBarCount)
                {
                    atm0.rightEndSBarCount = curArchModel.rightStartSBarCount;
                }
                else if (atm0.rightEndSBarCount > curArchModel.rightEndSBarCount)
                {
                    atm0.rightEndSBarCount = curArchModel.rightEndSBarCount;
                }

                if (bolAllReset)
                {
                    nudLshapedColumnSectionStartNumber_B.Value = curArchModel.rightStartSBarCount;
                    nudLshapedColumnSectionEndNumber_B.Value = curArchModel.rightEndSBarCount;
                }
                else
                {
                    nudLshapedColumnSectionStartNumber_B.Value = atm0.rightStartSBarCount;
                    nudLshapedColumnSectionEndNumber_B.Value = atm0.rightEndSBarCount;
                }

                // With flange symmetry on, B copies A's displayed values after its own clamp. The
                // copy succeeds only while A's value lies inside B's range; otherwise it throws
                // and the catch below reports it.
                if (atm0.baseGeometry.lrSame)
                {
                    nudLshapedColumnSectionStartNumber_B.Value = nudLshapedColumnSectionStartNumber_A.Value;
                    nudLshapedColumnSectionEndNumber_B.Value = nudLshapedColumnSectionEndNumber_A.Value;
                }

                nudLshapedColumnSectionStartNumber_B.ValueChanged += new System.EventHandler(nudLshapedColumnSectionNumberChanged);
                nudLshapedColumnSectionEndNumber_B.ValueChanged += new System.EventHandler(nudLshapedColumnSectionNumberChanged);




                nudLshapedColumnSectionStartNumber_C0.ValueChanged -= new System.EventHandler(nudLshapedColumnSectionNumberChanged);
                nudLshapedColumnSectionEndNumber_C0.ValueChanged -= new System.EventHandler(nudLshapedColumnSectionNumberChanged);

                // End C0 takes its range from the C_leftdown counts.
                nudLshapedColumnSectionStartNumber_C0.Minimum = curArchModel.C_leftdownStartSBarCount;
                nudLshapedColumnSectionStartNumber_C0.Maximum = curArchModel.C_leftdownEndSBarCount;
                nudLshapedColumnSectionEndNumber_C0.Minimum = curArchModel.C_leftdownStartSBarCount;
                nudLshapedColumnSectionEndNumber_C0.Maximum = curArchModel.C_leftdownEndSBarCount;

                if (atm0.C_leftdownStartSBarCount < curArchModel.C_leftdownStartSBarCount)
                {
                    atm0.C_leftdownStartSBarCount = curArchModel.C_leftdownStartSBarCount;
                }
                else if (atm0.C_leftdownStartSBarCount > curArchModel.C_leftdownEndSBarCount)
                {
                    atm0.C_leftdownStartSBarCount = curArchModel.C_leftdownEndSBarCount;
                }

                if (atm0.C_leftdownEndSBarCount < curArchModel.C_leftdownStartSBarCount)
                {
                    atm0.C_leftdownEndSBarCount = curArchModel.C_leftdownStartSBarCount;
                }
                else if (atm0.C_leftdownEndSBarCount > curArchModel.C_leftdownEndSBarCount)
                {
                    atm0.C_leftdownEndSBarCount = curArchModel.C_leftdownEndSBarCount;
                }


                // Same full-range or keep-picks choice as for A.
                if (bolAllReset)
                {
                    nudLshapedColumnSectionStartNumber_C0.Value = curArchModel.C_leftdownStartSBarCount;
                    nudLshapedColumnSectionEndNumber_C0.Value = curArchModel.C_leftdownEndSBarCount;
                }
                else
                {
                    nudLshapedColumnSectionStartNumber_C0.Value = atm0.C_leftdownStartSBarCount;
                    nudLshapedColumnSectionEndNumber_C0.Value = atm0.C_leftdownEndSBarCount;
                }

                nudLshapedColumnSectionStartNumber_C0.ValueChanged += new System.EventHandler(nudLshapedColumnSectionNumberChanged);
                nudLshapedColumnSectionEndNumber_C0.ValueChanged += new System.EventHandler(nudLshapedColumnSectionNumberChanged);



                nudLshapedColumnSectionStartNumber_C1.ValueChanged -= new System.EventHandler(nudLshapedColumnSectionNumberChanged);
                nudLshapedColumnSectionEndNumber_C1.ValueChanged -= new System.EventHandler(nudLshapedColumnSectionNumberChanged);

                // End C1 takes its range from the C_rightup counts.
                nudLshapedColumnSectionStartNumber_C1.Minimum = curArchModel.C_rightupStartSBarCount;
                nudLshapedColumnSectionStartNumber_C1.Maximum = curArchModel.C_rightupEndSBarCount;
                nudLshapedColumnSectionEndNumber_C1.Minimum = curArchModel.C_rightupStartSBarCount;
                nudLshapedColumnSectionEndNumber_C1.Maximum = curArchModel.C_rightupEndSBarCount;

                if (atm0.C_rightupStartSBarCount < curArchModel.C_rightupStartSBarCount)
                {
                    atm0.C_rightupStartSBarCount = curArchModel.C_rightupStartSBarCount;
                }
                else if (atm0.C_rightupStartSBarCount > curArchModel.C_rightupEndSBarCount)
                {
                    atm0.C_rightupStartSBarCount = curArchModel.C_rightupEndSBarCount;
                }

                if (atm0.C_rightupEndSBarCount < curArchModel.C_rightupStartSBarCount)
                {
                    atm0.C_rightupEndSBarCount = curArchModel.C_rightupStartSBarCount;
                }
                else if (atm0.C_rightupEndSBarCount > curArchModel.C_rightupEndSBarCount)
                {
                    atm0.C_rightupEndSBarCount = curArchModel.C_rightupEndSBarCount;
                }

                if (bolAllReset)
                {
                    nudLshapedColumnSectionStartNumber_C1.Value = curArchModel.C_rightupStartSBarCount;
                    nudLshapedColumnSectionEndNumber_C1.Value = curArchModel.C_rightupEndSBarCount;
                }
                else
                {
                    nudLshapedColumnSectionStartNumber_C1.Value = atm0.C_rightupStartSBarCount;
                    nudLshapedColumnSectionEndNumber_C1.Value = atm0.C_rightupEndSBarCount;
                }

                // With centre symmetry on, C1 mirrors C0, just as B mirrors A.
                if (atm0.baseGeometry.cSame)
                {
                    nudLshapedColumnSectionStartNumber_C1.Value = nudLshapedColumnSectionStartNumber_C0.Value;
                    nudLshapedColumnSectionEndNumber_C1.Value = nudLshapedColumnSectionEndNumber_C0.Value;
                }



                // The handler is reattached only after the last C1 write, so none of this method's
                // own assignments trigger a redraw.
                nudLshapedColumnSectionStartNumber_C1.ValueChanged += new System.EventHandler(nudLshapedColumnSectionNumberChanged);
                nudLshapedColumnSectionEndNumber_C1.ValueChanged += new System.EventHandler(nudLshapedColumnSectionNumberChanged);

            }
            catch (System.Exception ex0)
            {
                // The status text gets the quoted message followed by the stack trace. The popup
                // removes CR/LF pairs from both the message and the stack trace.
                string strErrMessage = string.Format("\"{0}\"{1}", ex0.Message.ToString(), ex0.StackTrace.ToString());
                stabpInfo0.Text = strErrMessage;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex0.StackTrace.ToString().Replace("\r\n", ""), ex0.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 设置L形柱配筋方案的保存按钮是否可用
        /// </summary>
        /// <param name="bolModified">配筋方案设置参数是否已改变</param>
        private void setLshapedColumnSectionNeedSaveState(bool bolModified = true)
        {
            // The default is true, which is how redrawLshapedColumnSection marks each redraw as an
            // unsaved change.
            if (bolModified)
            {
                btnSaveLshapedColumnSection.Enabled = true;
            }
            else
            {
                btnSaveLshapedColumnSection.Enabled = false;
            }
        }

        /// <summary>
        /// L形截面肢宽改变时相应的改变另一肢相关变量
        /// </summary>
        private void txbLshapedColumnSection_b1l1_TextChanged(object sender, EventArgs e)
        {
            // While symmetry is checked, the second limb's text boxes follow every edit of b1/l1.
            // The validation and redraw then run whether or not the box is checked.
            if (ckbLshapedColumnSectionLrSame.Checked)
            {
                txbLshapedColumnSection_l2.Text = txbLshapedColumnSection_l1.Text;
                txbLshapedColumnSection_b2.Text = txbLshapedColumnSection_b1.Text;
            }
            lshapedColumnSectionControlsValueChanged(sender, e);
        }

        /// <summary>
        /// L形截面钢筋最大值和最小值的变化保持一致性
        /// </summary>
        private void cobLshapedColumnSectionMinMaxDiameter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Nothing runs until bolInitFinished is set, so changes made while the form is
                // being set up neither look up rebars nor redraw.
                if (bolInitFinished)
                {
                    // Both rebars are looked up by the selected symbol. An empty selection makes
                    // ToString throw, and that is caught below.
                    RebarModel rerbarMin = curModel.getRebarBySymbol(cobLshapedColumnSectionMinDiameter.SelectedItem.ToString());
                    RebarModel rerbarMax = curModel.getRebarBySymbol(cobLshapedColumnSectionMaxDiameter.SelectedItem.ToString());

                    // The min-above-max check runs only when the check mode is off, which is when
                    // the max-diameter combo is visible (see the check-box handler further down).
                    // In check mode only the min diameter is used.
                    if (!ckbLshapedColumnSectionCheck.Checked)
                    {
                        // The changed combo wins. Choosing a min diameter larger than the current
                        // max moves the max selection onto the new min item, and a smaller max
                        // pulls the min down in the same way.
                        if (((System.Windows.Forms.ComboBox)sender).Name.Equals(cobLshapedColumnSectionMinDiameter.Name))
                        {
                            if (rerbarMax.Diameter < rerbarMin.Diameter)
                            {
                                cobLshapedColumnSectionMaxDiameter.SelectedItem = cobLshapedColumnSectionMinDiameter.Text;
                            }
                        }

                        if (((System.Windows.Forms.ComboBox)sender).Name.Equals(cobLshapedColumnSectionMaxDiameter.Name))
                        {
                            if (rerbarMax.Diameter < rerbarMin.Diameter)
                            {
                                cobLshapedColumnSectionMinDiameter.SelectedItem = cobLshapedColumnSectionMaxDiameter.Text;
                            }
                        }
                    }

                    // Redraws without a reset, so the bar counts picked so far are kept and only
                    // clamped.
                    redrawLshapedColumnSection();
                }
            }
            catch (System.Exception ex0)
            {
                string strErrMessage = string.Format("\"{0}\"{1}", ex0.Message.ToString(), ex0.StackTrace.ToString());
                stabpInfo0.Text = strErrMessage;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex0.StackTrace.ToString().Replace("\r\n", ""), ex0.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// L形柱子设计截面参数发生变化
        /// </summary>
        private void lshapedColumnSectionControlsValueChanged(object sender, EventArgs e)
        {
            try
            {
                // These defaults are overwritten at once. If any text is not a number, Parse
                // throws, the catch reports it, and no redraw happens.
                double numTempB1 = 400;
                double numTempB2 = 400;
                double numTempL1 = 400;
                double numTempL2 = 400;
                double numTempMaskant = 40;
                string rtbOutPut = "";

                numTempB1 = System.Double.Parse(txbLshapedColumnSection_b1.Text);
                numTempL1 = System.Double.Parse(txbLshapedColumnSection_l1.Text);
                numTempB2 = System.Double.Parse(txbLshapedColumnSection_b2.Text);
                numTempL2 = System.Double.Parse(txbLshapedColumnSection_l2.Text);
                numTempMaskant = System.Double.Parse(txbLshapedColumnSectionMaskant.Text);

                // Each size must lie in [100, 10000]. Messages build up separated by spaces; for
                // example, b1=50 together with l2=20000 gives two messages. These checks only
                // inform the user and do not block the redraw below.
                if (numTempB1 > 10000 || numTempB1 < 100)
                {
                    rtbOutPut += string.Format("肢宽b1超出范围[{0}-{1}]", 100, 10000);
                }

                if (numTempB2 > 10000 || numTempB2 < 100)
                {
                    rtbOutPut += " " + string.Format("肢高b2超出范围[{0}-{1}]", 100, 10000);
                }

                if (numTempL1 > 10000 || numTempL1 < 100)
                {
                    rtbOutPut += " " + string.Format("肢高l1超出范围[{0}-{1}]", 100, 10000);
                }

                if (numTempL2 > 10000 || numTempL2 < 100)
                {
                    rtbOutPut += " " + string.Format("肢宽l2超出范围[{0}-{1}]", 100, 10000);
                }

                // Cover must be non-negative and no more than 30% of both b1 and b2. For b1=400
                // and b2=300 the upper limit is 90.
                if (numTempMaskant > numTempB1 * 0.3 || numTempMaskant > numTempB2 * 0.3 || numTempMaskant < 0)
                {
                    rtbOutPut += " " + string.Format("保护层厚度设置不合理");
                }

                // Trim removes the leading space when the first failure was not b1. The empty
                // branch clears a message left by an earlier edit.
                if (rtbOutPut.Length > 0)
                {
                    stabpInfo0.Text = rtbOutPut.Trim();
                }
                else
                {
                    stabpInfo0.Text = "";
                }

                // Passing true because the geometry changed, so every count control is reset to
                // the full new range instead of keeping old picks.
                redrawLshapedColumnSection(true);
            }
            catch (System.Exception ex0)
            {
                string strErrMessage = string.Format("\"{0}\"{1}", ex0.Message.ToString(), ex0.StackTrace.ToString());
                stabpInfo0.Text = strErrMessage;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex0.StackTrace.ToString().Replace("\r\n", ""), ex0.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// L形柱子某端受力钢筋最大数量和最小数量发生变化
        /// </summary>
        private void nudLshapedColumnSectionNumberChanged(object sender, EventArgs e)
        {
            try
            {
                // Each pair is detached only while its partner may be corrected, so the correction
                // does not re-enter this handler. Only the pair that contains the sender matches a
                // Name test; for the other pairs the detach and reattach have no effect.
                nudLshapedColumnSectionStartNumber_A.ValueChanged -= new System.EventHandler(nudLshapedColumnSectionNumberChanged);
                nudLshapedColumnSectionEndNumber_A.ValueChanged -= new System.EventHandler(nudLshapedColumnSectionNumberChanged);

                // The rule is start ≤ end, and the control that was changed wins. Raising start
                // from 3 to 5 while end is 4 lifts end to 5; lowering end below start pulls start
                // down to end.
                if (((System.Windows.Forms.NumericUpDown)sender).Name.Equals(nudLshapedColumnSectionStartNumber_A.Name))
                {
                    if (nudLshapedColumnSectionEndNumber_A.Value < nudLshapedColumnSectionStartNumber_A.Value)
                    {
                        nudLshapedColumnSectionEndNumber_A.Value = nudLshapedColumnSectionStartNumber_A.Value;
                    }
                }
                else if (((System.Windows.Forms.NumericUpDown)sender).Name.Equals(nudLshapedColumnSectionEndNumber_A.Name))
                {
                    if (nudLshapedColumnSectionEndNumber_A.Value < nudLshapedColumnSectionStartNumber_A.Value)
                    {
                        nudLshapedColumnSectionStartNumber_A.Value = nudLshapedColumnSectionEndNumber_A.Value;
                    }
                }

                nudLshapedColumnSectionStartNumber_A.ValueChanged += new System.EventHandler(nudLshapedColumnSectionNumberChanged);
                nudLshapedColumnSectionEndNumber_A.ValueChanged += new System.EventHandler(nudLshapedColumnSectionNumberChanged);


                // Same rule for end B.
                nudLshapedColumnSectionStartNumber_B.ValueChanged -= new System.EventHandler(nudLshapedColumnSectionNumberChanged);
                nudLshapedColumnSectionEndNumber_B.ValueChanged -= new System.EventHandler(nudLshapedColumnSectionNumberChanged);

                if (((System.Windows.Forms.NumericUpDown)sender).Name.Equals(nudLshapedColumnSectionStartNumber_B.Name))
                {
                    if (nudLshapedColumnSectionEndNumber_B.Value < nudLshapedColumnSectionStartNumber_B.Value)
                    {
                        nudLshapedColumnSectionEndNumber_B.Value = nudLshapedColumnSectionStartNumber_B.Value;
                    }
                }
                else if (((System.Windows.Forms.NumericUpDown)sender).Name.Equals(nudLshapedColumnSectionEndNumber_B.Name))
                {
                    if (nudLshapedColumnSectionEndNumber_B.Value < nudLshapedColumnSectionStartNumber_B.Value)
                    {
                        nudLshapedColumnSectionStartNumber_B.Value = nudLshapedColumnSectionEndNumber_B.Value;
                    }
                }

                nudLshapedColumnSectionStartNumber_B.ValueChanged += new System.EventHandler(nudLshapedColumnSectionNumberChanged);
                nudLshapedColumnSectionEndNumber_B.ValueChanged += new System.EventHandler(nudLshapedColumnSectionNumberChanged);


                // Same rule for end C0.
                nudLshapedColumnSectionStartNumber_C0.ValueChanged -= new System.EventHandler(nudLshapedColumnSectionNumberChanged);
                nudLshapedColumnSectionEndNumber_C0.ValueChanged -= new System.EventHandler(nudLshapedColumnSectionNumberChanged);

                if (((System.Windows.Forms.NumericUpDown)sender).Name.Equals(nudLshapedColumnSectionStartNumber_C0.Name))
                {
                    if (nudLshapedColumnSectionEndNumber_C0.Value < nudLshapedColumnSectionStartNumber_C0.Value)
                    {
                        nudLshapedColumnSectionEndNumber_C0.Value = nudLshapedColumnSectionStartNumber_C0.Value;
                    }
                }
                else if (((System.Windows.Forms.NumericUpDown)sender).Name.Equals(nudLshapedColumnSectionEndNumber_C0.Name))
                {
                    if (nudLshapedColumnSectionEndNumber_C0.Value < nudLshapedColumnSectionStartNumber_C0.Value)
                    {
                        nudLshapedColumnSectionStartNumber_C0.Value = nudLshapedColumnSectionEndNumber_C0.Value;
                    }
                }

                nudLshapedColumnSectionStartNumber_C0.ValueChanged += new System.EventHandler(nudLshapedColumnSectionNumberChanged);
                nudLshapedColumnSectionEndNumber_C0.ValueChanged += new System.EventHandler(nudLshapedColumnSectionNumberChanged);


                // Same rule for end C1.
                nudLshapedColumnSectionStartNumber_C1.ValueChanged -= new System.EventHandler(nudLshapedColumnSectionNumberChanged);
                nudLshapedColumnSectionEndNumber_C1.ValueChanged -= new System.EventHandler(nudLshapedColumnSectionNumberChanged);
                if (((System.Windows.Forms.NumericUpDown)sender).Name.Equals(nudLshapedColumnSectionStartNumber_C1.Name))
                {
                    if (nudLshapedColumnSectionEndNumber_C1.Value < nudLshapedColumnSectionStartNumber_C1.Value)
                    {
                        nudLshapedColumnSectionEndNumber_C1.Value = nudLshapedColumnSectionStartNumber_C1.Value;
                    }
                }
                else if (((System.Windows.Forms.NumericUpDown)sender).Name.Equals(nudLshapedColumnSectionEndNumber_C1.Name))
                {
                    if (nudLshapedColumnSectionEndNumber_C1.Value < nudLshapedColumnSectionStartNumber_C1.Value)
                    {
                        nudLshapedColumnSectionStartNumber_C1.Value = nudLshapedColumnSectionEndNumber_C1.Value;
                    }
                }

                nudLshapedColumnSectionStartNumber_C1.ValueChanged += new System.EventHandler(nudLshapedColumnSectionNumberChanged);
                nudLshapedColumnSectionEndNumber_C1.ValueChanged += new System.EventHandler(nudLshapedColumnSectionNumberChanged);

                // Redraw without a reset, so the values just set are kept. Through
                // setNudLshapedColumnSectionNumberValueMaxMin they may still be clamped or
                // mirrored by the symmetry flags.
                redrawLshapedColumnSection();
            }
            catch (System.Exception ex0)
            {
                string strErrMessage = string.Format("\"{0}\"{1}", ex0.Message.ToString(), ex0.StackTrace.ToString());
                stabpInfo0.Text = strErrMessage;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex0.StackTrace.ToString().Replace("\r\n", ""), ex0.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 打开关闭L形柱子配筋设计方案的高级选项
        /// </summary>
        private void btnLshapedAdvancedOption_Click(object sender, EventArgs e)
        {
            // Toggles the advanced-options group, with the button caption naming the next action.
            if (gpbLshapedAdvancedOption.Visible)
            {
                btnLshapedAdvancedOption.Text = "显示高级设置";
                gpbLshapedAdvancedOption.Visible = false;
            }
            else
            {
                btnLshapedAdvancedOption.Text = "关闭高级设置";
                gpbLshapedAdvancedOption.Visible = true;
            }
        }

        /// <summary>
        /// 配筋方案的左右对称的复选框改变时，响应的改变指定的Control的属性值
        /// </summary>
        private void ckbLshapedColumnSectionLrSame_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checking copies the first limb's sizes and A's counts into the second limb and
                // B, then disables them so they can't drift. Assigning the B values can raise its
                // ValueChanged and so run nudLshapedColumnSectionNumberChanged.
                if (ckbLshapedColumnSectionLrSame.Checked)
                {
                    txbLshapedColumnSection_b2.Text = txbLshapedColumnSection_b1.Text;
                    txbLshapedColumnSection_b2.Enabled = false;

                    txbLshapedColumnSection_l2.Text = txbLshapedColumnSection_l1.Text;
                    txbLshapedColumnSection_l2.Enabled = false;

                    // This throws ArgumentOutOfRangeException if A's value lies outside B's
                    // current range, which leads to the catch below.
                    nudLshapedColumnSectionStartNumber_B.Value = nudLshapedColumnSectionStartNumber_A.Value;
                    nudLshapedColumnSectionStartNumber_B.Enabled = false;

                    nudLshapedColumnSectionEndNumber_B.Value = nudLshapedColumnSectionEndNumber_A.Value;
                    nudLshapedColumnSectionEndNumber_B.Enabled = false;
                }
                else
                {
                    // Unchecking only re-enables the controls; the copied values stay until the
                    // user edits them.
                    txbLshapedColumnSection_b2.Enabled = true;
                    txbLshapedColumnSection_l2.Enabled = true;

                    nudLshapedColumnSectionStartNumber_B.Enabled = true;
                    nudLshapedColumnSectionEndNumber_B.Enabled = true;
                }

                redrawLshapedColumnSection();
            }
            catch (System.Exception ex0)
            {
                // If enabling symmetry failed, the box is unchecked again, which raises
                // CheckedChanged and runs the unchecked branch. A short hint is shown instead of
                // the raw exception.
                if (ckbLshapedColumnSectionLrSame.Checked)
                {
                    ckbLshapedColumnSectionLrSame.Checked = false;
                    string strErrMessage = string.Format("截面参数不适合修改为\"翼缘对称\"，请先修改其它参数");
                    stabpInfo0.Text = strErrMessage;
                }
                else
                {
                    string strErrMessage = string.Format("\"{0}\"{1}", ex0.Message.ToString(), ex0.StackTrace.ToString());
                    stabpInfo0.Text = strErrMessage;
                    if (bolShowErrorMessageInPopupWindow)
                    {
                        MessageBoxEx.Show(panMidMain, ex0.StackTrace.ToString().Replace("\r\n", ""), ex0.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Centre-symmetry counterpart of the flange-symmetry handler: while checked, C1's counts
        /// copy C0's and are locked; a failure unchecks the box and shows a hint.
        /// </summary>
        private void ckbLshapedColumnSectionCenterSame_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ckbLshapedColumnSectionCenterSame.Checked)
                {
                    // This throws if C0's value lies outside C1's range, which leads to the catch
                    // below.
                    nudLshapedColumnSectionStartNumber_C1.Value = nudLshapedColumnSectionStartNumber_C0.Value;
                    nudLshapedColumnSectionStartNumber_C1.Enabled = false;

                    nudLshapedColumnSectionEndNumber_C1.Value = nudLshapedColumnSectionEndNumber_C0.Value;
                    nudLshapedColumnSectionEndNumber_C1.Enabled = false;
                }
                else
                {

                    nudLshapedColumnSectionStartNumber_C1.Enabled = true;
                    nudLshapedColumnSectionEndNumber_C1.Enabled = true;
                }

                redrawLshapedColumnSection();
            }
            catch (System.Exception ex0)
            {
                if (ckbLshapedColumnSectionCenterSame.Checked)
                {
                    ckbLshapedColumnSectionCenterSame.Checked = false;
                    string strErrMessage = string.Format("截面参数不适合修改为\"中心对称\"，请先修改其它参数");
                    stabpInfo0.Text = strErrMessage;
                }
                else
                {
                    string strErrMessage = string.Format("\"{0}\"{1}", ex0.Message.ToString(), ex0.StackTrace.ToString());
                    stabpInfo0.Text = strErrMessage;
                    if (bolShowErrorMessageInPopupWindow)
                    {
                        MessageBoxEx.Show(panMidMain, ex0.StackTrace.ToString().Replace("\r\n", ""), ex0.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }

        private void ckbLshapedColumnSectionCheck_CheckStateChanged(object sender, EventArgs e)
        {
            // Check mode uses single values, so the max-diameter and every end-count control are
            // hidden. Their values stay in place and are shown again when the box is cleared.
            if (ckbLshapedColumnSectionCheck.Checked)
            {
                lblLshapedColumnSectionMaxDiameter.Visible = false;
                cobLshapedColumnSectionMaxDiameter.Visible = false;
                lblLshapedColumnSectionEndNumber_A.Visible = false;
                nudLshapedColumnSectionEndNumber_A.Visible = false;
                lblLshapedColumnSectionEndNumber_B.Visible = false;
                nudLshapedColumnSectionEndNumber_B.Visible = false;
                lblLshapedColumnSectionEndNumber_C0.Visible = false;
                nudLshapedColumnSectionEndNumber_C0.Visible = false;
                lblLshapedColumnSectionEndNumber_C1.Visible = false;
                nudLshapedColumnSectionEndNumber_C1.Visible = false;
            }
            else
            {
                lblLshapedColumnSectionMaxDiameter.Visible = true;
                cobLshapedColumnSectionMaxDiameter.Visible = true;
                lblLshapedColumnSectionEndNumber_A.Visible = true;
                nudLshapedColumnSectionEndNumber_A.Visible = true;
                lblLshapedColumnSectionEndNumber_B.Visible = true;
                nudLshapedColumnSectionEndNumber_B.Visible = true;
                lblLshapedColumnSectionEndNumber_C0.Visible = true;
                nudLshapedColumnSectionEndNumber_C0.Visible = true;
                lblLshapedColumnSectionEndNumber_C1.Visible = true;
                nudLshapedColumnSectionEndNumber_C1.Visible = true;
            }
            // False keeps the user's count picks; only the visibility changed.
            redrawLshapedColumnSection(false);
        }
        /// <summary>
        /// 重绘L形柱子的配筋设计图形
        /// </summary>
        private void redrawLshapedColumnSection(bool bolAllReset = false)
        {
            // Skipped until initialisation is finished, which covers the many handlers that end up
            // here.
            if (bolInitFinished)
            {
                // Edits go into a clone; archLshaped0 itself is not passed to the control reader
                // or the range setter here.
                ArchLshapedModel archLshapedModelTemp = (ArchLshapedModel)archLshaped0.clone();
                getLshapedColumnSectionControlsValue(archLshapedModelTemp);
                // Clamps the count controls to the limits derived from the clone and may write
                // clamped counts back into it.
                setNudLshapedColumnSectionNumberValueMaxMin(archLshapedModelTemp, bolAllReset);
                // Every redraw, even one caused only by a visibility toggle, enables the save
                // button.
                setLshapedColumnSectionNeedSaveState();

                // clearPanelEventHandler is called before the new lambda is added. The lambda
                // captures this redraw's clone, so later repaints keep drawing this state until
                // the next redraw replaces it.
                clearPanelEventHandler(panRightTopGraph);
                panRightTopGraph.Paint += (s0, e0) =>
                {
                    panGraph_Section_Paint(panRightTopGraph, archLshapedModelTemp, null);
                };

                // Refresh repaints right away instead of waiting for a later Paint.
                panRightTopGraph.Refresh();
            }
        }
        #endregion
    }
}
