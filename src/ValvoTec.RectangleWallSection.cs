/*
 * Edits one rectangular shear-wall section and lists I-shaped steel sections, all as event
 * handlers and helpers on the main form. For walls, modifyRectangleWallSection loads a model into
 * archRectangleWall0 and fills the controls. Each control change then copies that model, reads the
 * controls into the copy with getRectangleWallSectionControlsValue, and repaints the copy. The
 * stored model is only written to curProject.sectionList when the save button is clicked. The flag
 * bolInitFinished is shared by these methods: while it is false, reading controls and redrawing
 * are skipped, so filling the controls does not trigger work on half-set values. For steel, a grid
 * is rebuilt from curModel.steelIshapedList, and the next free number for a new section's default
 * name is taken from the digits at the end of existing names.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BCGSoft.Controls.Shared;
using System.IO;

using BCGSoft.ControlBars;
using BCGSoft.Controls.Grid;
using System.Net.Sockets;
using ETABSv1;
using SAP2000v1;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

using netDxf;
using netDxf.Entities;
using netDxf.Tables;
using netDxf.Collections;
using System.Linq.Expressions;

using System.Windows;
using Path = System.IO.Path;

namespace ValvoTec
{
    public partial class ValvoTec : Form
    {
        /// <summary>
        /// Copies every wall-section control into arwm0 and returns true on success. It returns
        /// false when arwm0 is null, when the form is still filling its controls (bolInitFinished
        /// false), or when any parse or lookup throws. On an exception, every field assigned before
        /// the failing line keeps its new value, so callers pass a clone when the stored model must
        /// stay untouched. Errors are reported in the status bar and, if enabled, in a popup.
        /// </summary>
        private bool getRectangleWallSectionControlsValue(ArchRectangleWallModel arwm0)
        {
            try
            {
                if (arwm0 == null || !bolInitFinished) return false;
                Double d0 = 0;
                arwm0.name = txbRectangleWallSectionName.Text.Trim();
                // The combo boxes' SelectedItem strings serve as symbols for looking up material
                // and rebar objects in curModel. An empty selection makes ToString throw, which
                // ends in the catch block.
                arwm0.concreteModel = curModel.getConcreteBySymbol(cobRectangleWallSectionConcreteMaterial.SelectedItem.ToString());
                arwm0.steelMaterial = curModel.getSteelMateriaBySymbol(cobRectangleWallSectionSteelMaterial.SelectedItem.ToString());
                arwm0.stirrupSBarModel = curModel.getRebarBySymbol(cobRectangleWallSectionStirrup.SelectedItem.ToString());
                d0 = Double.Parse(txbRectangleWallSectionMaskant.Text); arwm0.maskant = d0;
                arwm0.designType = ckbRectangleWallSectionCheck.Checked ? DesignType.Check : DesignType.Design;
                d0 = Double.Parse(txbRectangleWallSection_bw.Text); arwm0.baseGeometry.bw = d0;
                d0 = Double.Parse(txbRectangleWallSection_hw.Text); arwm0.baseGeometry.hw = d0;
                d0 = Double.Parse(txbRectangleWallSection_ly.Text); arwm0.baseGeometry.ly = d0;
                d0 = Double.Parse(txbRectangleWallSection_axialCompressionRatio.Text); arwm0.axialCompressionRatio = d0;
                arwm0.isBoundaryRestraintUnit = ckbRectangleWallSectionBoundaryRestraintUnit.Checked;
                arwm0.isBottomReinforceArea = ckbRectangleWallSectionBottomReinforceArea.Checked;
                // The bar spacing is parsed as an integer, so text such as "150.5" throws here and
                // the read fails.
                arwm0.hLength = int.Parse(txbRectangleWallSectionLongitudinalBarDistance.Text);

                arwm0.hSBarModel = curModel.getRebarBySymbol(cobRectangleWallSectionLongitudinalBar.SelectedItem.ToString());
                arwm0.LhSBarModel = curModel.getRebarBySymbol(cobRectangleWallSectionLeftRebar.SelectedItem.ToString());
                arwm0.RhSBarModel = curModel.getRebarBySymbol(cobRectangleWallSectionRightRebar.SelectedItem.ToString());
                // The checkbox is stored as 1 or 0; setNudRectangleWallSectionNumberValueMaxMin
                // tests for 1 to mirror the right-side counts.
                arwm0.sameCount = ckbRectangleWallSectionLrSame.Checked ? 1 : 0;
                // In check mode the user enters the four start bar counts. In design mode they are
                // zeroed, leaving the counts for the design calculation to decide.
                if (arwm0.designType != DesignType.Design)
                {
                    arwm0.LlrStartSBarCount = (int)(nudRectangleWallSectionLeftLrRebarNumber.Value);
                    arwm0.LtdStartSBarCount = (int)(nudRectangleWallSectionLeftTdRebarNumber.Value);
                    arwm0.RlrStartSBarCount = (int)(nudRectangleWallSectionRightLrRebarNumber.Value);
                    arwm0.RtdStartSBarCount = (int)(nudRectangleWallSectionRightTdRebarNumber.Value);
                }
                else
                {
                    arwm0.LlrStartSBarCount = 0;
                    arwm0.LtdStartSBarCount = 0;
                    arwm0.RlrStartSBarCount = 0;
                    arwm0.RtdStartSBarCount = 0;
                }
                // With "left and right the same" checked, the right side takes a clone of the left
                // rebar model and the left counts, whatever the right-side controls show.
                if(ckbRectangleWallSectionLrSame.Checked)
                {
                    arwm0.RhSBarModel = arwm0.LhSBarModel.clone();
                    arwm0.RlrStartSBarCount = arwm0.LlrStartSBarCount;
                    arwm0.RtdStartSBarCount = arwm0.LtdStartSBarCount;
                }
                // End counts always equal start counts. This form only edits one count per
                // direction and side.
                arwm0.LlrEndSBarCount = arwm0.LlrStartSBarCount;
                arwm0.LtdEndSBarCount = arwm0.LtdStartSBarCount;
                arwm0.RlrEndSBarCount = arwm0.RlrStartSBarCount;
                arwm0.RtdEndSBarCount = arwm0.RtdStartSBarCount;
                return true;
            }
            catch (Exception err)
            {
                String msg = String.Format("\"{0}\"{1}", err.Message.ToString(), err.StackTrace.ToString());
                stabpInfo0.Text = msg;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, err.StackTrace.ToString().Replace("\r\n", ""), err.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
        }
        /// <summary>
        /// Shows the model's four bar counts in the numeric boxes, raising any count below 2 to 2
        /// (a count of 0 from design mode displays as 2). It then sets each box's range to 2
        /// through 99. When sameCount is 1, the right boxes copy the left ones. Values are assigned
        /// before the range is set, and NumericUpDown throws when a value falls outside its current
        /// Minimum–Maximum range; any such exception ends in the catch block.
        /// </summary>
        private void setNudRectangleWallSectionNumberValueMaxMin(ArchRectangleWallModel arwm0, bool bolAllReset = false)
        {
            try
            {
                if(arwm0 == null)
                {
                    throw new Exception("一字型剪力墙截面变量为空");
                }
                // Assigning Value raises each box's ValueChanged handler, which calls
                // redrawRectangleWallSection.
                nudRectangleWallSectionLeftLrRebarNumber.Value = Math.Max(2, arwm0.LlrStartSBarCount);
                nudRectangleWallSectionLeftTdRebarNumber.Value = Math.Max(2, arwm0.LtdStartSBarCount);
                nudRectangleWallSectionRightLrRebarNumber.Value = Math.Max(2, arwm0.RlrStartSBarCount);
                nudRectangleWallSectionRightTdRebarNumber.Value = Math.Max(2, arwm0.RtdStartSBarCount);
                nudRectangleWallSectionLeftLrRebarNumber.Minimum = 2;
                nudRectangleWallSectionLeftTdRebarNumber.Minimum = 2;
                nudRectangleWallSectionRightLrRebarNumber.Minimum = 2;
                nudRectangleWallSectionRightTdRebarNumber.Minimum = 2;
                nudRectangleWallSectionLeftLrRebarNumber.Maximum = 99;
                nudRectangleWallSectionLeftTdRebarNumber.Maximum = 99;
                nudRectangleWallSectionRightLrRebarNumber.Maximum = 99;
                nudRectangleWallSectionRightTdRebarNumber.Maximum = 99;
                if (arwm0.sameCount == 1)
                {
                    nudRectangleWallSectionRightLrRebarNumber.Value = nudRectangleWallSectionLeftLrRebarNumber.Value;
                    nudRectangleWallSectionRightTdRebarNumber.Value = nudRectangleWallSectionLeftTdRebarNumber.Value;
                }
            }
            catch (Exception err)
            {
                String msg = String.Format("\"{0}\"{1}", err.Message.ToString(), err.StackTrace.ToString());
                stabpInfo0.Text = msg;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, err.StackTrace.ToString().Replace("\r\n", ""), err.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// The enabled state of the save button is the only marker of unsaved edits. Every redraw
        /// path enables it, and a successful save disables it.
        /// </summary>
        private void setRectangleWallSectionNeedSaveState(bool bolModified = true)
        {
            btnSaveRectangleWallSection.Enabled = bolModified;
        }
        /// <summary>
        /// Opens the wall-section editor for an existing model, or for a new one when arwm0 is
        /// null, and makes it the shared archRectangleWall0. Controls are filled while
        /// bolInitFinished is false, so their change handlers do not read or redraw. The flag is
        /// then set true and the model is read back from the controls. Finally the model is painted
        /// in the right-top graph panel.
        /// </summary>
        private void modifyRectangleWallSection(TreeNode tnode0, ArchRectangleWallModel arwm0, BorderType borderType = BorderType.RectangleWall,
            SectionType sectionType = SectionType.WallSection)
        {
            try
            {
                bolInitFinished = false;
                archRectangleWall0 = arwm0;
                if (arwm0 == null)
                {
                    // New sections get a default name from a running number. For example, if
                    // getMaxSectionNumber returns 7, the name is "RectWall0007" and
                    // maxSectioNumber becomes 8 after the post-increment.
                    maxSectioNumber = getMaxSectionNumber();
                    archRectangleWall0 = new ArchRectangleWallModel();
                    archRectangleWall0.name = String.Format("RectWall{0:D4}", maxSectioNumber++);
                    // isModify false marks a section that is not yet in the project;
                    // btnSaveRectangleWallSection_Click uses it to choose between adding and
                    // replacing.
                    archRectangleWall0.isModify = false;
                    archRectangleWall0.setRebarCount(curModel);
                }
                arwm0 = archRectangleWall0;
                tnodeSectionModify = tnode0;
                panMidMain.Controls.Clear();
                panRightBottomMain.Controls.Clear();
                panRightBottomMain.Visible = false;
                setAllControlsEnableState(panRectangleWallSection, true);

                setRectangleWallSectionControlsValue(archRectangleWall0);

                bolInitFinished = true;
                // A new section starts with the save button enabled, since it does not exist in
                // the project yet; an existing one starts disabled.
                setRectangleWallSectionNeedSaveState(!arwm0.isModify);

                panRightTopMain.Controls.Clear();
                panRightTopMain.Controls.Add(panRightTopGraph);
                panRightTopMain.Visible = true;
                panRightTopGraph.Visible = true;
                clearPanelEventHandler(panRightTopGraph);
                // This reads the controls straight into the shared model, not a clone, so any
                // normalisation done while filling the controls is kept in archRectangleWall0. Its
                // false result is ignored here.
                getRectangleWallSectionControlsValue(archRectangleWall0);
                // The lambda reads the field archRectangleWall0 at paint time, so it draws
                // whatever model the field holds when the panel repaints.
                panRightTopGraph.Paint += (object s0, PaintEventArgs e0) => 
                {
                    panGraph_Section_Paint(panRightTopGraph, archRectangleWall0, null);
                };
                panRightTopGraph.Refresh();
                panMidMain.Controls.Add(panRectangleWallSection);
                panMidMain.Refresh();
            }
            catch (Exception err)
            {
                String msg = String.Format("\"{0}\"{1}", err.Message.ToString(), err.StackTrace.ToString());
                stabpInfo0.Text = msg;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, err.StackTrace.ToString().Replace("\r\n", ""), err.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Keeps the right-side rebar controls in step with the left while "same" is checked, and
        /// locks them. When unchecked, the right combo box unlocks, but the right count boxes
        /// unlock only in check mode, because in design mode the counts are not user input.
        /// </summary>
        private void ckbRectangleWallSectionLrSame_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbRectangleWallSectionLrSame.Checked)
            {
                // Selecting by the left item's string needs the same string to exist in the right
                // combo box's items.
                cobRectangleWallSectionRightRebar.SelectedItem = cobRectangleWallSectionLeftRebar.SelectedItem.ToString();
                cobRectangleWallSectionRightRebar.Enabled = false;
                nudRectangleWallSectionRightLrRebarNumber.Value = nudRectangleWallSectionLeftLrRebarNumber.Value;
                nudRectangleWallSectionRightTdRebarNumber.Value = nudRectangleWallSectionLeftTdRebarNumber.Value;
                nudRectangleWallSectionRightLrRebarNumber.Enabled = false;
                nudRectangleWallSectionRightTdRebarNumber.Enabled = false;
            }
            else
            {
                cobRectangleWallSectionRightRebar.Enabled = true;
                if (ckbRectangleWallSectionCheck.Checked)
                {
                    nudRectangleWallSectionRightLrRebarNumber.Enabled = true;
                    nudRectangleWallSectionRightTdRebarNumber.Enabled = true;
                }
                else
                {
                    nudRectangleWallSectionRightLrRebarNumber.Enabled = false;
                    nudRectangleWallSectionRightTdRebarNumber.Enabled = false;
                }
            }
            redrawRectangleWallSection();
        }
        /// <summary>
        /// Switching between check mode and design mode turns the count boxes on or off. The right
        /// boxes are enabled only when "same" is unchecked, because otherwise they mirror the left
        /// boxes.
        /// </summary>
        private void ckbRectangleWallSectionCheck_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (ckbRectangleWallSectionCheck.Checked)
                {
                    nudRectangleWallSectionLeftLrRebarNumber.Enabled = true;
                    nudRectangleWallSectionLeftTdRebarNumber.Enabled = true;
                    if (!ckbRectangleWallSectionLrSame.Checked)
                    {
                        nudRectangleWallSectionRightLrRebarNumber.Enabled = true;
                        nudRectangleWallSectionRightTdRebarNumber.Enabled = true;
                    }
                }
                else
                {
                    nudRectangleWallSectionLeftLrRebarNumber.Enabled = false;
                    nudRectangleWallSectionLeftTdRebarNumber.Enabled = false;
                    nudRectangleWallSectionRightLrRebarNumber.Enabled = false;
                    nudRectangleWallSectionRightTdRebarNumber.Enabled = false;
                }
                redrawRectangleWallSection();
            }
            catch (Exception err)
            {
                String msg = String.Format("\"{0}\"{1}", err.Message.ToString(), err.StackTrace.ToString());
                stabpInfo0.Text = msg;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, err.StackTrace.ToString().Replace("\r\n", ""), err.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void ckbRectangleWallSectionBottomReinforceArea_CheckedChanged(object sender, EventArgs e)
        {
            redrawRectangleWallSection();
        }
        /// <summary>
        /// Shared ValueChanged handler for the left count boxes. While "same" is checked it pushes
        /// both left counts to the right boxes, and those changes trigger the right-side handler's
        /// redraw as well.
        /// </summary>
        private void nudRectangleWallSectionLeftRebarNumber_ValueChanged(object sender, EventArgs e)
        {
            if (ckbRectangleWallSectionLrSame.Checked)
            {
                nudRectangleWallSectionRightLrRebarNumber.Value = nudRectangleWallSectionLeftLrRebarNumber.Value;
                nudRectangleWallSectionRightTdRebarNumber.Value = nudRectangleWallSectionLeftTdRebarNumber.Value;

            }
            redrawRectangleWallSection();
        }

        private void nudRectangleWallSectionRightRebarNumber_ValueChanged(object sender, EventArgs e)
        {
            redrawRectangleWallSection();
        }
        /// <summary>
        /// While "same" is checked, changing the left rebar type also selects the same item on the
        /// right.
        /// </summary>
        private void cobRectangleWallSectionLeftRebar_TextChanged(object sender, EventArgs e)
        {
            if (ckbRectangleWallSectionLrSame.Checked)
            {
                cobRectangleWallSectionRightRebar.SelectedItem = cobRectangleWallSectionLeftRebar.SelectedItem.ToString();
            }
            redrawRectangleWallSection();
        }
        /// <summary>
        /// Handler for the geometry and cover text boxes. It first checks ranges for status-bar
        /// feedback only: width and height must lie within 100–10000, and cover must lie within 0
        /// to 0.3 × the smaller of the two. For example, with bw = 200 and hw = 2000 the cover
        /// limit is 60, so a cover of 70 is flagged. The preview is still redrawn when a range
        /// fails. Text that does not parse throws, and the error is reported instead.
        /// </summary>
        private void rectangleWallColumnSectionControlsValueChanged(object sender, EventArgs e)
        {
            try
            {
                Double b0 = 0, b1 = 0, b2 = 0;
                String msg = "";
                b0 = Double.Parse(txbRectangleWallSection_bw.Text.ToString().Trim());
                b1 = Double.Parse(txbRectangleWallSection_hw.Text.ToString().Trim());
                b2 = Double.Parse(txbRectangleWallSectionMaskant.Text.ToString().Trim());
                if (b0 > 10000 || b0 < 100)
                {
                    msg += String.Format("截面宽度超出范围[{0}-{1}]", 100, 10000);
                }
                if (b1 > 10000 || b1 < 100)
                {
                    msg += " " + String.Format("截面高度超出范围[{0}-{1}]", 100, 10000);
                }
                if (b2 > Math.Min(b0, b1) * 0.3 || b2 < 0)
                {
                    msg += " " + String.Format("保护层厚度设置不合理");
                }
                if (msg.Length > 0)
                {
                    stabpInfo0.Text = msg.Trim();
                }
                else
                {
                    stabpInfo0.Text = "";
                }

                // Works on a clone, so typing never changes archRectangleWall0; only saving writes
                // edits to the project.
                if (bolInitFinished)
                {
                    ArchRectangleWallModel arwm0 = (ArchRectangleWallModel)archRectangleWall0.clone();
                    getRectangleWallSectionControlsValue(arwm0);
                    // Unlike redrawRectangleWallSection, this path also resets the count boxes
                    // from the re-read model, which can raise ValueChanged events on those boxes.
                    setNudRectangleWallSectionNumberValueMaxMin(arwm0, true);
                    setRectangleWallSectionNeedSaveState();
                    clearPanelEventHandler(panRightTopGraph);
                    panRightTopGraph.Paint += (object s0, PaintEventArgs e0) =>
                    {
                        panGraph_Section_Paint(panRightTopGraph, arwm0, null);
                    };
                    panRightTopGraph.Refresh();
                }
            }
            catch (Exception err)
            {
                String msg = String.Format("\"{0}\"{1}", err.Message.ToString(), err.StackTrace.ToString());
                stabpInfo0.Text = msg;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, err.StackTrace.ToString().Replace("\r\n", ""), err.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Rebuilds the preview from a clone of the stored model plus the current control values,
        /// and marks the section as needing a save. Nothing happens while bolInitFinished is false,
        /// which is what lets modifyRectangleWallSection fill controls without triggering redraws.
        /// bolAllReset is not read.
        /// </summary>
        private void redrawRectangleWallSection(bool bolAllReset = false)
        {
            if (bolInitFinished)
            {
                ArchRectangleWallModel arwm0 = (ArchRectangleWallModel)archRectangleWall0.clone();
                getRectangleWallSectionControlsValue(arwm0);
                setRectangleWallSectionNeedSaveState();
                clearPanelEventHandler(panRightTopGraph);
                // The lambda captures the local clone, so later paints keep drawing this snapshot
                // until another redraw attaches a new handler.
                panRightTopGraph.Paint += (object s0, PaintEventArgs e0) =>
                {
                    panGraph_Section_Paint(panRightTopGraph, arwm0, null);
                };
                panRightTopGraph.Refresh();
            }
        }
        /// <summary>
        /// Validates the edited copy and writes it into curProject.sectionList, either replacing
        /// the section being edited or appending a new one with a tree node. If reading the
        /// controls fails, it returns at once because the error has already been reported. Range
        /// failures are raised as an exception so the shared catch block reports them. A duplicate
        /// name is reported with a popup, and the save is abandoned without throwing.
        /// </summary>
        private void btnSaveRectangleWallSection_Click(object sender, EventArgs e)
        {
            try
            {
                Int32 index = -1;
                ArchRectangleWallModel arwm0 = (ArchRectangleWallModel)archRectangleWall0.clone();
                if (!getRectangleWallSectionControlsValue(arwm0))
                {
                    return;
                }

                String msg = "";
                if (arwm0.baseGeometry.bw > 10000 || arwm0.baseGeometry.bw < 100)
                {
                    msg += String.Format("截面宽度超出范围[{0}-{1}]", 100, 10000);
                }
                if (arwm0.baseGeometry.hw > 10000 || arwm0.baseGeometry.hw < 100)
                {
                    msg += " " + String.Format("截面高度超出范围[{0}-{1}]", 100, 10000);
                }
                if (arwm0.maskant > Math.Min(arwm0.baseGeometry.bw, arwm0.baseGeometry.hw) * 0.3 || arwm0.maskant < 0)
                {
                    msg += " " + String.Format("保护层厚度设置不合理");
                }
                if (msg.Length > 0)
                {
                    throw new Exception(msg);
                }

                if (arwm0.isModify)//修改截面
                {
                    // The existing entry is found by the tree node's text, which still holds the
                    // old name. This lets a rename be saved: the new name is rejected only if it
                    // belongs to a different section. For example, renaming "A" to "B" fails when
                    // "B" is already at another index.
                    index = curProject.getSectionIndexByName(tnodeSectionModify.Text);
                    if (index >= 0)
                    {
                        Int32 nameIndex = curProject.getSectionIndexByName(arwm0.name);
                        if (nameIndex >= 0 && nameIndex != index)
                        {
                            msg = String.Format("截面名称\"{0}\"已存在，请重新修改", arwm0.name);
                            MessageBoxEx.Show(panMidMain, msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            stabpInfo0.Text = msg.Trim();
                            return;
                        }
                        // A further clone is stored, so later edits to arwm0 or to the preview
                        // copies cannot reach the project list.
                        curProject.sectionList[index] = arwm0.clone();
                        tnodeSectionModify.Text = arwm0.name;
                    }
                    else
                    {
                        throw new Exception("异常错误：保存截面失败(未找到修改的截面)");
                    }
                }
                else//新增截面
                {
                    index = curProject.getSectionIndexByName(arwm0.name);
                    if (index < 0)
                    {
                        TreeNode tr = null;
                        TreeNode tnode = null;
                        tnode = new TreeNode(arwm0.name);
                        // The parent tree node is chosen by the model's sectionType, so this save
                        // path can file any of the listed section kinds under the matching root.
                        if (arwm0.sectionType == SectionType.NormalColumnSection)
                            tr = getTopTreeNodeByNodeName("tnodRegularColumnSection", tvLeftSections);
                        else if (arwm0.sectionType == SectionType.UnregularColumnSection)
                            tr = getTopTreeNodeByNodeName("tnodUnregularColumnSection", tvLeftSections);
                        else if (arwm0.sectionType == SectionType.PolygonColumnSection)
                            tr = getTopTreeNodeByNodeName("tnodPolygonColumnSection", tvLeftSections);
                        else if (arwm0.sectionType == SectionType.SectionSteelColumnSection)
                            tr = getTopTreeNodeByNodeName("tnodSectionSteelColumnSection", tvLeftSections);
                        else if (arwm0.sectionType == SectionType.WallSection)
                            tr = getTopTreeNodeByNodeName("tnodWallSection", tvLeftSections);
                        else if (arwm0.sectionType == SectionType.BeamSection)
                            tr = getTopTreeNodeByNodeName("tnodBeamSection", tvLeftSections);
                        else if (arwm0.sectionType == SectionType.SectionSteelBeamSection)
                            tr = getTopTreeNodeByNodeName("tnodSectionSteelBeamSection", tvLeftSections);
                        else if (arwm0.sectionType == SectionType.ReinforcedColumnSection)
                            tr = getTopTreeNodeByNodeName("tnodReinforcedColumnSection", tvLeftSections);
                        if (tr == null)
                        {
                            throw new Exception("异常错误：保存截面失败(未找到截面根节点)");
                        }
                        tr.Nodes.Add(tnode);
                        tr.ExpandAll();
                        tr.EnsureVisible();
                        // Both the stored model and the copy are marked as existing, and
                        // tnodeSectionModify now points to the new node, so the next save on this
                        // form goes through the replace branch instead of adding a duplicate.
                        archRectangleWall0.isModify = true;
                        arwm0.isModify = true;
                        curProject.sectionList.Add(arwm0.clone());
                        tnodeSectionModify = tnode;
                    }
                    else
                    {
                        msg = String.Format("截面名称\"{0}\"已存在，请重新修改", arwm0.name);
                        MessageBoxEx.Show(panMidMain, msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        stabpInfo0.Text = msg.Trim();
                        return;
                    }
                }
                setRectangleWallSectionNeedSaveState(false);
                msg = String.Format("截面\"{0}\"保存成功", arwm0.name);
                stabpInfo0.Text = msg;
            }
            catch (Exception err)
            {
                String msg = String.Format("\"{0}\"{1}", err.Message.ToString(), err.StackTrace.ToString());
                stabpInfo0.Text = msg;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, err.StackTrace.ToString().Replace("\r\n", ""), err.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Opens the I-section steel page. It clears and rebuilds the grid with one row per entry
        /// in curModel.steelIshapedList and recomputes maxNumber, then focuses the first cell and
        /// runs the focus-changed handler directly so the preview matches the selection. The status
        /// bar shows the section count.
        /// </summary>
        private void obiIsectionSteel_OnExecuteCommand(object sender, BCGSoft.Controls.OutlookBar.OutlookItemClickEventArgs e)
        {
            try
            {
                panMidMain.Controls.Clear();
                panMidMain.Controls.Add(panIsectionSteel);
                panRightTopMain.Visible = true;
                panRightBottomMain.Visible = true;
                // maxNumber starts at 1, so with an empty list the first default name is
                // "Ishaped-0001".
                maxNumber = 1;
                gdataMain.RowCollection.Clear();
                foreach (SteelIshapedModel itm0 in curModel.steelIshapedList)
                {
                    String name = itm0.ishapedname;
                    String b = itm0.baseGeometry.bwidth.ToString("f0");
                    // The displayed total height is the sum of bheight, ufheight and dfheight,
                    // formatted with no decimals.
                    String h = (itm0.baseGeometry.bheight + itm0.baseGeometry.ufheight + itm0.baseGeometry.dfheight).ToString("f0");
                    String l1 = itm0.baseGeometry.ufwidth.ToString("f0");
                    String f1 = itm0.baseGeometry.ufheight.ToString("f0");
                    String l2 = itm0.baseGeometry.dfwidth.ToString("f0");
                    String f2 = itm0.baseGeometry.dfheight.ToString("f0");
                    Boolean fSame = itm0.baseGeometry.tdSame;
                    AddNewRow_IsectionSteel(name, b, h, l1, f1, l2, f2, fSame);
                    Int32 numberTemp = 0;
                    // Takes the last four characters, or the whole name if shorter, and keeps only
                    // the digits. For example, "Ishaped-0012" gives "0012", parsed as 12, so
                    // maxNumber becomes 13. A name with no trailing digits gives an empty string,
                    // TryParse fails, and the name is skipped.
                    String endName = name.Substring(Math.Max(name.Length - 4, 0), Math.Min(name.Length, 4));
                    endName = System.Text.RegularExpressions.Regex.Replace(endName, "[^0-9]", "", RegexOptions.IgnoreCase);
                    try
                    {
                        if (Int32.TryParse(endName, out numberTemp))
                        {
                            if (numberTemp >= maxNumber)
                            {
                                maxNumber = numberTemp + 1;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                panRightTopMain.Controls.Clear();
                panRightTopMain.Controls.Add(panRightTopGraph);
                grdIsectionSteel.GridControlData = gdataMain;
                grdIsectionSteel.SetFocusedItem(new System.Drawing.Point(0, 0), null, true, true);
                // The grid is given its data before this manual call, so the handler sees row 0
                // focused even if setting the focus raised no event.
                grdIsectionSteel_FocusedItemChanged(sender, e);
                grdIsectionSteel.AdjustLayout();
                grdIsectionSteel.Refresh();
                panMidMain.Refresh();
                gpbIshapedNew.Visible = false;
                btnAddIsectionSteel.Enabled = true;
                String labstr = String.Format("当前一共有{0:D}个型钢", curModel.steelIshapedList.Count);
                stabpInfo0.Text = labstr;
            }
            catch (Exception err)
            {
                String msg = String.Format("\"{0}\"{1}", err.Message.ToString(), err.StackTrace.ToString());
                stabpInfo0.Text = msg;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, err.StackTrace.ToString().Replace("\r\n", ""), err.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Paints the button group box by filling it with the form's background colour.
        /// </summary>
        private void gpbIshapedButtonsGroup_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                e.Graphics.Clear(this.BackColor);
            }
            catch (Exception err)
            {
                String msg = String.Format("\"{0}\"{1}", err.Message.ToString(), err.StackTrace.ToString());
                stabpInfo0.Text = msg;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, err.StackTrace.ToString().Replace("\r\n", ""), err.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Builds one grid row of eight cells in fixed column order: name, b, h, l1, f1, l2, f2,
        /// then the boolean fSame. A rowIndex below zero or past the end appends the row at the
        /// end. Read-only rows are also drawn in grey.
        /// </summary>
        private void AddNewRow_IsectionSteel(string name, String b, String h, String l1, String f1, String l2, String f2, Boolean fSame, bool readOnly = false, int rowIndex = -1)
        {
            try
            {
                GridDataRow newRow = new GridDataRow();
                if (rowIndex < 0 || rowIndex > gdataMain.RowCollection.Count)
                {
                    rowIndex = gdataMain.RowCollection.Count;
                }
                newRow.VisualStyle = new GridCellVisualStyle();
                newRow.VisualStyle.Font = new Font("宋体", 9);
                newRow.ReadOnly = readOnly;
                if (readOnly)
                {
                    newRow.VisualStyle.ForeColor = System.Drawing.Color.Gray;
                }
                AddCell(GridDataType.String, name, 0, newRow, GridContentAlignmentFlags.MiddleLeft);
                AddCell(GridDataType.String, b, 1, newRow, GridContentAlignmentFlags.MiddleLeft);
                AddCell(GridDataType.String, h, 2, newRow, GridContentAlignmentFlags.MiddleLeft);
                AddCell(GridDataType.String, l1, 3, newRow, GridContentAlignmentFlags.MiddleLeft);
                AddCell(GridDataType.String, f1, 4, newRow, GridContentAlignmentFlags.MiddleLeft);
                AddCell(GridDataType.String, l2, 5, newRow, GridContentAlignmentFlags.MiddleLeft);
                AddCell(GridDataType.String, f2, 6, newRow, GridContentAlignmentFlags.MiddleLeft);
                AddCell(GridDataType.Bool, fSame, 7, newRow, GridContentAlignmentFlags.MiddleLeft);
                gdataMain.RowCollection.Insert(rowIndex, newRow);
            }
            catch (Exception err)
            {
                String msg = String.Format("\"{0}\"{1}", err.Message.ToString(), err.StackTrace.ToString());
                stabpInfo0.Text = msg;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, err.StackTrace.ToString().Replace("\r\n", ""), err.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Shows the new-section group with a default name built from maxNumber in the same
        /// "Ishaped-" plus four digits form that the page loader parses back. For example,
        /// maxNumber 13 gives "Ishaped-0013". The add button stays disabled until the add is
        /// cancelled or finished, so only one add can be open at a time.
        /// </summary>
        private void btnAddIsectionSteel_Click(object sender, EventArgs e)
        {
            try
            {
                gpbIshapedNew.Visible = true;
                btnAddIsectionSteel.Enabled = false;
                txbIshapedAdd_name.Text = String.Format("Ishaped-{0:D4}", maxNumber);
                panRightBottomMain.Controls.Add(panRightBottomGraph);
                drawAddingIsectionSteel(panRightBottomGraph);
                String labstr = String.Format("开始添加工字钢");
                stabpInfo0.Text = labstr;
            }
            catch (Exception err)
            {
                String msg = String.Format("\"{0}\"{1}", err.Message.ToString(), err.StackTrace.ToString());
                stabpInfo0.Text = msg;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, err.StackTrace.ToString().Replace("\r\n", ""), err.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Undoes btnAddIsectionSteel_Click: it hides the group, re-enables the add button and
        /// removes the preview panel from the bottom area.
        /// </summary>
        private void btnCancelAddIsectionSteel_Click(object sender, EventArgs e)
        {
            try
            {
                gpbIshapedNew.Visible = false;
                btnAddIsectionSteel.Enabled = true;
                panRightBottomMain.Controls.Clear();
                String labstr = String.Format("取消添加工字钢");
                stabpInfo0.Text = labstr;
            }
            catch (Exception err)
            {
                String msg = String.Format("\"{0}\"{1}", err.Message.ToString(), err.StackTrace.ToString());
                stabpInfo0.Text = msg;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, err.StackTrace.ToString().Replace("\r\n", ""), err.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
