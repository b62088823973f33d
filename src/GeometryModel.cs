/*
 * Models a polygonal cross-section whose boundary points may carry a bulge that turns an edge into
 * an arc. It computes the area and centroid, the bounding box and screen scale, draws the section
 * with GDI+, and splits it into small parts that each have an area and a center. calArea fills wc
 * and geometryArea from pointList; splitFibre calls it first and then checks its own parts against
 * those numbers, while splitStrip cuts the section into horizontal strips after turning it by
 * angle. split chooses between the two by partitionType, and both clear and refill the shared
 * parts list, then move part centers by geometryCenter. Serialization writes and reads every
 * property by name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.Serialization;
namespace ValvoTec
{
    /**
    * @brief 模型类
    */
    [Serializable]
    public class GeometryModel : ISerializable
    {
        /** 是否带孔 */
        public bool isInner { get; set; }
        /** 网格划分 1纤维划分、0条带划分 */
        public int partitionType { get; set; }
        /** Strip高度 */
        public double stripHeight { get; set; }
        /** 网格数量 */
        public int gridLength { get; set; }
        /** 截面面积 */
        public double geometryArea { get; set; }
        /** 截面旋转代码：0、1、2、3对应0°、90°、180°、270° */
        public int geometryAngle { get; set; }
        /** 计算角度 */
        public double angle { get; set; }
        /** 截面边界点列表 */
        public List<PointModel> pointList { get; set; } = new List<PointModel>();
        /** 离散化后的块列表 */
        public List<Parts> parts { get; set; } = new List<Parts>();
        /** 截面形心坐标 */
        public PointModel geometryCenter { get; set; } = new PointModel();
        /** 计算所得的面积形心坐标 */
        public PointModel wc { get; set; } = new PointModel();
        /** 缩放比例 */
        public double dZoomScaleX { get; set; } = 1.0;
        /// <summary>
        /// Screen pixels per model unit in y. getGraphScale leaves it negative so that model y
        /// grows upward on screen while GDI+ y grows downward; show multiplies every point by this
        /// scale and dZoomScaleX.
        /// </summary>
        public double dZoomScaleY { get; set; } = 1.0;

        //自定义反序列化构造函数
        protected GeometryModel(SerializationInfo info, StreamingContext context)
        {
            // Reads back each value under the same key GetObjectData writes. A renamed or added
            // property must change both methods, or GetValue throws for the missing key.
            this.isInner = (bool)info.GetValue("isInner", typeof(bool));
            this.partitionType = (int)info.GetValue("partitionType", typeof(int));
            this.stripHeight = (double)info.GetValue("stripHeight", typeof(double));
            this.gridLength = (int)info.GetValue("gridLength", typeof(int));
            this.geometryArea = (double)info.GetValue("geometryArea", typeof(double));
            this.geometryAngle = (int)info.GetValue("geometryAngle", typeof(int));
            this.angle = (double)info.GetValue("angle", typeof(double));
            this.pointList = (List<PointModel>)info.GetValue("pointList", typeof(List<PointModel>));
            this.parts = (List<Parts>)info.GetValue("parts", typeof(List<Parts>));
            this.geometryCenter = (PointModel)info.GetValue("geometryCenter", typeof(PointModel));
            this.wc = (PointModel)info.GetValue("wc", typeof(PointModel));
            this.dZoomScaleX = (double)info.GetValue("dZoomScaleX", typeof(double));
            this.dZoomScaleY = (double)info.GetValue("dZoomScaleY", typeof(double));
        }

        //自定义序列化
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Each key must match the one read in the deserialization constructor. The lists and
            // points are added as objects, so their own types must be serializable for the object
            // graph to be written.
            info.AddValue("isInner", this.isInner);
            info.AddValue("partitionType", this.partitionType);
            info.AddValue("stripHeight", this.stripHeight);
            info.AddValue("gridLength", this.gridLength);
            info.AddValue("geometryArea", this.geometryArea);
            info.AddValue("geometryAngle", this.geometryAngle);
            info.AddValue("angle", this.angle);
            info.AddValue("pointList", pointList);
            info.AddValue("parts", parts);
            info.AddValue("geometryCenter", geometryCenter);
            info.AddValue("wc", wc);
            info.AddValue("dZoomScaleX", this.dZoomScaleX);
            info.AddValue("dZoomScaleY", this.dZoomScaleY);
        }
        /**
         * @brief 构造函数
         */
        public GeometryModel()
        {
            // partitionType 1 makes split use splitFibre. The zoom scales start at 1.0 and are
            // later set by show or getGraphScale.
            this.isInner = false;
            this.partitionType = 1;
            this.stripHeight = 10.0;
            this.gridLength = 10;
            this.angle = 0.0;
            this.geometryArea = 0.0;
            this.geometryAngle = 0;
            pointList = new List<PointModel>();
            this.parts = new List<Parts>();
            this.geometryCenter = new PointModel();
            this.wc = new PointModel();
            this.dZoomScaleX = 1.0;
            this.dZoomScaleY = 1.0;
        }

        /// <summary>
        /// Delegates to SerializeHelper.Clone; the copy constructor further down is the other way
        /// to copy and shares its lists with the source.
        /// </summary>
        public virtual GeometryModel clone()
        {
            return SerializeHelper.Clone(this);
        }
        /**
         * @brief 构造函数
         * @param[in] isInner_
         * @param[in] splitMethod_
         * @param[in] stripHeight_
         * @param[in] gridLength_
         * @param[in] angle_
         * @param[in] geometryArea_
         * @param[in] geometryAngle_
         * @param[in] pointList_
         * @param[in] parts_
         * @param[in] geometryCenter_
         * @param[in] wc_
         */
        public GeometryModel(bool isInner_ = false, int splitMethod_ = 1, double stripHeight_ = 10, int gridLength_ = 10, double angle_ = 0, double geometryArea_ = 0, int geometryAngle_ = 0, List<PointModel> pointList_ = null, List<Parts> parts_ = null, PointModel geometryCenter_ = null, PointModel wc_ = null)
        {
            // With every parameter optional, new GeometryModel() still binds to the parameterless
            // constructor, because C# prefers a candidate that needs no default arguments. The
            // zoom scales are not assigned here and keep their 1.0 initializers.
            this.isInner = isInner_;
            this.partitionType = splitMethod_;
            this.stripHeight = stripHeight_;
            this.gridLength = gridLength_;
            this.angle = angle_;
            this.geometryArea = geometryArea_;
            this.geometryAngle = geometryAngle_;
            // Null defaults are replaced by empty lists and points.
            this.pointList = pointList_ ?? new List<PointModel>();
            this.parts = parts_ ?? new List<Parts>();
            this.geometryCenter = geometryCenter_ ?? new PointModel();
            this.wc = wc_ ?? new PointModel();
        }

        /// <summary>
        /// Copies the scalars but assigns the same pointList, parts, geometryCenter and wc objects,
        /// so editing a point or calling split on either model changes what the other sees. The
        /// zoom scales are not copied and stay at 1.0.
        /// </summary>
        public GeometryModel(GeometryModel c0)
        {
            this.isInner = c0.isInner;
            this.partitionType = c0.partitionType;
            this.stripHeight = c0.stripHeight;
            this.gridLength = c0.gridLength;
            this.angle = c0.angle;
            this.geometryArea = c0.geometryArea;
            this.geometryAngle = c0.geometryAngle;
            this.pointList = c0.pointList;
            this.parts = c0.parts;
            this.geometryCenter = c0.geometryCenter;
            this.wc = c0.wc;
        }
        /**
         * @brief 计算从图形坐标到窗口坐标的比例
         * @details 计算从图形坐标到窗口坐标的比例，可使图形充满窗口，也可保持高宽比例不变
         * @param[in] graphics0 窗口
         * @return 是否成功
         */
        public virtual bool getGraphScale(Graphics graphics0)
        {
            // The visible clip size in pixels is the area the section has to fit into.
            double dWidth = graphics0.VisibleClipBounds.Width;
            double dHeight = graphics0.VisibleClipBounds.Height;

            // Lets an override build pointList before the count check; fewer than three points
            // cannot form a polygon and throws.
            getPointList();
            if (pointList.Count <= 2)
            {
                throw new System.Exception(string.Format("边界点列表数量不正常[{0}]", pointList.Count));
            }
            // 计算boundaryList的宽和高
            double dObjectWidth, dObjectHeight;
            findWidthHeight(out dObjectWidth, out dObjectHeight);
            // Both axes are scaled to the bounding-box diagonal, which through findRect includes
            // the extreme points of arc edges; 0.85 leaves a margin. Example: a 30 by 40 box gives
            // 50, so an 800 by 400 window gives 13.6 and 6.8.
            double dObjectWidthToHeight = Math.Sqrt(dObjectWidth * dObjectWidth + dObjectHeight * dObjectHeight);
            dZoomScaleX = dWidth / dObjectWidthToHeight * 0.85;
            dZoomScaleY = dHeight / dObjectWidthToHeight * 0.85;

            // 是否保持宽高比
            double dScale = Math.Min(dZoomScaleX, dZoomScaleY);
            // When the two scales differ by more than a factor of 8, the smaller is raised to one
            // eighth of the larger and the section is stretched; otherwise both take the smaller
            // and the aspect ratio is kept. Example: 17 and 1.7 (ratio 10) become 17 and 2.125,
            // while 13.6 and 6.8 both become 6.8.
            if (Math.Max(dZoomScaleX, dZoomScaleY) / Math.Min(dZoomScaleX, dZoomScaleY) > 8)
            {
                if (dZoomScaleY > dZoomScaleX)
                {
                    dZoomScaleX = dZoomScaleY / 8;
                }
                else
                {
                    dZoomScaleY = dZoomScaleX / 8;
                }
            }
            else
            {
                dZoomScaleX = dScale;
                dZoomScaleY = dScale; //保持高宽比例不变时，只取小者计算
            }
            // Negated last so the ratio test above works on positive values; show multiplies model
            // y by it to flip the axis.
            dZoomScaleY = -dZoomScaleY;

            return true;
        }
        /**
         * @brief 计算旋转后截面最高点的位置
         * @details 按y、x从大到小排序，取第一个点
         * @param[in] dAngle 角度
         * @return 最高点位置
         */
        public virtual PointModel getTopPoint(double dAngle = 0)
        {
            // An empty default point is returned when there are no boundary points.
            PointModel p0 = new PointModel();

            getPointList();

            // Rotation uses dAngle plus the model's angle. With a total under 1e-6 the list
            // returned is pointList itself, so the sort builds a new list and the chosen point is
            // cloned rather than handed out by reference.
            List<PointModel> pList = rotateCoordinate(dAngle);

            if (pList.Count > 0)
            {
                // The highest y wins; among points at the same height, the one with the larger x
                // is taken.
                pList = pList.OrderByDescending(o => o.y).ThenByDescending(o => o.x).ToList();
                p0 = pList[0].clone();
            }
            return p0;
        }

        /**
         * @brief 绘制截面
         * @details 绘制指定的坐标
         * @param[in] graphics0 设备
         * @param[in] drawSizeTag 尺寸标注标志
         * @param[in] dZoomScaleX0 X方向放大比例
         * @param[in] dZoomScaleY0 Y方向放大比例
         * @param[in] bolFilled 是否填充 
         * @param[in] dAngle 图形的角度
         * @param[in] dMoveX X方向移动像素
         * @param[in] dMoveY Y方向移动像素
         */
        public virtual void show(Graphics graphics0, bool drawSizeTag = false, double dZoomScaleX0 = -1e99, double dZoomScaleY0 = -1e99, bool bolFilled = false, double dAngle = 0, double dMoveX = 0, double dMoveY = 0)
        {
            try
            {
                double dWidth = graphics0.VisibleClipBounds.Width;
                double dHeight = graphics0.VisibleClipBounds.Height;
                // Resetting first keeps transforms from an earlier show call from adding up. The
                // origin then sits at the center of the clip area, offset by dMoveX and dMoveY
                // pixels.
                graphics0.ResetTransform(); // 复位变换默认坐标
                graphics0.TranslateTransform((float)(graphics0.VisibleClipBounds.Width * 0.5 + dMoveX), (float)(graphics0.VisibleClipBounds.Height * 0.5 + dMoveY)); // 平移至绘图区域的中央

                getPointList();
                if (pointList.Count <= 2)
                {
                    throw new System.Exception(string.Format("边界点列表数量不正常[{0}]", pointList.Count));
                }
                // A scale still at the -1e99 default means none was passed, so both are computed
                // to fit the window. Otherwise the passed pair is stored on the model and used
                // unchanged, so the caller supplies the sign of the y scale.
                if (dZoomScaleX0 < -1e98 || dZoomScaleY0 < -1e98)
                {
                    getGraphScale(graphics0);
                }
                else
                {
                    dZoomScaleX = dZoomScaleX0;
                    dZoomScaleY = dZoomScaleY0;
                }

                // The rotation is added about the translated origin, so dAngle turns the drawing
                // by that many degrees around the clip center; the scaled coordinates below stay
                // unrotated.
                Matrix mt0 = graphics0.Transform;
                mt0.RotateAt((float)dAngle, new PointF(0, 0));
                graphics0.Transform = mt0;

                Pen p0 = new Pen(Color.Black, 2);

                // Only the vertices, scaled to pixels, are used for the hatch fill of the
                // straight-edged polygon; arc edges are corrected by the segment fills further
                // down.
                PointF[] rPoint = new PointF[pointList.Count];
                int i = 0;
                foreach (PointModel p1 in pointList)
                {
                    rPoint[i++] = new PointF((float)(p1.x * dZoomScaleX), (float)(p1.y * dZoomScaleY));
                }
                if (bolFilled) //填充
                {
                    HatchBrush brush0 = new HatchBrush(HatchStyle.Percent05, Color.Black, Color.White);
                    graphics0.FillPolygon(brush0, rPoint);
                }

                // Each edge runs from vertex j to the next. The bulge on the start vertex decides
                // whether the edge is a line or an arc.
                for (int j = 0; j < pointList.Count(); j++)
                {
                    PointModel p12;
                    PointModel p13 = pointList[j].clone();
                    if (j == pointList.Count() - 1)  //指定绘制最后一个点回到起点
                    {
                        p12 = pointList[0].clone();
                    }
                    else
                    {
                        p12 = pointList[j + 1].clone();
                    }
                    // Scaling is applied before findCircle, so the circle center and radius below
                    // are in pixels.
                    p13.x = p13.x * dZoomScaleX;
                    p12.x = p12.x * dZoomScaleX;
                    p13.y = p13.y * dZoomScaleY;
                    p12.y = p12.y * dZoomScaleY;
                    // A zero bulge, or a bulge for which Global.findCircle finds no circle, is
                    // drawn as a straight line.
                    if (Global.isEqual(p13.bulge, 0) == true) //当pLine不是弓形线时
                    {
                        PointF p1 = new PointF((float)(p13.x * 1), (float)(p13.y * 1));
                        PointF p2 = new PointF((float)(p12.x * 1), (float)(p12.y * 1));
                        graphics0.DrawLine(p0, p1, p2);//pLine是直线
                    }
                    else //当pLine是弓形线时,才可使用绘制弓形线的方法graphics0.DrawArc(p0, rect, dStartAngle, dSweepAngle);
                    {
                        PointModel pCenter;
                        double dR;
                        if (Global.findCircle(p13, p12, out pCenter, out dR) == false) //没有找到弓圆的对称点圆心，非法的弧形边线,把弧形边线当直线
                        {
                            PointF p1 = new PointF((float)(p13.x * 1), (float)(p13.y * 1));
                            PointF p2 = new PointF((float)(p12.x * 1), (float)(p12.y * 1));
                            graphics0.DrawLine(p0, p1, p2);//pLine是直线
                        }
                        else //此时就可使用绘制弓形线的方法graphics0.DrawArc(p0, rect, dStartAngle, dSweepAngle);
                        {
                            // The bulge is used directly as the DrawArc sweep in degrees. The
                            // start angle is the direction from the circle center to the edge's
                            // start point, moved into the range 0 to 360. Example: center (0,0)
                            // and start (0,-10) give -90, stored as 270.
                            double dSweepAngle = p13.bulge;
                            double dStartAngle = Math.Atan2(p13.y - pCenter.y, p13.x - pCenter.x) * 180 / Math.PI;
                            if (dStartAngle < 0)
                                dStartAngle += 360;
                            // This is the square that bounds the circle; Abs keeps its width and
                            // height positive.
                            RectangleF rect = new RectangleF((float)((pCenter.x - dR) * 1), (float)((pCenter.y - dR) * 1), (float)Math.Abs(2 * dR * 1), (float)Math.Abs(2 * dR * 1));

                            if (bolFilled) //填充
                            {
                                SolidBrush brush0 = new SolidBrush(Color.White);
                                HatchBrush brush1 = new HatchBrush(HatchStyle.Percent05, Color.Black, Color.White);

                                // rPoint is reused for the triangle of circle center, start and
                                // end. For sweeps over 180 degrees this triangle is filled
                                // together with the pie.
                                rPoint = new PointF[3];
                                rPoint[0] = new PointF((float)(pCenter.x * 1), (float)(pCenter.y * 1));
                                rPoint[1] = new PointF((float)(p13.x * 1), (float)(p13.y * 1));
                                rPoint[2] = new PointF((float)(p12.x * 1), (float)(p12.y * 1));
                                // The circle center is scaled back to model units so it can be
                                // tested against pointList, which is still unscaled. If the center
                                // is inside, the white brush is used for sweeps over 180 degrees
                                // and the hatch for the rest; if it is outside, the brushes are
                                // swapped.
                                PointModel pCenterRaw = pCenter.clone();
                                pCenterRaw.x = pCenterRaw.x / dZoomScaleX;
                                pCenterRaw.y = pCenterRaw.y / dZoomScaleY;
                                if (Global.checkInner(pointList, pCenterRaw) == true)
                                {
                                    if (Math.Abs(p13.bulge) > 180)
                                    {
                                        graphics0.FillPolygon(brush0, rPoint);
                                        graphics0.FillPie(brush0, rect.Left, rect.Top, rect.Width, rect.Height, (float)dStartAngle, (float)dSweepAngle);
                                    }
                                    else
                                    {
                                        graphics0.FillPie(brush1, rect.Left, rect.Top, rect.Width, rect.Height, (float)dStartAngle, (float)dSweepAngle);
                                    }
                                }
                                else
                                {
                                    if (Math.Abs(p13.bulge) > 180)
                                    {
                                        graphics0.FillPolygon(brush1, rPoint);
                                        graphics0.FillPie(brush1, rect.Left, rect.Top, rect.Width, rect.Height, (float)dStartAngle, (float)dSweepAngle);
                                    }
                                    else
                                    {
                                        graphics0.FillPie(brush0, rect.Left, rect.Top, rect.Width, rect.Height, (float)dStartAngle, (float)dSweepAngle);
                                    }
                                }
                            }
                            // The outline is drawn after any fill, so the fill does not cover it.
                            graphics0.DrawArc(p0, rect, (float)dStartAngle, (float)dSweepAngle);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the block, including the point-count check, ends here with only
                // a local message string, so show returns to its caller without error.
                string dd = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
            }
        }
        /**
         * @brief 网格划分
         * @return 是否成功
         */
        public virtual bool split()
        {
            // 1 selects fibres and 0 selects strips; any other value returns false and leaves
            // parts unchanged.
            if (partitionType == 1)
                return splitFibre();
            else if (partitionType == 0)
                return splitStrip();
            else
                return false;
        }
        /**
        * @brief 网格划分
        * @return 是否成功
        */
        public virtual bool splitFibre()
        {
            double dArea, dAssignArea;
            int iMinNum = 3;//三角形
            int iMaxNum = 50;//三角形
            PointModel p0 = new PointModel();
            PointModel p1 = new PointModel();
            PointModel p2 = new PointModel();
            PointModel pCenter = new PointModel();
            // Ear clipping works on this copy, so removing vertices does not shrink pointList. The
            // arc loop below still reads pointList, which has the same count.
            List<PointModel> pList = SerializeHelper.Clone(pointList);//此参数为方便后续修改，但不影响从动规划的例子中
            parts.Clear();
            if (pList.Count < 3)
            {
                return false;
            }
            // calArea also sets wc, which the centroid check at the end compares against. The area
            // it returns is positive whatever the winding.
            dArea = calArea();

            // The clamp writes back into gridLength, so 1 becomes 3 and 80 becomes 50. The clamped
            // number is passed to the Global splitters as their division count.
            if (gridLength < iMinNum) gridLength = (int)iMinNum;
            if (gridLength > iMaxNum) gridLength = (int)iMaxNum;
            dAssignArea = gridLength;

            //处理带圆弧的部分
            for (int i = 0; i < pList.Count(); i++)  //最后一个点回到起点
            {
                PointModel p12 = pointList[i].clone();
                PointModel p13;
                if (i == pointList.Count() - 1) p13 = pointList[0].clone();
                else p13 = pointList[i + 1].clone();
                // The edge is mirrored in y before it goes to the Global arc helpers, and the
                // resulting part centers are mirrored back afterward.
                p12.y = -p12.y;
                p13.y = -p13.y;
                if (Global.isEqual(p12.bulge, 0) == false) //当pLine是弓形线时,
                {
                    PointModel pCenter1;
                    double dR;
                    if (Global.findCircle(p12, p13, out pCenter1, out dR) == true) //此时的弧形边界点可使用绘制弓形线的方法
                    {
                        // Each arc edge with a valid circle adds the circular segment between the
                        // chord and the arc as parts.
                        List<Parts> pPartList = Global.divideArchShaped(p12, p13, (int)dAssignArea, true);
                        PointModel pCenterTest = pCenter1.clone();
                        pCenterTest.y = -pCenterTest.y;
                        // && binds tighter than ||, so segment areas are negated in three cases:
                        // the circle center is inside and the sweep exceeds 180 degrees, the
                        // center is outside and the sweep is under 180, or the bulge is -180. The
                        // same test in calArea keeps both totals in agreement.
                        if ((Global.checkInner(pList, pCenterTest) == true && Math.Abs(p12.bulge) > 180) || (Global.checkInner(pList, pCenterTest) == false && Math.Abs(p12.bulge) < 180 || Global.isEqual(p12.bulge, -180) == true))
                        {
                            for (int k1 = 0; k1 < pPartList.Count(); k1++)
                            {
                                pPartList[k1].area = -pPartList[k1].area;
                            }
                        }
                        for (int k1 = 0; k1 < pPartList.Count(); k1++)
                        {
                            pPartList[k1].center.y = -pPartList[k1].center.y;
                        }
                        parts.AddRange(pPartList);
                    }
                }
            }
            // Ear clipping: take the first consecutive triple whose centroid lies inside and which
            // contains no other vertex, mesh it, and drop its middle vertex. If no ear is found in
            // a pass, the loop stops.
            while (pList.Count >= 3)
            {
                bool bRemoved = false;
                int iCount = pList.Count();
                // i0 only goes up to Count-2. At Count-2 the triple wraps to vertex 0, so a triple
                // that starts at the last vertex is never tried.
                for (int i0 = 0; i0 < iCount - 1; i0++)
                {
                    p0 = pList[i0];
                    p1 = pList[i0 + 1];
                    if (i0 >= iCount - 2)  //指定3个点的最后两个点回到起点
                    {
                        p2 = pList[0];
                    }
                    else
                    {
                        p2 = pList[i0 + 2];
                    }

                    // A triple is a candidate ear only when its centroid lies inside the remaining
                    // polygon.
                    pCenter.x = (p0.x + p1.x + p2.x) / 3;
                    pCenter.y = (p0.y + p1.y + p2.y) / 3;
                    if (Global.checkInner(pList, pCenter) == true)
                    {
                        bool bDelete = false; //默认不是凹三角形
                        // Every vertex other than the triangle's three is tested, and one inside
                        // the triangle rejects it. Example: in a square 0,1,2,3, the first pass
                        // accepts 0,1,2 and drops 1, leaving the triangle 0,2,3.
                        for (int j = 0; j < pList.Count(); j++)
                        {
                            if (j != i0 && j != i0 + 1)
                            {
                                if (i0 >= iCount - 2)  //三角形的最后两个点
                                {
                                    //与余下点比较
                                    if (j == 0) continue;
                                }
                                else
                                {
                                    //与余下点比较
                                    if (j == i0 + 2) continue;
                                }
                                if (Global.checkTriInner(p0, p1, p2, pList[j]) == true)
                                {
                                    bDelete = true; //凹三角形
                                    break;
                                }
                            }
                        }
                        if (bDelete == false) //好三角形
                        {
                            // The points are passed on in the order p2, p0, p1, together with
                            // isInner. The middle vertex is then removed and the scan restarts
                            // from the first vertex.
                            parts.AddRange(Global.splitTriangle(p2, p0, p1, (int)dAssignArea, isInner));
                            pList.RemoveAt(i0 + 1);
                            bRemoved = true;
                            break;
                        }
                    }
                    else
                    {
                        continue;
                    }
                }
                // When a full pass finds no ear, the rest of the polygon stays unmeshed, and the
                // area check below throws if the missing area exceeds 2.
                if (bRemoved == false) break;
            }
            // Part centers are turned by geometryAngle and moved by geometryCenter, while the
            // boundary points are left as they are.
            alternatePartsCoordinate();
            for (int i = 0; i < parts.Count(); i++)
            {
                parts[i].center.x += geometryCenter.x;
                parts[i].center.y += geometryCenter.y;
            }

            //验证
            double dAreatmp = 0;
            double xtmp = 0;
            double ytmp = 0;
            double wctmp = 0;
            // Area-weighted mean of the part centers, compared with wc below. wctmp is the total
            // part area, signed by the arc corrections.
            for (int i0 = 0; i0 < parts.Count(); i0++)
            {
                xtmp += parts[i0].center.x * parts[i0].area;
                ytmp += parts[i0].center.y * parts[i0].area;
                wctmp += parts[i0].area;
            }
            xtmp = xtmp / wctmp;
            ytmp = ytmp / wctmp;

            // Self-check: the fibres must reproduce calArea's area within 2 and the centroid wc
            // within 0.5 in each axis, otherwise an exception is thrown. wc is turned and shifted
            // the same way as the fibre centres before the comparison.
            PointModel wcCheck = wc.clone();
            alternatePointCoordinate(wcCheck);
            wcCheck.x += geometryCenter.x;
            wcCheck.y += geometryCenter.y;
            if (Math.Abs(wctmp - dArea) > 2 || Math.Abs(xtmp - wcCheck.x) > 0.5 || Math.Abs(ytmp - wcCheck.y) > 0.5)
            {
                throw new System.Exception("内部错误：面积或者形心坐标误差过大");
            } //验证

            return true;
        }

        /**
         * @brief 带状化
         * @details 多块梯形条带，
         * @return 带状化是否成功
         */
        public virtual bool splitStrip()
        {
            double yLower;
            int iSegment;
            List<PointModel> pList0 = new List<PointModel>();
            List<PointModel> pList = new List<PointModel>();

            List<PointModel> pPList0 = new List<PointModel>(); //上线的服务
            List<PointModel> pPList1 = new List<PointModel>(); //下线的服务
            getPointList();
            if (pointList.Count < 3)
                return false;

            parts.Clear();
            // getPointList has already run. A stripHeight under 0.1 is reset to 10 in the property
            // itself.
            if (this.stripHeight < 0.1)
            {
                stripHeight = 10;
            }
            // The turn by angle makes the strips horizontal in the turned frame. With angle near
            // zero this is pointList itself; it is not reordered, because the sort below builds a
            // new list.
            pList0 = rotateCoordinate(); //y向为长度，x向为截面宽度

            pList = pList0;
            // Vertex heights from top to bottom. Strip lines are placed between and on these
            // heights, so the boundary edges inside each strip are straight and each piece is a
            // trapezoid. Bulge values are not used, so arc edges count as their chords.
            pList = pList.OrderByDescending(o => o.y).ThenByDescending(o => o.x).ToList();

            for (int i = 0; i < pList.Count - 1; i++)
            {
                // Equal heights are compared exactly, and such a pair produces no strip.
                if (pList[i].y == pList[i + 1].y) //y到达极值不进行划分,至少要3个点才可以相等
                {
                    continue;
                }
                // The gap is cut into the fewest strips no taller than stripHeight, which then
                // share it equally. Example: a gap of 25 with stripHeight 10 gives 3 strips of
                // 8.333.
                iSegment = (int)Math.Ceiling((Math.Abs(pList[i].y - pList[i + 1].y) / stripHeight));
                double stripHeightNew = (pList[i].y - pList[i + 1].y) / iSegment;
                yLower = pList[i].y;
                findCrossPoint(pList0, pPList0, yLower);

                for (int j = 0; j < iSegment; j++)
                {
                    #region 划分区域
                    // The last lower line is set to the vertex height itself rather than reached
                    // by subtraction, so rounding cannot leave a sliver or pass the vertex.
                    if (j == iSegment - 1)
                    {
                        yLower = pList[i + 1].y;
                    }
                    else
                    {
                        yLower = yLower - stripHeightNew;
                    }
                    findCrossPoint(pList0, pPList1, yLower);
                    calStripArea(pPList0, pPList1); //按一条边进行面积计算
                    #endregion 划分区域
                    // A new list is needed because findCrossPoint clears and refills pPList1 for
                    // the next line. The lower crossings become the next strip's upper ones.
                    pPList0 = new List<PointModel>(pPList1);
                }
            }
            // Unlike splitFibre, the centers are turned back by angle but not by geometryAngle,
            // and no area check follows.
            rotateStripCenter();
            for (int i = 0; i < parts.Count(); i++)
            {
                parts[i].center.x += geometryCenter.x;
                parts[i].center.y += geometryCenter.y;
            }
            return true;
        }
        public virtual double findMaxPoint(PointModel project0)
        {
            double dMax = -1e99;
            foreach (PointModel p0 in pointList)
            {
                // The value is a point's y after rotateCoordinate's turn by angle. The method
                // returns the highest such value, or -1e99 when there are no points.
                double dDistance = (Math.Cos(angle) * p0.y - Math.Sin(angle) * p0.x);
                if (dDistance > dMax)
                {
                    dMax = dDistance;
                    project0 = p0;
                }
            }
            return dMax;
        }
        public virtual double findMinPoint(PointModel project0)
        {
            double dMin = 1e99;
            foreach (PointModel p0 in pointList)
            {
                // Uses the same projection as findMaxPoint and returns the lowest value, or 1e99
                // when there are no points.
                double dDistance = (Math.Cos(angle) * p0.y - Math.Sin(angle) * p0.x);
                if (dDistance < dMin)
                {
                    dMin = dDistance;
                    project0 = p0;
                }
            }
            return dMin;
        }
        /// <summary>
        /// Turns every boundary point in place about the origin. Code 1 maps (x,y) to (-y,x), code
        /// 2 negates both, and code 3 maps to (y,-x); 0 or any other value leaves the points
        /// unchanged. Example: (1,0) with code 1 becomes (0,1). Calling the method twice applies
        /// the turn twice.
        /// </summary>
        public virtual bool alternateBoundaryCoordinate() //切换适合AutoCAD的截面参数：逆时针截面数据（旋转0°、90°、180°、270°角）
        {
            double dTemp;
            switch (geometryAngle)
            {
                case 1:
                    for (int i0 = 0; i0 < pointList.Count; i0++)
                    {
                        dTemp = pointList[i0].y;
                        pointList[i0].y = pointList[i0].x;
                        pointList[i0].x = -dTemp;
                    }
                    break;
                case 2:
                    for (int i0 = 0; i0 < pointList.Count; i0++)
                    {
                        pointList[i0].x = -pointList[i0].x;
                        pointList[i0].y = -pointList[i0].y;
                    }
                    break;
                case 3:
                    for (int i0 = 0; i0 < pointList.Count; i0++)
                    {
                        dTemp = pointList[i0].y;
                        pointList[i0].y = -pointList[i0].x;
                        pointList[i0].x = dTemp;
                    }
                    break;
            }
            return true;
        }
        /// <summary>
        /// Applies the same mapping as alternateBoundaryCoordinate to one point, in place.
        /// splitFibre uses it on a copy of wc so the centroid check compares in the same frame as
        /// the turned part centers.
        /// </summary>
        public bool alternatePointCoordinate(PointModel p0) //切换适合AutoCAD的截面参数：逆时针截面数据（旋转0°、90°、180°、270°角）
        {
            double dTemp;
            switch (geometryAngle)
            {
                case 1:
                    dTemp = p0.y;
                    p0.y = p0.x;
                    p0.x = -dTemp;
                    break;
                case 2:
                    p0.x = -p0.x;
                    p0.y = -p0.y;
                    break;
                case 3:
                    dTemp = p0.y;
                    p0.y = -p0.x;
                    p0.x = dTemp;
                    break;
            }
            return true;
        }
        /// <summary>
        /// Inverse of alternateBoundaryCoordinate: code 1 maps (x,y) to (y,-x) and code 3 to
        /// (-y,x). Applying one method after the other with the same code restores the points.
        /// </summary>
        public virtual bool alternateBoundaryCoordinateClockwise() //切换适合AutoCAD的截面参数：顺时针截面数据（旋转0°、90°、180°、270°角）
        {
            double dTemp;
            switch (this.geometryAngle)
            {
                case 1:
                    for (int i0 = 0; i0 < pointList.Count; i0++)
                    {
                        dTemp = pointList[i0].y;
                        pointList[i0].y = -pointList[i0].x;
                        pointList[i0].x = dTemp;
                    }
                    break;
                case 2:
                    for (int i0 = 0; i0 < pointList.Count; i0++)
                    {
                        pointList[i0].x = -pointList[i0].x;
                        pointList[i0].y = -pointList[i0].y;
                    }
                    break;
                case 3:
                    for (int i0 = 0; i0 < pointList.Count; i0++)
                    {
                        dTemp = pointList[i0].y;
                        pointList[i0].y = pointList[i0].x;
                        pointList[i0].x = -dTemp;
                    }
                    break;
            }
            return true;
        }

        /// <summary>
        /// Applies the mapping to part centers only, because part areas do not change under a turn.
        /// </summary>
        public virtual bool alternatePartsCoordinate() //切换网格划分到原坐标的坐标关系 //切换适合AutoCAD的截面参数：逆时针截面数据（旋转0°、90°、180°、270°角）
        {
            double dTemp;
            switch (geometryAngle)
            {
                case 1:
                    for (int i0 = 0; i0 < parts.Count; i0++)
                    {
                        dTemp = parts[i0].center.y;
                        parts[i0].center.y = parts[i0].center.x;
                        parts[i0].center.x = -dTemp;
                    }
                    break;
                case 2:
                    for (int i0 = 0; i0 < parts.Count; i0++)
                    {
                        parts[i0].center.x = -parts[i0].center.x;
                        parts[i0].center.y = -parts[i0].center.y;
                    }
                    break;
                case 3:
                    for (int i0 = 0; i0 < parts.Count; i0++)
                    {
                        dTemp = parts[i0].center.y;
                        parts[i0].center.y = -parts[i0].center.x;
                        parts[i0].center.x = dTemp;
                    }
                    break;
            }
            return true;
        }

        /// <summary>
        /// calArea runs for its side effect of setting wc. With fewer than three points, wc keeps
        /// its earlier value.
        /// </summary>
        public virtual PointModel calwc()
        {
            calArea();
            return wc;
        }

        /// <summary>
        /// Does nothing here. The methods that call it before reading pointList pick up an override
        /// that fills pointList.
        /// </summary>
        public virtual bool getPointList()
        {
            return true;
        }
        /**
         * @brief 计算以指定角度旋转后的截面坐标
         * @details 旋转角为dAngle0与angle之和（弧度），和为0时直接返回边界点列表
         * @param[in] dAngle0 角度
         * @return 旋转后的边界点列表
         */
        public List<PointModel> rotateCoordinate(double dAngle0 = 0)
        {
            List<PointModel> pList = new List<PointModel>();
            PointModel p = new PointModel();
            // The model's angle is always added to the argument, in radians. The formulas turn
            // points clockwise by the total: with a quarter turn, (1,0) becomes (0,-1).
            dAngle0 = dAngle0 + angle;
            // Below 1e-6 the same list object as pointList is returned, so a caller that changes
            // it changes the model.
            if (Math.Abs(dAngle0) < 1e-6)
            {
                pList = pointList;
                return pList;
            }
            double dSin = Math.Sin(dAngle0);
            double dCos = Math.Cos(dAngle0);
            for (int i0 = 0; i0 < pointList.Count; i0++)
            {
                // p is reused for every point, so each result is added as a clone.
                p.x = pointList[i0].x * dCos + pointList[i0].y * dSin;
                p.y = pointList[i0].y * dCos - pointList[i0].x * dSin;
                pList.Add(p.clone());
            }
            return pList;
        }
        public bool rotateStripCenter()
        {
            if (angle == 0) return true;
            double x, y;
            // Rotating by the opposite angle undoes rotateCoordinate's turn. The method returns at
            // once only when angle is exactly zero.
            double dSin = Math.Sin(-angle), dCos = Math.Cos(-angle);
            for (int i = 0; i < parts.Count; i++)
            {
                x = parts[i].center.x * dCos + parts[i].center.y * dSin;
                y = parts[i].center.y * dCos - parts[i].center.x * dSin;
                parts[i].center.x = x;
                parts[i].center.y = y;
            }
            return true;
        }
        /**
         * @brief 计算截面外接矩形的坐标
         * @details 计算截面外接矩形的左下角pMin、右上角pMax坐标
         * @param[out] pMax 外接矩形右上角坐标
         * @param[out] pMin 外接矩形左下角坐标
         * @return 是否成功
         */
        public bool findRect(PointModel pMax, PointModel pMin)
        {
            // Starting the extremes at plus or minus 1e99 means the first point sets all four.
            // pMax and pMin are filled in place, so the caller supplies both objects.
            double dMaxX = -1e99, dMaxY = -1e99, dMinX = 1e99, dMinY = 1e99;
            if (pointList == null)
            {
                return false;
            }
            if (pointList.Count <= 0)
            {
                getPointList();
            }
            if (pointList.Count <= 0)
            {
                return false;
            }

            //处理带圆弧的部分
            List<PointModel> pList = SerializeHelper.Clone(pointList);//此参数为方便后续修改，但不影响从动规划的例子中
            // Arc edges can bulge past their vertices, so the Global.getArchShapedRect points for
            // each arc are added to a cloned list. The points are mirrored in y for the helper and
            // back, and pointList stays unchanged.
            for (int i = 0; i < pointList.Count(); i++)  //最后一个点回到起点
            {
                PointModel p12 = pointList[i].clone();
                PointModel p13;
                if (i == pointList.Count() - 1) p13 = pointList[0].clone();
                else p13 = pointList[i + 1].clone();
                p12.y = -p12.y;
                p13.y = -p13.y;
                if (Global.isEqual(p12.bulge, 0) == false) //当pLine是弓形线时,
                {
                    List<PointModel> pRectList = Global.getArchShapedRect(p12, p13);
                    for (int i0 = 0; i0 < pRectList.Count(); i0++)
                    {
                        pRectList[i0].y = -pRectList[i0].y;
                    }
                    pList.AddRange(pRectList);
                }
            }

            foreach (PointModel p0 in pList)
            {
                if (p0.x > dMaxX) dMaxX = p0.x;
                if (p0.x < dMinX) dMinX = p0.x;
                if (p0.y > dMaxY) dMaxY = p0.y;
                if (p0.y < dMinY) dMinY = p0.y;
            }
            pMax.x = dMaxX;
            pMax.y = dMaxY;
            pMin.x = dMinX;
            pMin.y = dMinY;
            return true;
        }
        /**
         * @brief 计算截面外接矩形的宽高尺寸
         * @details 计算截面外接矩形的宽高尺寸
         * @param[out] dWidth 截面外接矩形的实际计算域宽度
         * @param[out] dHeight 截面外接矩形的实际计算域高度
         * @return 是否成功
         */
        public bool findWidthHeight(out double dWidth, out double dHeight)
        {
            PointModel p1 = new PointModel();
            PointModel p2 = new PointModel();
            if (findRect(p1, p2) == true)
            {
                // Abs keeps both sizes non-negative. On failure both outputs are 0 and false is
                // returned.
                dWidth = Math.Abs(p1.x - p2.x);
                dHeight = Math.Abs(p1.y - p2.y);
                return true;
            }

            dWidth = 0;
            dHeight = 0;
            return false;
        }
        /**
         * @brief 计算截面面积
         * @details 按边界点（含弓形边）计算截面面积及形心坐标wc
         * @return 截面面积
         */
        public virtual double calArea()
        {
            double dArea = 0;
            double x, y, tmp;
            double dX = 0, dY = 0;
            PointModel cCenter = new PointModel();
            PointModel p0 = new PointModel();
            PointModel p1 = new PointModel();
            getPointList();
            // With fewer than three points, 0 is returned and neither wc nor geometryArea changes.
            if (pointList.Count < 3)
            {
                return dArea;
            }

            cCenter.x = 0;
            cCenter.y = 0;
            x = 0;
            y = 0;
            for (int i = 0; i < pointList.Count; i++)
            {
                p0 = pointList[i];
                if (i < pointList.Count - 1)
                {
                    p1 = pointList[i + 1];
                }
                else
                {
                    p1 = pointList[0];
                }
                // Shoelace sum about the origin: tmp is the signed area of the triangle formed by
                // the origin, p0 and p1, and (p0+p1)/3 is that triangle's centroid. Example: the
                // square (0,0),(2,0),(2,2),(0,2) gives areas 0, 2, 2, 0 for a total of 4, and an x
                // sum of 2·4/3 + 2·2/3 = 4, so wc.x is 1.
                dX = (p0.x + p1.x) / 3;
                dY = (p0.y + p1.y) / 3;

                tmp = 0.5 * ((p0.x - cCenter.x) * (p1.y - cCenter.y) - (p0.y - cCenter.y) * (p1.x - cCenter.x));
                x += tmp * dX;
                y += tmp * dY;

                dArea += tmp;
            }

            //处理带圆弧的部分
            for (int i = 0; i < pointList.Count(); i++)  //最后一个点回到起点
            {
                PointModel p12 = pointList[i].clone();
                PointModel p13;
                if (i == pointList.Count() - 1) p13 = pointList[0].clone();
                else p13 = pointList[i + 1].clone();
                // Each arc edge with a valid circle adds or removes its circular segment. The
                // helper gets y-mirrored points, so the y of the segment centroid is mirrored back
                // when it is used.
                p12.y = -p12.y;
                p13.y = -p13.y;
                if (Global.isEqual(p12.bulge, 0) == false) //当pLine是弓形线时,
                {
                    PointModel pCentroid, pCenter1;
                    double dR;
                    if (Global.findCircle(p12, p13, out pCenter1, out dR) == true) //此时的弧形边界点可使用绘制弓形线的方法
                    {
                        tmp = Global.getArchShapedArea(p12, p13, out pCentroid, true);
                        PointModel pCenterTest = pCenter1.clone();
                        pCenterTest.y = -pCenterTest.y;
                        // Uses the same sign rule as splitFibre, so the total here matches the
                        // parts there.
                        if ((Global.checkInner(pointList, pCenterTest) == true && Math.Abs(p12.bulge) > 180) || (Global.checkInner(pointList, pCenterTest) == false && Math.Abs(p12.bulge) < 180 || Global.isEqual(p12.bulge, -180) == true))
                        {
                            tmp = -tmp;
                        }
                        // A clockwise boundary gives a negative polygon sum, so the segment is
                        // negated to keep it in step with that sign; the final Abs restores a
                        // positive area.
                        if (dArea < 0)
                        {
                            tmp = -tmp;
                        }
                        //X,Y需要坐标变换
                        x += tmp * pCentroid.x;
                        y += tmp * -pCentroid.y;  //Y需要坐标变换


                        dArea += tmp;
                    }
                }
            }
            // Dividing by the signed total gives the same centroid for either winding. A zero
            // total gives infinity or NaN here rather than an exception.
            wc.x = x / dArea;
            wc.y = y / dArea;
            geometryArea = Math.Abs(dArea);
            return geometryArea;
        }
        /**
         * @brief 寻找边界点中与任一y平行线的交点
         * @details 位于平行线上的边界点：两侧邻点均在上方第三维记为4、均在下方记为-4，一侧邻点在线上且另一侧在上方记为2、在下方记为-2，两侧邻点分居上下时记为0；一般交点第三维记为0
         * @param[in] pList 边界点列表
         * @param[out] cpList 满足条件的点数组
         * @param[in] y 平行线纵坐标
         * @return 是否成功
         */
        public bool findCrossPoint(List<PointModel> pList, List<PointModel> cpList, double y)
        {
            PointModel tmpl = new PointModel();
            PointModel p0 = new PointModel();
            PointModel p1 = new PointModel();
            PointModel p2 = new PointModel();
            // cpList is cleared first and refilled, so a caller that keeps one list across calls
            // must copy it before the next call.
            cpList.Clear();
            tmpl.y = y;
            for (int i = 0; i < pList.Count; i++)
            {
                p1 = pList[i];
                if (i == pList.Count - 1)
                {
                    p2 = pList[0];
                }
                else
                {
                    p2 = pList[i + 1];
                }
                // A vertex exactly on the line is recorded with the z codes from the header. A
                // vertex whose two neighbors also lie on the line is dropped, because it sits
                // inside a horizontal run.
                if (p1.y == y) //边界点上
                {
                    if (i == 0)
                    {
                        p0 = pList[pList.Count - 1];
                    }
                    else
                    {
                        p0 = pList[i - 1];
                    }
                    if (p0.y != y || p2.y != y)
                    {
                        tmpl = p1.clone();
                        // A local top or bottom is added twice, here and again below with the same
                        // z, so the count of crossings on the line stays even.
                        if ((p0.y > y && p2.y > y) || (p0.y < y && p2.y < y)) //添加两次
                        {
                            if (p0.y > y) tmpl.z = 4;
                            else tmpl.z = -4;
                            cpList.Add(tmpl.clone());
                        }
                        else if ((p0.y > y && p2.y < y) || (p0.y < y && p2.y > y)) //添加一次
                        {
                            tmpl.z = 0;//后续计算无影响
                        }
                        else if (p0.y + p2.y > 2 * y) //同侧不一样高,添加一次
                        {
                            tmpl.z = 2;
                        }
                        else //同侧不一样高,添加一次
                        {
                            tmpl.z = -2;
                        }
                        cpList.Add(tmpl.clone());
                    }
                    continue;
                }
                else
                {
                    // The strict comparisons leave out an edge that ends on the line, because the
                    // vertex branch above already covers it. x comes from linear interpolation.
                    // Example: edge (0,0)-(4,8) with y = 2 gives x = 1.
                    if ((p1.y > y && p2.y < y) || (p1.y < y && p2.y > y)) //交点
                    {
                        tmpl.x = p1.x + (p2.x - p1.x) / (p2.y - p1.y) * (y - p1.y);
                        tmpl.z = 0;
                        cpList.Add(tmpl.clone());
                        continue;
                    }
                }
            }
            // All points share the line's y, so this sorts them by x from right to left.
            List<PointModel> sorted = cpList.OrderByDescending(o => o.y).ThenByDescending(o => o.x).ToList();//从大至小,需要交换y与x的大小,x向坐标变换
            cpList.Clear();
            cpList.AddRange(sorted);
            return true;
        }
        /**
         * @brief 计算上下两条交线之间的条带
         * @details 将两条交线上的交点成对组成梯形块，合并为一块后加入块列表
         * @param[in] cpList0 上边线交点列表
         * @param[in] cpList1 下边线交点列表
         * @return 是否成功
         */
        public bool calStripArea(List<PointModel> cpList0, List<PointModel> cpList1)
        {
            PointModel p0 = new PointModel();
            PointModel p1 = new PointModel();
            PointModel p2 = new PointModel();
            PointModel p3 = new PointModel();
            PointModel t0 = new PointModel();
            PointModel t1 = new PointModel();
            double dArea0, dArea1, height, area, zArea, xArea, yArea;
            Parts pel0 = new Parts();
            List<Parts> pels = new List<Parts>();
            // A strip needs crossings on both lines and at least three in total; otherwise no part
            // is added and false is returned.
            if (cpList0.Count < 1 || cpList1.Count < 1 || cpList0.Count + cpList1.Count < 3)
            {
                return false;
            }
            // Half the strip height, because the trapezoid area (a+b)/2·h is written below as
            // (a+b)·height.
            height = Math.Abs(cpList1[0].y - cpList0[0].y) * 0.5;
            int iPoint0, iPoint1, iMark0, iMark1, iSkip0, iSkip1, temp;
            iPoint0 = 0;
            iPoint1 = 0;
            zArea = 0;
            xArea = 0;
            yArea = 0;
            iMark0 = 0;
            iMark1 = 0;
            iSkip0 = 0;
            iSkip1 = 0;
            // Pairs are taken from the upper list right to left, skipping points with z of 2 or 4,
            // whose boundary goes on above the line. The lower list skips z of -2 or -4 in the
            // same way. The first incomplete pair ends the strip.
            while (iPoint0 < cpList0.Count) //全边搜索，找到当前高度可能的一块
            {
                temp = 0;
                iMark0 = iPoint0 + iSkip0;
                p0 = cpList0[iPoint0++];
                if (p0.z > 1.5)
                {
                    iSkip0++;
                    continue;
                }
                else
                {
                    temp++;
                }
                while (iPoint0 < cpList0.Count)
                {
                    p1 = cpList0[iPoint0];
                    if (p1.z > 1.5)
                    {
                        iPoint0++;
                        iSkip0++; //当为端点时,需记录数字
                        continue;
                    }
                    else
                    {
                        temp++;
                    }
                    break;
                }
                if (temp != 2) break; //当为 0,1个边或 > 2时跳出
                iMark1 = iPoint1 + iSkip1;
                while (iPoint1 < cpList1.Count)
                {
                    temp = 0;
                    iMark1 = iPoint1 + iSkip1;
                    p2 = cpList1[iPoint1++];
                    if (p2.z < -1.5)
                    {
                        iSkip1++;
                        continue;
                    }
                    else
                    {
                        temp++;
                    }
                    while (iPoint1 < cpList1.Count)
                    {
                        p3 = cpList1[iPoint1];
                        if (p3.z < -1.5)
                        {
                            iPoint1++;
                            iSkip1++; //当为端点时,需记录数字
                            continue;
                        }
                        else
                        {
                            temp++;
                        }
                        break;
                    }
                    break;
                }
                if (temp != 2) break; //当为 0,1个边或 > 2时跳出
                // iMark0 and iMark1 add the skip count to the position. Only pairs where both
                // marks are even make a piece; other pairs are used up without one.
                if (iMark0 % 2 == 0 && iMark1 % 2 == 0)
                {
                    // Widths of the top and bottom, positive because the lists run right to left.
                    // Example: top 4, bottom 2 and a strip 3 high give height 1.5 and area 9.
                    dArea0 = p0.x - p1.x;
                    dArea1 = p2.x - p3.x;
                    pel0.area = (dArea0 + dArea1) * height;
                    // Pieces with an area below 1e-6, including negative ones, are dropped.
                    if (pel0.area < 0.000001) continue;//精度范围内不处理
                    // Fraction of the strip height from the top down to the trapezoid centroid,
                    // (a+2b)/(3(a+b)). For a=4 and b=2 this is 8/18, so the centroid lies 1.33
                    // below the top of a 3-high strip. The center x is the midpoint of the two
                    // side edges at that height.
                    double tmp1 = (dArea0 + dArea1 + dArea1) / ((dArea0 + dArea1) * 3);
                    t0.x = p0.x + (p2.x - p0.x) * tmp1;
                    t0.y = p0.y + (p2.y - p0.y) * tmp1;
                    t1.x = p1.x + (p3.x - p1.x) * tmp1;
                    pel0.center.x = (t0.x + t1.x) * 0.5;
                    pel0.center.y = t0.y;
                    pels.Add(pel0.clone());
                    zArea += pel0.area;
                    xArea += pel0.area * pel0.center.x;
                    yArea += pel0.area * pel0.center.y;
                }
            }
            // All pieces of this strip are merged into one part at their area-weighted center,
            // with the center's z set to its y value.
            if (pels.Count > 0)
            {
                t0.x = xArea / zArea;
                t0.y = yArea / zArea;
                t0.z = t0.y;
                pel0.area = zArea;
                pel0.center = t0;
                parts.Add(pel0.clone());

            }
            return true;
        }
    }
}
