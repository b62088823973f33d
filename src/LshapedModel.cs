/*
 * Models an L-shaped cross-section whose properties set the size of two legs. getPointList turns
 * them into a six-corner outline, splitFibre meshes the area as two non-overlapping rectangles
 * through RectangleModel, and show draws the outline with dimension tags and area letters. In
 * local coordinates x = 0 is the centre line of the vertical leg and y = 0 is the centre line of
 * the horizontal leg, so the corner block is centred on the origin before geometryCenter is added.
 * splitFibre rebuilds the shared pointList before meshing, and show rebuilds it after borrowing it
 * for tag anchors. The properties are written and read through ISerializable under their own
 * names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

namespace ValvoTec
{
    /// <summary>
    /// The protected constructor and GetObjectData must name the same six keys, so a new property
    /// needs an entry in both.
    /// </summary>
    [System.Serializable]
    public class LshapedModel: GeometryModel, ISerializable
    {
        /// <summary>
        /// L形腹板下高
        /// </summary>
        public double lheight { get; set; }
        /// <summary>
        /// L形腹板下宽
        /// </summary>
        public double lwidth { get; set; }
        /// <summary>
        /// L形外缘高
        /// </summary>
        public double dheight { get; set; }
        /// <summary>
        /// L形外缘宽
        /// </summary>
        public double dwidth { get; set; }
        /// <summary>
        /// 左右是否对称
        /// </summary>
        public bool lrSame { get; set; }
        /// <summary>
        /// 各部分配筋是否一致
        /// </summary>
        public bool cSame { get; set; }

        /// <summary>
        /// Reads the base state first, then the six properties by key. SerializationInfo.GetValue
        /// throws SerializationException when a key is absent, so data written without any of these
        /// keys cannot be loaded.
        /// </summary>
        protected LshapedModel(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            lheight = (double)info.GetValue("lheight", typeof(double));
            lwidth = (double)info.GetValue("lwidth", typeof(double));
            dheight = (double)info.GetValue("dheight", typeof(double));
            dwidth = (double)info.GetValue("dwidth", typeof(double));
            lrSame = (bool)info.GetValue("lrSame", typeof(bool));
            cSame = (bool)info.GetValue("cSame", typeof(bool));
        }
        /// <summary>
        /// Writes the base data first, then each property under the name the protected constructor
        /// reads back.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("lheight", lheight);
            info.AddValue("lwidth", lwidth);
            info.AddValue("dheight", dheight);
            info.AddValue("dwidth", dwidth);
            info.AddValue("lrSame", lrSame);
            info.AddValue("cSame", cSame);
        }

        /// <summary>
        /// The defaults give a vertical leg 700 high and 200 wide and a horizontal leg 700 wide and
        /// 200 high, so the tags read l1 = 500, b2 = 200, b1 = 200 and l2 = 500.
        /// </summary>
        public LshapedModel()
        {
            lheight = 700;
            lwidth = 200;
            dheight = 200;
            dwidth = 700;
            lrSame = true;
            cSame = true;
        }
        /// <summary>
        /// Copies through SerializeHelper, and the cast back to LshapedModel is checked at runtime.
        /// </summary>
        public override GeometryModel clone()
        {
            return (LshapedModel)SerializeHelper.Clone(this);
        }
        /// <summary>
        /// Copies the GeometryModel state through the base constructor, then the six shape
        /// properties. pointList and parts are not rebuilt here; call getPointList or splitFibre to
        /// regenerate them from the copied values.
        /// </summary>
        public LshapedModel(LshapedModel c0)
            : base((GeometryModel)c0)
        {
            this.lheight = c0.lheight;
            this.lwidth = c0.lwidth;
            this.dheight = c0.dheight;
            this.dwidth = c0.dwidth;
            this.lrSame = c0.lrSame;
            this.cSame = c0.cSame;
        }
        /// <summary>
        /// Returns true without checking the dimensions: if dwidth is smaller than lwidth, for
        /// example, corners 3 and 4 land left of corner 2.
        /// </summary>
        public override bool getPointList()
        {
            PointModel point0 = new PointModel();
            // lineDownX and lineDownY stay zero, so the loop below adds only geometryCenter.
            double lineDownX = 0;
            double lineDownY = 0;
            // Cleared first so that each call replaces the outline instead of appending to it.
            this.pointList.Clear();


            // The corners run 0 top-right and 1 top-left of the vertical leg, 2 bottom-left, 3 and
            // 4 the bottom and top of the horizontal leg's far end, and 5 the inner corner. With
            // the defaults they are (100,600), (-100,600), (-100,-100), (600,-100), (600,100) and
            // (100,100).
            point0.x = lwidth*0.5;
            point0.y = lheight-dheight*0.5;
            this.pointList.Add(point0.clone());
            point0.x = -lwidth*0.5;
            point0.y = lheight - dheight*0.5;
            this.pointList.Add(point0.clone());
            point0.x = lwidth * -0.5;
            point0.y = dheight * -0.5;
            this.pointList.Add(point0.clone());
            point0.x = dwidth-lwidth*0.5;
            point0.y = dheight * -0.5;
            this.pointList.Add(point0.clone());
            point0.x = dwidth - lwidth * 0.5;
            point0.y = dheight * 0.5;
            this.pointList.Add(point0.clone());
            point0.x = lwidth*0.5;
            point0.y = dheight * 0.5;
            this.pointList.Add(point0.clone());

            // The outline is shifted to the section position first, so alternateBoundaryCoordinate
            // works on points that are already positioned.
            for (int i = 0; i < pointList.Count; i++)
            {
                pointList[i].x = pointList[i].x + geometryCenter.x + lineDownX;
                pointList[i].y = pointList[i].y + geometryCenter.y + lineDownY;
            }
            alternateBoundaryCoordinate();


            return true;
        }
        /// <summary>
        /// Rebuilds pointList and empties parts, then meshes two rectangles whose union is the L
        /// with no overlap: the vertical leg at full height including the corner block, and the
        /// rest of the horizontal leg. Returns true without checking the dimensions.
        /// </summary>
        public override bool splitFibre()
        {
            PointModel point0 = new PointModel();
            // A single RectangleModel is reused for both pieces, so the gridLength set here
            // carries over to the second piece.
            RectangleModel pRect = new RectangleModel();

            getPointList();
            parts.Clear();
            
            //翼缘部分
            pRect.gridLength = this.gridLength;
            // The vertical leg spans y from -dheight/2 to lheight - dheight/2, which puts its
            // centre at lheight/2 - dheight/2. With the defaults it is 200 x 700, centred at (0,
            // 250).
            pRect.height = this.lheight;
            pRect.width = this.lwidth;
            pRect.geometryCenter.x = 0;
            pRect.geometryCenter.y = this.lheight*0.5 - this.dheight * 0.5;
            pRect.splitFibre();
            // AddRange copies the current element references into parts, so the list keeps them
            // when pRect is split again below.
            this.parts.AddRange(pRect.parts);

            //腹板
            pRect.height = this.dheight;
            // The remainder starts at x = lwidth/2, the right face of the vertical leg, and ends
            // at dwidth - lwidth/2, so its midpoint is dwidth/2. With the defaults it is 500 x
            // 200, centred at (350, 0) and spanning x from 100 to 600.
            pRect.width = this.dwidth - this.lwidth;
            pRect.geometryCenter.x = this.dwidth * 0.5;
            pRect.geometryCenter.y = 0;
            pRect.splitFibre();
            this.parts.AddRange(pRect.parts);
            // The rectangle centres above are local and carry no geometryCenter.
            // alternatePartsCoordinate runs once, on the combined list.
            alternatePartsCoordinate();

            return true;
        }
        /// <summary>
        /// The base outline is drawn with its own size tags forced off; when drawSizeTag is set,
        /// this override adds the L's dimension tags and area letters.
        /// </summary>
        public override void show(Graphics graphics0, bool drawSizeTag = false, double dZoomScaleX0 = -C.INF, double dZoomScaleY0 = -C.INF, bool bolFilled = false, double dAngle = 0, double dMoveX = 0, double dMoveY = 0)
        {
            base.show(graphics0, false, dZoomScaleX0, dZoomScaleY0, bolFilled, dAngle, dMoveX, dMoveY);

            if (drawSizeTag)
            {
                List<PointModel> pointArray = new List<PointModel>();
                PointModel point4 = new PointModel();
                // The outline is turned back by geometryAngle so that fixed indices pick the same
                // corners at every rotation. As in the T shape, pointList is rebuilt once the
                // anchors are taken.
                Draw.alternateBoundaryCoordinateClockwise(geometryAngle, pointList);
                {
                    // Anchors 0 to 4 are the top-left corner, the point on the left edge level
                    // with the top of the horizontal leg, the bottom-left corner, the bottom edge
                    // under the right face of the vertical leg, and the far bottom-right corner.
                    // Pairs of them span l1, b2, b1 and l2 below.
                    point4.x = pointList[1].x;
                    point4.y = pointList[1].y;
                    pointArray.Add(point4.clone());
                    point4.x = pointList[1].x;
                    point4.y = pointList[4].y;
                    pointArray.Add(point4.clone());
                    point4.x = pointList[2].x;
                    point4.y = pointList[2].y;
                    pointArray.Add(point4.clone());
                    point4.x = pointList[0].x;
                    point4.y = pointList[3].y;
                    pointArray.Add(point4.clone());
                    point4.x = pointList[3].x;
                    point4.y = pointList[3].y;
                    pointArray.Add(point4.clone());
                    // The offset is divided by the zoom so that the scaling loop below cancels it
                    // out. At dZoomScaleY = 0.5 the offset is 50 model units, which scales back to
                    // 25, so A sits 25 units past the top edge along +y.
                    point4.x = (pointList[0].x + pointList[1].x)*0.5;
                    point4.y = pointList[0].y + 25 / dZoomScaleY;
                    pointArray.Add(point4.clone());
                    // B sits 25 scaled units in from the horizontal leg's far end, halfway up its
                    // height.
                    point4.x = pointList[4].x - 25 / dZoomScaleX;
                    point4.y = (pointList[3].y + pointList[4].y) * 0.5;
                    pointArray.Add(point4.clone());
                    // C is the midpoint of corners 2 and 5, which is the centre of the corner
                    // block.
                    point4.x = (pointList[2].x + pointList[5].x) * 0.5;
                    point4.y = (pointList[2].y + pointList[5].y) * 0.5;
                    pointArray.Add(point4.clone());
                }
                // pointArray is turned with geometryAngle through Draw.alternateBoundaryCoordinate
                // so the anchors follow the drawn orientation.
                Draw.alternateBoundaryCoordinate(geometryAngle, pointArray);
                getPointList();

                // Scaling comes after the turn, and it turns the 25/zoom offsets back into 25
                // scaled units.
                for (int i = 0; i < pointArray.Count; i++)
                {
                    pointArray[i].x = pointArray[i].x * dZoomScaleX;
                    pointArray[i].y = pointArray[i].y * dZoomScaleY;
                }
                // Only angles 0 to 3 draw tags. The last flag passes true for the vertical tags l1
                // and b2 at angles 0 and 1, and for the horizontal tags b1 and l2 at angles 0 and
                // 3. Any other angle skips the tags, but A, B and C are still drawn.
                switch (geometryAngle)
                {
                    case 0:
                        {
                            // The tag values are cast to int, which truncates fractions: lheight
                            // 700.9 with dheight 200 shows 500.
                            Draw.drawTaggleLine(graphics0, (float)pointArray[1].x, (float)pointArray[1].y, (float)pointArray[0].x, (float)pointArray[0].y, (int)(lheight - dheight),"l1",true);
                            Draw.drawTaggleLine(graphics0, (float)pointArray[1].x, (float)pointArray[1].y, (float)pointArray[2].x, (float)pointArray[2].y, (int)(dheight), "b2",true);
                            Draw.drawTaggleLine(graphics0, (float)pointArray[2].x, (float)pointArray[2].y, (float)pointArray[3].x, (float)pointArray[3].y, (int)(lwidth), "b1",true);
                            Draw.drawTaggleLine(graphics0, (float)pointArray[4].x, (float)pointArray[4].y, (float)pointArray[3].x, (float)pointArray[3].y, (int)(dwidth - lwidth), "l2",true);
                            break;
                        }
                    case 1:
                        {
                            Draw.drawTaggleLine(graphics0, (float)pointArray[1].x, (float)pointArray[1].y, (float)pointArray[0].x, (float)pointArray[0].y, (int)(lheight - dheight), "l1",true);
                            Draw.drawTaggleLine(graphics0, (float)pointArray[1].x, (float)pointArray[1].y, (float)pointArray[2].x, (float)pointArray[2].y, (int)(dheight), "b2",true);
                            Draw.drawTaggleLine(graphics0, (float)pointArray[2].x, (float)pointArray[2].y, (float)pointArray[3].x, (float)pointArray[3].y, (int)(lwidth), "b1",false);
                            Draw.drawTaggleLine(graphics0, (float)pointArray[4].x, (float)pointArray[4].y, (float)pointArray[3].x, (float)pointArray[3].y, (int)(dwidth - lwidth), "l2",false);
                            break;
                        }
                    case 2:
                        {
                            Draw.drawTaggleLine(graphics0, (float)pointArray[1].x, (float)pointArray[1].y, (float)pointArray[0].x, (float)pointArray[0].y, (int)(lheight - dheight), "l1",false);
                            Draw.drawTaggleLine(graphics0, (float)pointArray[1].x, (float)pointArray[1].y, (float)pointArray[2].x, (float)pointArray[2].y, (int)(dheight), "b2",false);
                            Draw.drawTaggleLine(graphics0, (float)pointArray[2].x, (float)pointArray[2].y, (float)pointArray[3].x, (float)pointArray[3].y, (int)(lwidth), "b1",false);
                            Draw.drawTaggleLine(graphics0, (float)pointArray[4].x, (float)pointArray[4].y, (float)pointArray[3].x, (float)pointArray[3].y, (int)(dwidth - lwidth), "l2",false);
                            break;
                        }
                    case 3:
                        {
                           Draw.drawTaggleLine(graphics0, (float)pointArray[1].x, (float)pointArray[1].y, (float)pointArray[0].x, (float)pointArray[0].y, (int)(lheight - dheight), "l1",false);
                           Draw.drawTaggleLine(graphics0, (float)pointArray[1].x, (float)pointArray[1].y, (float)pointArray[2].x, (float)pointArray[2].y, (int)(dheight), "b2",false);
                           Draw.drawTaggleLine(graphics0, (float)pointArray[2].x, (float)pointArray[2].y, (float)pointArray[3].x, (float)pointArray[3].y, (int)(lwidth), "b1",true);
                           Draw.drawTaggleLine(graphics0, (float)pointArray[4].x, (float)pointArray[4].y, (float)pointArray[3].x, (float)pointArray[3].y, (int)(dwidth - lwidth), "l2",true);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                // A goes on the top of the vertical leg, B on the far end of the horizontal leg
                // and C on the corner block.
                Draw.drawArea(graphics0, pointArray[5].x, pointArray[5].y, "A");
                Draw.drawArea(graphics0, pointArray[6].x, pointArray[6].y, "B");
                Draw.drawArea(graphics0, pointArray[7].x, pointArray[7].y, "C");
            }
        }
    }
}
