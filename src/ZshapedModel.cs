/*
 * Models a Z-shaped section as a central web (bwidth by bheight) with two flanges: the top flange
 * reaches left from the web's right edge, and the bottom flange reaches right from the web's left
 * edge. getPointList builds the eight-vertex outline around geometryCenter and then calls
 * alternateBoundaryCoordinate. splitFibre meshes three non-overlapping rectangles through one
 * reused RectangleModel and then calls alternatePartsCoordinate. show draws the outline, then
 * dimension lines and area labels A to D taken from pointList, and rebuilds pointList at the end
 * of that branch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace ValvoTec {
    [Serializable]
    public class ZshapedModel : GeometryModel, System.Runtime.Serialization.ISerializable {
        /// <summary>
        /// Each flange width is measured across the whole flange, including the part over the web;
        /// the dimension labels therefore show tfwidth - bwidth and dfwidth - bwidth for the
        /// overhangs.
        /// </summary>
        public double bwidth { get; set; }
        public double bheight { get; set; }
        public double dfheight { get; set; }
        public double dfwidth { get; set; }
        public double tfwidth { get; set; }
        public double tfheight { get; set; }
        public bool tdSame { get; set; }
        /// <summary>
        /// Keys must match GetObjectData exactly; a missing key makes GetValue throw a
        /// SerializationException.
        /// </summary>
        protected ZshapedModel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            bwidth = (double)info.GetValue("bwidth", typeof(double));
            bheight = (double)info.GetValue("bheight", typeof(double));
            dfheight = (double)info.GetValue("dfheight", typeof(double));
            dfwidth = (double)info.GetValue("dfwidth", typeof(double));
            tfwidth = (double)info.GetValue("tfwidth", typeof(double));
            tfheight = (double)info.GetValue("tfheight", typeof(double));
            tdSame = (bool)info.GetValue("tdSame", typeof(bool));
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue("bwidth", bwidth);
            info.AddValue("bheight", bheight);
            info.AddValue("dfheight", dfheight);
            info.AddValue("dfwidth", dfwidth);
            info.AddValue("tfwidth", tfwidth);
            info.AddValue("tfheight", tfheight);
            info.AddValue("tdSame", tdSame);
        }
        /// <summary>
        /// new ZshapedModel() binds to the parameterless constructor below, so these defaults apply
        /// only when at least one argument is passed.
        /// </summary>
        public ZshapedModel( // 构造函数
            double bwidth_ = 300, double bheight_ = 500, double dfwidth_ = 800, double dfheight_ = 300,
            double tfwidth_ = 800, double tfheight_ = 300, bool tdSame_ = false) {
            bwidth = bwidth_;
            bheight = bheight_;
            dfheight = dfheight_;
            dfwidth = dfwidth_;
            tfheight = tfheight_;
            tfwidth = tfwidth_;
            tdSame = tdSame_;
        }
        public ZshapedModel(ZshapedModel c0) : base(c0) { // 深度拷贝构造函数
            bwidth = c0.bwidth;
            bheight = c0.bheight;
            dfheight = c0.dfheight;
            dfwidth = c0.dfwidth;
            tfheight = c0.tfheight;
            tfwidth = c0.tfwidth;
            tdSame = c0.tdSame;
        }
        public ZshapedModel() { // 默认构造函数
            bwidth = 300;
            bheight = 500;
            dfheight = 300;
            dfwidth = 800;
            tfheight = 300;
            tfwidth = 800;
            tdSame = false;
        }
        public override GeometryModel clone() {
            return SerializeHelper.Clone<ZshapedModel>(this);
        }
        /// <summary>
        /// Vertices run counterclockwise from the top flange's top-right corner. With defaults they
        /// are (150,550), (-650,550), (-650,250), (-150,250), (-150,-550), (650,-550), (650,-250)
        /// and (150,-250) before the shift. show reads fixed positions of this order.
        /// </summary>
        public override bool getPointList() { // 获取截面的点集
            var pNew = new PointModel();
            double tmpX = 0, tmpY = 0;
            pointList.Clear();
            pNew.x = (0 + bwidth * 0.5); pNew.y = (tfheight + bheight * 0.5); pointList.Add(pNew.clone()); 
            pNew.x = (0 + bwidth * 0.5 - tfwidth); pNew.y = (tfheight + bheight * 0.5); pointList.Add(pNew.clone()); 
            pNew.x = (0 + bwidth * 0.5 - tfwidth); pNew.y = (bheight * 0.5); pointList.Add(pNew.clone()); 

            pNew.x = (0 - bwidth * 0.5); pNew.y = (bheight * 0.5); pointList.Add(pNew.clone()); 
            pNew.x = (0 - bwidth * 0.5); pNew.y = (0 - bheight * 0.5 - dfheight); pointList.Add(pNew.clone()); 
            pNew.x = (0 - bwidth * 0.5 + dfwidth); pNew.y = (0 - bheight * 0.5 - dfheight); pointList.Add(pNew.clone()); 
            pNew.x = (0 - bwidth * 0.5 + dfwidth); pNew.y = (0 - bheight * 0.5); pointList.Add(pNew.clone());

            pNew.x = (0 + bwidth * 0.5); pNew.y = (0 - bheight * 0.5); pointList.Add(pNew.clone()); 
            // tmpX and tmpY stay zero, so only geometryCenter moves the outline.
            for (int i = 0; i < pointList.Count; i++) {
                pointList[i].x += geometryCenter.x + tmpX;
                pointList[i].y += geometryCenter.y + tmpY;
            }
            // Runs after the translation, so it acts on coordinates that already include
            // geometryCenter.
            alternateBoundaryCoordinate();
            return true;
        }
        /// <summary>
        /// The top flange, the bottom flange and the web are meshed in turn; the flanges lie wholly
        /// above and below the web, so no area is counted twice.
        /// </summary>
        public override bool splitFibre() {
            var pnew = new PointModel();
            var rrect = new RectangleModel();
            getPointList();
            parts.Clear();
            rrect.gridLength = gridLength;
            rrect.height = tfheight;
            rrect.width = tfwidth;
            // Top flange centre x = bwidth/2 - tfwidth/2, which puts its right edge on the web's
            // right edge. The defaults give -250, spanning -650 to 150, with centre y = (500 +
            // 300)/2 = 400.
            rrect.geometryCenter.x = -(tfwidth* 0.5 - bwidth * 0.5);
            rrect.geometryCenter.y = (bheight + tfheight) * 0.5;
            rrect.splitFibre();
            parts.AddRange(rrect.parts);
            rrect.height = dfheight;
            rrect.width = dfwidth;
            // Bottom flange mirrored: centre x = dfwidth/2 - bwidth/2 = 250 with defaults,
            // spanning -150 to 650, with its top edge at -bheight/2.
            rrect.geometryCenter.x = (dfwidth * 0.5 - bwidth * 0.5);
            rrect.geometryCenter.y = -(bheight + dfheight) * 0.5;
            rrect.splitFibre();
            parts.AddRange(rrect.parts);
            rrect.height = bheight;
            rrect.width = bwidth;
            rrect.geometryCenter.x = 0;
            rrect.geometryCenter.y = 0;
            rrect.splitFibre();
            parts.AddRange(rrect.parts);
            // Applied once after all three groups are appended, so every group is meshed in the
            // frame used above before the same adjustment.
            alternatePartsCoordinate();
            return true;
        }
        public override void show(System.Drawing.Graphics graphics0, bool drawSizeTag = false,
                                  double dZoomScaleX0 = -1e+99, double dZoomScaleY0 = -1e+99, bool bolFilled = false,
                                  double dAngle = 0, double dMoveX = 0, double dMoveY = 0) {
            // The outline is drawn by the base with size tags off; this override draws its own.
            base.show(graphics0, false, dZoomScaleX0, dZoomScaleY0, bolFilled, dAngle, dMoveX, dMoveY);
            if (drawSizeTag) {
                // angle本身的展示角度
                var ptListLocal = new List<PointModel>();
                var pt0 = new PointModel();
                // pointList goes through the clockwise transform before anchors are read from it.
                // getPointList runs again further down, so whatever the transform does to
                // pointList does not outlast this branch.
                Draw.alternateBoundaryCoordinateClockwise(geometryAngle, pointList);
                // Points 0 to 6 form a dimension chain. On getPointList's layout it runs along the
                // bottom from the top flange's left x to the bottom flange's right end, then up
                // that right side. Its segments measure tfwidth - bwidth, bwidth, dfwidth -
                // bwidth, dfheight, bheight and tfheight: 500, 300, 500, 300, 500 and 300 with
                // defaults.
                pt0.x = pointList[2].x; pt0.y = pointList[4].y; ptListLocal.Add(pt0.clone()); // 0 - 2 - 4
                pt0.x = pointList[4].x; pt0.y = pointList[4].y; ptListLocal.Add(pt0.clone()); // 0 - 4 - 4
                pt0.x = pointList[7].x; pt0.y = pointList[4].y; ptListLocal.Add(pt0.clone()); // 0 - 7 - 4
                pt0.x = pointList[5].x; pt0.y = pointList[5].y; ptListLocal.Add(pt0.clone()); // 0 - 5 - 5
                pt0.x = pointList[6].x; pt0.y = pointList[6].y; ptListLocal.Add(pt0.clone()); // 0 - 6 - 6
                pt0.x = pointList[6].x; pt0.y = pointList[3].y; ptListLocal.Add(pt0.clone()); // 0 - 6 - 3
                pt0.x = pointList[6].x; pt0.y = pointList[0].y; ptListLocal.Add(pt0.clone()); // 0 - 6 - 0
                // Points 7 to 10 place the area labels: inside the top flange's overhang near its
                // left end, in the top flange over the web, in the bottom flange under the web,
                // and inside the bottom flange's overhang near its right end. Dividing 25 by
                // dZoomScaleX here yields a 25-unit offset after the zoom multiply below.
                pt0.x = pointList[1].x + 25 / dZoomScaleX; pt0.y = (pointList[1].y + pointList[2].y) * 0.5; ptListLocal.Add(pt0.clone()); // 1 - 2 - 7
                pt0.x = (pointList[0].x + pointList[3].x) * 0.5; pt0.y = (pointList[0].y + pointList[3].y) * 0.5; ptListLocal.Add(pt0.clone()); // 0 - 3 - 8
                pt0.x = (pointList[4].x + pointList[7].x) * 0.5; pt0.y = (pointList[4].y + pointList[7].y) * 0.5; ptListLocal.Add(pt0.clone()); // 4 - 7 - 9
                pt0.x = pointList[5].x - 25 / dZoomScaleX; pt0.y = (pointList[5].y + pointList[6].y) * 0.5; ptListLocal.Add(pt0.clone()); // 5 - 6 - ~A
                // The label points get the same angle transform as the outline before they are
                // scaled to drawing units.
                Draw.alternateBoundaryCoordinate(geometryAngle, ptListLocal);
                getPointList();
                for (int i = 0; i < ptListLocal.Count; i++) {
                    ptListLocal[i].x *= dZoomScaleX; ptListLocal[i].y *= dZoomScaleY;
                }
                // 跨沿顺时针方向，从右侧开始依次标识
                switch (geometryAngle) {
                    case 0:
                        Draw.drawTaggleLine(graphics0, (float)ptListLocal[0].x, (float)ptListLocal[0].y, (float)ptListLocal[1].x, (float)ptListLocal[1].y, (int)(tfwidth - bwidth), "tw");
                        Draw.drawTaggleLine(graphics0, (float)ptListLocal[1].x, (float)ptListLocal[1].y, (float)ptListLocal[2].x, (float)ptListLocal[2].y, (int)bwidth, "bw");
                        Draw.drawTaggleLine(graphics0, (float)ptListLocal[2].x, (float)ptListLocal[2].y, (float)ptListLocal[3].x, (float)ptListLocal[3].y, (int)(dfwidth - bwidth), "dw");
                        Draw.drawTaggleLine(graphics0, (float)ptListLocal[3].x, (float)ptListLocal[3].y, (float)ptListLocal[4].x, (float)ptListLocal[4].y, (int)dfheight, "dh", false);
                        Draw.drawTaggleLine(graphics0, (float)ptListLocal[4].x, (float)ptListLocal[4].y, (float)ptListLocal[5].x, (float)ptListLocal[5].y, (int)bheight, "bh", false);
                        Draw.drawTaggleLine(graphics0, (float)ptListLocal[5].x, (float)ptListLocal[5].y, (float)ptListLocal[6].x, (float)ptListLocal[6].y, (int)tfheight, "th", false);
                        break;
                    case 1:
                        Draw.drawTaggleLine(graphics0, (float)ptListLocal[3].x, (float)ptListLocal[3].y, (float)ptListLocal[2].x, (float)ptListLocal[2].y, (int)(dfwidth - bwidth), "dw", false);
                        Draw.drawTaggleLine(graphics0, (float)ptListLocal[2].x, (float)ptListLocal[2].y, (float)ptListLocal[1].x, (float)ptListLocal[1].y, (int)bwidth, "bw", false);
                        Draw.drawTaggleLine(graphics0, (float)ptListLocal[1].x, (float)ptListLocal[1].y, (float)ptListLocal[0].x, (float)ptListLocal[0].y, (int)(tfwidth - bwidth), "tw", false);
                        Draw.drawTaggleLine(graphics0, (float)ptListLocal[3].x, (float)ptListLocal[3].y, (float)ptListLocal[4].x, (float)ptListLocal[4].y, (int)dfheight, "dh", false);
                        Draw.drawTaggleLine(graphics0, (float)ptListLocal[4].x, (float)ptListLocal[4].y, (float)ptListLocal[5].x, (float)ptListLocal[5].y, (int)bheight, "bh", false);
                        Draw.drawTaggleLine(graphics0, (float)ptListLocal[5].x, (float)ptListLocal[5].y, (float)ptListLocal[6].x, (float)ptListLocal[6].y, (int)tfheight, "th", false);
                        break;
                    case 2:
                        Draw.drawTaggleLine(graphics0, (float)ptListLocal[3].x, (float)ptListLocal[3].y, (float)ptListLocal[2].x, (float)ptListLocal[2].y, (int)(dfwidth - bwidth), "dw", false);
                        Draw.drawTaggleLine(graphics0, (float)ptListLocal[2].x, (float)ptListLocal[2].y, (float)ptListLocal[1].x, (float)ptListLocal[1].y, (int)bwidth, "bw", false);
                        Draw.drawTaggleLine(graphics0, (float)ptListLocal[1].x, (float)ptListLocal[1].y, (float)ptListLocal[0].x, (float)ptListLocal[0].y, (int)(tfwidth - bwidth), "tw", false);
                        Draw.drawTaggleLine(graphics0, (float)ptListLocal[3].x, (float)ptListLocal[3].y, (float)ptListLocal[4].x, (float)ptListLocal[4].y, (int)dfheight, "dh");
                        Draw.drawTaggleLine(graphics0, (float)ptListLocal[4].x, (float)ptListLocal[4].y, (float)ptListLocal[5].x, (float)ptListLocal[5].y, (int)bheight, "bh");
                        Draw.drawTaggleLine(graphics0, (float)ptListLocal[5].x, (float)ptListLocal[5].y, (float)ptListLocal[6].x, (float)ptListLocal[6].y, (int)tfheight, "th");
                        break;
                    case 3:
                        Draw.drawTaggleLine(graphics0, (float)ptListLocal[0].x, (float)ptListLocal[0].y, (float)ptListLocal[1].x, (float)ptListLocal[1].y, (int)(tfwidth - bwidth), "tw");
                        Draw.drawTaggleLine(graphics0, (float)ptListLocal[1].x, (float)ptListLocal[1].y, (float)ptListLocal[2].x, (float)ptListLocal[2].y, (int)bwidth, "bw");
                        Draw.drawTaggleLine(graphics0, (float)ptListLocal[2].x, (float)ptListLocal[2].y, (float)ptListLocal[3].x, (float)ptListLocal[3].y, (int)(dfwidth - bwidth), "dw");
                        Draw.drawTaggleLine(graphics0, (float)ptListLocal[3].x, (float)ptListLocal[3].y, (float)ptListLocal[4].x, (float)ptListLocal[4].y, (int)dfheight, "dh");
                        Draw.drawTaggleLine(graphics0, (float)ptListLocal[4].x, (float)ptListLocal[4].y, (float)ptListLocal[5].x, (float)ptListLocal[5].y, (int)bheight, "bh");
                        Draw.drawTaggleLine(graphics0, (float)ptListLocal[5].x, (float)ptListLocal[5].y, (float)ptListLocal[6].x, (float)ptListLocal[6].y, (int)tfheight, "th");
                        break;
                }
                // 绘制面积
                Draw.drawArea(graphics0, ptListLocal[7].x, ptListLocal[7].y, "A");
                Draw.drawArea(graphics0, ptListLocal[8].x, ptListLocal[8].y, "B");
                Draw.drawArea(graphics0, ptListLocal[9].x, ptListLocal[9].y, "C");
                Draw.drawArea(graphics0, ptListLocal[10].x, ptListLocal[10].y, "D");
            }
        }
    }
}
