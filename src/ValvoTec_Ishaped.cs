/*
 * Edits an I-shaped column section inside the main form: it fills the editor controls from a
 * section model, reads them back into a model, checks the dimensions and keeps the rebar-count
 * spinners in a computed range. The fields shared here are archIshaped0 (the section being
 * edited), bolInitFinished and the shared preview panel. modifyIshapedColumnSection clears
 * bolInitFinished, fills the controls and then sets the flag again, so the change handlers only
 * react to user edits after that point. Most handlers end in redrawIshapedColumnSection, which
 * clones archIshaped0, reads the controls into the clone, clamps the spinners and repaints the
 * preview from that clone. Because of this, routine edits do not write into archIshaped0 itself.
 */
namespace ValvoTec
{
    using System.Linq;
    using System.Windows.Forms;
    using System;
    using System.Runtime.Remoting.Contexts;
    using netDxf;
    using netDxf.Collections;

    public partial class ValvoTec : Form
    {
        /// <summary>
        /// Copies every editor control into aim0 and returns true when all of them were read. It
        /// returns false without touching aim0 when aim0 is null or the editor is still being
        /// filled. A text box that double.Parse rejects (such as an empty one) or a combo box with
        /// no selection throws. The exception is caught, reported and the method returns false. In
        /// that case any fields assigned before the failing line keep their new values.
        /// </summary>
        private bool getIshapedColumnSectionControlsValue(ArchIshapedModel aim0)
        {
            try
            {
                // While modifyIshapedColumnSection is filling the controls, they hold a mix of old
                // and new values, so nothing is read back until bolInitFinished is set.
                if (aim0 == null || bolInitFinished == false)
                {
                    return false;
                }
                aim0.name = txbIshapedColumnSectionName.Text.Trim();
                // Materials and rebars are looked up in curModel by the text of the selected item.
                // A combo box with no selection fails here with a null reference.
                aim0.concreteModel = curModel.getConcreteBySymbol(cobIshapedColumnSectionConcreteMaterial.SelectedItem.ToString());
                aim0.steelMaterial = curModel.getSteelMateriaBySymbol(cobIshapedColumnSectionSteelMaterial.SelectedItem.ToString());
                aim0.stirrupSBarModel = curModel.getRebarBySymbol(cobIshapedColumnSectionStirrup.SelectedItem.ToString());
                aim0.maskant = double.Parse(txbIshapedColumnSectionMaskant.Text);
                // The check box switches between checking a given layout (Check) and designing one
                // (Design). Further down, Check mode also changes how the end counts are taken.
                aim0.designType = ckbIshapedColumnSectionCheck.Checked ? DesignType.Check : DesignType.Design;

                // Sizes are parsed with the current culture. Range checking is not done here;
                // ishapedColumnSectionControlsValueChanged does it and only reports the result.
                aim0.baseGeometry.bwidth = double.Parse(txbIshapedColumnSection_b.Text);
                aim0.baseGeometry.bheight = double.Parse(txbIshapedColumnSection_h.Text);

                aim0.baseGeometry.ufwidth = double.Parse(txbIshapedColumnSection_l1.Text);
                aim0.baseGeometry.ufheight = double.Parse(txbIshapedColumnSection_f1.Text);
                aim0.baseGeometry.dfwidth = double.Parse(txbIshapedColumnSection_l2.Text);
                aim0.baseGeometry.dfheight = double.Parse(txbIshapedColumnSection_f2.Text);

                // These two combo boxes give the smallest and largest bar in Design mode. In Check
                // mode ckbIshapedColumnSectionCheck_CheckStateChanged relabels them as "other" and
                // "corner" bars.
                aim0.startSBarModel = curModel.getRebarBySymbol(cobIshapedColumnSectionMinDiameter.SelectedItem.ToString());
                aim0.endSBarModel = curModel.getRebarBySymbol(cobIshapedColumnSectionMaxDiameter.SelectedItem.ToString()); ;
                aim0.baseGeometry.tdSame = ckbIshapedColumnSectionTdSame.Checked;
                aim0.isBellySteel = ckbIshapedColumnSectionMidSteel.Checked;
                // The belly bar height is read even when belly bars are switched off. Only the
                // belly counts below depend on the check box.
                aim0.bSteelHeight = (double)nudlIshapedColumnSectionMidSteelHeight.Value;

                aim0.upStartSBarCount = (int)nudIshapedColumnSectionTopStartNumber.Value;
                aim0.upEndSBarCount = (int)nudIshapedColumnSectionTopEndNumber.Value;
                aim0.downStartSBarCount = (int)nudIshapedColumnSectionBottomStartNumber.Value;
                aim0.downEndSBarCount = (int)nudIshapedColumnSectionBottomEndNumber.Value;

                // With symmetric counts, the bottom counts are overwritten by the top counts
                // whatever the bottom spinners show. The bottom flange sizes are not copied here;
                // they rely on the text boxes being synchronised by the handlers.
                if (aim0.baseGeometry.tdSame == true)
                {
                    aim0.downStartSBarCount = aim0.upStartSBarCount;
                    aim0.downEndSBarCount = aim0.upEndSBarCount;
                }
                // When belly bars are off, bStartSBarCount and bEndSBarCount keep whatever aim0
                // already held. For the clones used in this file, that is archIshaped0's values.
                if (aim0.isBellySteel == true)
                {
                    aim0.bStartSBarCount = (int)nudIshapedColumnSectionMidStartNumber.Value;
                    aim0.bEndSBarCount = (int)nudIshapedColumnSectionMidEndNumber.Value;
                }
                // In Check mode the end-count spinners are hidden, so each end count is made equal
                // to its start count. This runs after the symmetry copy. Example: symmetric, top
                // start 4 and top end 6 gives bottom 4 and 6, and then every end count becomes 4.
                if (ckbIshapedColumnSectionCheck.Checked == true)
                {
                    aim0.upEndSBarCount = aim0.upStartSBarCount;
                    aim0.downEndSBarCount = aim0.downStartSBarCount;
                    aim0.bEndSBarCount = aim0.bStartSBarCount;
                }
                return true;
            }
            catch (Exception e1)
            {
                // The status bar gets the message in quotes followed by the stack trace. The
                // popup, when enabled, shows the same text with the line breaks removed.
                string tempStr = string.Format("\"{0}\"{1}", new Object[] { e1.Message.ToString(), e1.StackTrace.ToString() });
                stabpInfo0.Text = tempStr;
                if (bolShowErrorMessageInPopupWindow == true)
                {
                    MessageBoxEx.Show(panMidMain, e1.StackTrace.ToString().Replace("\r\n", ""), e1.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
        }
        /// <summary>
        /// Works out the allowed count range for each rebar row and moves the spinners into it.
        /// Each spinner's Minimum and Maximum are set first, then aim0's counts are clamped into
        /// that range, and then the spinners' Values are written. When bolAllReset is true, each
        /// start spinner goes to the lower bound and each end spinner to the upper bound, instead
        /// of showing aim0's clamped counts.
        /// </summary>
        private void setNudIshapedColumnSectionNumberValueMaxMin(ArchIshapedModel aim0, bool bolAllReset = false)
        {
            try
            {
                if (aim0 == null)
                {
                    throw new Exception("工字型柱截面变量为空");
                }
                // setRebarCount is run on a clone so aim0 keeps its counts. After the call,
                // temp0's start counts are used as lower bounds and its end counts as upper
                // bounds.
                ArchIshapedModel temp0 = (ArchIshapedModel)aim0.clone();
                temp0.setRebarCount(curModel);

                // The handler is detached because nudIshapedColumnSectionNumberChanged ends in
                // redrawIshapedColumnSection, which calls this method again. Leaving it attached
                // would let the Minimum, Maximum and Value changes below re-enter this method.
                this.nudIshapedColumnSectionTopStartNumber.ValueChanged -= new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
                this.nudIshapedColumnSectionTopEndNumber.ValueChanged -= new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
                this.nudIshapedColumnSectionBottomStartNumber.ValueChanged -= new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
                this.nudIshapedColumnSectionBottomEndNumber.ValueChanged -= new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
                // The start and end spinners of a row share the same range. Assigning a Value
                // outside [Minimum, Maximum] makes NumericUpDown throw
                // ArgumentOutOfRangeException, which is why aim0 is clamped before any Value is
                // written.
                this.nudIshapedColumnSectionTopStartNumber.Minimum = temp0.upStartSBarCount;
                this.nudIshapedColumnSectionTopStartNumber.Maximum = temp0.upEndSBarCount;
                this.nudIshapedColumnSectionTopEndNumber.Minimum = temp0.upStartSBarCount;
                this.nudIshapedColumnSectionTopEndNumber.Maximum = temp0.upEndSBarCount;
                this.nudIshapedColumnSectionBottomStartNumber.Minimum = temp0.downStartSBarCount;
                this.nudIshapedColumnSectionBottomStartNumber.Maximum = temp0.downEndSBarCount;
                this.nudIshapedColumnSectionBottomEndNumber.Minimum = temp0.downStartSBarCount;
                this.nudIshapedColumnSectionBottomEndNumber.Maximum = temp0.downEndSBarCount;

                // Clamping example: with a computed range of 4 to 8, a stored count of 10 becomes
                // 8 and a count of 2 becomes 4. A count already in range is left alone.
                if (aim0.upStartSBarCount < temp0.upStartSBarCount)
                {
                    aim0.upStartSBarCount = temp0.upStartSBarCount;
                }
                else if (aim0.upStartSBarCount > temp0.upEndSBarCount)
                {
                    aim0.upStartSBarCount = temp0.upEndSBarCount;
                }
                if (aim0.upEndSBarCount < temp0.upStartSBarCount)
                {
                    aim0.upEndSBarCount = temp0.upStartSBarCount;
                }
                else if (aim0.upEndSBarCount > temp0.upEndSBarCount)
                {
                    aim0.upEndSBarCount = temp0.upEndSBarCount;
                }

                if (aim0.downStartSBarCount < temp0.downStartSBarCount)
                {
                    aim0.downStartSBarCount = temp0.downStartSBarCount;
                }
                else if (aim0.downStartSBarCount > temp0.downEndSBarCount)
                {
                    aim0.downStartSBarCount = temp0.downEndSBarCount;
                }
                if (aim0.downEndSBarCount < temp0.downStartSBarCount)
                {
                    aim0.downEndSBarCount = temp0.downStartSBarCount;
                }
                else if (aim0.downEndSBarCount > temp0.downEndSBarCount)
                {
                    aim0.downEndSBarCount = temp0.downEndSBarCount;
                }
                // The reset path is reached through redrawIshapedColumnSection(true) after a size
                // or material edit. In that case the counts from the previous geometry are dropped
                // in favour of the new range's bounds.
                if (bolAllReset == true)
                {
                    this.nudIshapedColumnSectionTopStartNumber.Value = temp0.upStartSBarCount;
                    this.nudIshapedColumnSectionTopEndNumber.Value = temp0.upEndSBarCount;
                    this.nudIshapedColumnSectionBottomStartNumber.Value = temp0.downStartSBarCount;
                    this.nudIshapedColumnSectionBottomEndNumber.Value = temp0.downEndSBarCount;
                }
                else
                {
                    this.nudIshapedColumnSectionTopStartNumber.Value = aim0.upStartSBarCount;
                    this.nudIshapedColumnSectionTopEndNumber.Value = aim0.upEndSBarCount;
                    this.nudIshapedColumnSectionBottomStartNumber.Value = aim0.downStartSBarCount;
                    this.nudIshapedColumnSectionBottomEndNumber.Value = aim0.downEndSBarCount;
                }
                // With symmetric counts, the bottom row copies the top row's ranges and values.
                // Those spinners are disabled in that mode, and the handlers are still detached,
                // so nothing re-enters.
                if (aim0.baseGeometry.tdSame == true)
                {
                    this.nudIshapedColumnSectionBottomStartNumber.Minimum = this.nudIshapedColumnSectionTopStartNumber.Minimum;
                    this.nudIshapedColumnSectionBottomStartNumber.Maximum = this.nudIshapedColumnSectionTopStartNumber.Maximum;
                    this.nudIshapedColumnSectionBottomEndNumber.Minimum = this.nudIshapedColumnSectionTopEndNumber.Minimum;
                    this.nudIshapedColumnSectionBottomEndNumber.Maximum = this.nudIshapedColumnSectionTopEndNumber.Maximum;
                    this.nudIshapedColumnSectionBottomStartNumber.Value = this.nudIshapedColumnSectionTopStartNumber.Value;
                    this.nudIshapedColumnSectionBottomEndNumber.Value = this.nudIshapedColumnSectionTopEndNumber.Value;
                }
                // The handlers are reattached only after every programmatic change to the top and
                // bottom spinners, so user edits reach the handler again.
                this.nudIshapedColumnSectionTopStartNumber.ValueChanged += new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
                this.nudIshapedColumnSectionTopEndNumber.ValueChanged += new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
                this.nudIshapedColumnSectionBottomStartNumber.ValueChanged += new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
                this.nudIshapedColumnSectionBottomEndNumber.ValueChanged += new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);


                // The belly row is handled the same way, but only while its check box is ticked.
                // Its two spinners are detached and reattached separately from the top and bottom
                // rows.
                if (this.ckbIshapedColumnSectionMidSteel.Checked == true)
                {
                    this.nudIshapedColumnSectionMidStartNumber.ValueChanged -= new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
                    this.nudIshapedColumnSectionMidEndNumber.ValueChanged -= new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
                    this.nudIshapedColumnSectionMidStartNumber.Minimum = temp0.bStartSBarCount;
                    this.nudIshapedColumnSectionMidStartNumber.Maximum = temp0.bEndSBarCount;
                    this.nudIshapedColumnSectionMidEndNumber.Minimum = temp0.bStartSBarCount;
                    this.nudIshapedColumnSectionMidEndNumber.Maximum = temp0.bEndSBarCount;

                    if (aim0.bStartSBarCount < temp0.bStartSBarCount)
                    {
                        aim0.bStartSBarCount = temp0.bStartSBarCount;
                    }
                    else if (aim0.bStartSBarCount > temp0.bEndSBarCount)
                    {
                        aim0.bStartSBarCount = temp0.bEndSBarCount;
                    }
                    if (aim0.bEndSBarCount < temp0.bStartSBarCount)
                    {
                        aim0.bEndSBarCount = temp0.bStartSBarCount;
                    }
                    else if (aim0.bEndSBarCount > temp0.bEndSBarCount)
                    {
                        aim0.bEndSBarCount = temp0.bEndSBarCount;
                    }
                    if (bolAllReset == true)
                    {
                        this.nudIshapedColumnSectionMidStartNumber.Value = temp0.bStartSBarCount;
                        this.nudIshapedColumnSectionMidEndNumber.Value = temp0.bEndSBarCount;
                    }
                    else
                    {
                        this.nudIshapedColumnSectionMidStartNumber.Value = aim0.bStartSBarCount;
                        this.nudIshapedColumnSectionMidEndNumber.Value = aim0.bEndSBarCount;
                    }
                    this.nudIshapedColumnSectionMidStartNumber.ValueChanged += new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
                    this.nudIshapedColumnSectionMidEndNumber.ValueChanged += new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
                }
            }
            catch (Exception e1)
            {
                string tempStr = string.Format("\"{0}\"{1}", new Object[] { e1.Message.ToString(), e1.StackTrace.ToString() });
                stabpInfo0.Text = tempStr;
                if (bolShowErrorMessageInPopupWindow == true)
                {
                    MessageBoxEx.Show(panMidMain, e1.StackTrace.ToString().Replace("\r\n", ""), e1.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Enables the save button when bolModified is true. With no argument, which is how
        /// redrawIshapedColumnSection calls it, the section counts as changed.
        /// </summary>
        private void setIshapedColumnSectionNeedSaveState(bool bolModified = true)
        {
            btnSaveIshapedColumnSection.Enabled = bolModified;
        }
        /// <summary>
        /// Opens the editor for aim0, or for a new section when aim0 is null, and remembers the
        /// tree node it belongs to. It clears bolInitFinished, fills the controls and then sets the
        /// flag again. It then sets the save state, prepares the preview panel, reads the controls
        /// back into the model and attaches the painter. Errors are reported the same way as in the
        /// other methods.
        /// </summary>
        private void modifyIshapedColumnSection(TreeNode tnode0, ArchIshapedModel aim0, BorderType borderType = BorderType.Ishaped, SectionType sectionType = SectionType.NormalColumnSection)
        {
            try
            {
                // The flag stays false while setIshapedColumnSectionControlsValue fills the
                // controls. During that time the handlers that check it do not read or redraw
                // half-loaded values.
                bolInitFinished = false;
                archIshaped0 = aim0;

                if (aim0 == null)
                {
                    // A new name is "Ishaped" plus the current number padded to four digits, and
                    // then the counter is incremented. Example: maxSectioNumber 12 gives
                    // "Ishaped0012", and the field becomes 13.
                    this.maxSectioNumber = this.getMaxSectionNumber();
                    archIshaped0 = new ArchIshapedModel();
                    archIshaped0.name = string.Format("Ishaped{0:D4}", maxSectioNumber++);
                    // isModify false marks a section that has never been saved. Further down it
                    // causes the save button to start enabled.
                    archIshaped0.isModify = false;//全新的
                    // A new model gets its initial rebar counts from setRebarCount against the
                    // current model.
                    archIshaped0.setRebarCount(this.curModel);
                }
                // aim0 is rebound so that the isModify test below sees the newly created model
                // when null was passed in.
                aim0 = archIshaped0;
                tnodeSectionModify = tnode0;



                panMidMain.Controls.Clear();
                panRightBottomMain.Controls.Clear();
                panRightBottomMain.Visible = false;
                setAllControlsEnableState(panIshapedColumnSection, true);
                setIshapedColumnSectionControlsValue(archIshaped0);

                bolInitFinished = true;

                // A section that is already stored (isModify true) opens with the save button
                // disabled, and a new one opens with it enabled. Any later redraw enables it
                // again.
                setIshapedColumnSectionNeedSaveState(!aim0.isModify);
                panRightTopMain.Controls.Clear();
                panRightTopMain.Controls.Add(panRightTopGraph);
                panRightTopMain.Visible = true;
                panRightTopGraph.Visible = true;
                // clearPanelEventHandler is called before every Paint subscription in this file.
                // The lambda below reads the archIshaped0 field at paint time, so it draws
                // whichever model the field holds when painting happens.
                clearPanelEventHandler(panRightTopGraph);
                // Unlike the handlers, this call writes the controls straight into archIshaped0,
                // now that the flag allows it. This aligns the model with what is shown, for
                // example end counts equal to start counts in Check mode.
                getIshapedColumnSectionControlsValue(archIshaped0);
                panRightTopGraph.Paint += (s0, e0) => { panGraph_Section_Paint(panRightTopGraph, archIshaped0); };
                panRightTopGraph.Refresh();


                panMidMain.Controls.Add(panIshapedColumnSection);
                panMidMain.Refresh();
            }
            catch (Exception e1)
            {
                string tempStr = string.Format("\"{0}\"{1}", new Object[] { e1.Message.ToString(), e1.StackTrace.ToString() });
                stabpInfo0.Text = tempStr;
                if (bolShowErrorMessageInPopupWindow == true)
                {
                    MessageBoxEx.Show(panMidMain, e1.StackTrace.ToString().Replace("\r\n", ""), e1.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Switches symmetric top and bottom rebar counts on or off. When switching on, it disables
        /// the bottom flange boxes and bottom spinners. It then copies the top ranges, flange texts
        /// and values into the bottom row before redrawing. Writing a bottom Value can itself raise
        /// nudIshapedColumnSectionNumberChanged, because that handler is attached to the bottom
        /// spinners.
        /// </summary>
        private void ckbIshapedColumnSectionTdSame_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ckbIshapedColumnSectionTdSame.Checked == true)
                {
                    this.nudIshapedColumnSectionBottomStartNumber.Enabled = false;
                    this.nudIshapedColumnSectionBottomEndNumber.Enabled = false;
                    this.txbIshapedColumnSection_l2.Enabled = false;
                    this.txbIshapedColumnSection_f2.Enabled = false;

                    this.nudIshapedColumnSectionBottomStartNumber.Minimum = this.nudIshapedColumnSectionTopStartNumber.Minimum;
                    this.nudIshapedColumnSectionBottomStartNumber.Maximum = this.nudIshapedColumnSectionTopStartNumber.Maximum;
                    this.nudIshapedColumnSectionBottomEndNumber.Minimum = this.nudIshapedColumnSectionTopEndNumber.Minimum;
                    this.nudIshapedColumnSectionBottomEndNumber.Maximum = this.nudIshapedColumnSectionTopEndNumber.Maximum;
                    txbIshapedColumnSection_l2.Text = txbIshapedColumnSection_l1.Text;
                    txbIshapedColumnSection_f2.Text = txbIshapedColumnSection_f1.Text;
                    this.nudIshapedColumnSectionBottomStartNumber.Value = this.nudIshapedColumnSectionTopStartNumber.Value;
                    this.nudIshapedColumnSectionBottomEndNumber.Value = this.nudIshapedColumnSectionTopEndNumber.Value;
                }
                else
                {
                    this.txbIshapedColumnSection_l2.Enabled = true;
                    this.txbIshapedColumnSection_f2.Enabled = true;
                    this.nudIshapedColumnSectionBottomStartNumber.Enabled = true;
                    this.nudIshapedColumnSectionBottomEndNumber.Enabled = true;

                }
                this.redrawIshapedColumnSection();
            }
            catch (Exception e1)
            {
                // When switching to symmetric fails, the box is unchecked and a fixed status
                // message asks the user to change other parameters first. In this case no stack
                // trace or popup is shown.
                if (ckbIshapedColumnSectionTdSame.Checked == true)
                {
                    ckbIshapedColumnSectionTdSame.Checked = false;
                    string tempStr = string.Format("截面参数不适合修改为\"钢筋数量对称\"，请先修改其它参数", new object[] { });
                    stabpInfo0.Text = tempStr;
                }
                else
                {
                    string tempStr = string.Format("\"{0}\"{1}", new Object[] { e1.Message.ToString(), e1.StackTrace.ToString() });
                    stabpInfo0.Text = tempStr;
                    if (bolShowErrorMessageInPopupWindow == true)
                    {
                        MessageBoxEx.Show(panMidMain, e1.StackTrace.ToString().Replace("\r\n", ""), e1.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// Serves both diameter combo boxes, and the sender's name decides which one changed. In
        /// Design mode it keeps the larger bar at least as large as the smaller one by copying the
        /// changed box's text into the other box. Example: min set to 25 while max is 20 makes max
        /// 25. The copied selection can fire this handler again, but the diameters are then in
        /// order, so nothing more changes.
        /// </summary>
        private void cobIshapedColumnSectionMinMaxDiameter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (bolInitFinished == true)
                {
                    // Both rebars are looked up before the branch. An item missing from the combo
                    // box makes SelectedItem null, which throws and ends in the catch block.
                    RebarModel rebar0 = curModel.getRebarBySymbol(cobIshapedColumnSectionMinDiameter.SelectedItem.ToString());
                    RebarModel rebar1 = curModel.getRebarBySymbol(cobIshapedColumnSectionMaxDiameter.SelectedItem.ToString());
                    // In Check mode the two boxes hold "other" and "corner" bars, so their sizes
                    // are not kept in order.
                    if (ckbIshapedColumnSectionCheck.Checked == false)
                    {
                        if (((ComboBox)sender).Name.Equals(this.cobIshapedColumnSectionMinDiameter.Name))
                        {
                            if (rebar1.Diameter < rebar0.Diameter)
                            {
                                this.cobIshapedColumnSectionMaxDiameter.SelectedItem = cobIshapedColumnSectionMinDiameter.Text;
                            }
                        }
                        else if (((ComboBox)sender).Name.Equals(this.cobIshapedColumnSectionMaxDiameter.Name))
                        {
                            if (rebar1.Diameter < rebar0.Diameter)
                            {
                                this.cobIshapedColumnSectionMinDiameter.SelectedItem = cobIshapedColumnSectionMaxDiameter.Text;
                            }
                        }
                    }
                    this.redrawIshapedColumnSection();
                }
            }
            catch (Exception e1)
            {
                string tempStr = string.Format("\"{0}\"{1}", new Object[] { e1.Message.ToString(), e1.StackTrace.ToString() });
                stabpInfo0.Text = tempStr;
                if (bolShowErrorMessageInPopupWindow == true)
                {
                    MessageBoxEx.Show(panMidMain, e1.StackTrace.ToString().Replace("\r\n", ""), e1.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Reacts to size or material edits. It first mirrors the bottom flange in symmetric mode.
        /// It then updates the belly bar height range and collects every size problem into one
        /// status line. Finally it redraws with a full reset of the count ranges, and problems
        /// found here are only reported, never blocking the redraw.
        /// </summary>
        private void ishapedColumnSectionControlsValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (bolInitFinished == true && ckbIshapedColumnSectionTdSame.Checked == true)
                {
                    // The bottom flange texts are mirrored before the parsing below, so dfwidth
                    // and dfheight already hold the top flange values.
                    txbIshapedColumnSection_l2.Text = txbIshapedColumnSection_l1.Text;
                    txbIshapedColumnSection_f2.Text = txbIshapedColumnSection_f1.Text;
                }
                // A clone is used so that reading the controls leaves archIshaped0 untouched. If
                // the editor is not ready, the clone simply keeps archIshaped0's values.
                ArchIshapedModel tempArchIshaped0 = (ArchIshapedModel)archIshaped0.clone();
                this.getIshapedColumnSectionControlsValue(tempArchIshaped0);
                string reStr = "";
                double bwidth = double.Parse(txbIshapedColumnSection_b.Text);
                double bheight = double.Parse(txbIshapedColumnSection_h.Text);

                double ufwidth = double.Parse(txbIshapedColumnSection_l1.Text);
                double ufheight = double.Parse(txbIshapedColumnSection_f1.Text);
                double dfwidth = double.Parse(txbIshapedColumnSection_l2.Text);
                double dfheight = double.Parse(txbIshapedColumnSection_f2.Text);

                double maskant = double.Parse(txbIshapedColumnSectionMaskant.Text);

                // The lowest belly bar height is three times (bar diameter + minimum bar spacing).
                // Example: 20 + 50 gives 210.
                double min_steelHeight = (tempArchIshaped0.startSBarModel.Diameter + curModel.minColBarDist) * 3;
                // The highest belly bar height is the full height (web plus both flanges) minus
                // cover, stirrup, bar and spacing on each side. Example: 600 + 200 + 200 = 1000,
                // minus 2 × (30 + 10 + 20 + 50) = 220, gives 780.
                double max_steelHeight = tempArchIshaped0.baseGeometry.bheight + tempArchIshaped0.baseGeometry.ufheight + tempArchIshaped0.baseGeometry.dfheight
                    - (tempArchIshaped0.maskant + tempArchIshaped0.stirrupSBarModel.Diameter + tempArchIshaped0.startSBarModel.Diameter + curModel.minColBarDist) * 2;
                // When no height fits, belly bars are switched off. The handler is then called
                // directly so its controls get disabled, and it uses neither sender nor e, so
                // nulls are accepted.
                if (max_steelHeight < min_steelHeight)
                {
                    ckbIshapedColumnSectionMidSteel.Checked = false;
                    ckbIshapedColumnSectionMidSteel_CheckedChanged(null, null);
                }
                else
                {
                    // The limits are cut to whole numbers, so 780.6 becomes 780.
                    nudlIshapedColumnSectionMidSteelHeight.Minimum = (int)min_steelHeight;
                    nudlIshapedColumnSectionMidSteelHeight.Maximum = (int)max_steelHeight;
                }

                // Each failed check appends its own message, and all but the first are prefixed
                // with a space. The Trim below removes the leading space when the first check
                // passed. Sizes must lie between 100 and 10000 inclusive.
                if (bwidth > 10000.0 || bwidth < 100.0)
                {
                    reStr = reStr + string.Format("截面腹宽超出范围[{0}-{1}]", 100, 10000);
                }
                if (bheight > 10000.0 || bheight < 100.0)
                {
                    reStr = reStr + " " + string.Format("截面腹高超出范围[{0}-{1}]", 100, 10000);
                }
                if (ufwidth > 10000.0 || ufwidth < 100.0)
                {
                    reStr = reStr + " " + string.Format("上翼缘宽度超出范围[{0}-{1}]", 100, 10000);
                }
                // Each flange must be at least 100 wider than the web. Example: a web of width 300
                // needs a flange width of 400 or more.
                if (ufwidth < (bwidth + 100.0))
                {
                    reStr = reStr + " " + string.Format("上翼缘宽度不合理", new object[] { });
                }
                if (ufheight > 10000.0 || ufheight < 100.0)
                {
                    reStr = reStr + " " + string.Format("上翼缘高度超出范围[{0}-{1}]", 100, 10000);
                }
                if (dfwidth > 10000.0 || dfwidth < 100.0)
                {
                    reStr = reStr + " " + string.Format("下翼缘宽度超出范围[{0}-{1}]", 100, 10000);
                }
                if (dfwidth < (bwidth + 100.0))
                {
                    reStr = reStr + " " + string.Format("下翼缘宽度不合理", new object[] { });
                }
                if (dfheight > 10000.0 || dfheight < 100.0)
                {
                    reStr = reStr + " " + string.Format("下翼缘高度超出范围[{0}-{1}]", 100, 10000);
                }
                // The cover must be non-negative and at most 30% of the smaller side of the web
                // and of each flange. Example: web 300×600 allows 90, but a 500×150 flange allows
                // only 45, so a cover of 50 is reported.
                if (maskant > (Math.Min(bwidth, bheight) * 0.3) || maskant > (Math.Min(ufwidth, ufheight) * 0.3) || maskant > (Math.Min(dfwidth, dfheight) * 0.3) || maskant < 0)
                {
                    reStr = reStr + " " + string.Format("保护层厚度设置不合理", new object[] { });
                }
                // An empty result clears any earlier message from the status bar.
                if (reStr.Length > 0)
                {
                    stabpInfo0.Text = reStr.Trim();
                }
                else
                {
                    stabpInfo0.Text = "";
                }
                // true resets every count spinner to the bounds of the range worked out for the
                // new sizes.
                this.redrawIshapedColumnSection(true);
            }
            catch (Exception e1)
            {
                string tempStr = string.Format("\"{0}\"{1}", new Object[] { e1.Message.ToString(), e1.StackTrace.ToString() });
                stabpInfo0.Text = tempStr;
                if (bolShowErrorMessageInPopupWindow == true)
                {
                    MessageBoxEx.Show(panMidMain, e1.StackTrace.ToString().Replace("\r\n", ""), e1.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// A change in belly bar height affects only the drawing, so the handler just redraws.
        /// </summary>
        private void nudlIshapedColumnSectionMidSteelHeight_ValueChanged(object sender, EventArgs e)
        {
            this.redrawIshapedColumnSection();

        }
        /// <summary>
        /// Keeps start count ≤ end count in each rebar row after a user edit by moving the other
        /// spinner of the changed row. Example: raising top start to 7 while top end is 5 sets end
        /// to 7, and lowering top end to 3 while start is 5 sets start to 3. It then mirrors the
        /// bottom row in symmetric mode, applies the same rule to the belly row and redraws.
        /// </summary>
        private void nudIshapedColumnSectionNumberChanged(object sender, EventArgs e)
        {
            try
            {
                // The handlers are detached so the corrections below do not call this handler
                // again.
                this.nudIshapedColumnSectionTopStartNumber.ValueChanged -= new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
                this.nudIshapedColumnSectionTopEndNumber.ValueChanged -= new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
                this.nudIshapedColumnSectionBottomStartNumber.ValueChanged -= new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
                this.nudIshapedColumnSectionBottomEndNumber.ValueChanged -= new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);

                if (((NumericUpDown)sender).Name.Equals(this.nudIshapedColumnSectionTopStartNumber.Name))
                {
                    if (nudIshapedColumnSectionTopEndNumber.Value < nudIshapedColumnSectionTopStartNumber.Value)
                    {
                        this.nudIshapedColumnSectionTopEndNumber.Value = nudIshapedColumnSectionTopStartNumber.Value;
                    }
                }
                else if (((NumericUpDown)sender).Name.Equals(this.nudIshapedColumnSectionTopEndNumber.Name))
                {
                    if (nudIshapedColumnSectionTopEndNumber.Value < nudIshapedColumnSectionTopStartNumber.Value)
                    {
                        this.nudIshapedColumnSectionTopStartNumber.Value = this.nudIshapedColumnSectionTopEndNumber.Value;
                    }

                }
                else if (((NumericUpDown)sender).Name.Equals(this.nudIshapedColumnSectionBottomStartNumber.Name))
                {
                    if (nudIshapedColumnSectionBottomEndNumber.Value < nudIshapedColumnSectionBottomStartNumber.Value)
                    {
                        this.nudIshapedColumnSectionBottomEndNumber.Value = this.nudIshapedColumnSectionBottomStartNumber.Value;
                    }
                }
                else if (((NumericUpDown)sender).Name.Equals(this.nudIshapedColumnSectionBottomEndNumber.Name))
                {
                    if (nudIshapedColumnSectionBottomEndNumber.Value < nudIshapedColumnSectionBottomStartNumber.Value)
                    {
                        this.nudIshapedColumnSectionBottomStartNumber.Value = this.nudIshapedColumnSectionBottomEndNumber.Value;
                    }
                }
                // The mirror runs after the ordering fix, so the bottom row takes the already
                // corrected top values.
                if (ckbIshapedColumnSectionTdSame.Checked == true)
                {
                    this.nudIshapedColumnSectionBottomStartNumber.Value = this.nudIshapedColumnSectionTopStartNumber.Value;
                    this.nudIshapedColumnSectionBottomEndNumber.Value = this.nudIshapedColumnSectionTopEndNumber.Value;
                }
                this.nudIshapedColumnSectionTopStartNumber.ValueChanged += new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
                this.nudIshapedColumnSectionTopEndNumber.ValueChanged += new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
                this.nudIshapedColumnSectionBottomStartNumber.ValueChanged += new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
                this.nudIshapedColumnSectionBottomEndNumber.ValueChanged += new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
                // The belly spinners are only adjusted while belly bars are on. They are detached
                // on their own because setNudIshapedColumnSectionNumberValueMaxMin attaches this
                // handler to them separately.
                if (this.ckbIshapedColumnSectionMidSteel.Checked == true)
                {
                    this.nudIshapedColumnSectionMidStartNumber.ValueChanged -= new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
                    this.nudIshapedColumnSectionMidEndNumber.ValueChanged -= new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
                    if (((NumericUpDown)sender).Name.Equals(this.nudIshapedColumnSectionMidStartNumber.Name))
                    {
                        if (nudIshapedColumnSectionMidEndNumber.Value < nudIshapedColumnSectionMidStartNumber.Value)
                        {
                            this.nudIshapedColumnSectionMidEndNumber.Value = nudIshapedColumnSectionMidStartNumber.Value;
                        }
                    }
                    else if (((NumericUpDown)sender).Name.Equals(this.nudIshapedColumnSectionMidEndNumber.Name))
                    {
                        if (nudIshapedColumnSectionMidEndNumber.Value < nudIshapedColumnSectionMidStartNumber.Value)
                        {
                            this.nudIshapedColumnSectionMidStartNumber.Value = this.nudIshapedColumnSectionMidEndNumber.Value;
                        }

                    }
                    this.nudIshapedColumnSectionMidStartNumber.ValueChanged += new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
                    this.nudIshapedColumnSectionMidEndNumber.ValueChanged += new System.EventHandler(this.nudIshapedColumnSectionNumberChanged);
                }
                // The redraw passes through setNudIshapedColumnSectionNumberValueMaxMin, which
                // clamps the corrected counts into the computed range once more.
                this.redrawIshapedColumnSection();
            }
            catch (Exception e1)
            {
                string tempStr = string.Format("\"{0}\"{1}", new Object[] { e1.Message.ToString(), e1.StackTrace.ToString() });
                stabpInfo0.Text = tempStr;
                if (bolShowErrorMessageInPopupWindow == true)
                {
                    MessageBoxEx.Show(panMidMain, e1.StackTrace.ToString().Replace("\r\n", ""), e1.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Shows or hides the advanced settings group and switches the button text between its
        /// "show" and "close" labels.
        /// </summary>
        private void btnIshapedAdvancedOption_Click(object sender, EventArgs e)
        {
            if (this.gpbIshapedAdvancedOption.Visible == true)
            {
                this.btnIshapedAdvancedOption.Text = "显示高级设置";
                this.gpbIshapedAdvancedOption.Visible = false;
            }
            else
            {
                this.btnIshapedAdvancedOption.Text = "关闭高级设置";
                this.gpbIshapedAdvancedOption.Visible = true;
            }

        }
        /// <summary>
        /// Enables or disables the belly bar labels and spinners to match the check box, then
        /// redraws. It is also called directly with null arguments when no belly height fits.
        /// </summary>
        private void ckbIshapedColumnSectionMidSteel_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckbIshapedColumnSectionMidSteel.Checked == true)
            {
                this.lblIshapedColumnSectionMidSteel.Enabled = true;
                this.lblIshapedColumnSectionMidEndNumber.Enabled = true;
                this.nudIshapedColumnSectionMidStartNumber.Enabled = true;
                this.nudIshapedColumnSectionMidEndNumber.Enabled = true;
                this.lblIshapedColumnSectionMidSteelHeight.Enabled = true;
                this.nudlIshapedColumnSectionMidSteelHeight.Enabled = true;
            }
            else
            {
                this.lblIshapedColumnSectionMidSteel.Enabled = false;
                this.lblIshapedColumnSectionMidEndNumber.Enabled = false;
                this.nudIshapedColumnSectionMidStartNumber.Enabled = false;
                this.nudIshapedColumnSectionMidEndNumber.Enabled = false;
                this.lblIshapedColumnSectionMidSteelHeight.Enabled = false;
                this.nudlIshapedColumnSectionMidSteelHeight.Enabled = false;
            }
            this.redrawIshapedColumnSection();
        }
        /// <summary>
        /// Check mode relabels the diameter boxes as "other" and "corner" bars and hides every
        /// end-count spinner. getIshapedColumnSectionControlsValue then uses each row's start count
        /// for its end count. Design mode restores the min and max labels and shows the end
        /// spinners again.
        /// </summary>
        private void ckbIshapedColumnSectionCheck_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.ckbIshapedColumnSectionCheck.Checked == true)
            {
                this.lblIshapedColumnSectionMinDiameter.Text = "其它钢筋：";
                this.lblIshapedColumnSectionMaxDiameter.Text = "角部钢筋：";
                this.lblIshapedColumnSectionBottomEndNumber.Visible = false;
                this.nudIshapedColumnSectionBottomEndNumber.Visible = false;
                this.lblIshapedColumnSectionTopEndNumber.Visible = false;
                this.nudIshapedColumnSectionTopEndNumber.Visible = false;
                this.lblIshapedColumnSectionMidEndNumber.Visible = false;
                this.nudIshapedColumnSectionMidEndNumber.Visible = false;
            }
            else
            {
                this.lblIshapedColumnSectionMinDiameter.Text = "最小钢筋：";
                this.lblIshapedColumnSectionMaxDiameter.Text = "最大钢筋：";
                this.lblIshapedColumnSectionBottomEndNumber.Visible = true;
                this.nudIshapedColumnSectionBottomEndNumber.Visible = true;
                this.lblIshapedColumnSectionTopEndNumber.Visible = true;
                this.nudIshapedColumnSectionTopEndNumber.Visible = true;
                this.lblIshapedColumnSectionMidEndNumber.Visible = true;
                this.nudIshapedColumnSectionMidEndNumber.Visible = true;
            }
            this.redrawIshapedColumnSection();
        }
        /// <summary>
        /// Does nothing until the editor is loaded. It clones archIshaped0, reads the controls into
        /// the clone and clamps the spinners against it. It then enables saving and replaces the
        /// preview painter with one that draws this clone. The lambda captures the local clone, so
        /// the preview keeps showing this snapshot until the next redraw.
        /// </summary>
        private void redrawIshapedColumnSection(bool bolAllReset = false)
        {
            if (bolInitFinished == true)
            {
                ArchIshapedModel temp0 = (ArchIshapedModel)archIshaped0.clone();
                this.getIshapedColumnSectionControlsValue(temp0);
                this.setNudIshapedColumnSectionNumberValueMaxMin(temp0, bolAllReset);
                // Every redraw counts as a change, including those caused only by toggling display
                // options.
                this.setIshapedColumnSectionNeedSaveState();
                clearPanelEventHandler(panRightTopGraph);
                panRightTopGraph.Paint += (s0, e0) => { panGraph_Section_Paint(panRightTopGraph, temp0); };
                panRightTopGraph.Refresh();
            }
        }
    }
}
