/*
 * Models a rectangular section of width × height centred on geometryCenter. getPointList builds
 * the four corners, and both split methods lay a grid of equal cells over the rectangle starting
 * from r1 as returned by findRect, one part per cell. splitFibre clamps the cell size and signs
 * areas by isInner, while steelSplitFibre takes the size as an argument and keeps areas positive.
 * IshapedModel reuses this class for its three rectangles.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;

namespace ValvoTec
{
    [Serializable()]
    public class RectangleModel : GeometryModel, ISerializable
    {
        public double width { set; get; }
        public double height { set; get; }

        //反序列化调用的方法
        protected RectangleModel(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            width = (double)info.GetValue("width", typeof(double));
            height = (double)info.GetValue("height", typeof(double));
        }

        //序列化调用的方法
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("width", width);
            info.AddValue("height", height);
        }


        /// <summary>
        /// Because a parameterless constructor also exists, new RectangleModel() binds to that one;
        /// both give 500 × 500.
        /// </summary>
        public RectangleModel(double width_ = 500, double height_ = 500)
        {
            width = width_;
            height = height_;
        }

        public RectangleModel()
        {
            width = 500;
            height = 500;
        }

        public override GeometryModel clone()
        {
            return SerializeHelper.Clone<RectangleModel>(this);
        }

        public RectangleModel(RectangleModel c0)
            : base(c0)
        {
            width = c0.width;
            height = c0.height;
        }


        public override void show(Graphics graphics0, Boolean drawSizeTag = false, double dZoomScaleX0 = -1e+99, double dZoomScaleY0 = -1e+99, Boolean bolFilled = false, double dAngle = 0, double dMoveX = 0, double dMoveY = 0)
        {
            double a = width;
            double b = height;


            // The outline comes from the base drawing with the tag flag forced off; the width and
            // height tags are drawn here.
            base.show(graphics0, false, dZoomScaleX0, dZoomScaleY0, bolFilled, dAngle, dMoveX, dMoveY);




            if (drawSizeTag == true)
            {

                double x0, y0, x2, y2, x4, y4;

                // Half-size offsets in drawing units: (x0,y0)–(x2,y2) is the edge at −height/2,
                // used for the width tag, and (x2,y2)–(x4,y4) is the +width/2 side, used for the
                // height tag.
                x0 = (double)(-a * dZoomScaleX * 0.5);
                y0 = (double)(-b * dZoomScaleY * 0.5);

                x2 = (double)(a * dZoomScaleX * 0.5);
                y2 = (double)(-b * dZoomScaleY * 0.5);

                x4 = (double)(a * dZoomScaleX * 0.5);
                y4 = (double)(b * dZoomScaleY * 0.5);

                //画标尺			
                Draw.drawTaggleLine(graphics0, (float)0 + (float)x0, (float)0 + (float)y0, (float)0 + (float)x2, (float)0 + (float)y2, (int)width, "b");
                Draw.drawTaggleLine(graphics0, (float)0 + (float)x2, (float)0 + (float)y2, (float)0 + (float)x4, (float)0 + (float)y4, (int)height, "h", false);


            }

        }


        public override Boolean getPointList()
        {
            PointModel p0 = new PointModel();

            //清空
            pointList.Clear();

            // Corners go counterclockwise from the top right and are then shifted to
            // geometryCenter.
            p0.x = width * 0.5; p0.y = height * 0.5; pointList.Add(p0.clone());
            p0.x = width * -0.5; p0.y = height * 0.5; pointList.Add(p0.clone());
            p0.x = width * -0.5; p0.y = height * -0.5; pointList.Add(p0.clone());
            p0.x = width * 0.5; p0.y = height * -0.5; pointList.Add(p0.clone());


            for (int i = 0; i < pointList.Count; i++)
            {
                pointList[i].x += geometryCenter.x;
                pointList[i].y += geometryCenter.y;

            }

            return true;
        }

        public override Boolean splitFibre()
        {

            int m, n;
            double dx, dy, dz;

            PointModel r0 = new PointModel();
            PointModel r1 = new PointModel();

            Parts p0 = new Parts();

            parts.Clear();

            getPointList();
            // Cells are laid out rightwards and upwards from r1, as filled in by findRect from the
            // fresh pointList.
            findRect(r0, r1);

            int gridLength_min = 2;
            int gridLength_max = 50;

            if (gridLength < gridLength_min)
                gridLength = gridLength_min;
            if (gridLength > gridLength_max)
                gridLength = gridLength_max;

            dx = gridLength;

            // Adding 0.999999 before Floor rounds up unless the ratio is within a hair of a whole
            // number. Width 500 with grid 10 gives 50 cells of 10; width 505 gives 51 cells of
            // about 9.90. A zero size gives a count of 0 and no parts.
            m = (int)Math.Floor(width / dx + 0.999999);
            dx = width / m;

            n = (int)Math.Floor(height / gridLength + 0.999999);
            dy = height / n;


            // Every cell has the same area, and isInner flips its sign.
            dz = dx * dy;

            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    if (isInner == false)
                        p0.area = dz;
                    else
                        p0.area = -dz;

                    p0.center.x = r1.x + (i + 0.5) * dx;
                    p0.center.y = r1.y + (j + 0.5) * dy;

                    parts.Add(p0.clone());
                }
            }

            return true;
        }

        /// <summary>
        /// Uses the same grid as splitFibre, but with the cell size as given (no clamping), plain
        /// Math.Ceiling for the counts, and positive area regardless of isInner. Width 505 with
        /// splitLength 10 gives 51 columns.
        /// </summary>
        public Boolean steelSplitFibre(int splitLength)
        {
            int m, n;
            double dx, dy, dz;

            m = (int)Math.Ceiling(width / splitLength);
            n = (int)Math.Ceiling(height / splitLength);

            dx = width / m;
            dy = height / n;


            PointModel r0 = new PointModel();
            PointModel r1 = new PointModel();

            Parts p0 = new Parts();

            getPointList();

            parts.Clear();
            findRect(r0, r1);
            dz = dx * dy;


            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    p0.area = dz;

                    p0.center.x = r1.x + (i + 0.5) * dx;
                    p0.center.y = r1.y + (j + 0.5) * dy;

                    parts.Add(p0.clone());
                }
            }

            return true;
        }
    }
}
