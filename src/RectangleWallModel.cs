/*
 * Models a solid rectangular wall section, hw long along x and bw thick along y. It produces the
 * four corners around geometryCenter and a grid of fibres. splitFibre rebuilds the corners, clamps
 * gridLength and fills the rectangle with equal cells whose area sign follows isInner. All four
 * sizes are carried through serialization and the copy constructor.
 */
using System;
using System.Windows.Forms;
namespace ValvoTec {
    [Serializable]
    public class RectangleWallModel : GeometryModel, System.Runtime.Serialization.ISerializable {
        public double hw { get; set; }
        public double bw { get; set; }
        public double lc { get; set; }
        public double ly { get; set; }
        protected RectangleWallModel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            hw = (double)info.GetValue("hw", typeof(double));
            bw = (double)info.GetValue("bw", typeof(double));
            lc = (double)info.GetValue("lc", typeof(double));
            ly = (double)info.GetValue("ly", typeof(double));
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue("hw", hw);
            info.AddValue("bw", bw);
            info.AddValue("lc", lc);
            info.AddValue("ly", ly);
        }
        /// <summary>
        /// A bare new RectangleWallModel() binds to the parameterless constructor below, because C#
        /// prefers the overload that needs no default arguments, so both sets of defaults must be
        /// kept in step.
        /// </summary>
        public RectangleWallModel( // 构造函数
            double hw_ = 2000, double bw_ = 200, double lc_ = 400, double ly_ = 400) {
            hw = hw_;
            bw = bw_;
            lc = lc_;
            ly = ly_;
        }
        public RectangleWallModel(RectangleWallModel c0) : base(c0) { // 深度拷贝构造函数
            hw = c0.hw;
            bw = c0.bw;
            lc = c0.lc;
            ly = c0.ly;
        }
        public RectangleWallModel() { // 默认构造函数
            hw = 2000;
            bw = 200;
            lc = 400;
            ly = 400;
        }
        public override GeometryModel clone() {
            return SerializeHelper.Clone<RectangleWallModel>(this);
        }
        /// <summary>
        /// Corners run counterclockwise from (+hw/2, +bw/2), which is (1000, 100) with defaults
        /// before the geometryCenter shift.
        /// </summary>
        public override bool getPointList() { // 获取截面的点集
            var pNew = new PointModel();
            pointList.Clear();
            pNew.x = (0 + hw * 0.5); pNew.y = (0 + bw * 0.5); pointList.Add(pNew.clone());
            pNew.x = (0 - hw * 0.5); pNew.y = (0 + bw * 0.5); pointList.Add(pNew.clone());
            pNew.x = (0 - hw * 0.5); pNew.y = (0 - bw * 0.5); pointList.Add(pNew.clone());
            pNew.x = (0 + hw * 0.5); pNew.y = (0 - bw * 0.5); pointList.Add(pNew.clone());
            for (int i = 0; i < pointList.Count; i++) {
                pointList[i].x += geometryCenter.x;
                pointList[i].y += geometryCenter.y;
            }
            return true;
        }
        public override bool splitFibre() {
            int xNum, yNum, i, j, minLength, maxLength;
            double xLength, yLength, L, w; // 网格大小，网格面积
            PointModel pMin = new PointModel(), pMax = new PointModel();
            Parts tmpParts = new Parts();
            parts.Clear();
            getPointList();
            findRect(pMin, pMax);
            // gridLength is clamped to 2..50 and written back to the field, so a stored 80 becomes
            // 50.
            minLength = 2;
            maxLength = 50;
            if (gridLength < minLength) {
                gridLength = minLength;
            }
            if (gridLength > maxLength) {
                gridLength = maxLength;
            }
            L = gridLength;
            // Cell counts round up, so no cell is longer than L. For hw 2000 and L 30: 66.67 +
            // 0.999999 floors to 67, giving cells 29.85 long. The small margin keeps exact
            // multiples from gaining a cell: 2000/20 stays 100.
            xNum = (int)Math.Floor(hw / L + 0.999999); xLength = hw / xNum;
            yNum = (int)Math.Floor(bw / L + 0.999999); yLength = bw / yNum;
            w = xLength * yLength;
            for (i = 0; i < xNum; i++) {
                for (j = 0; j < yNum; j++) {
                    // Each cell's area is -w for an isInner shape and +w otherwise; with 29.85 by
                    // 28.57 cells that is about ±852.9. Every cell is cloned from the reused
                    // tmpParts.
                    if (isInner) { tmpParts.area = -w; } else { tmpParts.area = +w; }
                    // Cell centres step from pMax as filled in by findRect, starting half a cell
                    // in on each axis.
                    tmpParts.center.x = pMax.x + (i + 0.5) * xLength;
                    tmpParts.center.y = pMax.y + (j + 0.5) * yLength;
                    parts.Add(tmpParts.clone());
                }
            }
            return true;
        }

        
    }
}
