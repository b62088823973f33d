/*
 * Models an I-shaped section: a central rectangle with a wider rectangle stacked above and below
 * it, all centred on x = 0. getPointList gives a twelve-corner outline around the middle
 * rectangle's centre, and splitFibre reuses RectangleModel to cut the three rectangles into parts.
 * show draws the base outline, then six dimension lines whose ends come from fixed indices into
 * pointList. Serialization adds the seven shape values to the base data, and clone goes through
 * SerializeHelper.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

namespace ValvoTec
{
    [Serializable()]
    public class IshapedModel : GeometryModel, ISerializable
    {
        public double bheight { set; get; }  //行高
        public double bwidth { set; get; }   //行宽
        public double ufheight { set; get; }  //上翼缘厚度
        public double ufwidth { set; get; }   //上翼缘宽度
        public double dfheight { set; get; }  //下翼缘高度
        public double dfwidth { set; get; }   //下翼缘宽度
        /// <summary>
        /// Only stored, serialized and copied; no geometry method here reads it.
        /// </summary>
        public Boolean tdSame { set; get; }    //上下对称

        //反序列化调用的方法
        protected IshapedModel(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Each key must match the one written in GetObjectData; a missing key makes GetValue
            // throw a SerializationException.
            bheight = (double)info.GetValue("bheight", typeof(double));
            bwidth = (double)info.GetValue("bwidth", typeof(double));
            ufheight = (double)info.GetValue("ufheight", typeof(double));

            ufwidth = (double)info.GetValue("ufwidth", typeof(double));
            dfheight = (double)info.GetValue("dfheight", typeof(double));


            dfwidth = (double)info.GetValue("dfwidth", typeof(double));
            tdSame = (Boolean)info.GetValue("tdSame", typeof(Boolean));




        }

        //序列化调用的方法
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("bheight", bheight);
            info.AddValue("bwidth", bwidth);
            info.AddValue("ufheight", ufheight);

            info.AddValue("ufwidth", ufwidth);
            info.AddValue("dfheight", dfheight);
            info.AddValue("dfwidth", dfwidth);

            info.AddValue("tdSame", tdSame);


        }

        public IshapedModel()
        {
            // The defaults describe a 200 × 200 middle part with 600-wide, 200-thick top and
            // bottom parts, 600 tall overall.
            bheight = 200;
            bwidth = 200;
            ufheight = 200;

            ufwidth = 600;
            dfheight = 200;
            dfwidth = 600;


            tdSame = true;
        }

        public override GeometryModel clone()
        {
            return SerializeHelper.Clone<IshapedModel>(this);

        }
        public IshapedModel(IshapedModel c0)
            : base(c0)
        {
            bheight = c0.bheight;
            bwidth = c0.bwidth;
            ufheight = c0.ufheight;
            ufwidth = c0.ufwidth;
            dfheight = c0.dfheight;

            dfwidth = c0.dfwidth;
            tdSame = c0.tdSame;

        }


        public override Boolean getPointList()
        {
            PointModel r0 = new PointModel();

            // dy is a vertical shift applied to every corner; at 0 the middle rectangle's centre
            // is the origin.
            double dy;
            dy = 0.0;

            //清空
            pointList.Clear();

            // Corners run counterclockwise from the top right: 0–1 top edge, 2–3 step in, 4 bottom
            // left of the middle part, 5–8 lower part, 9–10 right side of the middle part, 11 back
            // under the top part. show indexes these points, so their order matters.
            r0.x = ufwidth * 0.5; r0.y = bheight * 0.5 + ufheight + dy; pointList.Add(r0.clone());
            r0.x = -ufwidth * 0.5; r0.y = bheight * 0.5 + ufheight + dy; pointList.Add(r0.clone());
            r0.x = -ufwidth * 0.5; r0.y = bheight * 0.5 + dy; pointList.Add(r0.clone());
            r0.x = -bwidth * 0.5; r0.y = bheight * 0.5 + dy; pointList.Add(r0.clone());
            r0.x = -bwidth * 0.5; r0.y = -bheight * 0.5 + dy; pointList.Add(r0.clone());

            r0.x = -dfwidth * 0.5; r0.y = -bheight * 0.5 + dy; pointList.Add(r0.clone());
            r0.x = -dfwidth * 0.5; r0.y = -bheight * 0.5 - dfheight + dy; pointList.Add(r0.clone());
            r0.x = +dfwidth * 0.5; r0.y = -bheight * 0.5 - dfheight + dy; pointList.Add(r0.clone());
            r0.x = +dfwidth * 0.5; r0.y = -bheight * 0.5 + dy; pointList.Add(r0.clone());
            r0.x = +bwidth * 0.5; r0.y = -bheight * 0.5 + dy; pointList.Add(r0.clone());

            r0.x = +bwidth * 0.5; r0.y = bheight * 0.5 + dy; pointList.Add(r0.clone());
            r0.x = ufwidth * 0.5; r0.y = bheight * 0.5 + dy; pointList.Add(r0.clone());


            return true;
        }

        public override Boolean splitFibre()
        {
            PointModel r0 = new PointModel();

            RectangleModel oRectangle = new RectangleModel();

            getPointList();

            parts.Clear();

            // The helper rectangle clamps its own copy of gridLength to 2..50, so this shape's
            // value is left unchanged.
            oRectangle.gridLength = this.gridLength;

            //翼缘
            //腹板
            oRectangle.height = this.bheight;
            oRectangle.width = this.bwidth;
            oRectangle.geometryCenter.x = 0;
            oRectangle.geometryCenter.y = 0;

            // Each splitFibre call clears the helper's parts, so its pieces are appended here
            // before the helper is reconfigured for the next rectangle.
            oRectangle.splitFibre();
            parts.AddRange(oRectangle.parts);


            oRectangle.height = this.ufheight;
            oRectangle.width = this.ufwidth;
            oRectangle.geometryCenter.x = 0;
            // The top and bottom parts are centred half the middle height plus half their own
            // height from the origin; with the defaults, 100 + 100 = 200 up and down.
            oRectangle.geometryCenter.y = bheight * 0.5 + ufheight * 0.5;
            oRectangle.splitFibre();

            parts.AddRange(oRectangle.parts);

            oRectangle.height = this.dfheight;
            oRectangle.width = this.dfwidth;
            oRectangle.geometryCenter.x = 0;
            oRectangle.geometryCenter.y = bheight * -0.5 + dfheight * -0.5;
            oRectangle.splitFibre();

            parts.AddRange(oRectangle.parts);




            return true;
        }



        public override void show(Graphics graphics0, Boolean drawSizeTag = false, double dZoomScaleX0 = -1e+99, double dZoomScaleY0 = -1e+99, Boolean bolFilled = false, double dAngle = 0, double dMoveX = 0, double dMoveY = 0)
        {


            // The outline comes from the base drawing with the tag flag forced off; the tags are
            // drawn here instead.
            base.show(graphics0, false, dZoomScaleX0, dZoomScaleY0, bolFilled, dAngle, dMoveX, dMoveY);




            if (drawSizeTag == true)
            {

                // rList pairs: 0–1 top edge, 2–3 bottom edge of the middle part (points 4 and 9),
                // 4–5 bottom edge, then four points on one vertical line for the heights.
                List<PointModel> rList = new List<PointModel>();

                PointModel r0 = new PointModel();

                //上翼缘宽
                //0,1
                r0.x = pointList[0].x; r0.y = pointList[0].y; rList.Add(r0.clone());
                r0.x = pointList[1].x; r0.y = pointList[1].y; rList.Add(r0.clone());


                r0.x = pointList[4].x; r0.y = pointList[4].y; rList.Add(r0.clone());
                r0.x = pointList[9].x; r0.y = pointList[9].y; rList.Add(r0.clone());


                r0.x = pointList[6].x; r0.y = pointList[6].y; rList.Add(r0.clone());
                r0.x = pointList[7].x; r0.y = pointList[7].y; rList.Add(r0.clone());

                double x;

                // The vertical tags are placed at the right edge of the wider of the top and
                // bottom parts.
                x = System.Math.Max(pointList[7].x, pointList[0].x);


                r0.x = x; r0.y = pointList[7].y; rList.Add(r0.clone());
                r0.x = x; r0.y = pointList[8].y; rList.Add(r0.clone());



                r0.x = x; r0.y = pointList[11].y; rList.Add(r0.clone());
                r0.x = x; r0.y = pointList[0].y; rList.Add(r0.clone());


                // Model coordinates are scaled into drawing units before the tags are drawn.
                for (int i = 0; i < rList.Count; i++)
                {
                    rList[i].x = rList[i].x * dZoomScaleX;
                    rList[i].y = rList[i].y * dZoomScaleY;

                }


                //画标尺			
                Draw.drawTaggleLine(graphics0, (float)rList[0].x, (float)rList[0].y, (float)rList[1].x, (float)rList[1].y, (int)ufwidth, "l1", false);

                Draw.drawTaggleLine(graphics0, (float)rList[2].x, (float)rList[2].y, (float)rList[3].x, (float)rList[3].y, (int)bwidth, "b", true);

                Draw.drawTaggleLine(graphics0, (float)rList[4].x, (float)rList[4].y, (float)rList[5].x, (float)rList[5].y, (int)dfwidth, "l2", true);


                // Height tags: 6–7 bottom thickness, 8–7 middle height (from pointList[11].y down
                // to pointList[8].y), 8–9 top thickness. The numbers shown are the sizes truncated
                // to int.
                Draw.drawTaggleLine(graphics0, (float)rList[6].x, (float)rList[6].y, (float)rList[7].x, (float)rList[7].y, (int)dfheight, "f2", false);

                Draw.drawTaggleLine(graphics0, (float)rList[8].x, (float)rList[8].y, (float)rList[7].x, (float)rList[7].y, (int)bheight, "h", false);
                Draw.drawTaggleLine(graphics0, (float)rList[8].x, (float)rList[8].y, (float)rList[9].x, (float)rList[9].y, (int)ufheight, "f1", false);




            }

        }


    }
}
