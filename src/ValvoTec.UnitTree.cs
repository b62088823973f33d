/*
 * Handles the unit tree in the left pane of the main form, draws an M–φ curve, and serves the
 * column editor's original-member load and strain fields. Tree nodes at level 0 are category roots
 * and nodes at level 1 are units. A unit is found in curProject.unitList by its trimmed node text,
 * so that text is the key for selecting, checking and deleting. Ribbon buttons and context-menu
 * items call modifyColumnUnit, modifyBeamUnit or modifyWallUnit with a null node and model to
 * create a unit, while tree selection passes the node and a cloned model. The original-member
 * handlers convert between load and strain on a clone of curUnit, and use bolInitFinished to set
 * their own text boxes.
 */
using BCGSoft.Controls.Grid;
using BCGSoft.Controls.OutlookBar;
using BCGSoft.Controls.Shared;
using BCGSoft.ControlBars;
using BCGSoft.ControlBars.Ribbon;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using Size = System.Drawing.Size;


namespace ValvoTec
{
    public partial class ValvoTec : Form
    {
        /// <summary>
        /// Draws M against φ from esList onto graphics0, with axes through the origin, ten ticks
        /// per axis and blue labels on marked points, then a green point, line and text taken from
        /// movePoint, moveLine and strMoveText. It also leaves faiLeft, startFaiX, the zoom factors
        /// and the axis ends in fields. Nothing at all is drawn, not even the clear, unless esList
        /// holds more than five entries.
        /// </summary>
        private void initalFai(Graphics graphics0)
        {
            Pen pen = new Pen(Color.Black);
            Font font = new Font("Arial", 9);
            SolidBrush solidBrush = new SolidBrush(Color.Black);
            List<PointModel> dashPoint = new List<PointModel>();

            GeometryModel geometryMN10 = new GeometryModel();
            GeometryModel geometryMN15 = new GeometryModel();
            GeometryModel geometryMN20 = new GeometryModel();

            PointModel nstartM = new PointModel();
            PointModel nstartN = new PointModel();
            PointModel nendM = new PointModel();
            PointModel nendN = new PointModel();
            PointModel dash = new PointModel();
            if (esList.Count > 5)
            {
                // Min and max start at the first entry, and the loop from index 1 widens them.
                minX = esList[0].fi;
                minY = esList[0].M;
                maxX = minX;
                maxY = minY;
                for (int i = 1; i < esList.Count; i++)
                {
                    minX = esList[i].fi < minX ? esList[i].fi : minX;
                    minY = esList[i].M < minY ? esList[i].M : minY;
                    maxX = maxX < esList[i].fi ? esList[i].fi : maxX;
                    maxY = maxY < esList[i].M ? esList[i].M : maxY;
                }

                // faiLeft keeps the true smallest φ, taken before the clamp below can move minX to
                // zero.
                faiLeft = minX;

                // Clamping both minima to at most zero keeps the origin in the plotted range. For
                // example, φ from 0.002 to 0.01 gives a span of 0.01 rather than 0.008.
                minX = minX > 0 ? 0 : minX;
                minY = minY > 0 ? 0 : minY;
                double dWidth = maxX - minX;
                double dHeight = maxY - minY;
                // The curve may use 90% of the visible width and 85% of the visible height before
                // the further zoom below.
                limitWidth = graphics0.VisibleClipBounds.Width * 0.9f;
                limitHeight = graphics0.VisibleClipBounds.Height * 0.85f;
                // A worked case: a 500×400 area with φ spanning 0.01 and M spanning 2e8 gives
                // xZoom = 450 / 0.01 = 45000 and yZoom = 340 / 2e8 = 1.7e-6.
                xZoom = dWidth == 0 ? 0 : limitWidth / dWidth;
                yZoom = dHeight == 0 ? 0 : limitHeight / dHeight;
                // A zero span on either axis returns before Clear, so whatever was on the surface
                // stays as it was.
                if (xZoom == 0 || yZoom == 0)
                {
                    return;
                }
                // Both factors are also multiplied by the chart zoom fields and by 0.8. yZoom is
                // negated because GDI+ y grows downward, so positive M plots upward. With zoom 1
                // the example becomes 36000 and -1.36e-6.
                xZoom *= xChartZoom * 0.8;
                yZoom *= -yChartZoom * 0.8;

                // Axis ends are in scaled units before the transform. With minX at 0, the x axis
                // runs 30 px past the scaled maxX. yEnd.y is negative and sits 30 px above the
                // scaled maxY. In the example, xEnd.x is 360 + 30 = 390 and yEnd.y is -272 - 30 =
                // -302.
                xStart.x = minX * xZoom;
                xStart.y = 0;
                xEnd.x = xStart.x + maxX * xZoom + 30;
                xEnd.y = xStart.y;
                yStart.x = 0;
                yStart.y = 0;
                yEnd.x = yStart.x;
                yEnd.y = yStart.y + maxY * yZoom - 30;

                // The transform is reset, then shifted by half of the space left over so the axes
                // are centred. In the example the shift is (500 - 390) / 2 = 55 across and (400 +
                // 302) / 2 = 351 down, which puts the top of the y axis at 49.
                graphics0.ResetTransform();
                graphics0.TranslateTransform((float)(graphics0.VisibleClipBounds.Width - xEnd.x - xStart.x) * 0.5f, (float)(graphics0.VisibleClipBounds.Height - yEnd.y - yStart.y) * 0.5f);
                graphics0.Clear(Color.White);

                // startFaiX holds the same horizontal offset that the transform above applies.
                startFaiX = (graphics0.VisibleClipBounds.Width - xEnd.x - xStart.x) * 0.5;
                // Each pair of short strokes forms an arrowhead: two at the end of the x axis and
                // two at the top of the y axis.
                graphics0.DrawLine(pen, (float)xEnd.x, (float)xEnd.y, (float)(xEnd.x - 5), (float)(xEnd.y - 2));
                graphics0.DrawLine(pen, (float)xEnd.x, (float)xEnd.y, (float)(xEnd.x - 5), (float)(xEnd.y + 2));
                graphics0.DrawLine(pen, (float)yEnd.x, (float)yEnd.y, (float)(yEnd.x - 2), (float)(yEnd.y + 5));
                graphics0.DrawLine(pen, (float)yEnd.x, (float)yEnd.y, (float)(yEnd.x + 2), (float)(yEnd.y + 5));
                // The labels are placed relative to the axis ends, and "0" sits just left of the
                // origin.
                graphics0.DrawString("φ", font, solidBrush, (float)(xEnd.x - 14), (float)(xEnd.y - 18));
                graphics0.DrawString("M(kN-m)", font, solidBrush, (float)yEnd.x, (float)(yEnd.y + 1));
                graphics0.DrawString("0", font, solidBrush, (float)(yStart.x - 10), (float)(xStart.y - 5));
                graphics0.DrawLine(pen, (float)xStart.x, (float)xStart.y, (float)xEnd.x, (float)xEnd.y);
                graphics0.DrawLine(pen, (float)yStart.x, (float)yStart.y, (float)yEnd.x, (float)yEnd.y);
                // Each pass draws the segment from point i-1 to point i. Only esList[i] is tested
                // for mark, so the first entry is never circled or labelled.
                for (int i = 1; i < esList.Count; i++)
                {
                    double xsStart = xZoom * esList[i - 1].fi;
                    double ysStart = yZoom * esList[i - 1].M;
                    double xsEnd = xZoom * esList[i].fi;
                    double ysEnd = yZoom * esList[i].M;
                    // Only marked points get a circle and a label. ysEnd is used as is, the same
                    // as the line below, so the circle and label land on the curve under this
                    // transform.
                    if (esList[i].mark)
                    {
                        pen = new Pen(Color.Blue);
                        solidBrush = new SolidBrush(Color.Blue);
                        graphics0.DrawEllipse(pen, (float)(xsEnd - 2), (float)(ysEnd - 2), 4, 4);
                        // The label shows φ with two exponent digits and M divided by 1,000,000
                        // with two decimals. It sits 110 px left of the point and 23 px above it.
                        graphics0.DrawString("(" + string.Format("{0:e2}", esList[i].fi) + "," + string.Format("{0:f2}", esList[i].M / 1000000) + ")", font, solidBrush, (float)(xsEnd - 110), (float)(ysEnd - 23));
                    }

                    // The pen goes back to a 2 px black pen after any blue marker, so every
                    // segment stays black.
                    pen = new Pen(Color.Black, 2);
                    graphics0.DrawLine(pen, (float)xsStart, (float)ysStart, (float)xsEnd, (float)ysEnd);
                }
                pen = new Pen(Color.Green);
                solidBrush = new SolidBrush(Color.Green);
                // The green overlay comes from fields set outside this method. moveLine's Width
                // and Height are passed as the x and y of the line's second end point, not as a
                // size.
                graphics0.FillEllipse(solidBrush, movePoint.X, movePoint.Y, 4, 4);
                graphics0.DrawLine(pen, moveLine.X, moveLine.Y, moveLine.Width, moveLine.Height);
                graphics0.DrawString(strMoveText, font, solidBrush, moveText.X, moveText.Y);
                pen = new Pen(Color.Black);
                solidBrush = new SolidBrush(Color.Black);
                // maxX is written in exponent form just below the end of the x axis.
                string strShow = string.Format("{0:e2}", maxX);
                float width = graphics0.MeasureString(strShow, font, 1000, StringFormat.GenericTypographic).Width;
                float height = graphics0.MeasureString(strShow, font, 1000, StringFormat.GenericTypographic).Height;
                graphics0.DrawString(strShow, font, solidBrush, (float)(xEnd.x - 50), (float)(xEnd.y + 2));
                // Ten tick steps of one tenth of the scaled maxX each, measured from the origin.
                // Every fifth tick is 5 px long and the rest are 3 px. In the example the step is
                // 36 px, and the long ticks fall at 180 and 360.
                double length = maxX * xZoom * 0.1;
                for (int i = 1; i < 11; i++)
                {
                    if (i % 5 == 0)
                    {
                        graphics0.DrawLine(pen, (float)(length * i), (float)xStart.y, (float)(length * i), (float)(xStart.y + 5));
                    }
                    else
                    {
                        graphics0.DrawLine(pen, (float)(length * i), (float)xStart.y, (float)(length * i), (float)(xStart.y + 3));

                    }
                }
                // maxY uses the same 1e-6 scaling as the point labels. It is right-aligned 3 px
                // left of the y axis by its measured width and centred vertically on maxY's
                // height.
                strShow = string.Format("{0:f2}", maxY * 0.000001);
                width = graphics0.MeasureString(strShow, font, 1000, StringFormat.GenericTypographic).Width;
                height = graphics0.MeasureString(strShow, font, 1000, StringFormat.GenericTypographic).Height;
                graphics0.DrawString(strShow, font, solidBrush, (float)(yEnd.x - width - 3), (float)(maxY * yZoom - height * 0.5 - 2));
                // length is negative here, so the ticks climb from the origin, and tick 10 lands
                // at maxY. The ticks extend to the right of the axis.
                length = maxY * yZoom * 0.1;
                for (int i = 1; i < 11; i++)
                {
                    if (i % 5 == 0)
                    {
                        graphics0.DrawLine(pen, (float)yStart.x, (float)(i * length), (float)(yStart.x + 5), (float)(i * length));
                    }
                    else
                    {
                        graphics0.DrawLine(pen, (float)yStart.x, (float)(i * length), (float)(yStart.x + 3), (float)(i * length));
                    }
                }

            }
        }
        /// <summary>
        /// Scans from the end and returns the largest index whose entry is at or below v. For {0,
        /// 10, 20}, v = 15 gives 1, v = 25 gives 2 and v = -5 gives 0. An empty list also gives 0.
        /// </summary>
        private int findIndex(double v, List<double> vList)
        {
            int i;
            for (i = vList.Count - 1; i >= 0; i--)
            {
                if (v >= vList[i])
                {
                    return i;
                }
            }
            return 0;
        }
        /// <summary>
        /// Each ribbon handler passes a null node and a null model with one section type. The same
        /// call is used by the tree's context-menu items to add a unit of that kind.
        /// </summary>
        private void btnNewNormalColumnUnit_ExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            modifyColumnUnit(null, null, SectionType.NormalColumnSection);
        }
        private void btnNewPolygonColumnUnit_ExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            modifyColumnUnit(null, null, SectionType.PolygonColumnSection);
        }
        private void btnNewUnregularColumnUnit_ExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            modifyColumnUnit(null, null, SectionType.UnregularColumnSection);
        }
        private void btnNewSectionSteelColumnUnit_ExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            modifyColumnUnit(null, null, SectionType.SectionSteelColumnSection);
        }
        private void btnNewReinfoceColumnUnit_ExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            modifyColumnUnit(null, null, SectionType.ReinforcedColumnSection);
        }
        private void btnNewWallUnit_ExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            modifyWallUnit(null, null, SectionType.WallSection);
        }
        private void btnNewBeamUnit_ExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            modifyBeamUnit(null, null, SectionType.BeamSection);
        }
        private void btnNewSectionSteelBeamUnit_ExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            modifyBeamUnit(null, null, SectionType.SectionSteelBeamSection);
        }


        /// <summary>
        /// 删除指定的unitModel
        /// </summary>
        /// <param name="tnode0"></param>
        private void deleteUnit(TreeNode tnode0)
        {
            // The trimmed node text is looked up in the project. A negative index means there is
            // no such unit, and then no prompt appears.
            int nIndex = curProject.getUnitIndexByName(tnode0.Text.Trim());
            if (nIndex >= 0)
            {
                // The confirmation names the unit, and only a Yes answer goes on to remove it.
                string strText = string.Format("确定要删除截面\"{0}\"吗？", tnode0.Text.Trim());
                if (MessageBoxEx.Show(panMidMain, strText, "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // The index is checked against the list count again before RemoveAt. Any other
                    // result is reported as an index error in the status bar.
                    if (nIndex < curProject.unitList.Count)
                    {
                        curProject.unitList.RemoveAt(nIndex);
                        // After the removal the main area is cleared and the tree is rebuilt from
                        // the project, so the deleted unit leaves the view.
                        clearMainDisplayArea();
                        setUnitListTreeViewByType();
                        strText = string.Format("删除截面\"{0}\"成功", tnode0.Text.Trim());
                        stabpInfo0.Text = strText;
                    }
                    else
                    {
                        strText = string.Format("删除截面\"{0}\"失败，索引错误", tnode0.Text.Trim());
                        stabpInfo0.Text = strText;
                    }
                }
            }
        }
        private void tvLeftUnits_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Only unit nodes (level 1) open an editor. Any other node clears the main display
            // area.
            if (e.Node.Level == 1)
            {
                // The editor gets the result of clone() rather than the list entry itself.
                UnitModel uModel0 = curProject.getUnitByName(e.Node.Text.Trim()).clone();
                if (uModel0 != null)
                {
                    // The section is set on the copy by a name lookup of secName in the project.
                    uModel0.section = curProject.getSectionByName(uModel0.secName);
                    // Walls go to the wall editor. Both beam types go to the beam editor with
                    // BeamSection passed. Every other type goes to the column editor with
                    // NormalColumnSection passed.
                    if (uModel0.section.sectionType == SectionType.WallSection)
                    {
                        modifyWallUnit(e.Node, uModel0, SectionType.WallSection);
                    }
                    else if (uModel0.section.sectionType == SectionType.BeamSection || uModel0.section.sectionType == SectionType.SectionSteelBeamSection)
                    {
                        modifyBeamUnit(e.Node, uModel0, SectionType.BeamSection);
                    }
                    else
                    {
                        modifyColumnUnit(e.Node, uModel0, SectionType.NormalColumnSection);
                    }
                }
                else
                {
                    return;
                }
            }
            else
            {
                clearMainDisplayArea();
            }
        }
        private void tvLeftUnits_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // A new menu is built on each click, so it always matches the node that was
                // clicked.
                ContextMenuStrip contextMenuStrip0 = new ContextMenuStrip();
                ToolStripMenuItem toolStripMenuItem0;

                if (e.Button == MouseButtons.Right && e.Node != null && e.Node.Level == 0)               //右键root
                {
                    // Selecting the node makes the highlight follow a right-click, not only a
                    // left-click.
                    tvLeftUnits.SelectedNode = e.Node;
                    // nFlag records which category root was clicked, so that its add item appears
                    // first and is not repeated after the separator. A root name that matches none
                    // of the branches leaves nFlag at 0. That gives an empty top section and seven
                    // items, without the regular column item.
                    int nFlag = 0;
                    if (e.Node.Name.Equals("tnodRegularColumnUnit"))
                    {
                        toolStripMenuItem0 = new ToolStripMenuItem("添加常规柱构件");
                        toolStripMenuItem0.Click += (s0, e0) => { modifyColumnUnit(null, null, SectionType.NormalColumnSection); };
                        contextMenuStrip0.Items.Add(toolStripMenuItem0);
                        nFlag = 0;
                    }
                    else if (e.Node.Name.Equals("tnodPolygonColumnUnit"))
                    {
                        toolStripMenuItem0 = new ToolStripMenuItem("添加多边形柱构件");
                        toolStripMenuItem0.Click += (s0, e0) => { modifyColumnUnit(null, null, SectionType.PolygonColumnSection); };
                        contextMenuStrip0.Items.Add(toolStripMenuItem0);
                        nFlag = 1;
                    }
                    else if (e.Node.Name.Equals("tnodUnegularColumnUnit"))
                    {
                        toolStripMenuItem0 = new ToolStripMenuItem("添加异形柱构件");
                        toolStripMenuItem0.Click += (s0, e0) => { modifyColumnUnit(null, null, SectionType.UnregularColumnSection); };
                        contextMenuStrip0.Items.Add(toolStripMenuItem0);
                        nFlag = 2;
                    }
                    else if (e.Node.Name.Equals("tnodSectionSteelColumnUnit"))
                    {
                        toolStripMenuItem0 = new ToolStripMenuItem("添加型钢柱构件");
                        toolStripMenuItem0.Click += (s0, e0) => { modifyColumnUnit(null, null, SectionType.SectionSteelColumnSection); };
                        contextMenuStrip0.Items.Add(toolStripMenuItem0);
                        nFlag = 3;
                    }
                    else if (e.Node.Name.Equals("tnodReinforcedColumnUnit"))
                    {
                        toolStripMenuItem0 = new ToolStripMenuItem("添加加固柱构件");
                        toolStripMenuItem0.Click += (s0, e0) => { modifyColumnUnit(null, null, SectionType.ReinforcedColumnSection); };
                        contextMenuStrip0.Items.Add(toolStripMenuItem0);
                        nFlag = 4;
                    }
                    else if (e.Node.Name.Equals("tnodBeamUnit"))
                    {
                        toolStripMenuItem0 = new ToolStripMenuItem("添加梁构件");
                        toolStripMenuItem0.Click += (s0, e0) => { modifyBeamUnit(null, null, SectionType.BeamSection); };
                        contextMenuStrip0.Items.Add(toolStripMenuItem0);
                        nFlag = 5;
                    }
                    else if (e.Node.Name.Equals("tnodSectionSteelBeamUnit"))
                    {
                        toolStripMenuItem0 = new ToolStripMenuItem("添加型钢梁构件");
                        toolStripMenuItem0.Click += (s0, e0) => { modifyBeamUnit(null, null, SectionType.SectionSteelBeamSection); };
                        contextMenuStrip0.Items.Add(toolStripMenuItem0);
                        nFlag = 6;
                    }
                    else if (e.Node.Name.Equals("tnodWallUnit"))
                    {
                        toolStripMenuItem0 = new ToolStripMenuItem("添加剪力墙构件");
                        toolStripMenuItem0.Click += (s0, e0) => { modifyWallUnit(null, null, SectionType.WallSection); };
                        contextMenuStrip0.Items.Add(toolStripMenuItem0);
                        nFlag = 7;
                    }
                    // The separator is followed by the add items of the other seven categories, in
                    // a fixed order.
                    ToolStripSeparator separator = new ToolStripSeparator();
                    contextMenuStrip0.Items.Add(separator);
                    if (nFlag != 0)
                    {
                        toolStripMenuItem0 = new ToolStripMenuItem("添加常规柱构件");
                        toolStripMenuItem0.Click += (s0, e0) => { modifyColumnUnit(null, null, SectionType.NormalColumnSection); };
                        contextMenuStrip0.Items.Add(toolStripMenuItem0);
                    }
                    if (nFlag != 1)
                    {
                        toolStripMenuItem0 = new ToolStripMenuItem("添加多边形柱构件");
                        toolStripMenuItem0.Click += (s0, e0) => { modifyColumnUnit(null, null, SectionType.PolygonColumnSection); };
                        contextMenuStrip0.Items.Add(toolStripMenuItem0);
                    }
                    if (nFlag != 2)
                    {
                        toolStripMenuItem0 = new ToolStripMenuItem("添加异形柱构件");
                        toolStripMenuItem0.Click += (s0, e0) => { modifyColumnUnit(null, null, SectionType.UnregularColumnSection); };
                        contextMenuStrip0.Items.Add(toolStripMenuItem0);
                    }
                    if (nFlag != 3)
                    {
                        toolStripMenuItem0 = new ToolStripMenuItem("添加型钢柱构件");
                        toolStripMenuItem0.Click += (s0, e0) => { modifyColumnUnit(null, null, SectionType.SectionSteelColumnSection); };
                        contextMenuStrip0.Items.Add(toolStripMenuItem0);
                    }
                    if (nFlag != 4)
                    {
                        toolStripMenuItem0 = new ToolStripMenuItem("添加加固柱构件");
                        toolStripMenuItem0.Click += (s0, e0) => { modifyColumnUnit(null, null, SectionType.ReinforcedColumnSection); };
                        contextMenuStrip0.Items.Add(toolStripMenuItem0);
                    }
                    if (nFlag != 5)
                    {
                        toolStripMenuItem0 = new ToolStripMenuItem("添加梁构件");
                        toolStripMenuItem0.Click += (s0, e0) => { modifyBeamUnit(null, null, SectionType.BeamSection); };
                        contextMenuStrip0.Items.Add(toolStripMenuItem0);
                    }
                    if (nFlag != 6)
                    {
                        toolStripMenuItem0 = new ToolStripMenuItem("添加型钢梁构件");
                        toolStripMenuItem0.Click += (s0, e0) => { modifyBeamUnit(null, null, SectionType.SectionSteelBeamSection); };
                        contextMenuStrip0.Items.Add(toolStripMenuItem0);
                    }
                    if (nFlag != 7)
                    {
                        toolStripMenuItem0 = new ToolStripMenuItem("添加剪力墙构件");
                        toolStripMenuItem0.Click += (s0, e0) => { modifyWallUnit(null, null, SectionType.WallSection); };
                        contextMenuStrip0.Items.Add(toolStripMenuItem0);
                    }
                }
                else if (e.Node.Level == 1 && e.Button == MouseButtons.Right)                                  //右键内存Unit
                {
                    // On a unit node, the only item is delete. The lambda captures e.Node, so the
                    // delete acts on the clicked node even if the selection changes before the
                    // click.
                    toolStripMenuItem0 = new ToolStripMenuItem("删除构件");
                    toolStripMenuItem0.Click += (s0, e0) => { deleteUnit(e.Node); };
                    contextMenuStrip0.Items.Add(toolStripMenuItem0);
                }
                else if (e.Button == MouseButtons.Left && e.Node != null && e.Node.Level == 1)                 //左键节点
                {
                    // A left-click calls the select handler directly, so clicking an already
                    // selected unit still reloads its editor. WinForms raises AfterSelect only
                    // when the selection changes.
                    TreeViewEventArgs e0 = new TreeViewEventArgs(e.Node);
                    tvLeftUnits_AfterSelect(sender, e0);
                }
                // Show runs on every path. After a left-click, the menu holds no items.
                contextMenuStrip0.Show(tvLeftUnits, e.X, e.Y);
            }
            catch (Exception excp)
            {
                // Errors go to the status bar as the message plus the stack trace. The popup,
                // shown only when bolShowErrorMessageInPopupWindow is set, has line breaks removed
                // from both texts.
                string strMessage = string.Format("\"{0}\"{1}", excp.Message.ToString(), excp.StackTrace.ToString());
                stabpInfo0.Text = strMessage;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, excp.StackTrace.ToString().Replace("\r\n", ""), excp.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void tvLeftUnits_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Checking a category root copies its state to each child node and to the ischecked
            // flag of each matching unit. Children with no matching unit only change their tick.
            if (e.Node.Level == 0)
            {
                foreach (TreeNode tn in e.Node.Nodes)
                {
                    // Setting Checked in code raises AfterCheck for the child, and its level-1
                    // branch writes the same flag again, so the result does not change.
                    tn.Checked = e.Node.Checked;
                    int unitIndex = curProject.getUnitIndexByName(tn.Text.Trim());
                    if (unitIndex >= 0)
                    {
                        curProject.unitList[unitIndex].ischecked = e.Node.Checked;
                    }

                }
            }
            else if (e.Node.Level == 1)
            {

                int unitIndex = curProject.getUnitIndexByName(e.Node.Text.Trim());
                if (unitIndex >= 0)
                {
                    curProject.unitList[unitIndex].ischecked = e.Node.Checked;
                }
            }


        }
        /// <summary>
        /// Gives the lower right container 60% of the main right height and the upper one the rest,
        /// relayouts, then shows only the section-and-PM panel with the section graph visible and
        /// the PM result graph hidden. For a main height of 800, the lower part gets 480 and the
        /// upper part 320.
        /// </summary>
        private void setUnitResultRightGraph(bool bolShowSteelResult = false)
        {
            Rectangle rec0 = sccRightMain.Bounds;
            Rectangle rec0Right = sccRightTop.Bounds;
            Rectangle rec0Bottom = sccRightBottom.Bounds;
            rec0Bottom.Height = (int)(rec0.Height * 0.6);
            rec0Right.Height = rec0.Height - rec0Bottom.Height;
            sccRightTop.Resize(rec0Right);
            sccRightBottom.Resize(rec0Bottom);
            sceMain.AdjustLayout(true);
            // Clearing the top panel first means only panRightTopSectionAndPm is left in it.
            panRightTopMain.Controls.Clear();
            panRightTopMain.Controls.Add(panRightTopSectionAndPm);

            panRightTopResultPmGraph.Visible = false;
            panRightTopResultSectionGraph.Visible = true;
            panRightTopSectionAndPm.Visible = true;
            panRightTopMain.Visible = true;
        }
        private void txbColumnUnitOldUnitLoad_P_Leave(object sender, EventArgs e)
        {
            // The handler does nothing while bolInitFinished is false.
            if (this.bolInitFinished)
            {
                // All work is done on a clone of curUnit, filled from the current options and
                // editor controls. It stops if reading the controls fails.
                UnitModel uModel = curUnit.clone();
                getProjectOptions();
                if (!getColumnUnitControlsValue(uModel))
                {
                    return;
                }
                // The conversion uses the section returned by getOldSection, which is attached to
                // the clone after its steel number list, scheme list and finished flag are reset.
                SectionModel section0 = uModel.section.getOldSection();

                uModel.getSteelNumberFinished = false;
                uModel.steelNumberList.Clear();
                uModel.sScheme.Clear();
                uModel.section = section0;
                // The bounds -1E99 to 1E99 put no practical limit on the range passed to getSteel.
                section0.getSteel(curProject, uModel, curModel, 0, -1E99, 1E99);
                // concreteModel0 is a copy of the concrete model. When the project does not use
                // design values, its fc and ft are replaced by fck and ftk.
                section0.concreteModel0 = section0.concreteModel.clone();
                if (!curProject.isMaterialUseDesignValue)
                {
                    section0.concreteModel0.fc = section0.concreteModel.fck;
                    section0.concreteModel0.ft = section0.concreteModel.ftk;
                }
                // Only the first scheme from getSteel is used. It is kept as oldScheme0 and the
                // list is emptied again. With no scheme, nothing further happens and the text
                // boxes keep their values.
                if (uModel.sScheme.Count > 0)
                {
                    uModel.oldScheme0 = uModel.sScheme[0];
                    uModel.sScheme.Clear();
                    // Partition type, strip height and grid length are copied from the project
                    // onto the geometry before split(1) runs.
                    GeometryModel geometry0 = section0.getGeometry(null);
                    geometry0.partitionType = curProject.partitionType;
                    geometry0.stripHeight = curProject.stripHeight;
                    geometry0.gridLength = curProject.gridLength;
                    section0.split(1);
                    // The checkbox chooses the direction. Checked means strain (estc, esds and
                    // angle) is computed from the entered load. Unchecked means P and the moments
                    // are computed from the entered strain.
                    if (ckbColumnUnitOldUnitLoad_Type.Checked)//荷载转应变
                    {
                        uModel.calEsByLoad(curProject, section0, uModel.oldEs0);
                        // bolInitFinished is cleared while these boxes are written and set again
                        // afterwards, so the writes are made while the flag reads as not finished.
                        bolInitFinished = false;
                        txbColumnUnitOldUnitLoad_Estc.Text = uModel.oldEs0.estc.ToString("f5");
                        txbColumnUnitOldUnitLoad_Esds.Text = uModel.oldEs0.esds.ToString("f5");
                        // sectionAngle is held in radians and shown in degrees. For example, π/6
                        // is shown as 30.00.
                        txbColumnUnitOldUnitLoad_SectionAngle.Text = (uModel.oldEs0.sectionAngle * 180 / Math.PI).ToString("f2");
                        bolInitFinished = true;
                    }
                    else//应变转荷载
                    {
                        // calparameter and calnl work on a clone of oldEs0 and fill its P, M, Mx
                        // and My. The results are then copied back scaled: P by 0.001 and the
                        // moments by 1e-6.
                        ES es0 = uModel.oldEs0.clone();
                        SectionParameterModel sPara0 = new SectionParameterModel();
                        uModel.calparameter(uModel.oldScheme0, es0.sectionAngle, sPara0);
                        uModel.calnl(curProject, uModel.oldScheme0, uModel.section.concreteModel0, sPara0, es0);
                        uModel.oldEs0.P = es0.P * 0.001;
                        uModel.oldEs0.M = es0.M * 0.000001;
                        uModel.oldEs0.Mx = es0.Mx * 0.000001;
                        uModel.oldEs0.My = es0.My * 0.000001;
                        bolInitFinished = false;
                        txbColumnUnitOldUnitLoad_P.Text = uModel.oldEs0.P.ToString("f2");
                        txbColumnUnitOldUnitLoad_M3.Text = uModel.oldEs0.Mx.ToString("f2");
                        // M2 shows the negated My, so an My of -5 is shown as 5.00. M3 shows Mx
                        // unchanged.
                        txbColumnUnitOldUnitLoad_M2.Text = (-uModel.oldEs0.My).ToString("f2");
                        bolInitFinished = true;
                    }



                }


            }
        }
        private void txbColumnUnitOldUnitLoad_ES_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Any edit to these fields marks the column unit as needing to be saved. Errors
                // are reported the same way as in the tree handler.
                setColumnUnitNeedSaveState(true);
            }
            catch (Exception excp)
            {
                string strMessage = string.Format("\"{0}\"{1}", excp.Message.ToString(), excp.StackTrace.ToString());
                stabpInfo0.Text = strMessage;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, excp.StackTrace.ToString().Replace("\r\n", ""), excp.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void txbColumnUnitOldUnitLoad_Load_TextChanged(object sender, EventArgs e)
        {
            try
            {
                setColumnUnitNeedSaveState(true);
            }
            catch (Exception excp)
            {
                string strMessage = string.Format("\"{0}\"{1}", excp.Message.ToString(), excp.StackTrace.ToString());
                stabpInfo0.Text = strMessage;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, excp.StackTrace.ToString().Replace("\r\n", ""), excp.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void ckbColumnUnitOldUnitLoad_Type_CheckedChanged(object sender, EventArgs e)
        {
            // Checked enables the P, M3 and M2 inputs and disables the strain inputs. Unchecked
            // does the reverse. The same state picks the conversion direction in
            // txbColumnUnitOldUnitLoad_P_Leave.
            if (ckbColumnUnitOldUnitLoad_Type.Checked)
            {
                ckbColumnUnitOldUnitLoad_Type.Text = "原构件内力";
                lblColumnUnitOldUnitLoad_P.Enabled = true;
                lblColumnUnitOldUnitLoad_M3.Enabled = true;
                lblColumnUnitOldUnitLoad_M2.Enabled = true;
                txbColumnUnitOldUnitLoad_P.Enabled = true;
                txbColumnUnitOldUnitLoad_M3.Enabled = true;
                txbColumnUnitOldUnitLoad_M2.Enabled = true;

                lblColumnUnitOldUnitLoad_Estc.Enabled = false;
                lblColumnUnitOldUnitLoad_Esds.Enabled = false;
                lblColumnUnitOldUnitLoad_SectionAngle.Enabled = false;
                txbColumnUnitOldUnitLoad_Estc.Enabled = false;
                txbColumnUnitOldUnitLoad_Esds.Enabled = false;
                txbColumnUnitOldUnitLoad_SectionAngle.Enabled = false;
            }
            else
            {
                ckbColumnUnitOldUnitLoad_Type.Text = "原构件应变";
                lblColumnUnitOldUnitLoad_P.Enabled = false;
                lblColumnUnitOldUnitLoad_M3.Enabled = false;
                lblColumnUnitOldUnitLoad_M2.Enabled = false;
                txbColumnUnitOldUnitLoad_P.Enabled = false;
                txbColumnUnitOldUnitLoad_M3.Enabled = false;
                txbColumnUnitOldUnitLoad_M2.Enabled = false;

                lblColumnUnitOldUnitLoad_Estc.Enabled = true;
                lblColumnUnitOldUnitLoad_Esds.Enabled = true;
                lblColumnUnitOldUnitLoad_SectionAngle.Enabled = true;
                txbColumnUnitOldUnitLoad_Estc.Enabled = true;
                txbColumnUnitOldUnitLoad_Esds.Enabled = true;
                txbColumnUnitOldUnitLoad_SectionAngle.Enabled = true;
            }
            // Both modes mark the unit as needing to be saved.
            setColumnUnitNeedSaveState(true);
        }
        /// <summary>
        /// Refills box with six fixed factors written with two decimals, then selects the one equal
        /// to strSelectedText. Null is treated as an empty string.
        /// </summary>
        private void setColumnUnitL0Scale(ComboBox box, string strSelectedText)
        {
            try
            {
                if (strSelectedText == null)
                {
                    strSelectedText = "";
                }
                box.Items.Clear();
                box.Items.Add("0.80");
                box.Items.Add("1.00");
                box.Items.Add("1.20");
                box.Items.Add("1.25");
                box.Items.Add("1.50");
                box.Items.Add("2.00");
                // The match is on the exact text, so "1.5" does not match "1.50". Any text that
                // does not match falls back to index 0, which is "0.80".
                if (box.Items.Contains(strSelectedText))
                {
                    box.SelectedItem = strSelectedText;
                }
                else if (box.Items.Count > 0)
                {
                    box.SelectedIndex = 0;
                }
            }
            catch (Exception excp)
            {
                string strMessage = string.Format("\"{0}\"{1}", excp.Message.ToString(), excp.StackTrace.ToString());
                stabpInfo0.Text = strMessage;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, excp.StackTrace.ToString().Replace("\r\n", ""), excp.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


    }
}
