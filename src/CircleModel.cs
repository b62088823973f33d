/*
 * Models a solid or hollow circular cross-section for the GeometryModel pipeline. It supplies an
 * eight-point outline, area and centre, two ways of cutting the disc into weighted parts,
 * projected extents, and a GDI+ drawing with an optional diameter tag. Both split methods clear
 * and refill the inherited parts list with area/centre pairs, negating areas when isInner is set,
 * and move the centres to geometryCenter at the end. calwc runs calArea, which refreshes pointList
 * first, so the outline, area and centre are updated together. Serialization writes the radius on
 * top of the base fields.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;

namespace ValvoTec
{
    [Serializable()]
    public class CircleModel : GeometryModel, ISerializable
    {
        /// <summary>
        /// The only shape parameter; both split methods return false for radius &lt;= 0.
        /// </summary>
        public double radius { set; get; }

        //反序列化调用的方法
        protected CircleModel(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The key must match the one written in GetObjectData; the base constructor has
            // already restored the shared fields.
            radius = (double)info.GetValue("radius", typeof(double));
        }

        //序列化调用的方法
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("radius", radius);
        }


        /// <summary>
        /// Because a parameterless constructor also exists, new CircleModel() binds to that one
        /// rather than to this with its default; both give radius 300.
        /// </summary>
        public CircleModel(double radius_ = 300)
        {
            radius = radius_;
        }

        public CircleModel()
        {
            radius = 300;
        }

        public CircleModel(CircleModel c0)
            : base(c0)
        {
            radius = c0.radius;
        }

        /// <summary>
        /// Uses SerializeHelper rather than the copy constructor above.
        /// </summary>
        public override GeometryModel clone()
        {
            return SerializeHelper.Clone<CircleModel>(this);

        }

        /// <summary>
        /// Ignores dAngle and geometryCenter: the result is always the top of the circle in its own
        /// frame, since a circle looks the same at any rotation.
        /// </summary>
        public override PointModel getTopPoint(double dAngle)
        {
            return new PointModel(0, radius);
        }


        public override Boolean getPointList()
        {
            PointModel p0 = new PointModel();

            //清空
            pointList.Clear();

            // Eight points 45° apart, starting at the top and going clockwise; Math.Sqrt(0.5) is
            // cos 45°, so with radius 300 the second point is about (212.1, 212.1).
            p0.x = 0; p0.y = radius; pointList.Add(p0.clone());
            p0.x = radius * Math.Sqrt(0.5); p0.y = radius * Math.Sqrt(0.5); pointList.Add(p0.clone());
            p0.x = radius; p0.y = 0; pointList.Add(p0.clone());
            p0.x = radius * Math.Sqrt(0.5); p0.y = -radius * Math.Sqrt(0.5); pointList.Add(p0.clone());
            p0.x = 0; p0.y = -radius; pointList.Add(p0.clone());
            p0.x = -radius * Math.Sqrt(0.5); p0.y = -radius * Math.Sqrt(0.5); pointList.Add(p0.clone());
            p0.x = -radius; p0.y = 0; pointList.Add(p0.clone());
            p0.x = -radius * Math.Sqrt(0.5); p0.y = radius * Math.Sqrt(0.5); pointList.Add(p0.clone());


            // The points are built around the origin and shifted to geometryCenter here.
            for (int i = 0; i < pointList.Count; i++)
            {
                pointList[i].x += geometryCenter.x;
                pointList[i].y += geometryCenter.y;

            }

            return true;
        }


        public override Boolean splitFibre()
        {
            int m;
            double ri, ro;
            int i, n;

            PointModel ir = new PointModel();
            PointModel or = new PointModel();

            Parts p0 = new Parts();

            // A non-positive radius returns false before the Clear, so the previous parts are left
            // in place.
            if (radius <= 0) return false;

            parts.Clear();

            // Small circles (radius up to 10) become one part carrying the whole disc area at the
            // centre; this branch sets the final centre itself and returns before the offset loop.
            if (radius <= 10)
            {
                p0.area = Math.PI * radius * radius;

                if (isInner == true)
                    p0.area = -p0.area;
                p0.center.x = geometryCenter.x;
                p0.center.y = geometryCenter.y;
                parts.Add(p0.clone());
                return true;
            }

            int gridLength_min = 2;
            int gridLength_max = 50;


            // Ring width is kept within 2..50, and the clamped value is written back to
            // gridLength.
            if (gridLength < gridLength_min)
                gridLength = gridLength_min;
            if (gridLength > gridLength_max)
                gridLength = gridLength_max;


            m = gridLength;

            // Concentric rings of width m from the centre outwards. The last ring is cut short at
            // the radius, and the 0.001 tolerance stops an extra near-empty ring when r reaches
            // radius through rounding. Radius 100 with gridLength 10 gives ten rings.
            for (double r = 0; (r < radius) && (Math.Abs(r - radius) > 0.001); r = r + m)
            {
                ri = r;
                ro = r + m;

                if (ro > radius)
                    ro = radius;

                //分割的数量
                n = (int)(ro * Math.PI * 2 / m); //分割的数量
                // Sectors per ring follow the outer circumference divided by m, with a minimum of
                // 8. For m = 10, ring 0–10 gives 62.8/10 → 6, which is raised to 8, and ring
                // 90–100 gives 628.3/10 → 62.
                if (n < 8)
                    n = 8;

                double s1, s2, angle;
                // s1 and s2 are the areas of one sector of the outer and inner discs; the ring
                // piece is their difference.
                s1 = Math.PI * ro * ro / n;
                s2 = Math.PI * ri * ri / n;

                angle = Math.PI * 2 / n;

                for (i = 0; i < n; i++)
                {
                    //理论积分点
                    ir.x = Math.Sin(angle / 2) * 4 * ri / (3 * angle) * Math.Cos(angle * (i + 0.5));
                    ir.y = Math.Sin(angle / 2) * 4 * ri / (3 * angle) * Math.Sin(angle * (i + 0.5));

                    or.x = Math.Sin(angle / 2) * 4 * ro / (3 * angle) * Math.Cos(angle * (i + 0.5));
                    or.y = Math.Sin(angle / 2) * 4 * ro / (3 * angle) * Math.Sin(angle * (i + 0.5));

                    //算术积分

                    if (isInner == false)
                        p0.area = (s1 - s2);
                    else
                        p0.area = (s2 - s1);

                    // A sector of radius r and angle a has its centroid at 4·r·sin(a/2)/(3a) along
                    // its bisector, and ir/or are those points for the inner and outer sectors.
                    // The annular piece's centroid is their area-weighted difference. In the
                    // innermost ring ri = 0, so s2 = 0 and the centre is just or.
                    p0.center.x = (s1 * or.x - s2 * ir.x) / (s1 - s2);
                    p0.center.y = (s1 * or.y - s2 * ir.y) / (s1 - s2);


                    parts.Add(p0.clone());
                }

            }

            // All centres so far are relative to the circle's own origin; this moves them to
            // geometryCenter.
            for (i = 0; i < parts.Count; i++)
            {
                parts[i].center.x = parts[i].center.x + geometryCenter.x;
                parts[i].center.y = parts[i].center.y + geometryCenter.y;
            }

            return true;
        }


        public override Boolean splitStrip()
        {
            int n, i;
            double w, y0, y1;
            double phi;
            double x0, x1;
            double s0, s1;

            Parts p0 = new Parts();

            parts.Clear();

            // A strip height below 0.1 is replaced by 10 and stored back.
            if (stripHeight < 0.1)
                stripHeight = 10;

            if (radius <= 0) return false;

            // Uses at least five strips: radius 100 with stripHeight 10 gives n = 10, while radius
            // 30 gives ceil(3) = 3, which is raised to 5.
            n = Math.Max((int)Math.Ceiling(radius / stripHeight), 5);


            // Strips cover only the upper half, from y = radius down to 0, each of height
            // radius/n; each is mirrored through the centre, so the full circle gets 2n parts.
            w = radius / n;

            // Starting with s1 = 0 makes the first strip the whole cap above y0; x1's value then
            // drops out of the centroid formula.
            y1 = radius;
            s1 = 0;
            x1 = radius;

            for (i = 0; i < n; i++)
            {
                y0 = y1 - w;


                // phi is half the central angle of the circular segment above the chord at height
                // y0; doubling it below gives the full angle θ.
                phi = Math.Acos(y0 / radius);
                double sin_phi_r = Math.Sin(phi);

                // The segment's area is r²(θ − sin θ)/2 and its centroid lies 4·r·sin³(θ/2)/(3(θ −
                // sin θ)) from the centre. At the last strip y0 = 0 and θ = π, which gives the
                // half disc πr²/2 at 4r/(3π).
                phi = phi * 2;

                //积分位置
                x0 = 4 * radius * sin_phi_r * sin_phi_r * sin_phi_r / (3 * (phi - Math.Sin(phi)));


                //对应面积
                s0 = radius * radius * 0.5 * (phi - Math.Sin(phi));


                // The strip between y0 and y1 is the current segment minus the previous one, so
                // its area and centroid are differences, as in splitFibre.
                if (isInner == false)
                    p0.area = (s0 - s1);
                else
                    p0.area = (s1 - s0);

                // center.z temporarily holds the signed distance from the centre; x and y place
                // that distance along (−sin, cos) of the angle member.
                p0.center.z = (s0 * x0 - s1 * x1) / (s0 - s1);
                p0.center.x = -p0.center.z * Math.Sin(angle);
                p0.center.y = p0.center.z * Math.Cos(angle);
                parts.Add(p0.clone());

                //另一半
                p0.center.x = -p0.center.x;
                p0.center.y = -p0.center.y;
                p0.center.z = -p0.center.z;

                // The mirrored copy has the same area and its point reflected through the centre,
                // covering the lower half.
                parts.Add(p0.clone());


                // The current segment becomes the "previous" one for the next strip down.
                y1 = y0;
                s1 = s0;
                x1 = x0;
            }

            // Shifts the strip centres from the circle's own origin to geometryCenter.
            for (i = 0; i < parts.Count; i++)
            {
                parts[i].center.x = parts[i].center.x + geometryCenter.x;
                parts[i].center.y = parts[i].center.y + geometryCenter.y;
            }

            return true;
        }


        /// <summary>
        /// Extent along project0 is measured from the circle's own centre. It is ±radius in every
        /// direction, so neither project0 nor geometryCenter is used.
        /// </summary>
        public override double findMaxPoint(PointModel project0)
        {
            return radius;
        }
        public override double findMinPoint(PointModel project0)
        {
            return -radius;

        }

        /// <summary>
        /// Goes through calArea, so pointList, geometryArea and wc are refreshed before the centre
        /// is returned.
        /// </summary>
        public override PointModel calwc()
        {
            calArea();

            return geometryCenter;
        }

        public override double calArea()
        {
            getPointList();

            // The area comes from the exact formula, not from the octagon in pointList.
            geometryArea = Math.PI * radius * radius;

            wc = geometryCenter;

            return geometryArea;
        }


        /// <summary>
        /// Draws about the middle of the visible area, moved by dMoveX/dMoveY and scaled by
        /// dZoomScaleX/Y; the circle sits at that origin, and geometryCenter is not applied.
        /// </summary>
        public override void show(Graphics graphics0, Boolean drawSizeTag = false, double dZoomScaleX0 = -1e+99, double dZoomScaleY0 = -1e+99, Boolean bolFilled = false, double dAngle = 0, double dMoveX = 0, double dMoveY = 0)
        {

            try
            {
                Pen pen = new Pen(Color.Black, 1.0F);
                Font font = new Font("宋体", 9, FontStyle.Regular);
                Brush brush = new SolidBrush(Color.Black);

                float w, h;
                w = (float)graphics0.VisibleClipBounds.Width;
                h = (float)graphics0.VisibleClipBounds.Height;

                float x, y;
                x = (float)radius;
                y = (float)radius;

                graphics0.ResetTransform();
                graphics0.TranslateTransform((float)(graphics0.VisibleClipBounds.Width * 0.5 + dMoveX), (float)(graphics0.VisibleClipBounds.Height * 0.5 + dMoveY));



                // Values below −1e98 mean "not given" (the defaults are −1e99), and the base class
                // works out the scale; otherwise the given scales are stored into the dZoomScale
                // fields.
                if ((dZoomScaleX0 < -1e+98) || (dZoomScaleY0 < -1e+98))
                    base.getGraphScale(graphics0);
                else
                {
                    dZoomScaleX = dZoomScaleX0;
                    dZoomScaleY = dZoomScaleY0;

                }
                Matrix mtxGraphMatrix = graphics0.Transform;
                // Rotation is in degrees about the translated origin; it does not change the
                // circle's outline but does turn the size tag.
                mtxGraphMatrix.RotateAt((float)(dAngle), new PointF(0, 0));
                graphics0.Transform = mtxGraphMatrix;

                pen = new Pen(Color.Black, 2.0F);


                graphics0.DrawEllipse(pen, (float)(-radius) * (float)dZoomScaleX, (float)(-radius) * (float)dZoomScaleY, (float)(radius * 2.0) * (float)dZoomScaleX, (float)(radius * 2.0) * (float)dZoomScaleY);


                // When filling is requested, a sparse hatch is painted inside the outline.
                if (bolFilled == true)
                {
                    HatchBrush MyHatchBrush = new HatchBrush(HatchStyle.Percent05, Color.Black, Color.White);
                    graphics0.FillEllipse(MyHatchBrush, (float)(-radius) * (float)dZoomScaleX, (float)(-radius) * (float)dZoomScaleY, (float)(radius * 2.0) * (float)dZoomScaleX, (float)(radius * 2.0) * (float)dZoomScaleY);
                }


                // The tag is a diameter made of two arrowed radii: one at 15° past dAngle, then
                // one at 195° + dAngle, exactly opposite. Each arrowhead is two strokes 10 units
                // back and 3 units off the line.
                if (drawSizeTag == true)
                {

                    pen = new Pen(Color.Black, 1.0F);
                    mtxGraphMatrix = graphics0.Transform;
                    mtxGraphMatrix.RotateAt((float)(15.0), new PointF(0, 0));
                    graphics0.Transform = mtxGraphMatrix;

                    graphics0.DrawLine(pen, 0.0F, 0.0F, (float)radius * (float)dZoomScaleX, 0.0F);
                    graphics0.DrawLine(pen, (float)radius * (float)dZoomScaleX, 0.0F, (float)radius * (float)dZoomScaleX - 10, -3);
                    graphics0.DrawLine(pen, (float)radius * (float)dZoomScaleX, 0.0F, (float)radius * (float)dZoomScaleX - 10, 3);


                    String strMark;

                    SizeF size;

                    //文字
                    strMark = "d：" + ((int)(radius * 2.0)).ToString("D");
                    // The label shows the diameter truncated to an integer, so radius 150.7 gives
                    // "d：301". It is placed left of and above the origin using its measured size.
                    size = graphics0.MeasureString(strMark, font, 1000, StringFormat.GenericTypographic);

                    w = size.Width;
                    h = size.Height;


                    graphics0.DrawString(strMark, font, brush, -(float)w * 1.5f, -(float)h);


                    // Resets to translation only, dropping both the dAngle and the 15° turn before
                    // the opposite half is drawn.
                    graphics0.ResetTransform();
                    graphics0.TranslateTransform((float)(graphics0.VisibleClipBounds.Width * 0.5 + dMoveX), (float)(graphics0.VisibleClipBounds.Height * 0.5 + dMoveY));



                    mtxGraphMatrix = graphics0.Transform;
                    mtxGraphMatrix.RotateAt((float)(195.0 + dAngle), new PointF(0, 0));
                    graphics0.Transform = mtxGraphMatrix;

                    graphics0.DrawLine(pen, 0.0F, 0.0F, (float)radius * (float)dZoomScaleX, 0.0F);
                    graphics0.DrawLine(pen, (float)radius * (float)dZoomScaleX, 0.0F, (float)radius * (float)dZoomScaleX - 10, -3);
                    graphics0.DrawLine(pen, (float)radius * (float)dZoomScaleX, 0.0F, (float)radius * (float)dZoomScaleX - 10, 3);

                    // Leaves graphics0 with just the centring translation for later drawing.
                    graphics0.ResetTransform();
                    graphics0.TranslateTransform((float)(graphics0.VisibleClipBounds.Width * 0.5 + dMoveX), (float)(graphics0.VisibleClipBounds.Height * 0.5 + dMoveY));


                }






            }
            catch (Exception ex)
            { }

        }


    }
}
