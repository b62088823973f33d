/*
 * Models a cross-shaped section as a central band with four arms whose lengths are set
 * independently. It turns those dimensions into a 12-vertex outline, a fibre mesh and dimension
 * labels. getPointList rebuilds pointList around geometryCenter, and splitFibre calls it before
 * meshing the section as three non-overlapping rectangles through one reused RectangleModel. show
 * draws the outline through the base class and, when asked, draws dimension lines read straight
 * from pointList, so pointList must be current before show runs. Every dimension is carried both
 * by the serialization pair and by the copy constructor.
 */
using System;
using System.Collections.Generic;
namespace ValvoTec {
    [Serializable]
    public class CrossModel : GeometryModel, System.Runtime.Serialization.ISerializable {
        /// <summary>
        /// Arm lengths are measured outward from the centre square: the upper and lower arms from
        /// the band's top and bottom edges, the left and right arms from the vertical strip's side
        /// edges.
        /// </summary>
        public double upflength { get; set; }
        public double downflength { get; set; }
        public double leftflength { get; set; }
        public double rightflength { get; set; }
        /// <summary>
        /// updownwidth is the x size of the vertical strip (vertices sit at ±updownwidth/2), and
        /// leftrightwidth is the y size of the horizontal band; the defaults make the centre square
        /// 300 by 300.
        /// </summary>
        public double updownwidth { get; set; }
        public double leftrightwidth { get; set; }
        public bool lrSame { get; set; }
        public bool tdSame { get; set; }
        public bool allSame { get; set; }
        /// <summary>
        /// Reads back every key that GetObjectData writes, with the same names and types; a key
        /// renamed on one side only makes GetValue throw a SerializationException when older data
        /// is loaded.
        /// </summary>
        protected CrossModel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            upflength = (double)info.GetValue("upflength", typeof(double));
            downflength = (double)info.GetValue("downflength", typeof(double));
            leftflength = (double)info.GetValue("leftflength", typeof(double));
            rightflength = (double)info.GetValue("rightflength", typeof(double));
            updownwidth = (double)info.GetValue("updownwidth", typeof(double));
            leftrightwidth = (double)info.GetValue("leftrightwidth", typeof(double));
            lrSame = (bool)info.GetValue("lrSame", typeof(bool));
            tdSame = (bool)info.GetValue("tdSame", typeof(bool));
            allSame = (bool)info.GetValue("allSame", typeof(bool));
        }
        /// <summary>
        /// Base data goes first, then each property under its own key. A new property must be added
        /// here, in the serialization constructor and in the copy constructor, or that copy path
        /// drops it.
        /// </summary>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue("upflength", upflength);
            info.AddValue("downflength", downflength);
            info.AddValue("leftflength", leftflength);
            info.AddValue("rightflength", rightflength);
            info.AddValue("updownwidth", updownwidth);
            info.AddValue("leftrightwidth", leftrightwidth);
            info.AddValue("lrSame", lrSame);
            info.AddValue("tdSame", tdSame);
            info.AddValue("allSame", allSame);
        }
        /// <summary>
        /// The defaults give four 500-long arms around a 300 by 300 centre, so the outline spans
        /// 500 + 300 + 500 = 1300 in both directions.
        /// </summary>
        public CrossModel() { // 默认构造函数
            upflength = 500; // upLength
            downflength = 500; // downLength
            leftflength = 500; // leftLength
            rightflength = 500; // rightLength
            updownwidth = 300; //updownwidth
            leftrightwidth = 300; // leftrightwidth
            lrSame = true;
            tdSame = true;
            allSame = true;
        }
        /// <summary>
        /// Returns the copy made by SerializeHelper.Clone for this type; the copy constructor below
        /// is a separate path that lists the properties by hand.
        /// </summary>
        public override GeometryModel clone() {
            return SerializeHelper.Clone<CrossModel>(this);
        }
        public CrossModel(CrossModel c0) : base(c0) { // 深度拷贝构造函数
            upflength = c0.upflength;
            downflength = c0.downflength;
            leftflength = c0.leftflength;
            rightflength = c0.rightflength;
            updownwidth = c0.updownwidth;
            leftrightwidth = c0.leftrightwidth;
            lrSame = c0.lrSame;
            tdSame = c0.tdSame;
            allSame = c0.allSame;
        }
        /// <summary>
        /// Vertices run counterclockwise (y up) from the top-right corner of the upper arm. Indices
        /// 0 to 2 trace the upper arm, 3 to 5 the left arm, 6 to 8 the lower arm and 9 to 11 the
        /// right arm, ending at the inner top-right corner. show reads fixed indices of this order.
        /// </summary>
        public override bool getPointList() { // 获取截面的点集
            var pNew = new PointModel();
            double tmpX = 0.5 * (leftflength - rightflength), tmpY = 0.5 * (downflength - upflength);
            tmpX = 0; tmpY = 0;
            
            // Cleared first because every vertex is appended, so a repeated call rebuilds the list
            // instead of growing it.
            pointList.Clear();
            
            // pNew is a scratch point reused for all twelve vertices, so each is added through
            // clone() rather than as pNew itself. With defaults vertex 0 is (150, 650): half of
            // updownwidth, then upflength 500 plus half of leftrightwidth.
            pNew.x = (0 + updownwidth * 0.5); pNew.y = (upflength + leftrightwidth * 0.5); pointList.Add(pNew.clone()); 
            pNew.x = (0 - updownwidth * 0.5); pNew.y = (upflength + leftrightwidth * 0.5); pointList.Add(pNew.clone());
            pNew.x = (0 - updownwidth * 0.5); pNew.y = (0 + leftrightwidth * 0.5); pointList.Add(pNew.clone()); 
            
            // Left arm tip: x = -(leftflength + updownwidth/2), which is -650 with defaults, the
            // leftmost extent of the outline.
            pNew.x = (0 - leftflength - updownwidth * 0.5); pNew.y = (0 + leftrightwidth * 0.5); pointList.Add(pNew.clone()); 
            pNew.x = (0 - leftflength - updownwidth * 0.5); pNew.y = (0 - leftrightwidth * 0.5); pointList.Add(pNew.clone());
            pNew.x = (0 - updownwidth * 0.5); pNew.y = (0 - leftrightwidth * 0.5); pointList.Add(pNew.clone()); 
            
            pNew.x = (0 - updownwidth * 0.5); pNew.y = (0 - leftrightwidth * 0.5 - downflength); pointList.Add(pNew.clone());
            pNew.x = (0 + updownwidth * 0.5); pNew.y = (0 - leftrightwidth * 0.5 - downflength); pointList.Add(pNew.clone());
            pNew.x = (0 + updownwidth * 0.5); pNew.y = (0 - leftrightwidth * 0.5); pointList.Add(pNew.clone());
            
            pNew.x = (0 + rightflength + updownwidth * 0.5); pNew.y = (0 - leftrightwidth * 0.5); pointList.Add(pNew.clone()); 
            pNew.x = (0 + rightflength + updownwidth * 0.5); pNew.y = (0 + leftrightwidth * 0.5); pointList.Add(pNew.clone()); 
            pNew.x = (0 + updownwidth * 0.5); pNew.y = (0 + leftrightwidth * 0.5); pointList.Add(pNew.clone()); 
            // The shift adds geometryCenter plus tmpX/tmpY, which are zero at this point, so
            // geometryCenter lands on the centre of the middle square.
            for (int i = 0; i < pointList.Count; i++) {
                pointList[i].x += (geometryCenter.x + tmpX);
                pointList[i].y += (geometryCenter.y + tmpY);
            }
            return true;
        }
        /// <summary>
        /// Three rectangles cover the cross without overlap: the full-width horizontal band, which
        /// includes the centre square, then the upper and lower arms above and below it. Their
        /// centres are given in the cross's own frame without adding geometryCenter, and each
        /// rectangle's parts are appended right after its own split.
        /// </summary>
        public override bool splitFibre() {
            var pnew = new PointModel();
            var rrect = new RectangleModel();
            getPointList();
            parts.Clear();
            rrect.gridLength = gridLength;
            rrect.height = leftrightwidth;
            // The band spans both side arms plus the centre, 500 + 500 + 300 = 1300 with defaults.
            // Its centre x is (right - left)/2: 0 for equal arms, and +100 for right 600 and left
            // 400, because it then spans -550 to 750.
            rrect.width = leftflength + rightflength + updownwidth;
            rrect.geometryCenter.x = (rightflength - leftflength) * 0.5;
            rrect.geometryCenter.y = 0;
            rrect.splitFibre();
            parts.AddRange(rrect.parts);
            rrect.height = upflength;
            rrect.width = updownwidth;
            rrect.geometryCenter.x = 0;
            // The upper arm sits directly on the band: centre y = 150 + 250 = 400 with defaults,
            // so it covers y from 150 to 650.
            rrect.geometryCenter.y = leftrightwidth * 0.5 + upflength * 0.5;
            rrect.splitFibre();
            parts.AddRange(rrect.parts);
            rrect.height = downflength;
            rrect.width = updownwidth;
            rrect.geometryCenter.x = 0;
            // Mirror of the upper arm below the band; downflength 500 puts its centre at y = -400.
            rrect.geometryCenter.y = 0 - leftrightwidth * 0.5 - downflength * 0.5;
            rrect.splitFibre();
            parts.AddRange(rrect.parts);
            return true;
        }
        public override void show(System.Drawing.Graphics graphics0, bool drawSizeTag = false,
                                  double dZoomScaleX0 = -1e+99, double dZoomScaleY0 = -1e+99, bool bolFilled = false,
                                  double dAngle = 0, double dMoveX = 0, double dMoveY = 0) {
            // The base draws the outline with its size-tag flag forced off, so only this override
            // draws dimension lines.
            base.show(graphics0, false, dZoomScaleX0, dZoomScaleY0, bolFilled, dAngle, dMoveX, dMoveY);
            // The tag branch reads pointList indices 0 to 10, so it needs the full 12-vertex list
            // from getPointList.
            if (drawSizeTag) {
                // angle本身的展示角度
                var ptListLocal = new List<PointModel>();
                // Seven anchors form a chain along the bottom and right edges of the bounding box,
                // starting at its bottom-left corner (the left arm's x, the lower arm's bottom y).
                // Along the bottom it measures the left arm, the centre width and the right arm;
                // up the right side it measures the lower arm, the band height and the upper arm.
                var pt0 = new PointModel();
                // 跨沿顺时针方向
                pt0.x = pointList[4].x; pt0.y = pointList[6].y; ptListLocal.Add(pt0.clone()); 
                pt0.x = pointList[6].x; pt0.y = pointList[6].y; ptListLocal.Add(pt0.clone()); 
                pt0.x = pointList[7].x; pt0.y = pointList[7].y; ptListLocal.Add(pt0.clone()); 
                pt0.x = pointList[9].x; pt0.y = pointList[7].y; ptListLocal.Add(pt0.clone()); 
                pt0.x = pointList[9].x; pt0.y = pointList[9].y; ptListLocal.Add(pt0.clone()); 
                pt0.x = pointList[10].x; pt0.y = pointList[10].y; ptListLocal.Add(pt0.clone()); 
                pt0.x = pointList[10].x; pt0.y = pointList[0].y; ptListLocal.Add(pt0.clone()); 
                for (int i = 0; i < ptListLocal.Count; i++) {
                    // Anchors are multiplied by the inherited dZoomScaleX/dZoomScaleY into drawing
                    // units. The label numbers are the property values cast to int, so 499.8 is
                    // shown as 499.
                    ptListLocal[i].x *= dZoomScaleX; ptListLocal[i].y *= dZoomScaleY;
                }
                Draw.drawTaggleLine(graphics0, (float)ptListLocal[0].x, (float)ptListLocal[0].y, (float)ptListLocal[1].x, (float)ptListLocal[1].y, (int)leftflength, "l3");
                Draw.drawTaggleLine(graphics0, (float)ptListLocal[1].x, (float)ptListLocal[1].y, (float)ptListLocal[2].x, (float)ptListLocal[2].y, (int)updownwidth, "b");
                Draw.drawTaggleLine(graphics0, (float)ptListLocal[2].x, (float)ptListLocal[2].y, (float)ptListLocal[3].x, (float)ptListLocal[3].y, (int)rightflength, "l4", true);
                Draw.drawTaggleLine(graphics0, (float)ptListLocal[3].x, (float)ptListLocal[3].y, (float)ptListLocal[4].x, (float)ptListLocal[4].y, (int)downflength, "l2", false);
                Draw.drawTaggleLine(graphics0, (float)ptListLocal[4].x, (float)ptListLocal[4].y, (float)ptListLocal[5].x, (float)ptListLocal[5].y, (int)leftrightwidth, "w", false);
                Draw.drawTaggleLine(graphics0, (float)ptListLocal[5].x, (float)ptListLocal[5].y, (float)ptListLocal[6].x, (float)ptListLocal[6].y, (int)upflength, "l1", false);
            }
        }
        
    }
}
