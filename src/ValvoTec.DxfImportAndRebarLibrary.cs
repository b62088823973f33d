/*
 * Imports a column cross-section from a DXF drawing and manages the rebar size table shown in a
 * grid. The browse handler loads the chosen file and fills three layer combo boxes. The import
 * handler then builds the section. It reads the border from the border layer, taking a polyline
 * first and falling back to chained lines. It reads rebars as circles and section steel as
 * polylines, shifts everything so the border's bounding-box center is the origin, draws the steel
 * and registers the section in the tree and project list. The rebar handlers fill the grid from
 * the model's bar list and add validated, non-duplicate rows. They rebuild the model list from the
 * grid through saveRebarList, which writes the data file only on an explicit save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using M = System.Math;
using SAP2000v1;
using netDxf;
using netDxf.Collections;
using netDxf.Entities;
using netDxf.Tables;
using BCGSoft.Controls.Grid;
using BCGSoft.Shared;
using BCGSoft.ControlBars;
using BCGSoft.Controls.OutlookBar;
using ETABSv1;
using System.Linq;

namespace ValvoTec
{
    public partial class ValvoTec : Form
    {
        #region 设置截面 - 读取设计条件

        /// <summary>
        /// Swaps the middle panel back to the one shown before. The saved panel is held in a local,
        /// the panel currently shown becomes the new saved one, and then the old saved panel is put
        /// back. Two calls in a row therefore toggle between the same two panels.
        /// </summary>
        private void btnLoadDxfFileClose_Click(object sender, EventArgs e)
        {
            var tlastMidMainChildPan = lastMidMainChildPan;

            if (panMidMain.Controls.Count > 0)
            {
                lastMidMainChildPan = (System.Windows.Forms.Panel)this.panMidMain.Controls[0];
            }

            this.panMidMain.Controls.Clear();

            // Adds the panel saved before this call, not the one just recorded in
            // lastMidMainChildPan.
            this.panMidMain.Controls.Add(tlastMidMainChildPan);

            this.panMidMain.Refresh();
        }

        /// <summary>
        /// Opens the DXF import panel with C30 concrete, HRB335 rebar and Q345 section steel
        /// preselected. It also records the panel it replaces so btnLoadDxfFileClose_Click can
        /// bring it back.
        /// </summary>
        private void btnDxfImportColumnSection_ExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            if (panMidMain.Controls.Count > 0)
            {
                lastMidMainChildPan = (System.Windows.Forms.Panel)this.panMidMain.Controls[0];
            }

            setConcreteMaterialComboBox(cobLoadDxfFileConcteteMaterial, "C30");

            setRebarMaterialComboBox(cobLoadDxfFileRebarMaterial, "HRB335");

            setSectionSteelMaterialComboBox(cobLoadDxfFileSteelMaterial, "Q345");

            this.panMidMain.Controls.Clear();

            this.panMidMain.Controls.Add(panLoadDxfFile);

            this.panMidMain.Refresh();

        }

        /// <summary>
        /// Builds one polygon column section from the selected DXF file in a fixed order: check the
        /// file and layer choices, read the border, add rebars and section steel, recenter all
        /// coordinates on the border, attach drawing, then register the section. Any exception,
        /// including the one thrown when no usable border is found, goes to the catch at the end
        /// and only reports. In that case nothing is registered.
        /// </summary>
        private void btnLoadDxfFileImport_Click(object sender, EventArgs e)
        {
            try
            {
                ArchPolygonModel apm0;

                // These layer names are the defaults, kept when the matching combo box has no
                // selection.
                string rebarLayerName = "rebar";

                string sectionSteelLayerName = "steelsection";

                string borderLayerName = "border";

                // Every DXF coordinate and radius is multiplied by this factor; at 1.0 drawing
                // units pass through unchanged.
                double dxfScale = 1.0;

                string dxfFileNameLoad = "";

                if (cobLoadDxfFilePathList.Items.Count > 0)
                {
                    dxfFileNameLoad = cobLoadDxfFilePathList.SelectedItem.ToString().Trim();
                }

                // Stops with a status message when no file has been browsed; the DXF is not read.
                if (dxfFileNameLoad == string.Empty)
                {
                    string stbpTemp = string.Format("导入前先浏览文件指定要导入的DXF文件名");

                    this.stabpInfo0.Text = stbpTemp;

                    return;
                }

                if (cobLoadDxfFileBorderLayer.Items.Count > 0)
                {
                    borderLayerName = cobLoadDxfFileBorderLayer.SelectedItem.ToString();
                }

                // A border layer is required. Rebar and steel layers are optional, and their names
                // only change when a layer is selected in their combo boxes.
                if (borderLayerName == string.Empty || cobLoadDxfFileBorderLayer.Items.Count <= 0)
                {
                    string stbpTemp = string.Format("导入前需要先选择要导入的截面边界图层");

                    this.stabpInfo0.Text = stbpTemp;

                    return;
                }

                if (cobLoadDxfFileRebarLayer.SelectedItem != null)
                {
                    rebarLayerName = cobLoadDxfFileRebarLayer.SelectedItem.ToString();
                }

                if (cobLoadDxfFileSectionSteelLayer.SelectedItem != null)
                {
                    sectionSteelLayerName = cobLoadDxfFileSectionSteelLayer.SelectedItem.ToString();
                }

                apm0 = null;

                apm0 = new ArchPolygonModel();

                // The name uses the current maximum and the post-increment raises it afterwards,
                // so a maximum of 12 gives the name Polygon0012.
                maxSectioNumber = getMaxSectionNumber();

                apm0.sectionType = SectionType.PolygonColumnSection;

                apm0.borderType = BorderType.Polygon;

                apm0.name = string.Format("Polygon{0:D4}", maxSectioNumber++);

                apm0.isModify = false;

                apm0.setRebarCount(curModel);

                apm0.designType = DesignType.Check;

                // Materials are looked up by the text of the selected combo items, which
                // btnDxfImportColumnSection_ExecuteCommand preselects when the panel opens.
                apm0.concreteModel = this.curModel.getConcreteBySymbol(cobLoadDxfFileConcteteMaterial.SelectedItem.ToString());

                apm0.steelMaterial = this.curModel.getSteelMateriaBySymbol(cobLoadDxfFileRebarMaterial.SelectedItem.ToString());

                // The file is loaded again here rather than reusing the browse result, so the
                // layers read are those in the file at import time.
                DxfDocument dxfDocument1 = DxfDocument.Load(dxfFileNameLoad);

                // Only the first polyline on the border layer with at least four vertexes is used,
                // because the loop breaks after handling it. Polylines with fewer vertexes are
                // skipped.
                foreach (var polyline in dxfDocument1.Entities.Polylines2D.Where(entity => entity.Layer == borderLayerName))
                {

                    if (polyline.Vertexes.Count() < 4)
                    {
                        continue;
                    }

                    // Both point lists are refilled in step so they keep the same length and
                    // order; the recentering loop later indexes both with the same i.
                    apm0.archPointList.Clear();

                    apm0.baseGeometry.pointList.Clear();

                    foreach (var v in polyline.Vertexes)
                    {
                        PointModel pointModel = new PointModel();

                        // A DXF bulge is the tangent of a quarter of the arc's included angle, so
                        // atan times 4 gives that angle in radians; it is then converted to
                        // degrees and negated. Example: bulge 1 gives atan(1) = π/4, times -4 is
                        // -π, stored as -180 degrees, a half circle. Bulge 0 gives 0, a straight
                        // edge.
                        ArchPoint archPointVal = new ArchPoint() { x = v.Position.X * dxfScale, y = v.Position.Y * dxfScale, bulge = M.Atan(v.Bulge) * (-4) * 180.0 / M.PI, startRebarCount = 0, endRebarCount = 0 };

                        pointModel.x = archPointVal.x;

                        pointModel.y = archPointVal.y;

                        pointModel.bulge = archPointVal.bulge;

                        apm0.archPointList.Add(archPointVal);

                        apm0.baseGeometry.pointList.Add(pointModel);

                    }

                    // Guard before the first and last points are read below.
                    if (apm0.baseGeometry.pointList.Count() <= 1)
                    {
                        break;
                    }

                    var startPoint = apm0.baseGeometry.pointList[0];

                    // The last index comes from archPointList, which has the same count as
                    // pointList at this point.
                    var endPoint = apm0.baseGeometry.pointList[apm0.archPointList.Count() - 1];

                    // An outline whose first point is repeated at the end would produce a
                    // zero-length closing edge. The last point is therefore dropped from both
                    // lists when it lies within 0.1 drawing units of the first.
                    if (endPoint.distanceTo(startPoint) < 0.1)
                    {
                        apm0.baseGeometry.pointList.RemoveAt(apm0.archPointList.Count() - 1);

                        apm0.archPointList.RemoveAt(apm0.archPointList.Count() - 1);
                    }

                    break;
                }

                // Fallback when no border polyline gave four points: LINE entities on the border
                // layer are chained end to start. Lines carry no bulge, so a border built this way
                // has only straight edges.
                if (apm0.archPointList.Count() < 4)
                {
                    PointModel temPointModel = new PointModel();

                    apm0.archPointList.Clear();

                    apm0.baseGeometry.pointList.Clear();

                    List<PointModel> linePointModelList = new List<PointModel>();

                    // Lines are visited in file order. The first one supplies two points; after
                    // that a line is taken only if its start lies within 0.1 of the previous end,
                    // and then its end is appended. Lines that do not connect are skipped, not
                    // reordered. Example: a square drawn as four lines in order yields its four
                    // corners, and the fourth line ends the chain.
                    foreach (var line in dxfDocument1.Entities.Lines.Where(entity => entity.Layer == borderLayerName))
                    {
                        PointModel startPointModel = new PointModel(line.StartPoint.X * dxfScale, line.StartPoint.Y * dxfScale, 0.0, 0.0);

                        PointModel endPointModel = new PointModel(line.EndPoint.X * dxfScale, line.EndPoint.Y * dxfScale, 0.0, 0.0);

                        if (linePointModelList.Count() > 0)
                        {
                            if (startPointModel.distanceTo(temPointModel) < 0.1)
                            {
                                if (endPointModel.distanceTo(linePointModelList[0]) < 0.1)
                                {
                                    // The closing line is reached; its end is not appended, so the
                                    // first point is not repeated.
                                    break;
                                }

                                temPointModel = endPointModel;

                                linePointModelList.Add(endPointModel);
                            }

                        }
                        else
                        {
                            linePointModelList.Add(startPointModel);

                            linePointModelList.Add(endPointModel);

                            temPointModel = endPointModel;
                        }
                    }

                    if (linePointModelList.Count() > 1)
                    {
                        temPointModel = linePointModelList[0];

                        var endPoint = linePointModelList[linePointModelList.Count() - 1];

                        // Drops a repeated closing point if the chain ends on its own start.
                        if (endPoint.distanceTo(temPointModel) < 0.1)
                        {
                            linePointModelList.RemoveAt(linePointModelList.Count() - 1);
                        }

                    }

                    // At least three points are needed to enclose an area; fewer aborts the whole
                    // import through the catch below.
                    if (linePointModelList.Count() >= 3)
                    {
                        foreach (var pModel in linePointModelList)
                        {
                            PointModel pm = new PointModel();

                            ArchPoint archPointVal = new ArchPoint() { x = pModel.x, y = pModel.y, startRebarCount = 0, endRebarCount = 0 };

                            pm.x = archPointVal.x;

                            pm.y = archPointVal.y;

                            apm0.archPointList.Add(archPointVal);

                            apm0.baseGeometry.pointList.Add(pm);
                        }
                    }
                    else
                    {
                        throw new Exception("读取截面边界失败，停止从DXF文件导入自定义截面");
                    }
                }

                // 加载钢筋

                if (cobLoadDxfFileRebarLayer.Items.Count > 0 && rebarLayerName != string.Empty)
                {
                    // Each circle on the rebar layer becomes one rebar, in file order and with no
                    // duplicate check. Its diameter is twice the scaled radius, and
                    // getRebarByDiameter picks the matching size from the model's bar list.
                    foreach (var circle in dxfDocument1.Entities.Circles.Where(entity => entity.Layer == rebarLayerName))
                    {
                        var centerPoint = new PointModel(circle.Center.X * dxfScale, circle.Center.Y * dxfScale, 0.0, 0.0);

                        var circleD = 2.0 * circle.Radius * dxfScale;

                        var scm = new SteelCircleModel();

                        scm.steelCenter = centerPoint;

                        scm.steelMaterial = apm0.steelMaterial;

                        scm.sbm = this.curModel.getRebarByDiameter(circleD);

                        apm0.steelModelList.Add(scm);
                    }
                }


                // 加载型钢

                if (cobLoadDxfFileSectionSteelLayer.Items.Count > 0 && sectionSteelLayerName != string.Empty)
                {
                    // Each polyline on the steel layer with at least four vertexes becomes its own
                    // steel polygon, named Polygon-0000, Polygon-0001 and so on within this
                    // import.
                    var sectionSteelLayerBoardlList = dxfDocument1.Entities.Polylines2D.Where(entity => entity.Layer == sectionSteelLayerName);

                    apm0.sectionSteelModelList.Clear();

                    int sectionSteelSequenceNumber = 0;

                    foreach (var polyline in sectionSteelLayerBoardlList)
                    {
                        if (polyline.Vertexes.Count() < 4)
                        {
                            continue;
                        }

                        var newSteelPolygonModel = new SteelPolygonModel();

                        foreach (var v in polyline.Vertexes)
                        {
                            var pm = new PointModel();

                            pm.x = v.Position.X * dxfScale;

                            pm.y = v.Position.Y * dxfScale;

                            // This is the same bulge conversion as for the border but without the
                            // negation, so a bulge of 1 is stored here as +180 degrees.
                            pm.bulge = M.Atan(v.Bulge) * 4.0 * 180.0 / M.PI;

                            newSteelPolygonModel.baseGeometry.pointList.Add(pm);
                        }


                        if (newSteelPolygonModel.baseGeometry.pointList.Count() > 1)
                        {
                            var startPoint = newSteelPolygonModel.baseGeometry.pointList[0];

                            var endPoint = newSteelPolygonModel.baseGeometry.pointList[newSteelPolygonModel.baseGeometry.pointList.Count() - 1];

                            // This applies the same closing-point rule and 0.1 tolerance as the
                            // border.
                            if (endPoint.distanceTo(startPoint) < 0.1)
                            {
                                newSteelPolygonModel.baseGeometry.pointList.RemoveAt(newSteelPolygonModel.baseGeometry.pointList.Count() - 1);
                            }

                        }

                        // 计算几何中心    


                        PointModel lowleftModel = new PointModel();

                        PointModel upRightModel = new PointModel();

                        // findRect fills the two points with the corners of the polygon's bounding
                        // box. The center is their midpoint cast to int, which truncates toward
                        // zero. Example: x from 100 to 305 gives 202.5, stored as 202.
                        newSteelPolygonModel.baseGeometry.findRect(lowleftModel, upRightModel);

                        int xc0 = (int)((upRightModel.x + lowleftModel.x) * 0.5);

                        int yc0 = (int)((upRightModel.y + lowleftModel.y) * 0.5);

                        // 将型钢坐板坐标转为多边形形心坐标

                        for (int i = 0; i < newSteelPolygonModel.baseGeometry.pointList.Count(); ++i)
                        {
                            // Points become relative to the box center and the center is kept in
                            // steelCenter, so an absolute vertex position is steelCenter plus the
                            // point.
                            newSteelPolygonModel.baseGeometry.pointList[i].x -= xc0;

                            newSteelPolygonModel.baseGeometry.pointList[i].y -= yc0;

                        }

                        // The material type is the text of the selected steel combo item, the same
                        // for every polygon in this import.
                        newSteelPolygonModel.sectionSteelMaterial.sectionSteelMaterialType = cobLoadDxfFileSteelMaterial.SelectedItem.ToString();

                        newSteelPolygonModel.getGeometry(null).geometryAngle  = 0;

                        newSteelPolygonModel.steelCenter.x = xc0;

                        newSteelPolygonModel.steelCenter.y = yc0;

                        newSteelPolygonModel.polygonName = string.Format("Polygon-{0:D4}", sectionSteelSequenceNumber++);

                        // Each polygon goes both into the section and into
                        // curModel.steelPolygonList, so every import adds further entries to the
                        // model list.
                        apm0.sectionSteelModelList.Add(newSteelPolygonModel);

                        // 添加到边界列表中
                        curModel.steelPolygonList.Add(newSteelPolygonModel);
                    }

                    // A section with at least one steel polygon is filed under the section-steel
                    // tree node instead of the polygon column node.
                    if (apm0.sectionSteelModelList.Count() > 0)
                    {
                        apm0.sectionType = SectionType.SectionSteelColumnSection;
                    }
                }



                // 重新定义截面位置，将截面形心作为原点

                PointModel lowleftModel0 = new PointModel();

                PointModel upRightModel0 = new PointModel();

                // The section is recentered on the border's bounding-box center, truncated to int
                // as above. Example: a border spanning x 0..500 and y 0..800 gives (250, 400), and
                // a corner at (0, 0) becomes (-250, -400). The center comes from the border alone,
                // so rebars and steel keep their offsets from it.
                apm0.baseGeometry.findRect(lowleftModel0, upRightModel0);

                int xc = (int)((upRightModel0.x + lowleftModel0.x) * 0.5);

                int yc = (int)((upRightModel0.y + lowleftModel0.y) * 0.5);


                // 将截面坐标转为形心坐标

                for (int i = 0; i < apm0.baseGeometry.pointList.Count(); ++i)
                {
                    // 将截面坐标转为多边形形心坐标
                    apm0.baseGeometry.pointList[i].x -= xc;

                    apm0.baseGeometry.pointList[i].y -= yc;

                    // 将边界点列表坐标转为多边形形心坐标
                    apm0.archPointList[i].x -= xc;

                    // archPointList is indexed with the pointList index, which relies on both
                    // lists having the same length from the reading steps.
                    apm0.archPointList[i].y -= yc;

                }

                // 将钢筋坐标转为多边形形心坐标
                for (int i = 0; i < apm0.steelModelList.Count(); ++i)
                {

                    apm0.steelModelList[i].steelCenter.x -= xc;

                    apm0.steelModelList[i].steelCenter.y -= yc;

                }

                // 将钢型钢型位置转为多边形形心坐标
                for (int i = 0; i < apm0.sectionSteelModelList.Count(); ++i)
                {

                    // Only the steel centers move, because the steel points are already relative
                    // to those centers.
                    apm0.sectionSteelModelList[i].steelCenter.x -= xc;

                    apm0.sectionSteelModelList[i].steelCenter.y -= yc;
                }

                // The graph panel is placed and made visible in the top right area before its
                // paint handler is attached.
                panRightTopMain.Controls.Clear();

                panRightTopMain.Controls.Add(this.panRightTopGraph);

                panRightTopMain.Visible = true;

                panRightTopGraph.Visible = true;

                clearPanelEventHandler(panRightTopGraph);

                // The handler captures apm0, so each repaint draws the rebars and steel of this
                // section as they are at paint time.
                panRightTopGraph.Paint += new PaintEventHandler(delegate (object sender2, PaintEventArgs e2)
                {
                    double radiusValue = 0.0;

                    Color drawColor = Color.Black;

                    for (int i = 0; i < apm0.steelModelList.Count(); ++i)
                    {
                        // Each rebar is filled as an ellipse whose bounding square is offset from
                        // the center by scaleFactor of the diameter and sized scaleFactor of twice
                        // the diameter.
                        radiusValue = ((SteelCircleModel)apm0.steelModelList[i]).sbm.Diameter;

                        SolidBrush drawBrush = new SolidBrush(drawColor);

                        e2.Graphics.FillEllipse(drawBrush, (float)(apm0.steelModelList[i].steelCenter.x - scaleFactor(radiusValue)), (float)(apm0.steelModelList[i].steelCenter.y - scaleFactor(radiusValue)), (float)(scaleFactor(radiusValue * 2.0f)), (float)(scaleFactor(radiusValue * 2.0f)));
                    }

                    for (int i = 0; i < apm0.sectionSteelModelList.Count(); ++i)
                    {
                        SolidBrush drawBrush = new SolidBrush(drawColor);

                        // The clone is the one scaled, so the model keeps its coordinates in
                        // drawing units.
                        var clonePolygonX = new SteelPolygonModel();

                        clonePolygonX = (SteelPolygonModel)((SteelPolygonModel)apm0.sectionSteelModelList[i]).clone();

                        for (int j = 0; j < clonePolygonX.baseGeometry.pointList.Count(); ++j)
                        {
                            clonePolygonX.baseGeometry.pointList[j].x = scaleFactor(clonePolygonX.baseGeometry.pointList[j].x);

                            clonePolygonX.baseGeometry.pointList[j].y = scaleFactor(clonePolygonX.baseGeometry.pointList[j].y);
                        }

                        PointValueList points = new PointValueList(clonePolygonX.baseGeometry.pointList);

                        // getArcSegmentList turns the scaled points and their bulges into segments
                        // with start, end and mid points, radius and angle in degrees.
                        List<ArchSegmentModel> archSegmtList2 = points.getArcSegmentList();

                        GraphicsPath gpPolygon = new GraphicsPath();

                        PointF pfS0, pfE0;

                        PointF pfM0;

                        for (int k = 0; k < archSegmtList2.Count(); ++k)
                        {
                            // A near-zero angle or radius is drawn as a straight line, so no
                            // degenerate arc reaches AddArc.
                            if (Math.Abs(archSegmtList2[k].archAngle) < 0.001 || archSegmtList2[k].archR < 0.001)
                            {
                                pfS0 = new PointF((float)archSegmtList2[k].startPoint.x, (float)archSegmtList2[k].startPoint.y);

                                pfE0 = new PointF((float)archSegmtList2[k].endPoint.x, (float)archSegmtList2[k].endPoint.y);

                                gpPolygon.AddLine(pfS0, pfE0);

                            }
                            else if (Math.Abs(archSegmtList2[k].archAngle) > 179.99)
                            {
                                // A half circle, with an angle magnitude above 179.99, is drawn as
                                // two arcs, start to mid and mid to end. Each arc uses a square of
                                // side 2R centered on the midpoint of its own chord and sweeps by
                                // the negated angle.
                                pfS0 = new PointF((float)archSegmtList2[k].startPoint.x, (float)archSegmtList2[k].startPoint.y);

                                pfE0 = new PointF((float)archSegmtList2[k].endPoint.x, (float)archSegmtList2[k].endPoint.y);

                                pfM0 = new PointF((float)archSegmtList2[k].midPoint.x, (float)archSegmtList2[k].midPoint.y);

                                gpPolygon.AddArc((float)((pfS0.X + pfE0.X) / 2 - archSegmtList2[k].archR), (float)((pfS0.Y + pfE0.Y) / 2 - archSegmtList2[k].archR), (float)(archSegmtList2[k].archR * 2), (float)(archSegmtList2[k].archR * 2), ConvertAngle((float)PointModel.calculateAngle(pfS0, pfM0)), (float)(-archSegmtList2[k].archAngle));

                                gpPolygon.AddArc((float)((pfM0.X + pfE0.X) / 2 - archSegmtList2[k].archR), (float)((pfM0.Y + pfE0.Y) / 2 - archSegmtList2[k].archR), (float)(archSegmtList2[k].archR * 2), (float)(archSegmtList2[k].archR * 2), ConvertAngle((float)PointModel.calculateAngle(pfM0, pfE0)), (float)(-archSegmtList2[k].archAngle));

                            }
                            else if (archSegmtList2[k].archAngle < 180)
                            {
                                // Any other angle with a magnitude up to 179.99, positive or
                                // negative, uses one arc. The square of side 2R is centered on the
                                // midpoint of the start-to-end chord, and the angle is the sweep.
                                // The start angle comes from ConvertAngle applied to the chord
                                // direction.
                                pfS0 = new PointF((float)archSegmtList2[k].startPoint.x, (float)archSegmtList2[k].startPoint.y);

                                pfE0 = new PointF((float)archSegmtList2[k].endPoint.x, (float)archSegmtList2[k].endPoint.y);

                                gpPolygon.AddArc((float)((pfS0.X + pfE0.X) / 2 - archSegmtList2[k].archR), (float)((pfS0.Y + pfE0.Y) / 2 - archSegmtList2[k].archR), (float)(archSegmtList2[k].archR * 2), (float)(archSegmtList2[k].archR * 2), ConvertAngle((float)PointModel.calculateAngle(pfS0, pfE0)), (float)archSegmtList2[k].archAngle);
                            }
                            else
                            {
                                pfS0 = new PointF((float)archSegmtList2[k].startPoint.x, (float)archSegmtList2[k].startPoint.y);

                                pfE0 = new PointF((float)archSegmtList2[k].endPoint.x, (float)archSegmtList2[k].endPoint.y);

                                pfM0 = new PointF((float)archSegmtList2[k].midPoint.x, (float)archSegmtList2[k].midPoint.y);

                                gpPolygon.AddArc((float)((pfS0.X + pfE0.X) / 2 - archSegmtList2[k].archR), (float)((pfS0.Y + pfE0.Y) / 2 - archSegmtList2[k].archR), (float)(archSegmtList2[k].archR * 2), (float)(archSegmtList2[k].archR * 2), ConvertAngle((float)PointModel.calculateAngle(pfS0, pfM0)), (float)(archSegmtList2[k].archAngle - 360));

                                gpPolygon.AddArc((float)((pfM0.X + pfE0.X) / 2 - archSegmtList2[k].archR), (float)((pfM0.Y + pfE0.Y) / 2 - archSegmtList2[k].archR), (float)(archSegmtList2[k].archR * 2), (float)(archSegmtList2[k].archR * 2), ConvertAngle((float)PointModel.calculateAngle(pfM0, pfE0)), (float)(archSegmtList2[k].archAngle - 360));

                            }
                        }
                        // The path is closed and filled once all its segments are in, so the
                        // shape is filled as one figure.
                        gpPolygon.CloseAllFigures();

                        e2.Graphics.FillPath(drawBrush, gpPolygon);
                    }
                });



                // Refresh repaints at once so the imported rebars and steel appear.
                panRightTopGraph.Refresh();


                // The section is registered only when no project section has this name; otherwise
                // it is drawn but not stored.
                if (this.curProject.getSectionIndexByName(apm0.name) < 0)
                {
                    TreeNode tnParent = null;

                    TreeNode tnNode = new TreeNode(apm0.name);

                    if (apm0.sectionType == SectionType.PolygonColumnSection)
                    {
                        tnParent = getTopTreeNodeByNodeName("tnodPolygonColumnSection", this.tvLeftSections);
                    }
                    else if (apm0.sectionType == SectionType.SectionSteelColumnSection)
                    {
                        tnParent = getTopTreeNodeByNodeName("tnodSectionSteelColumnSection", this.tvLeftSections);
                    }

                    // Thrown when the tree lacks the root node for the section type; the catch
                    // below reports it.
                    if (tnParent == null)
                    {
                        throw new Exception("异常错误：保存截面失败(未找到截面根节点)");
                    }

                    tnParent.Nodes.Add(tnNode);

                    tnParent.ExpandAll();

                    tnParent.EnsureVisible();

                    // isModify is set before the clone is taken. The project list receives the
                    // clone, while tnodeSectionModify points to the new tree node.
                    apm0.isModify = true;

                    this.curProject.sectionList.Add(apm0.clone());

                    this.tnodeSectionModify = tnNode;
                }

            }
            catch (Exception exc)
            {
                // The message and stack trace go to the status bar. The popup, with line breaks
                // stripped, appears only when bolShowErrorMessageInPopupWindow is set.
                string stbpTemp = string.Format("\"{0}\"{1}", exc.Message.ToString(), exc.StackTrace.ToString());

                this.stabpInfo0.Text = stbpTemp;

                if (bolShowErrorMessageInPopupWindow)
                {
                    DialogResult result = MessageBoxEx.Show(panMidMain, exc.StackTrace.ToString().Replace("\r\n", ""), exc.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Lets the user pick one DXF file and fills the three layer combos with every layer name
        /// in it. A cancelled dialog empties dxfFileName and returns, leaving the path list and
        /// combos as they were.
        /// </summary>
        private void btnLoadDxfFileBrowsePath_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.OpenFileDialog fbd = new System.Windows.Forms.OpenFileDialog();

                fbd.Multiselect = false;

                fbd.Filter = "*.DXF|*.DXF";

                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    dxfFileName = fbd.FileName;
                }
                else
                {
                    dxfFileName = "";

                    return;
                }

                // The path list holds only the last chosen file, selected at index 0 so the import
                // handler can read SelectedItem.
                cobLoadDxfFilePathList.Items.Clear();

                this.cobLoadDxfFilePathList.Items.Add(dxfFileName);

                cobLoadDxfFilePathList.SelectedIndex = 0;

                // This load only lists the layers; the import handler loads the file again.
                DxfDocument dxfDocument1 = DxfDocument.Load(dxfFileName);

                if (dxfDocument1 == null)
                {
                    string stbpTemp = string.Format("DXF文件打开错误：\"{0}\"", dxfFileName);

                    this.stabpInfo0.Text = stbpTemp;

                    return;
                }

                var layerList = dxfDocument1.Layers.Items;

                cobLoadDxfFileBorderLayer.Items.Clear();

                cobLoadDxfFileRebarLayer.Items.Clear();

                cobLoadDxfFileSectionSteelLayer.Items.Clear();

                // Each layer name goes into all three combos, so one layer can be chosen for more
                // than one role.
                foreach (var layer in layerList)
                {
                    cobLoadDxfFileBorderLayer.Items.Add(layer.Name.ToString());

                    cobLoadDxfFileRebarLayer.Items.Add(layer.Name.ToString());

                    cobLoadDxfFileSectionSteelLayer.Items.Add(layer.Name.ToString());
                }

                // Preselects the default layer names. The combos were just cleared, so a name the
                // file lacks leaves that combo with no selection.
                cobLoadDxfFileBorderLayer.SelectedItem = "border";

                cobLoadDxfFileRebarLayer.SelectedItem = "rebar";

                cobLoadDxfFileSectionSteelLayer.SelectedItem = "steelsection";
            }
            catch (Exception exc)
            {
                string stbpTemp = string.Format("\"{0}\"{1}", exc.Message.ToString(), exc.StackTrace.ToString());

                this.stabpInfo0.Text = stbpTemp;

                if (bolShowErrorMessageInPopupWindow)
                {
                    DialogResult result = MessageBoxEx.Show(panMidMain, exc.StackTrace.ToString().Replace("\r\n", ""), exc.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }

        }

        #endregion



        #region 设置钢筋型号


        /// <summary>
        /// Shows the rebar table. It hides the right panels, rebuilds gdataMain from
        /// curModel.steelBarList and closes the add form. Symbols found in fixedRebarName become
        /// read-only gray rows.
        /// </summary>
        private void obiRebar_OnExecuteCommand(object sender, OutlookItemClickEventArgs e)
        {
            try
            {
                this.panMidMain.Controls.Clear();

                this.panMidMain.Controls.Add(panRebar);

                panRightTopMain.Controls.Clear();

                panRightBottomMain.Controls.Clear();

                panRightTopMain.Visible = false;

                panRightBottomMain.Visible = false;

                maxNumber = 1;

                this.gdataMain.RowCollection.Clear();

                bool fixedName;

                foreach (var tempVal in this.curModel.steelBarList)
                {
                    string symbol = tempVal.symbol;

                    // Diameter and area are shown with one decimal, so 12 appears as 12.0;
                    // saveRebarList parses these strings back into numbers.
                    string diameter = tempVal.Diameter.ToString("f1");

                    string areaA = tempVal.Area.ToString("f1");

                    fixedName = isFixedName(symbol, this.fixedRebarName);

                    AddNewRow_Rebar(symbol, diameter, areaA, fixedName);
                }

                string stbpTemp = string.Format("当前一共有{0:D}个钢筋型号", this.curModel.steelBarList.Count);

                this.stabpInfo0.Text = stbpTemp;

                // The grid data is assigned after all rows are added, then focus moves to the
                // first cell.
                grdRebar.GridControlData = this.gdataMain;

                grdRebar.SetFocusedItem(new System.Drawing.Point(0, 0), null, true, true);

                grdRebar.AdjustLayout(); //使得新的修改后的网格内容自动调整为合适的宽度，否则网格内容可能不会自动变小

                grdRebar.Refresh();

                this.panMidMain.Refresh();

                gpbRebarNew.Visible = false;

                btnAddRebar.Enabled = true;
            }
            catch (Exception exc)
            {
                string stbpTemp = string.Format("\"{0}\"{1}", exc.Message.ToString(), exc.StackTrace.ToString());

                this.stabpInfo0.Text = stbpTemp;

                if (bolShowErrorMessageInPopupWindow)
                {
                    DialogResult result = MessageBoxEx.Show(panMidMain, exc.StackTrace.ToString().Replace("\r\n", ""), exc.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }


        /// <summary>
        /// 添加一个行
        /// </summary>
        /// <param name="name">钢筋名称</param>
        /// <param name="d">钢筋直径</param>
        /// <param name="A">钢筋截面积</param>
        /// <param name="readOnly">是否为只读，不可以删除和修改</param>
        /// <param name="rowIndex">添加到指定行</param>
        private void AddNewRow_Rebar(string name, string d, string A, bool readOnly = false, int rowIndex = -1)
        {
            try
            {
                GridDataRow row = new GridDataRow();

                // A negative or too-large index appends the row at the end. With 5 rows, both -1
                // and 9 become 5, which Insert accepts as the end position.
                if (rowIndex < 0 || rowIndex > this.gdataMain.RowCollection.Count)
                {
                    rowIndex = this.gdataMain.RowCollection.Count;
                }

                row.VisualStyle = new GridCellVisualStyle();

                row.VisualStyle.Font = new Font("宋体", 9f);

                row.ReadOnly = readOnly;

                if (readOnly)
                {
                    row.VisualStyle.ForeColor = Color.Gray;
                }

                if (readOnly)
                {
                    row.VisualStyle = new GridCellVisualStyle();

                    row.VisualStyle.ForeColor = Color.Gray;
                }

                // Columns 0, 1 and 2 hold name, diameter and area as text; saveRebarList and the
                // duplicate check in btnSaveAddRebar_Click read them by these positions.
                AddCell(
                    GridDataType.String
                    , name
                    , 0
                    , row
                    , GridContentAlignmentFlags.MiddleLeft);

                AddCell(
                    GridDataType.String
                    , d
                    , 1
                    , row
                    , GridContentAlignmentFlags.MiddleLeft);

                AddCell(
                    GridDataType.String
                    , A
                    , 2
                    , row
                    , GridContentAlignmentFlags.MiddleLeft);

                this.gdataMain.RowCollection.Insert(rowIndex, row);
            }
            catch (Exception exc)
            {
                string stbpTemp = string.Format("\"{0}\"{1}", exc.Message.ToString(), exc.StackTrace.ToString());

                this.stabpInfo0.Text = stbpTemp;

                if (bolShowErrorMessageInPopupWindow)
                {
                    DialogResult result = MessageBoxEx.Show(panMidMain, exc.StackTrace.ToString().Replace("\r\n", ""), exc.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// Clears the group box area with the form's back color on every paint.
        /// </summary>
        private void gpbRebarButtonsGroup_Paint(object sender, PaintEventArgs e)
        {

            try
            {
                e.Graphics.Clear(this.BackColor);
            }
            catch (Exception exc)
            {
                string stbpTemp = string.Format("\"{0}\"{1}", exc.Message.ToString(), exc.StackTrace.ToString());

                this.stabpInfo0.Text = stbpTemp;

                if (bolShowErrorMessageInPopupWindow)
                {
                    DialogResult result = MessageBoxEx.Show(panMidMain, exc.StackTrace.ToString().Replace("\r\n", ""), exc.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Opens the input group and disables the add button until the entry is saved or cancelled.
        /// </summary>
        private void btnAddRebar_Click(object sender, EventArgs e)
        {
            try
            {
                gpbRebarNew.Visible = true;

                btnAddRebar.Enabled = false;

                txbRebarAdd_name.Text = string.Format("d", maxNumber);

                string stbpTemp = string.Format("开始添加钢筋型号");

                this.stabpInfo0.Text = stbpTemp;
            }
            catch (Exception exc)
            {
                string stbpTemp = string.Format("\"{0}\"{1}", exc.Message.ToString(), exc.StackTrace.ToString());

                this.stabpInfo0.Text = stbpTemp;

                if (bolShowErrorMessageInPopupWindow)
                {
                    DialogResult result = MessageBoxEx.Show(panMidMain, exc.StackTrace.ToString().Replace("\r\n", ""), exc.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Closes the input group without changing the grid; the typed values remain in the text
        /// boxes.
        /// </summary>
        private void btnCancelAddRebar_Click(object sender, EventArgs e)
        {
            try
            {
                gpbRebarNew.Visible = false;

                btnAddRebar.Enabled = true;

                string stbpTemp = string.Format("取消添加钢筋型号");

                this.stabpInfo0.Text = stbpTemp;
            }
            catch (Exception exc)
            {
                string stbpTemp = string.Format("\"{0}\"{1}", exc.Message.ToString(), exc.StackTrace.ToString());

                this.stabpInfo0.Text = stbpTemp;

                if (bolShowErrorMessageInPopupWindow)
                {
                    DialogResult result = MessageBoxEx.Show(panMidMain, exc.StackTrace.ToString().Replace("\r\n", ""), exc.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Adds a new bar size from the three text boxes. The numbers are checked first. The
        /// trimmed name is then compared with column 0 of every grid row. Only a new name is
        /// appended, and the model list is refreshed without writing the file.
        /// </summary>
        private void btnSaveAddRebar_Click(object sender, EventArgs e)
        {
            try
            {
                string name = this.txbRebarAdd_name.Text.Trim();

                string d = this.txbRebarAdd_d.Text.Trim();

                string A = this.txbRebarAdd_A.Text.Trim();

                try
                {
                    // The model built here is discarded. It serves only to make double.Parse throw
                    // on bad diameter or area text, such as "12a", before anything changes.
                    var tempRebarModel = new RebarModel() { symbol = name, Diameter = double.Parse(d), Area = double.Parse(A) };
                }
                catch (Exception exc)
                {
                    string stbpTemp1 = string.Format("数据输入错误，请重新修改（\"{0}\"）", exc.Message.ToString());

                    this.stabpInfo0.Text = stbpTemp1;

                    return;
                }

                bool nameExist = false;

                // The comparison is exact and case-sensitive after trimming, so "D12" and "d12"
                // count as different names.
                foreach (var g in this.gdataMain.RowCollection)
                {
                    if (((GridDataRow)g).ItemCollection[0].ItemData.ToString().Trim().Equals(name))
                    {
                        nameExist = true;

                        break;
                    }
                }

                if (!nameExist)
                {
                    AddNewRow_Rebar(name, d, A, false);

                    grdRebar.GridControlData = this.gdataMain;

                    // Focus goes to the last visible row, where AddNewRow_Rebar puts a row added
                    // without an index.
                    grdRebar.SetFocusedItem(new System.Drawing.Point(0, this.gdataMain.VisibleRowCount - 1), null, true, true); // 新录入的记录自动列焦点

                    grdRebar.AdjustLayout(); //使得新的修改后的网格内容自动调整为合适的宽度，否则网格内容可能不会自动变小

                    grdRebar.Refresh();

                    this.panMidMain.Refresh();

                    gpbRebarNew.Visible = false;

                    btnAddRebar.Enabled = true;

                    panRightBottomMain.Controls.Clear();

                    // Rebuilds curModel.steelBarList from the grid only; the data file is written
                    // by btnSaveRebar_Click.
                    saveRebarList(false);

                    string stbpTemp = string.Format("钢筋型号{0}添加成功", name);

                    this.stabpInfo0.Text = stbpTemp;
                }
                else
                {
                    string stbpTemp = string.Format("钢筋型号名称\"{0}\"已存在，请修改", name);

                    this.stabpInfo0.Text = stbpTemp;
                }
            }
            catch (Exception exc)
            {
                string stbpTemp = string.Format("\"{0}\"{1}", exc.Message.ToString(), exc.StackTrace.ToString());

                this.stabpInfo0.Text = stbpTemp;

                if (bolShowErrorMessageInPopupWindow)
                {
                    DialogResult result = MessageBoxEx.Show(panMidMain, exc.StackTrace.ToString().Replace("\r\n", ""), exc.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Rebuilds the model's bar list from the grid rows, with columns 0 to 2 as symbol,
        /// diameter and area, then sorts it by ascending diameter. A row that fails to parse
        /// leaves the list as it was. The file is written only when saveToFile is true.
        /// </summary>
        void saveRebarList(bool saveToFile)
        {
            try
            {
                var rebarList = new List<RebarModel>();

                RebarModel newRebar;

                foreach (var g in this.gdataMain.RowCollection)
                {
                    newRebar = new RebarModel();

                    newRebar.symbol = ((GridDataRow)g).ItemCollection[0].ItemData.ToString().Trim();

                    newRebar.Diameter = double.Parse(((GridDataRow)g).ItemCollection[1].ItemData.ToString());

                    newRebar.Area = double.Parse(((GridDataRow)g).ItemCollection[2].ItemData.ToString());

                    rebarList.Add(newRebar);
                }

                // OrderBy is stable, so bars of equal diameter keep their grid order. Example:
                // diameters 20, 12 and 16 are stored as 12, 16, 20.
                this.curModel.steelBarList = rebarList.OrderBy(item => item.Diameter).ToList();

                if (saveToFile)
                {
                    this.curModel.setFile(curModel.steelBarDAT, this.curModel.steelBarList);
                }

                string stbpTemp = string.Format("保存成功");

                this.stabpInfo0.Text = stbpTemp;

            }
            catch (Exception exc)
            {
                // When the file is being written, the exception is rethrown so the caller reports
                // it instead of this method.
                if (saveToFile)
                {
                    throw;
                }
                string stbpTemp = string.Format("\"{0}\"{1}", exc.Message.ToString(), exc.StackTrace.ToString());

                this.stabpInfo0.Text = stbpTemp;

                if (bolShowErrorMessageInPopupWindow)
                {
                    DialogResult result = MessageBoxEx.Show(panMidMain, exc.StackTrace.ToString().Replace("\r\n", ""), exc.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Writes the bar list to the model's data file. The count in the message is the number of
        /// grid rows.
        /// </summary>
        private void btnSaveRebar_Click(object sender, EventArgs e)
        {
            try
            {
                saveRebarList(true);

                string stbpTemp = string.Format("成功保存了{0:D}个钢筋型号到数据文件中", this.gdataMain.RowCollection.Count);

                this.stabpInfo0.Text = stbpTemp;
            }
            catch (Exception exc)
            {
                string stbpTemp = string.Format("\"{0}\"{1}", exc.Message.ToString(), exc.StackTrace.ToString());

                this.stabpInfo0.Text = stbpTemp;

                if (bolShowErrorMessageInPopupWindow)
                {
                    DialogResult result = MessageBoxEx.Show(panMidMain, exc.StackTrace.ToString().Replace("\r\n", ""), exc.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// After the grid removes a row, the model list is rebuilt from the remaining rows; the
        /// data file is not written.
        /// </summary>
        private void grdRebar_UserDeletedRow(object sender, GridRowEventArgs e)
        {
            try
            {
                saveRebarList(false);

                grdRebar.AdjustLayout(); //使得新的修改后的网格内容自动调整为合适的宽度，否则网格内容可能不会自动变小

                grdRebar.Refresh();

                this.panMidMain.Refresh();

                string stbpTemp = string.Format("删除成功");

                this.stabpInfo0.Text = stbpTemp;
            }
            catch (Exception exc)
            {
                string stbpTemp = string.Format("\"{0}\"{1}", exc.Message.ToString(), exc.StackTrace.ToString());

                this.stabpInfo0.Text = stbpTemp;

                if (bolShowErrorMessageInPopupWindow)
                {
                    DialogResult result = MessageBoxEx.Show(panMidMain, exc.StackTrace.ToString().Replace("\r\n", ""), exc.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        #endregion
    }

}
