/*
 * Models a T-shaped cross-section made of a flange of thickness fheight, with separate left and
 * right overhangs, on top of a web bwidth wide and bheight deep. getPointList produces an
 * eight-corner outline in local coordinates, where x = 0 is the web centre line and y = 0 is the
 * flange mid-thickness, then adds geometryCenter. splitFibre meshes the section through
 * RectangleModel as one full-width flange rectangle and one web rectangle. show draws the outline
 * and, on request, dimension tags and area letters whose layout depends on cSame and
 * geometryAngle. Both splitFibre and show call getPointList, rebuilding the shared pointList from
 * the properties, which round-trip through ISerializable under their own names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;


namespace ValvoTec
{
    /// <summary>
    /// The protected constructor and GetObjectData must name the same seven keys, so a new property
    /// needs an entry in both.
    /// </summary>
    [System.Serializable]
    public class TshapedModel : GeometryModel,ISerializable
    {
        /// <summary>
        /// 腹板宽
        /// </summary>
        public double bwidth { get; set; }
        /// <summary>
        /// 腹板高
        /// </summary>
        public double bheight { get; set; }
        /// <summary>
        /// 左翼缘宽
        /// </summary>
        public double lfwidth { get; set; }
        /// <summary>
        /// 右翼缘宽
        /// </summary>
        public double rfwidth { get; set; }
        /// <summary>
        /// 翼缘高
        /// </summary>
        public double fheight { get; set; }
        /// <summary>
        /// 两翼缘配筋是否一致
        /// </summary>
        public bool lrSame { get; set; }
        /// <summary>
        /// 各部分配筋是否一致
        /// </summary>
        public bool cSame { get; set; }

        /// <summary>
        /// Reads the base state, then the seven properties. GetValue throws SerializationException
        /// when a key is missing, so data lacking any of them fails to load.
        /// </summary>
        protected TshapedModel(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            bwidth = (double)info.GetValue("bwidth", typeof(double));
            bheight = (double)info.GetValue("bheight", typeof(double));
            lfwidth = (double)info.GetValue("lfwidth", typeof(double));
            rfwidth = (double)info.GetValue("rfwidth", typeof(double));
            fheight = (double)info.GetValue("fheight", typeof(double));
            lrSame = (bool)info.GetValue("lrSame", typeof(bool));
            cSame = (bool)info.GetValue("cSame", typeof(bool));
        }
        /// <summary>
        /// Writes the base data first, then each property under the key the protected constructor
        /// expects.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData( info, context);
            info.AddValue("bwidth", bwidth);
            info.AddValue("bheight", bheight);
            info.AddValue("lfwidth", lfwidth);
            info.AddValue("rfwidth", rfwidth);
            info.AddValue("fheight", fheight);
            info.AddValue("lrSame", lrSame);
            info.AddValue("cSame", cSame);
        }
        /// <summary>
        /// The defaults are a flange 300 thick reaching 500 past each side of a web 300 wide and
        /// 500 deep, for a total width of 1300 and a total height of 800. cSame starts false, so
        /// show uses the non-cSame tag layout and draws no area letters.
        /// </summary>
        public TshapedModel() 
        {
            bwidth = 300;
            bheight = 500;
            lfwidth = 500;
            rfwidth = 500;
            fheight = 300;
            lrSame = true;
            cSame = false;
        }
        /// <summary>
        /// Copies through SerializeHelper, and the cast back to TshapedModel is checked at runtime.
        /// </summary>
        public override GeometryModel clone()
        {
            return (TshapedModel)SerializeHelper.Clone(this);
        }
        /// <summary>
        /// Copies the base state and all seven properties. pointList and parts are not rebuilt
        /// here; call getPointList or splitFibre afterwards.
        /// </summary>
        public TshapedModel(TshapedModel c0)
            : base((GeometryModel)c0)
        {
            this.bwidth = c0.bwidth;
            this.bheight = c0.bheight;
            this.lfwidth = c0.lfwidth;
            this.rfwidth = c0.rfwidth;
            this.fheight = c0.fheight;
            this.lrSame = c0.lrSame;
            this.cSame = c0.cSame;
        }
        /// <summary>
        /// Returns true without checking the dimensions. Unequal lfwidth and rfwidth simply move
        /// the web off the flange's middle.
        /// </summary>
        public override bool getPointList()//生成点坐标
        {
            PointModel point0 = new PointModel();
            // lineDownX and lineDownY stay zero, so only geometryCenter is added below.
            double lineDownX = 0;
            double lineDownY = 0;
            // Cleared so that each call replaces the outline rather than appending to it.
            this.pointList.Clear();


            // The corners are 0 top-right, 1 top-left, 2 flange bottom-left, 3 and 6 the flange
            // underside at the web's left and right faces, 4 and 5 the web's bottom-left and
            // bottom-right, and 7 flange bottom-right. With the defaults they are (650,150),
            // (-650,150), (-650,-150), (-150,-150), (-150,-650), (150,-650), (150,-150) and
            // (650,-150).
            point0.x = bwidth * 0.5 + rfwidth;
            point0.y = fheight * 0.5;
            this.pointList.Add(point0.clone());
            point0.x = -bwidth * 0.5 - lfwidth;
            point0.y = fheight * 0.5;
            this.pointList.Add(point0.clone());
            point0.x = -bwidth * 0.5 - lfwidth;
            point0.y = -fheight * 0.5;
            this.pointList.Add(point0.clone());
            point0.x = -bwidth * 0.5;
            point0.y = -fheight * 0.5;
            this.pointList.Add(point0.clone());
            point0.x = -bwidth * 0.5;
            point0.y = -fheight * 0.5 - bheight;
            this.pointList.Add(point0.clone());
            point0.x = bwidth * 0.5;
            point0.y = -fheight * 0.5 - bheight;
            this.pointList.Add(point0.clone());
            point0.x = bwidth * 0.5;
            point0.y = -fheight * 0.5;
            this.pointList.Add(point0.clone());
            point0.x = bwidth * 0.5 + rfwidth;
            point0.y = -fheight * 0.5;
            this.pointList.Add(point0.clone());

            // The outline is shifted before alternateBoundaryCoordinate runs, so that call sees
            // positioned points.
            for (int i = 0; i < pointList.Count; i++)
            {
                pointList[i].x = pointList[i].x + geometryCenter.x + lineDownX;
                pointList[i].y = pointList[i].y + geometryCenter.y + lineDownY;
            }

            alternateBoundaryCoordinate();


            return true;
        }
        /// <summary>
        /// Rebuilds pointList and empties parts, then meshes two non-overlapping rectangles: the
        /// flange across its full width and the web below it.
        /// </summary>
        public override bool splitFibre()		
		{
			PointModel point0 = new PointModel();
			// A single RectangleModel is reused, so the gridLength set next also applies to the
			// web.
			RectangleModel pRect = new RectangleModel();

            getPointList();
            parts.Clear();
			
			//翼缘部分
			pRect.gridLength = this.gridLength;
			pRect.height = this.fheight;
			// The flange spans x from -bwidth/2 - lfwidth to bwidth/2 + rfwidth, so its centre is
			// offset by (rfwidth - lfwidth)/2. With lfwidth 400, rfwidth 600 and bwidth 300 it is
			// 1300 wide and centred at x = 100.
			pRect.width = this.lfwidth + this.rfwidth + this.bwidth;
			pRect.geometryCenter.x = (this.rfwidth - this.lfwidth)*0.5;
			pRect.geometryCenter.y = 0;
			pRect.splitFibre();
			// AddRange copies the element references into parts, so they stay in the list when
			// pRect is split again.
			this.parts.AddRange(pRect.parts);

			//腹板
			pRect.height = this.bheight;
			pRect.width = this.bwidth;
			pRect.geometryCenter.x = 0;
			// The web's top meets the flange underside at -fheight/2, so its centre is at
			// -fheight/2 - bheight/2. With the defaults that gives a 300 x 500 rectangle centred
			// at (0, -400).
			pRect.geometryCenter.y = -this.fheight*0.5 + this.bheight*-0.5;
			pRect.splitFibre();
			this.parts.AddRange(pRect.parts);

            // The centres above are local. alternatePartsCoordinate runs once, on the combined
            // list.
            alternatePartsCoordinate();
			
            return true;
		}
        /// <summary>
        /// The outline is drawn by the base with size tags off; this override adds the T's own tags
        /// when drawSizeTag is set.
        /// </summary>
        public override void show(Graphics graphics0, bool drawSizeTag = false, double dZoomScaleX0 = -C.INF, double dZoomScaleY0 = -C.INF, bool bolFilled = false, double dAngle = 0, double dMoveX = 0, double dMoveY = 0)
        {
            base.show(graphics0, false, dZoomScaleX0, dZoomScaleY0, bolFilled, dAngle, dMoveX, dMoveY);
            if (drawSizeTag)
            {
                List<PointModel> pointArray = new List<PointModel>();
                PointModel point4 = new PointModel();
                // As in the L shape, pointList is turned back by geometryAngle so that fixed
                // indices name the same corners, and it is rebuilt after the anchors are read.
                Draw.alternateBoundaryCoordinateClockwise(geometryAngle, pointList);
                {
                    // Anchors 0 to 5 trace a dimension path. 0 is the flange's left edge at the
                    // level of the web bottom, 1 and 2 are the web's bottom corners, 3 is the
                    // flange's right edge at that level, 4 is the flange bottom-right and 5 is the
                    // top-right. Pairs 0-1, 1-2 and 2-3 measure lfwidth, bwidth and rfwidth, and
                    // pairs 3-4 and 4-5 measure bheight and fheight.
                    point4.x = pointList[2].x;
                    point4.y = pointList[4].y;
                    pointArray.Add(point4.clone());
                    point4.x = pointList[4].x;
                    point4.y = pointList[4].y;
                    pointArray.Add(point4.clone());
                    point4.x = pointList[5].x;
                    point4.y = pointList[5].y;
                    pointArray.Add(point4.clone());
                    point4.x = pointList[7].x;
                    point4.y = pointList[5].y;
                    pointArray.Add(point4.clone());
                    point4.x = pointList[7].x;
                    point4.y = pointList[7].y;
                    pointArray.Add(point4.clone());
                    point4.x = pointList[0].x;
                    point4.y = pointList[0].y;
                    pointArray.Add(point4.clone());
                    // A sits 20 scaled units in from the flange's left end, at mid-thickness.
                    // Dividing by the zoom here cancels the scaling loop: at a zoom of 0.5 the
                    // offset is 40 model units, which scales back to 20.
                    point4.x = pointList[1].x + 20 / dZoomScaleX;
                    point4.y = (pointList[1].y + pointList[2].y) * 0.5;
                    pointArray.Add(point4.clone());
                    // B sits at the mirror position near the flange's right end.
                    point4.x = pointList[0].x - 20 / dZoomScaleX;
                    point4.y = (pointList[0].y + pointList[7].y) * 0.5;
                    pointArray.Add(point4.clone());
                    // C sits midway between the web faces at flange mid-thickness, which is the
                    // part of the flange above the web.
                    point4.x = (pointList[3].x + pointList[6].x) * 0.5;
                    point4.y = (pointList[2].y + pointList[1].y) * 0.5;
                    pointArray.Add(point4.clone());
                    // D is centred on the web, 20 scaled units past its bottom edge along -y.
                    point4.x = (pointList[5].x + pointList[4].x) * 0.5;
                    point4.y = pointList[4].y - 20 / dZoomScaleY;
                    pointArray.Add(point4.clone());
                }
                // The anchors are turned with geometryAngle to match the drawn outline, and
                // pointList is then regenerated from the properties.
                Draw.alternateBoundaryCoordinate(geometryAngle, pointArray);
                getPointList();
                // Scaling comes after the turn, so the 20/zoom offsets end up as 20 units.
                for (int i = 0; i < pointArray.Count; i++)
                {
                    pointArray[i].x = pointArray[i].x * dZoomScaleX;
                    pointArray[i].y = pointArray[i].y * dZoomScaleY;
                }

                if (cSame) //4个矩形:左翼缘、腹板、右翼缘、腹板以下
                {
                    // The last flag passes true for the three width tags at angles 0 and 3, and
                    // for the two height tags at angles 2 and 3. An angle outside 0 to 3 matches
                    // no case and draws no tags.
                    switch (geometryAngle)
                    {
                        case 0:
                        {
                            // The tag values are truncated to int, so a fractional width such as
                            // 500.7 is shown as 500.
                            Draw.drawTaggleLine(graphics0, (float)pointArray[0].x, (float)pointArray[0].y, (float)pointArray[1].x, (float)pointArray[1].y, (int)(lfwidth),"l1", true);
                            Draw.drawTaggleLine(graphics0, (float)pointArray[1].x, (float)pointArray[1].y, (float)pointArray[2].x, (float)pointArray[2].y, (int)(bwidth),"b", true);
                            Draw.drawTaggleLine(graphics0, (float)pointArray[2].x, (float)pointArray[2].y, (float)pointArray[3].x, (float)pointArray[3].y, (int)(rfwidth), "l2",true);
                            Draw.drawTaggleLine(graphics0, (float)pointArray[3].x, (float)pointArray[3].y, (float)pointArray[4].x, (float)pointArray[4].y, (int)(bheight), "h",false);
                            Draw.drawTaggleLine(graphics0, (float)pointArray[4].x, (float)pointArray[4].y, (float)pointArray[5].x, (float)pointArray[5].y, (int)(fheight), "f", false);
                            break;
                        }
                        case 1:
                        {
                            Draw.drawTaggleLine(graphics0, (float)pointArray[0].x, (float)pointArray[0].y, (float)pointArray[1].x, (float)pointArray[1].y, (int)(lfwidth), "l1",false);
                            Draw.drawTaggleLine(graphics0, (float)pointArray[1].x, (float)pointArray[1].y, (float)pointArray[2].x, (float)pointArray[2].y, (int)(bwidth), "b", false);
                            Draw.drawTaggleLine(graphics0, (float)pointArray[2].x, (float)pointArray[2].y, (float)pointArray[3].x, (float)pointArray[3].y, (int)(rfwidth), "l2", false);
                            Draw.drawTaggleLine(graphics0, (float)pointArray[3].x, (float)pointArray[3].y, (float)pointArray[4].x, (float)pointArray[4].y, (int)(bheight), "h", false);
                            Draw.drawTaggleLine(graphics0, (float)pointArray[4].x, (float)pointArray[4].y, (float)pointArray[5].x, (float)pointArray[5].y, (int)(fheight), "f", false);
                            break;
                        }
                        case 2:
                        {
                            Draw.drawTaggleLine(graphics0, (float)pointArray[0].x, (float)pointArray[0].y, (float)pointArray[1].x, (float)pointArray[1].y, (int)(lfwidth), "l1",false);
                            Draw.drawTaggleLine(graphics0, (float)pointArray[1].x, (float)pointArray[1].y, (float)pointArray[2].x, (float)pointArray[2].y, (int)(bwidth), "b", false);
                            Draw.drawTaggleLine(graphics0, (float)pointArray[2].x, (float)pointArray[2].y, (float)pointArray[3].x, (float)pointArray[3].y, (int)(rfwidth), "l2", false);
                            Draw.drawTaggleLine(graphics0, (float)pointArray[3].x, (float)pointArray[3].y, (float)pointArray[4].x, (float)pointArray[4].y, (int)(bheight), "h", true);
                            Draw.drawTaggleLine(graphics0, (float)pointArray[4].x, (float)pointArray[4].y, (float)pointArray[5].x, (float)pointArray[5].y, (int)(fheight), "f", true);
                            break;
                        }
                        case 3:
                        {
                            Draw.drawTaggleLine(graphics0, (float)pointArray[0].x, (float)pointArray[0].y, (float)pointArray[1].x, (float)pointArray[1].y, (int)(lfwidth), "l1",true);
                            Draw.drawTaggleLine(graphics0, (float)pointArray[1].x, (float)pointArray[1].y, (float)pointArray[2].x, (float)pointArray[2].y, (int)(bwidth), "b",true);
                            Draw.drawTaggleLine(graphics0, (float)pointArray[2].x, (float)pointArray[2].y, (float)pointArray[3].x, (float)pointArray[3].y, (int)(rfwidth), "l2",true);
                            Draw.drawTaggleLine(graphics0, (float)pointArray[3].x, (float)pointArray[3].y, (float)pointArray[4].x, (float)pointArray[4].y, (int)(bheight), "h",true);
                            Draw.drawTaggleLine(graphics0, (float)pointArray[4].x, (float)pointArray[4].y, (float)pointArray[5].x, (float)pointArray[5].y, (int)(fheight), "f",true);
                            break;
                        }
                    }
                }
                else
                {
                    // Without cSame the flags are fixed for every geometryAngle, and the height
                    // tags are named bh and fh instead of h and f.
                    Draw.drawTaggleLine(graphics0, (float)pointArray[0].x, (float)pointArray[0].y, (float)pointArray[1].x, (float)pointArray[1].y, (int)(lfwidth), "l1",true);
                    Draw.drawTaggleLine(graphics0, (float)pointArray[1].x, (float)pointArray[1].y, (float)pointArray[2].x, (float)pointArray[2].y, (int)(bwidth), "b",true);
                    Draw.drawTaggleLine(graphics0, (float)pointArray[2].x, (float)pointArray[2].y, (float)pointArray[3].x, (float)pointArray[3].y, (int)(rfwidth), "l2",true);
                    Draw.drawTaggleLine(graphics0, (float)pointArray[3].x, (float)pointArray[3].y, (float)pointArray[4].x, (float)pointArray[4].y, (int)(bheight), "bh",false);
                    Draw.drawTaggleLine(graphics0, (float)pointArray[4].x, (float)pointArray[4].y, (float)pointArray[5].x, (float)pointArray[5].y, (int)(fheight), "fh",false);
                }

                // The area letters appear only with cSame: A on the left flange end, B on the
                // right flange end, C on the flange over the web and D below the web.
                if (cSame)
                {
                    Draw.drawArea(graphics0, pointArray[6].x, pointArray[6].y, "A");
                    Draw.drawArea(graphics0, pointArray[7].x, pointArray[7].y, "B");
                    Draw.drawArea(graphics0, pointArray[8].x, pointArray[8].y, "C");
                    Draw.drawArea(graphics0, pointArray[9].x, pointArray[9].y, "D");
                }
            }
        }//绘图
    }

}
