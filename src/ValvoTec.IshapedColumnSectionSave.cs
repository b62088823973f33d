/*
 * Saves the I-shaped column section being edited. It reads the panel into a copy of archIshaped0
 * and checks the web and flange sizes and the cover thickness. It then either replaces the edited
 * entry in curProject.sectionList or appends a new entry under a new tree node. Geometry errors
 * are joined into one message and thrown, so the shared catch shows them in the status bar and, if
 * bolShowErrorMessageInPopupWindow is set, in a popup. A name clash is reported directly and
 * returns without saving.
 */
using System;
using System.Diagnostics;
using System.Linq;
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
        private void btnSaveIshapedColumnSection_Click(object sender, EventArgs e)
        {
            try
            {
                #region 保存判断

                #region 初始化
                int index = -1;
                ArchIshapedModel arch0 = (ArchIshapedModel)archIshaped0.clone(); //使用拷贝，防止修改已保存的数据
                // When the controls cannot be read into the copy, the method returns at this point
                // with nothing saved and no message of its own.
                if (!getIshapedColumnSectionControlsValue(arch0))
                {
                    return;
                }
                #endregion

                #region 几何尺寸判断
                // Collects every failed check before anything is thrown, so the user sees all
                // range problems at once. Every entry after the first is prefixed with a space.
                string message = "";
                if (arch0.baseGeometry.bwidth > 10000 || arch0.baseGeometry.bwidth < 100)
                {
                    message += string.Format("截面腹宽超出范围[{0}-{1}]", 100, 10000);
                }
                if (arch0.baseGeometry.bheight > 10000 || arch0.baseGeometry.bheight < 100)
                {
                    message += " " + string.Format("截面腹高超出范围[{0}-{1}]", 100, 10000);
                }

                if (arch0.baseGeometry.ufwidth > 10000 || arch0.baseGeometry.ufwidth < 100)
                {
                    message += " " + string.Format("上翼缘宽度超出范围[{0}-{1}]", 100, 10000);
                }
                // Each flange must be at least 100 wider than the web. For example, with bwidth
                // 300 the limit is 400, so an ufwidth of 350 is rejected.
                if (arch0.baseGeometry.ufwidth < arch0.baseGeometry.bwidth + 100)
                {
                    message += " " + string.Format("上翼缘宽度不合理");
                }
                if (arch0.baseGeometry.ufheight > 10000 || arch0.baseGeometry.ufheight < 100)
                {
                    message += " " + string.Format("上翼缘高度超出范围[{0}-{1}]", 100, 10000);
                }


                if (arch0.baseGeometry.dfwidth > 10000 || arch0.baseGeometry.dfwidth < 100)
                {
                    message += " " + string.Format("下翼缘宽度超出范围[{0}-{1}]", 100, 10000);
                }
                if (arch0.baseGeometry.dfwidth < arch0.baseGeometry.bwidth + 100)
                {
                    message += " " + string.Format("下翼缘宽度不合理");
                }
                if (arch0.baseGeometry.dfheight > 10000 || arch0.baseGeometry.dfheight < 100)
                {
                    message += " " + string.Format("下翼缘高度超出范围[{0}-{1}]", 100, 10000);
                }

                // The cover (maskant) may not exceed 30% of the smaller side of the web or of
                // either flange, and it may not be negative. For example, a 300×600 web and
                // 500×150 flanges give limits of 90 and 45, so a cover of 50 fails.
                if (arch0.maskant > Math.Min(arch0.baseGeometry.bwidth, arch0.baseGeometry.bheight) * 0.3 ||
                    arch0.maskant > Math.Min(arch0.baseGeometry.ufwidth, arch0.baseGeometry.ufheight) * 0.3 ||
                    arch0.maskant > Math.Min(arch0.baseGeometry.dfwidth, arch0.baseGeometry.dfheight) * 0.3 ||
                    arch0.maskant < 0)
                {
                    message += " " + string.Format("保护层厚度设置不合理");
                }
                if (message.Length > 0)
                {
                    // Throwing hands the combined text to the catch below, which skips saving and
                    // the success message.
                    throw new Exception(message);
                }
                #endregion

                #region 分修改保存和新增保存
                // isModify chooses between overwriting the section this panel was opened for and
                // adding a new one.
                if (arch0.isModify)
                {
                    // The edited section is found by the tree node's text, which is still the old
                    // name, while sameNameIndex looks up the new name. A clash is reported only
                    // when the new name belongs to a different section, so keeping the same name
                    // is allowed.
                    index = curProject.getSectionIndexByName(tnodeSectionModify.Text);
                    int sameNameIndex = curProject.getSectionIndexByName(arch0.name);
                    if (index >= 0 && sameNameIndex >= 0 && sameNameIndex != index)
                    {
                        message = string.Format("截面名称\"{0}\"已存在，请重新修改", arch0.name);
                        MessageBoxEx.Show(panMidMain, message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        stabpInfo0.Text = message.Trim();
                        return;
                    }
                    if (index >= 0)
                    {
                        curProject.sectionList[index] = arch0.clone();
                        // Renames the tree node so the next lookup by tnodeSectionModify.Text
                        // finds the entry just replaced.
                        tnodeSectionModify.Text = arch0.name;
                    }
                    else
                    {
                        // Reached when the tree node's text matches no stored section, so the
                        // edited entry cannot be located.
                        throw new Exception("异常错误：保存截面失败(未找到修改的截面)");
                    }
                }
                else
                {
                    // A new section is added only if no stored section already has this name.
                    index = curProject.getSectionIndexByName(arch0.name);
                    if (index < 0)
                    {
                        TreeNode rootTreeNode = null;
                        TreeNode tn = new TreeNode(arch0.name);
                        #region 节点位置
                        // Picks the top tree node from the section type. If no branch matches, or
                        // the node is not found, rootTreeNode stays null and the save is aborted
                        // below.
                        if (arch0.sectionType == SectionType.NormalColumnSection)
                        {
                            rootTreeNode = getTopTreeNodeByNodeName("tnodRegularColumnSection", tvLeftSections);
                        }
                        else if (arch0.sectionType == SectionType.UnregularColumnSection)
                        {
                            rootTreeNode = getTopTreeNodeByNodeName("tnodUnregularColumnSection", tvLeftSections);
                        }
                        else if (arch0.sectionType == SectionType.PolygonColumnSection)
                        {
                            rootTreeNode = getTopTreeNodeByNodeName("tnodPolygonColumnSection", tvLeftSections);
                        }
                        else if (arch0.sectionType == SectionType.SectionSteelColumnSection)
                        {
                            rootTreeNode = getTopTreeNodeByNodeName("tnodSectionSteelColumnSection", tvLeftSections);
                        }
                        else if (arch0.sectionType == SectionType.WallSection)
                        {
                            rootTreeNode = getTopTreeNodeByNodeName("tnodWallSection", tvLeftSections);
                        }
                        else if (arch0.sectionType == SectionType.BeamSection)
                        {
                            rootTreeNode = getTopTreeNodeByNodeName("tnodBeamSection", tvLeftSections);
                        }
                        else if (arch0.sectionType == SectionType.SectionSteelBeamSection)
                        {
                            rootTreeNode = getTopTreeNodeByNodeName("tnodSectionSteelBeamSection", tvLeftSections);
                        }
                        else if (arch0.sectionType == SectionType.ReinforcedColumnSection)
                        {
                            rootTreeNode = getTopTreeNodeByNodeName("tnodReinforcedColumnSection", tvLeftSections);
                        }
                        if (rootTreeNode == null)
                        {
                            throw new Exception("异常错误：保存截面失败(未找到截面根节点)");
                        }
                        #endregion

                        rootTreeNode.Nodes.Add(tn); //添加树杈
                        rootTreeNode.ExpandAll(); //展开
                        rootTreeNode.EnsureVisible(); //使之可见

                        // Both the panel's model and the copy are marked as modified, and
                        // tnodeSectionModify is set to the new node. Without this, a second save
                        // would take the new-section path and stop at the duplicate-name check.
                        archIshaped0.isModify = true;
                        arch0.isModify = true;
                        curProject.sectionList.Add(arch0.clone());

                        tnodeSectionModify = tn;

                    }
                    else
                    {
                        message = string.Format("截面名称\"{0}\"已存在，请重新修改", arch0.name);
                        MessageBoxEx.Show(panMidMain, message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        stabpInfo0.Text = message.Trim();
                        return;
                    }
                }
                #endregion
                #endregion

                setIshapedColumnSectionNeedSaveState(false); //使保存按钮为灰颜色
                message = string.Format("截面\"{0}\"保存成功", arch0.name);
                stabpInfo0.Text = message;
            }
            catch (Exception ex)
            {
                // The status bar gets the message in quotes followed by the stack trace. The
                // popup, if enabled, uses the message as its title and strips line breaks from
                // both texts.
                string message = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = message;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
