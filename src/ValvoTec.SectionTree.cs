/*
 * Drives the left-hand section tree of the main form. Selecting or left-clicking a second-level
 * node looks up the section with that name in the current project and passes it, according to its
 * border type, to the matching modify… editor. Right-clicking builds a context menu that adds
 * sections under a first-level category or deletes a second-level section. The rectangular column
 * editor is filled from a model by setRectangleColumnSectionControlsValue and read back into a
 * model by getRectangleColumnSectionControlsValue. These two methods share bolInitFinished:
 * filling clears it, and reading refuses to run while it is false. Exceptions in the click handler
 * and in both rectangle methods go to the status bar, and also to a message box when
 * bolShowErrorMessageInPopupWindow is set.
 */
using BCGSoft.Controls.OutlookBar;
using System;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ValvoTec
{
    public partial class ValvoTec : Form
    {

        /// <summary>
        /// Opens the editor for the selected section. The tree has category nodes at level 0 and
        /// section nodes at level 1, and the node text is used as the section name. This handler
        /// has no try/catch, so an exception here only reaches the catch in
        /// tvLeftSections_NodeMouseClick when it is called from there.
        /// </summary>
        private void tvLeftSections_AfterSelect(Object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Only level-1 nodes name a section. Every other level, including the level-0
            // categories, takes the else branch and empties the main display area.
            if(e.Node.Level == 1)
            {
                // The lookup uses the trimmed node text, so "  C1 " matches a section named "C1".
                // If there is no project, no section with that name, or clone() returns null, sm
                // is null and the handler returns without clearing the display.
                SectionModel sm = curProject?.getSectionByName(e.Node.Text.Trim())?.clone();
                if (sm == null)
                {
                    return;
                }
                // The flag is set on the object returned by clone(), and that object is what the
                // editor receives below.
                sm.isModify = true; //使所有的控件都显示出来

                // Each case casts sm to the model class of its group and calls that group's
                // editor. A borderType not listed here matches no case, so nothing is opened and
                // the display is left as it was.
                switch(sm.borderType)
                {
                    // Every border in a group is passed the same fixed BorderType and SectionType.
                    // For example, a ReinforcedRectangle or SectionI node is still passed
                    // BorderType.Rectangle and SectionType.NormalColumnSection, while the model
                    // itself keeps its own borderType and sectionType.
                    case BorderType.Rectangle:
                    case BorderType.SectionI:
                    case BorderType.SectionCr:
                    case BorderType.SectionR:
                    case BorderType.SectionC:
                    case BorderType.ReinforcedRectangle:
                        // This is a direct cast, so a section whose borderType is in this group
                        // but whose object is not an ArchRectangleModel throws
                        // InvalidCastException at this point.
                        ArchRectangleModel rsm = (ArchRectangleModel)sm;
                        modifyRectangleColumnSection(e.Node, rsm, BorderType.Rectangle, SectionType.NormalColumnSection);
                        break;
                    case BorderType.Circle:
                    case BorderType.CircleSectionI:
                    case BorderType.CircleSectionCr:
                    case BorderType.CircleSectionR:
                    case BorderType.CircleSectionC:
                    case BorderType.ReinforcedCircle:
                        // The circle group works the same way: all six circular border types reach
                        // modifyCircleColumnSection with BorderType.Circle and
                        // NormalColumnSection.
                        ArchCircleModel csm = (ArchCircleModel)sm;
                        modifyCircleColumnSection(e.Node, csm, BorderType.Circle, SectionType.NormalColumnSection);
                        break;
                    case BorderType.Polygon:
                        ArchPolygonModel psm = (ArchPolygonModel)sm;
                        // Polygon columns are the only group here that is passed
                        // SectionType.PolygonColumnSection.
                        modifyPolygonColumnSection(e.Node, psm, BorderType.Polygon, SectionType.PolygonColumnSection);
                        break;
                    case BorderType.Tshaped:
                        ArchTshapedModel unsm = (ArchTshapedModel)sm;
                        modifyTshapedColumnSection(e.Node, unsm, BorderType.Tshaped, SectionType.UnregularColumnSection);
                        break;
                    case BorderType.Zshaped:
                        ArchZshapedModel unssm = (ArchZshapedModel)sm;
                        modifyZshapedColumnSection(e.Node, unssm, BorderType.Zshaped, SectionType.UnregularColumnSection);
                        break;
                    case BorderType.Ishaped:
                        ArchIshapedModel ssm = (ArchIshapedModel)sm;
                        modifyIshapedColumnSection(e.Node, ssm, BorderType.Ishaped, SectionType.NormalColumnSection);
                        break;
                    case BorderType.Lshaped:
                        ArchLshapedModel sssm = (ArchLshapedModel)sm;
                        modifyLshapedColumnSection(e.Node, sssm, BorderType.Lshaped, SectionType.UnregularColumnSection);
                        break;
                    case BorderType.Cross:
                        ArchCrossModel usm = (ArchCrossModel)sm;
                        modifyCrossColumnSection(e.Node, usm, BorderType.Cross, SectionType.UnregularColumnSection);
                        break;
                    case BorderType.RectangleWall:
                        ArchRectangleWallModel rwsm = (ArchRectangleWallModel)sm;
                        // Walls have a single border type and use their own editor with
                        // SectionType.WallSection.
                        modifyRectangleWallSection(e.Node, rwsm, BorderType.RectangleWall, SectionType.WallSection);
                        break;
                    case BorderType.RectangleBeam:
                    case BorderType.RectangleSteelBeam:
                        ArchRectangleBeamModel bsm = (ArchRectangleBeamModel)sm;
                        // Both rectangular beam kinds reach the same editor as
                        // BorderType.RectangleBeam and SectionType.BeamSection, so a steel beam is
                        // not opened as SectionSteelBeamSection from this path.
                        modifyRectangleBeamSection(e.Node, bsm, BorderType.RectangleBeam, SectionType.BeamSection);
                        break;
                    case BorderType.TshapedBeam:
                    case BorderType.TsectionSteelBeam:
                        ArchTshapedBeamModel tbsm = (ArchTshapedBeamModel)sm;
                        // The T beam group follows the same pattern: TsectionSteelBeam is passed
                        // as TshapedBeam with BeamSection.
                        modifyTshapedBeamSection(e.Node, tbsm, BorderType.TshapedBeam, SectionType.BeamSection);
                        break;
                }
            } else
            {
                // A category node, or any node that is not a section, leaves the editor area
                // empty.
                clearMainDisplayArea();
                return;
            }
        }

        /// <summary>
        /// Handles every mouse click on the tree. A right-click on a category builds an "add
        /// section" menu, a right-click on a section offers deletion, and a left-click on a section
        /// opens its editor. Any exception in this handler is caught and reported instead of
        /// propagating to WinForms.
        /// </summary>
        private void tvLeftSections_NodeMouseClick(Object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            try
            {
                if (e.Node == null)
                {
                    return;
                }
                // A new menu is built on every click, so the items and their handlers never carry
                // over from an earlier click.
                ContextMenuStrip cmenu = new ContextMenuStrip();

                // Selecting the clicked node first means a right-click also moves the selection.
                // When this changes the selection, WinForms raises AfterSelect, which can open the
                // section editor before the menu logic below runs.
                tvLeftSections.SelectedNode = e.Node;

                if (e.Node.Level == 0 && e.Button == MouseButtons.Right)
                {
#region <1级目录右键-添加新截面>

                    // Records which category was clicked. The blocks after the separator use this
                    // value to avoid listing that category a second time.
                    int ifIsDistinguished = 0;  // 0代表普通柱截面；1代表多边形柱截面；2代表异形柱截面；3代表型钢柱截面；4代表加固柱截面；5代表梁截面；6代表型钢梁截面；7代表墙截面
                    ToolStripMenuItem tmi0;
                    // Category nodes are matched by their exact Name. If a level-0 node matches
                    // none of these names, no leading group is added and ifIsDistinguished stays
                    // 0. The menu then starts with a separator, skips the normal-column block, and
                    // lists the other seven groups.
                    if (e.Node.Name.Equals("tnodRegularColumnSection"))
                    {
                        //加1级目录添加截面框
                        tmi0 = new ToolStripMenuItem("添加矩形柱截面");
                        // Each add item calls an editor with a null node and a null model. This is
                        // the same editor used for modifying, and the BorderType and SectionType
                        // arguments decide which variant it creates.
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyRectangleColumnSection(null, null, BorderType.Rectangle, SectionType.NormalColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        tmi0 = new ToolStripMenuItem("添加圆形柱截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyCircleColumnSection(null, null, BorderType.Circle, SectionType.NormalColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        tmi0 = new ToolStripMenuItem("添加工字型柱截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyIshapedColumnSection(null, null, BorderType.Ishaped, SectionType.NormalColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        ifIsDistinguished = 0;
                    }
                    else if (e.Node.Name.Equals("tnodPolygonColumnSection"))
                    {
                        tmi0 = new ToolStripMenuItem("添加多边形柱截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyPolygonColumnSection(null, null, BorderType.Polygon, SectionType.PolygonColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        ifIsDistinguished = 1;
                    }
                    else if(e.Node.Name.Equals("tnodUnregularColumnSection"))
                    {
                        tmi0 = new ToolStripMenuItem("添加T形异形柱截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyTshapedColumnSection(null, null, BorderType.Tshaped, SectionType.UnregularColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        tmi0 = new ToolStripMenuItem("添加L形异形柱截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyLshapedColumnSection(null, null, BorderType.Lshaped, SectionType.UnregularColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        tmi0 = new ToolStripMenuItem("添加Z形异形柱截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyZshapedColumnSection(null, null, BorderType.Zshaped, SectionType.UnregularColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        tmi0 = new ToolStripMenuItem("添加十字形异形柱截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyCrossColumnSection(null, null, BorderType.Cross, SectionType.UnregularColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        ifIsDistinguished = 2;
                    }
                    else if (e.Node.Name.Equals("tnodSectionSteelColumnSection"))
                    {
                        // The steel-column category reuses the rectangle, circle and polygon
                        // editors, passing SectionType.SectionSteelColumnSection instead of a
                        // separate border type.
                        tmi0 = new ToolStripMenuItem("添加矩形型钢柱截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyRectangleColumnSection(null, null, BorderType.Rectangle, SectionType.SectionSteelColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        tmi0 = new ToolStripMenuItem("添加圆形型钢柱截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyCircleColumnSection(null, null, BorderType.Circle, SectionType.SectionSteelColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        tmi0 = new ToolStripMenuItem("添加多边形型钢柱截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyPolygonColumnSection(null, null, BorderType.Polygon, SectionType.SectionSteelColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        ifIsDistinguished = 3;
                    }
                    else if (e.Node.Name.Equals("tnodReinforcedColumnSection"))
                    {
                        // Reinforced columns get their own border types, ReinforcedRectangle and
                        // ReinforcedCircle, together with ReinforcedColumnSection.
                        tmi0 = new ToolStripMenuItem("添加矩形加固柱截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyRectangleColumnSection(null, null, BorderType.ReinforcedRectangle, SectionType.ReinforcedColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        tmi0 = new ToolStripMenuItem("添加圆形加固柱截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyCircleColumnSection(null, null, BorderType.ReinforcedCircle, SectionType.ReinforcedColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        ifIsDistinguished = 4;
                    }
                    else if (e.Node.Name.Equals("tnodBeamSection"))
                    {
                        tmi0 = new ToolStripMenuItem("添加矩形梁截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyRectangleBeamSection(null, null, BorderType.RectangleBeam, SectionType.BeamSection);
                        };
                        cmenu.Items.Add(tmi0);
                        tmi0 = new ToolStripMenuItem("添加T形梁截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyTshapedBeamSection(null, null, BorderType.TshapedBeam, SectionType.BeamSection);
                        };
                        cmenu.Items.Add(tmi0);
                        ifIsDistinguished = 5;
                    }
                    else if (e.Node.Name.Equals("tnodSectionSteelBeamSection"))
                    {
                        tmi0 = new ToolStripMenuItem("添加矩形型钢梁截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyRectangleBeamSection(null, null, BorderType.RectangleSteelBeam, SectionType.SectionSteelBeamSection);
                        };
                        cmenu.Items.Add(tmi0);
                        tmi0 = new ToolStripMenuItem("添加T形型钢梁截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyTshapedBeamSection(null, null, BorderType.TsectionSteelBeam, SectionType.SectionSteelBeamSection);
                        };
                        cmenu.Items.Add(tmi0);
                        ifIsDistinguished = 6;
                    }
                    else if (e.Node.Name.Equals("tnodWallSection"))
                    {
                        //加墙截面
                        tmi0 = new ToolStripMenuItem("添加一字形剪力墙截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyRectangleWallSection(null, null, BorderType.RectangleWall, SectionType.WallSection);
                        };
                        cmenu.Items.Add(tmi0);
                        ifIsDistinguished = 7;
                    }

                    //加分隔符
                    ToolStripSeparator ts0 = new ToolStripSeparator();
                    // This separator always follows the clicked category's own items, or is the
                    // first item when no category name matched.
                    cmenu.Items.Add(ts0);

                    // Each of the following eight blocks adds one category group unless it is the
                    // clicked category, and then adds a separator after it. For example,
                    // right-clicking the beam category gives beams first, then normal, polygon,
                    // irregular, steel-column, reinforced and steel-beam columns, and finally the
                    // wall.
                    if(ifIsDistinguished != 0)
                    {
                        tmi0 = new ToolStripMenuItem("添加矩形柱截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyRectangleColumnSection(null, null, BorderType.Rectangle, SectionType.NormalColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        tmi0 = new ToolStripMenuItem("添加圆形柱截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyCircleColumnSection(null, null, BorderType.Circle, SectionType.NormalColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        tmi0 = new ToolStripMenuItem("添加工字型柱截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyIshapedColumnSection(null, null, BorderType.Ishaped, SectionType.NormalColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        ts0 = new ToolStripSeparator();
                        cmenu.Items.Add(ts0);
                    }

                    // The polygon group is listed here unless the polygon category itself was
                    // clicked.
                    if(ifIsDistinguished != 1)
                    {
                        tmi0 = new ToolStripMenuItem("添加多边形柱截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyPolygonColumnSection(null, null, BorderType.Polygon, SectionType.PolygonColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        ts0 = new ToolStripSeparator();
                        cmenu.Items.Add(ts0);
                    }

                    if(ifIsDistinguished != 2)
                    {
                        tmi0 = new ToolStripMenuItem("添加T形异形柱截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyTshapedColumnSection(null, null, BorderType.Tshaped, SectionType.UnregularColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        tmi0 = new ToolStripMenuItem("添加L形异形柱截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyLshapedColumnSection(null, null, BorderType.Lshaped, SectionType.UnregularColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        tmi0 = new ToolStripMenuItem("添加Z形异形柱截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyZshapedColumnSection(null, null, BorderType.Zshaped, SectionType.UnregularColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        tmi0 = new ToolStripMenuItem("添加十字形异形柱截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyCrossColumnSection(null, null, BorderType.Cross, SectionType.UnregularColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        ts0 = new ToolStripSeparator();
                        cmenu.Items.Add(ts0);
                    }

                    // These are the same three steel-column items as in the category branch above,
                    // with identical arguments.
                    if(ifIsDistinguished != 3)
                    {
                        tmi0 = new ToolStripMenuItem("添加矩形型钢柱截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyRectangleColumnSection(null, null, BorderType.Rectangle, SectionType.SectionSteelColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        tmi0 = new ToolStripMenuItem("添加圆形型钢柱截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyCircleColumnSection(null, null, BorderType.Circle, SectionType.SectionSteelColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        tmi0 = new ToolStripMenuItem("添加多边形型钢柱截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyPolygonColumnSection(null, null, BorderType.Polygon, SectionType.SectionSteelColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        ts0 = new ToolStripSeparator();
                        cmenu.Items.Add(ts0);
                    }

                    if (ifIsDistinguished != 4)
                    {
                        tmi0 = new ToolStripMenuItem("添加矩形加固柱截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyRectangleColumnSection(null, null, BorderType.ReinforcedRectangle, SectionType.ReinforcedColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        tmi0 = new ToolStripMenuItem("添加圆形加固柱截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyCircleColumnSection(null, null, BorderType.ReinforcedCircle, SectionType.ReinforcedColumnSection);
                        };
                        cmenu.Items.Add(tmi0);
                        ts0 = new ToolStripSeparator();
                        cmenu.Items.Add(ts0);
                    }

                    if (ifIsDistinguished != 5)
                    {
                        tmi0 = new ToolStripMenuItem("添加矩形梁截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyRectangleBeamSection(null, null, BorderType.RectangleBeam, SectionType.BeamSection);
                        };
                        cmenu.Items.Add(tmi0);
                        tmi0 = new ToolStripMenuItem("添加T形梁截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyTshapedBeamSection(null, null, BorderType.TshapedBeam, SectionType.BeamSection);
                        };
                        cmenu.Items.Add(tmi0);
                        ts0 = new ToolStripSeparator();
                        cmenu.Items.Add(ts0);
                    }

                    if (ifIsDistinguished != 6)
                    {
                        tmi0 = new ToolStripMenuItem("添加矩形型钢梁截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyRectangleBeamSection(null, null, BorderType.RectangleSteelBeam, SectionType.SectionSteelBeamSection);
                        };
                        cmenu.Items.Add(tmi0);
                        tmi0 = new ToolStripMenuItem("添加T形型钢梁截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyTshapedBeamSection(null, null, BorderType.TsectionSteelBeam, SectionType.SectionSteelBeamSection);
                        };
                        cmenu.Items.Add(tmi0);
                        ts0 = new ToolStripSeparator();
                        cmenu.Items.Add(ts0);
                    }

                    // The wall item is added last and has no separator after it. When the wall
                    // category itself was clicked, the menu ends with the separator left by the
                    // steel-beam block.
                    if (ifIsDistinguished != 7)
                    {
                        //加墙截面
                        tmi0 = new ToolStripMenuItem("添加一字形剪力墙截面");
                        tmi0.Click += delegate (Object s0, EventArgs e0)
                        {
                            modifyRectangleWallSection(null, null, BorderType.RectangleWall, SectionType.WallSection);
                        };
                        cmenu.Items.Add(tmi0);
                    }
#endregion
                }
                else if (e.Node.Level == 1 && e.Button == MouseButtons.Right)
                {
#region <2级目录右键-删除>

                    // A right-click on a section node offers a single item, which deletes that
                    // section.
                    ToolStripMenuItem tmi0 = new ToolStripMenuItem("删除截面");
                    // The delegate captures e, so the delete acts on the node that was
                    // right-clicked even if the selection changes before the item is clicked.
                    tmi0.Click += delegate (Object s0, EventArgs e0)
                    {
                        deleteSection(e.Node);
                    };
                    cmenu.Items.Add(tmi0);
#endregion
                }
                else if (e.Node.Level == 1 && e.Button == MouseButtons.Left)
                {
#region <2级目录左键-修改截面>

                    // Wraps the clicked node in TreeViewEventArgs so that the selection handler's
                    // section lookup and editor dispatch are reused. This runs even when the node
                    // was already selected and setting SelectedNode above raised no AfterSelect.
                    TreeViewEventArgs te0 = new TreeViewEventArgs(e.Node);
                    tvLeftSections_AfterSelect(sender, te0);
#endregion
                }
                // Show is called on every path, including a left-click or a click with another
                // button, where no items were added. The menu is placed at the click position
                // relative to the tree.
                cmenu.Show(tvLeftSections, e.X, e.Y);
            }
            catch (Exception ex)
            {
                // The status text is the exception message in double quotes followed directly by
                // the stack trace.
                string message1 = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = message1;
                if (bolShowErrorMessageInPopupWindow)
                {
                    // Line breaks are removed from both the stack trace and the message before
                    // they are passed to the box.
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Loads a rectangular column model into the rectangle editor's controls and shows or hides
        /// the steel and reinforcement parts to suit its sectionType. Returns false for a null
        /// model or when an exception is caught, and true once every group has been filled.
        /// </summary>
        private Boolean setRectangleColumnSectionControlsValue(ArchRectangleModel arm0)
        {
            try
            {
                if (arm0 == null)
                {
                    return false;
                }
                // Clearing this flag makes getRectangleColumnSectionControlsValue return false.
                // This stops event handlers fired while the controls are being filled from writing
                // half-loaded values back into a model. Reading stays blocked until the flag is
                // set true again.
                bolInitFinished = false;
                #region "填充截面类型控件"
                // 截面名称
                txbRectangleColumnSectionName.Text = arm0.name;
                // 混凝土强度
                setConcreteMaterialComboBox(cobRectangleColumnSectionConcreteMaterial, arm0.concreteModel.symbol);
                // 钢筋强度
                setRebarMaterialComboBox(cobRectangleColumnSectionSteelMaterial, arm0.steelMaterial.symbol);
                // 箍筋强度
                setRebarComboBox(cobRectangleColumnSectionStirrup, arm0.stirrupSBarModel.symbol, 6, 16);
                // 混凝土保护层
                txbRectangleColumnSectionMaskant.Text = arm0.maskant.ToString("f0");
                // 截面宽度
                txbRectangleColumnSectionWidth.Text = arm0.baseGeometry.width.ToString("f0");
                // 截面高度
                txbRectangleColumnSectionHeight.Text = arm0.baseGeometry.height.ToString("f0");
                // 复核
                ckbRectangleColumnSectionCheck.Checked = arm0.designType != 0;
                // The handler is called directly with null arguments because assigning Checked
                // raises CheckedChanged only when the value actually changes. Calling it makes the
                // dependent controls follow the loaded state either way.
                ckbRectangleColumnSectionCheck_CheckStateChanged(null, null);
                // 钢筋直径
                setRebarComboBox(cobRectangleColumnSectionMinDiameter, arm0.startSBarModel.symbol, 12, 100);
                setRebarComboBox(cobRectangleColumnSectionMaxDiameter, arm0.endSBarModel.symbol, 12, 100);
                // 钢筋数量
                ckbRectangleColumnSectionTdLrAllSame.Checked = arm0.sameCount != 0;
                // The same applies to the equal-counts checkbox. Its handler runs before the
                // bar-count spinners are filled on the next line.
                ckbRectangleColumnSectionTdLrAllSame_CheckedChanged(null, null);
                setNudRectangleColumnSectionNumberValueMaxMin(arm0, false);
                #endregion
                #region "高级选项"
                // Whether the advanced group is shown follows whether its button is enabled. The
                // button's click handler is invoked in both cases, after the group's visibility
                // has been set.
                if (btnRectangleAdvancedOption.Enabled)
                {
                    gpbRectangleAdvancedOption.Visible = true;
                    btnRectangleAdvancedOption_Click(null, null);
                    btnRectangleAdvancedOption.Visible = true;
                }
                else
                {
                    gpbRectangleAdvancedOption.Visible = false;
                    btnRectangleAdvancedOption_Click(null, null);
                    btnRectangleAdvancedOption.Visible = false;
                }
                #endregion
                #region "型钢截面"
                // The steel-section group is shown only for SectionSteelColumnSection models, and
                // only the first entry of sectionSteelModelList is shown.
                if (arm0.sectionType == SectionType.SectionSteelColumnSection)
                {
                    int type = -1;
                    SteelModel sm = null;
                    gpbRectangleSectionSteelOption.Visible = true;
                    if (arm0.sectionSteelModelList.Count > 0)
                    {
                        sm = arm0.sectionSteelModelList[0];
                    }
                    // An empty steel list, which is the state of a new steel column, is shown as a
                    // default SteelIshapedModel. That default is not added to arm0.
                    if (sm == null)
                    {
                        // 添加新型钢截面默认状态
                        sm = new SteelIshapedModel();
                    }
                    // The steel type taken from the model selects the type combo and also filters
                    // the name combo.
                    type = sm.steelType;
                    setSectionSteelTypeComboBox(cobRectangleColumnSectionSectionSteelType, type);
                    setSectionSteelNameComboBox(cobRectangleColumnSectionSectionSteelName, sm, type);
                    setSectionSteelMaterialComboBox(cobRectangleColumnSectionSectionSteelMaterial, sm.sectionSteelMaterial.sectionSteelMaterialType);
                    txbRectangleColumnSectionSectionSteelX.Text = sm.steelCenter.x.ToString("f0");
                    txbRectangleColumnSectionSectionSteelY.Text = sm.steelCenter.y.ToString("f0");
                    // The angle combo is set from the geometryAngle of getGeometry(null). The
                    // getter writes SelectedIndex back into the same property, so the combo's item
                    // order stands for the angle values.
                    setRotateAngleComboBox(cobRectangleColumnSectionSectionSteelAngle, sm.getGeometry(null).geometryAngle);
                    gpbRectangleSectionSteelOption.Visible = true;
                }
                else
                {
                    gpbRectangleSectionSteelOption.Visible = false;
                }
                #endregion
                #region "加固截面"
                // The old-section picker is shown only for reinforced columns.
                if (arm0.sectionType == SectionType.ReinforcedColumnSection)
                {
                    ArchReinforceRectangleModel armr0 = arm0 as ArchReinforceRectangleModel;
                    String name0 = "";
                    // If the model is not an ArchReinforceRectangleModel, or has no old section,
                    // an empty name is passed to the picker.
                    if (armr0 != null && armr0.oldSection != null)
                    {
                        name0 = armr0.oldSection.name;
                    }
                    setRectangleColumnSectionReinforcedSection(cobRectangleColumnSectionOldSection, name0);
                    lblRectangleColumnSectionOldSection.Visible = true;
                    cobRectangleColumnSectionOldSection.Visible = true;
                }
                else
                {
                    lblRectangleColumnSectionOldSection.Visible = false;
                    cobRectangleColumnSectionOldSection.Visible = false;
                }
                #endregion
                // True means every group was filled. bolInitFinished is still false at this point.
                return true;
            }
            catch (Exception ex)
            {
                string message1 = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = message1;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // On failure the controls may be partly filled, and bolInitFinished remains false.
                return false;
            }
        }

        /// <summary>
        /// Copies the rectangle editor's controls into arm0 field by field, following the layout of
        /// setRectangleColumnSectionControlsValue. Returns false without touching arm0 when arm0 is
        /// null or filling is not finished. Any exception is caught and also returns false, but
        /// fields assigned before the failure keep their new values.
        /// </summary>
        private Boolean getRectangleColumnSectionControlsValue(ArchRectangleModel arm0)
        {
            try
            {
                if (arm0 == null || !bolInitFinished)
                {
                    return false;
                }
                // One temporary value is reused for every parsed text box.
                Double tmp0 = 0;
                // 截面名称
                arm0.name = txbRectangleColumnSectionName.Text.Trim();
                // 混凝土强度
                arm0.concreteModel = curModel.getConcreteBySymbol(cobRectangleColumnSectionConcreteMaterial.SelectedItem.ToString());
                // 钢筋强度
                arm0.steelMaterial = curModel.getSteelMateriaBySymbol(cobRectangleColumnSectionSteelMaterial.SelectedItem.ToString());
                // 箍筋强度
                arm0.stirrupSBarModel = curModel.getRebarBySymbol(cobRectangleColumnSectionStirrup.SelectedItem.ToString());
                // 混凝土保护层
                tmp0 = Double.Parse(txbRectangleColumnSectionMaskant.Text);
                arm0.maskant = tmp0;
                // 截面宽度
                tmp0 = Double.Parse(txbRectangleColumnSectionWidth.Text);
                arm0.baseGeometry.width = tmp0;
                // 截面高度
                tmp0 = Double.Parse(txbRectangleColumnSectionHeight.Text);
                arm0.baseGeometry.height = tmp0;
                // 复核
                arm0.designType = (ckbRectangleColumnSectionCheck.Checked ? DesignType.Check : DesignType.Design);
                // 钢筋直径
                arm0.startSBarModel = curModel.getRebarBySymbol(cobRectangleColumnSectionMinDiameter.SelectedItem.ToString());
                arm0.endSBarModel = curModel.getRebarBySymbol(cobRectangleColumnSectionMaxDiameter.SelectedItem.ToString());
                // 钢筋数量
                arm0.sameCount = (ckbRectangleColumnSectionTdLrAllSame.Checked ? 1 : 0);
                // NumericUpDown.Value is a decimal, and the cast to int drops any fraction.
                arm0.tdStartSBarCount = (int)nudRectangleColumnSectionTdStartNumber.Value;
                arm0.tdEndSBarCount = (int)nudRectangleColumnSectionTdEndNumber.Value;
                arm0.lrStartSBarCount = (int)nudRectangleColumnSectionLrStartNumber.Value;
                arm0.lrEndSBarCount = (int)nudRectangleColumnSectionLrEndNumber.Value;
                // With equal counts, the left-right counts copy the top-bottom ones. For example,
                // a top-bottom range of 4..6 and a left-right range of 3..5 become 4..6 for both.
                if (ckbRectangleColumnSectionTdLrAllSame.Checked)
                {
                    arm0.lrStartSBarCount = arm0.tdStartSBarCount;
                    arm0.lrEndSBarCount = arm0.tdEndSBarCount;
                }
                // Check mode runs after the equal-counts copy and collapses each range to its
                // start value. In the example above with both boxes ticked, both ranges become
                // 4..4.
                if (ckbRectangleColumnSectionCheck.Checked)
                {
                    arm0.tdEndSBarCount = arm0.tdStartSBarCount;
                    arm0.lrEndSBarCount = arm0.lrStartSBarCount;
                }
                #region "型钢截面"
                // Whether the steel group is visible decides if the steel data is read, because
                // the setter shows it only for steel columns.
                if (gpbRectangleSectionSteelOption.Visible)
                {
                    // If the type text matches none of the five names below, this new SteelModel
                    // is the one stored in the list.
                    SteelModel sm = new SteelModel();

                    if (cobRectangleColumnSectionSectionSteelType.Text.Equals("工字钢"))
                    {
                        // Each type name is paired with its own numeric argument to the lookup. A
                        // null result passes the cast and leaves sm null.
                        sm = (SteelIshapedModel)curModel.getSectionSteelModelByName(cobRectangleColumnSectionSectionSteelName.Text.Trim(), 5);
                    }
                    else if (cobRectangleColumnSectionSectionSteelType.Text.Equals("箱型钢"))
                    {
                        sm = (SteelRectangleModel)curModel.getSectionSteelModelByName(cobRectangleColumnSectionSectionSteelName.Text.Trim(), 2);
                    }
                    else if (cobRectangleColumnSectionSectionSteelType.Text.Equals("环形钢"))
                    {
                        sm = (SteelRingModel)curModel.getSectionSteelModelByName(cobRectangleColumnSectionSectionSteelName.Text.Trim(), 1);
                    }
                    else if (cobRectangleColumnSectionSectionSteelType.Text.Equals("十字钢"))
                    {
                        sm = (SteelCrossModel)curModel.getSectionSteelModelByName(cobRectangleColumnSectionSectionSteelName.Text.Trim(), 7);
                    }
                    else if (cobRectangleColumnSectionSectionSteelType.Text.Equals("多边形钢"))
                    {
                        sm = (SteelPolygonModel)curModel.getSectionSteelModelByName(cobRectangleColumnSectionSectionSteelName.Text.Trim(), 8);
                    }
                    // The list is cleared and sectionType is forced to steel column before the
                    // lookup result is checked. A failed lookup therefore leaves a steel column
                    // with an empty steel list.
                    arm0.sectionSteelModelList.Clear();
                    arm0.sectionType = SectionType.SectionSteelColumnSection;
                    if (sm != null)
                    {
                        arm0.sectionSteelModelList.Add(sm);
                        // 钢材强度
                        sm.sectionSteelMaterial.sectionSteelMaterialType = cobRectangleColumnSectionSectionSteelMaterial.Text.Trim();
                        // 截面角度
                        sm.getGeometry(null).geometryAngle = cobRectangleColumnSectionSectionSteelAngle.SelectedIndex;
                        // 水平位置
                        tmp0 = Double.Parse(txbRectangleColumnSectionSectionSteelX.Text);
                        sm.steelCenter.x = tmp0;
                        // 竖向位置
                        tmp0 = Double.Parse(txbRectangleColumnSectionSectionSteelY.Text);
                        sm.steelCenter.y = tmp0;

                        // The list is cleared and refilled a second time, so it ends up holding
                        // exactly this one steel model.
                        arm0.sectionSteelModelList.Clear();
                        arm0.sectionSteelModelList.Add(sm);
                    }
                }
                #endregion
                // This runs after the steel block. A model that is not an
                // ArchReinforceRectangleModel makes armr0 null, and the next line then throws into
                // the catch, which returns false.
                if (arm0.sectionType == SectionType.ReinforcedColumnSection)
                {
                    ArchReinforceRectangleModel armr0 = arm0 as ArchReinforceRectangleModel;
                    // The old section is looked up by the trimmed text of the picker, using the
                    // same project lookup as the tree selection.
                    armr0.oldSection = curProject.getSectionByName(cobRectangleColumnSectionOldSection.Text.Trim());
                }
                return true;
            }
            catch (Exception ex)
            {
                string message1 = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = message1;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
        }
    }
}
