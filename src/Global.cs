/*
 * Static geometry helpers for cross-section work. Arcs are located from a start point, an end
 * point and the start point's bulge angle in degrees. Arc-and-chord areas and centroids are
 * computed, and fan, ring and triangle regions are cut into small Parts that carry an area and a
 * centroid. Other methods test point-in-polygon and clearances between section outlines and steel
 * shapes, pick the anchor bar for a rebar label, and interpolate in a sorted x/y table. findCircle
 * feeds every arc method, and divideArchShaped combines divideFanShaped with splitTriangle. No
 * state is kept between calls, but several checks append clone() of the first vertex to a point
 * list and remove it before returning, and checkInner shifts the points it receives in place and
 * then shifts them back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace ValvoTec
{
    /// <summary>
    /// Has no fields; every member is a static method that works only on its arguments.
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// 计算弧线段的中点坐标
        /// </summary>
        /// <param name="ps">起点</param>
        /// <param name="pe">终点</param>
        /// <returns></returns>
        public static PointModel getArchMidPoint(PointModel ps, PointModel pe)
        {
            // Finds the arc's center and radius with findCircle, then places the result at the
            // start angle plus half the sweep, so it is the point halfway along the arc rather
            // than the chord midpoint. Example: ps (0,0) with bulge 90 and pe (2,0) give center
            // (1,1), radius √2 and start angle 225°; the midpoint is at 270°, giving (1, 1 − √2) ≈
            // (1, −0.414). A failed findCircle, or any exception, yields null.
            PointModel archCenter = new PointModel();
            PointModel midPoint = new PointModel();
            double r = 0.0;

            try
            {
                // A false result means tan of a quarter of the bulge is near zero, a bulge of 0
                // included, so no circle exists; throwing routes this case to the catch, which
                // returns null.
                if (!findCircle(ps, pe, out archCenter, out r))
                {
                    throw new Exception();
                }
                // The bulge is read as the signed sweep in degrees; a positive value sweeps
                // counterclockwise from ps to pe.
                double angle = ps.bulge * Math.PI / 180.0;
                double dx1 = ps.x - archCenter.x;
                double dy1 = ps.y - archCenter.y;
                // Atan2 gives a value in (−π, π]; adding 2π moves negative results into [0, 2π).
                double startAngle = Math.Atan2(dy1, dx1);
                if (startAngle < 0)
                {
                    startAngle += 2 * Math.PI;
                }

                double da = angle * 1 / 2;
                PointModel p = new PointModel();
                double temAngle = startAngle + da;
                double x = archCenter.x + r * Math.Cos(temAngle);
                double y = archCenter.y + r * Math.Sin(temAngle);
                midPoint = new PointModel(x, y, 0, 0);
            }
            catch (Exception ex)
            {
                return null;
            }

            return midPoint;
        }

        /// <summary>
        /// 计算弧线段的包络矩形
        /// </summary>
        /// <param name="ps"></param>
        /// <param name="pe"></param>
        /// <returns></returns>
        public static List<PointModel> getArchShapedRect(PointModel ps, PointModel pe)
        {
            // Returns the axis-aligned box of the arc as two points, first (min x, min y) and then
            // (max x, max y), by sampling the arc at 1/32 steps of its sweep. The list is empty
            // when findCircle fails. p1 and p2 start at ±1E+99 so the first sample replaces both.
            List<PointModel> rectPoints = new List<PointModel>();
            PointModel p1 = new PointModel(1E+99, 1E+99, 0.0, 0.0);
            PointModel p2 = new PointModel(-1E+99, -1E+99, 0.0, 0.0);
            PointModel archCenter = new PointModel();
            double r = 0.0;
            if (!findCircle(ps, pe, out archCenter, out r))
            {
                return rectPoints;
            }
            double angle = ps.bulge * Math.PI / 180.0;
            double dx1 = ps.x - archCenter.x;
            double dy1 = ps.y - archCenter.y;
            double startAngle = Math.Atan2(dy1, dx1);
            if (startAngle < 0)
            {
                startAngle += 2 * Math.PI;
            }
            // Samples run from i = 1 to 31, so ps and pe themselves are not included. Example: ps
            // (0,0), pe (2,0) and bulge 180 give center (1,0), radius 1 and start angle π. The
            // samples cover the lower half circle, and the box comes out as about (0.0048, −1) to
            // (1.9952, −0.098).
            int iCount = 32;
            double da = angle * 1 / iCount;
            PointModel p = new PointModel();
            for (int i = 1; i < iCount; ++i)
            {
                double temAngle = startAngle + da * i;
                double x = archCenter.x + r * Math.Cos(temAngle);
                double y = archCenter.y + r * Math.Sin(temAngle);
                if (x > p2.x)
                {
                    p2.x = x;
                }

                if (x < p1.x)
                {
                    p1.x = x;
                }

                if (y > p2.y)
                {
                    p2.y = y;
                }

                if (y < p1.y)
                {
                    p1.y = y;
                }
            }

            rectPoints.Add(p1);
            rectPoints.Add(p2);

            return rectPoints;
        }

        /// <summary>
        /// 计算弧型板块面积
        /// </summary>
        /// <param name="ps"></param>
        /// <param name="pe"></param>
        /// <param name="archCenter"></param>
        /// <param name="isArchShaped"></param>
        /// <returns></returns>
        public static double getArchShapedArea(PointModel ps, PointModel pe, out PointModel archCenter, bool isArchShaped = true)
        {
            // Returns the area between the arc and its chord, with that region's centroid in
            // archCenter, built from the sector and the triangle formed by the center, ps and pe.
            // With isArchShaped false it returns the sector alone. When findCircle fails the area
            // is 0 and archCenter is a new default PointModel.
            double area = 0.0;
            archCenter = new PointModel();
            PointModel center = new PointModel();
            double r = 0.0;
            if (!findCircle(ps, pe, out center, out r))
            {
                return area;
            }
            double angle = ps.bulge * Math.PI / 180.0;
            PointModel fanshapedCenter = new PointModel();
            double dx1 = ps.x - center.x;
            double dy1 = ps.y - center.y;
            double startAngle = Math.Atan2(dy1, dx1);
            if (startAngle < 0)
            {
                startAngle += 2 * Math.PI;
            }

            double arcAngle = angle;
            // Sector area is |θ|·r²/2. Its centroid lies on the bisector at 4r·sin(θ/2)/(3θ) from
            // the center; this distance stays positive for negative θ because the sine and θ
            // change sign together.
            double fanArea = Math.Abs(arcAngle) * r * r * 0.5;
            double dr = Math.Sin(arcAngle/2)*4*r/(3*arcAngle);
            fanshapedCenter.x = center.x + dr * Math.Cos(startAngle + arcAngle * 0.5);
            fanshapedCenter.y = center.y + dr * Math.Sin(startAngle + arcAngle * 0.5);
            // calTriangleArea is unsigned, so the sweep decides below whether the triangle is
            // added or taken away.
            double triArea = calTriangleArea(center, ps, pe);
            
            PointModel triCenter = new PointModel();
            triCenter.x = (center.x + ps.x + pe.x) / 3;
            triCenter.y = (center.y + ps.y + pe.y) / 3;
            // For a sweep over π the center lies inside the segment, so segment = sector +
            // triangle; otherwise the triangle lies outside the segment and is subtracted. The
            // centroid is the area-weighted combination of both centroids, using the same signs.
            // Example: ps (0,0), pe (2,0) and bulge 180 give r 1, a sector of π/2 and a zero-area
            // triangle, because the center sits on the chord. The area is π/2 ≈ 1.571 and the
            // centroid (1, −4/(3π)) ≈ (1, −0.424).
            if (isArchShaped)
            {
                if (Math.Abs(arcAngle) > System.Math.PI)
                {
                    area = fanArea + triArea;
                    archCenter.x = (fanshapedCenter.x * fanArea + triCenter.x * triArea) / area;
                    archCenter.y = (fanshapedCenter.y * fanArea + triCenter.y * triArea) / area;
                }
                else
                {
                    area = fanArea - triArea;
                    archCenter.x = (fanshapedCenter.x * fanArea - triCenter.x * triArea) / area;
                    archCenter.y = (fanshapedCenter.y * fanArea - triCenter.y * triArea) / area;
                }
            }
            else
            {
                // archCenter receives the same object as fanshapedCenter here, not a new point.
                area = fanArea;
                archCenter = fanshapedCenter;
            }
            return area;
        }

        /// <summary>
        /// 分割弧型块
        /// </summary>
        /// <param name="ps"></param>
        /// <param name="pe"></param>
        /// <param name="length"></param>
        /// <param name="isArchShaped"></param>
        /// <returns></returns>
        public static List<Parts> divideArchShaped(PointModel ps, PointModel pe, double length, bool isArchShaped = false)
        {
            // Cuts the region swept by the arc into Parts. divideFanShaped covers the sector
            // around the center. With isArchShaped true, splitTriangle also adds the triangle (ps,
            // pe, center), so the parts sum to the arc-and-chord area that getArchShapedArea
            // computes. Returns an empty list when findCircle fails.
            List<Parts> partsList = new List<Parts>();
            PointModel center = new PointModel();
            double r = 0.0;
            if (!findCircle(ps, pe, out center, out r))
            {
                return partsList;
            }
            double angle = ps.bulge * Math.PI / 180.0;
            PointModel fanshapedCenter = new PointModel();
            double dx1 = ps.x - center.x;
            double dy1 = ps.y - center.y;
            double startAngle = Math.Atan2(dy1, dx1);
            if (startAngle < 0)
            {
                startAngle += 2 * Math.PI;
            }
            // The ring count is r/length truncated, and never less than 5. Example: r 100 and
            // length 10 give 10 rings; r 30 and length 10 give 3, which is raised to 5.
            int layers = (int)Math.Abs(r / length);
            if (layers < 5)
            {
                layers = 5;
            }
            partsList = divideFanShaped(center, r, angle, startAngle, layers, length);
            // For a sweep up to π the triangle is passed with isHole true, so splitTriangle gives
            // its parts negative areas; these cancel the part of the sector that lies outside the
            // segment. Over π the areas are positive and add to the sector. This mirrors the add
            // or subtract choice in getArchShapedArea.
            if (isArchShaped)
            {
                if (Math.Abs(angle) > System.Math.PI)
                {
                    partsList.AddRange(splitTriangle(ps, pe, center, length, false));
                }
                else
                {
                    partsList.AddRange(splitTriangle(ps, pe, center, length, true));
                }
            }
            return partsList;
        }

        /// <summary>
        /// 划分扇型块
        /// </summary>
        /// <param name="center"></param>
        /// <param name="radius"></param>
        /// <param name="arcAngle"></param>
        /// <param name="startArcAngle"></param>
        /// <param name="layers"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static List<Parts> divideFanShaped(PointModel center,double radius,double arcAngle,double startArcAngle,int layers,double length)
        {
            // Splits a sector into layers concentric rings, each cut into equal angular cells, and
            // gives each Parts entry the cell's area and centroid. The sector has the given radius
            // and signed sweep and starts at startArcAngle. The cells of one ring sum to
            // |arcAngle|·(outerR² − innerR²)/2, so all rings together give the sector area
            // |arcAngle|·radius²/2. fanshapedCenter and innerCenter are scratch points overwritten
            // for each cell; only their coordinates go into the parts.
            PointModel fanshapedCenter = new PointModel();
            PointModel innerCenter = new PointModel();
            List<Parts> partsList = new List<Parts>();
            for (int i = 0; i < layers; ++i)
            {
                //循环求出扇形块的质心
                double innerR = radius * i / layers;
                double outerR = radius * (i + 1) / layers;
                // The cell count of a ring is its inner arc length divided by length, with a floor
                // of 4. Example: arcAngle π/2, radius 10, 5 layers and length 2: the ring from 4
                // to 6 gets ⌊3.14⌋ = 3, raised to 4, and the ring from 8 to 10 gets ⌊6.28⌋ = 6
                // cells of π/12 each. The innermost ring has innerR 0 and so always has 4 cells.
                int sectors = (int)Math.Abs(arcAngle * innerR / length);
                if (sectors < 4)
                {
                    sectors = 4;
                }

                double da = arcAngle / sectors;
                double outerArea = Math.Abs(da) * outerR * outerR * 0.5;
                double innerArea = Math.Abs(da) * innerR * innerR * 0.5;
                for (int j = 0; j < sectors; ++j)
                {
                    // Centroids of this cell's inner and outer sectors. Both use the sector
                    // formula 4R·sin(da/2)/(3·da) along the cell's bisector, at startArcAngle +
                    // da·(j + 0.5).
                    double dr1 = Math.Sin(da / 2) * 4 * innerR / (3 * da);
                    innerCenter.x = center.x + dr1 * Math.Cos(startArcAngle + da * (j + 0.5));
                    innerCenter.y = center.y + dr1 * Math.Sin(startArcAngle + da * (j + 0.5));
                    dr1 = Math.Sin(da / 2) * 4 * outerR / (3 * da);
                    fanshapedCenter.x = center.x + dr1 * Math.Cos(startArcAngle + da * (j + 0.5));
                    fanshapedCenter.y = center.y + dr1 * Math.Sin(startArcAngle + da * (j + 0.5));

                    Parts part = new Parts();
                    // A ring cell is the outer sector minus the inner one, so its centroid is
                    // (Ao·Co − Ai·Ci)/(Ao − Ai). For the innermost ring innerArea is 0, and this
                    // reduces to the plain sector centroid.
                    part.center.x = (outerArea * fanshapedCenter.x - innerArea * innerCenter.x) / (outerArea - innerArea);
                    part.center.y = (outerArea * fanshapedCenter.y - innerArea * innerCenter.y) / (outerArea - innerArea);
                    part.area = outerArea - innerArea;
                    partsList.Add(part);
                }
            }
            return partsList;
        }
        
        /// <summary>
        /// Derives the circle through p1 and p2 from p1.bulge, read as the included angle in
        /// degrees; p2.bulge is not read. With t = tan(bulge/4), C = (1/t − t)/2 equals
        /// cot(bulge/2). The center is the chord midpoint moved by C times half the chord along the
        /// chord's left normal (−dy, dx). Example: p1 (0,0), p2 (2,0) and bulge 90 give t ≈ 0.4142,
        /// C = 1, center (1,1) and radius √2. Bulge 180 gives t = 1, C = 0, center (1,0) and radius
        /// 1.
        /// </summary>
        public static bool findCircle(PointModel p1,PointModel p2,out PointModel center,out double radius)
        {
            double tanTemp = Math.Tan(p1.bulge * 1 / 4 * Math.PI / 180);
            // A t near zero would make 1/t blow up, so no circle is produced: center is null,
            // radius 0 and the result false. Each arc method here checks this result before using
            // center.
            if (Math.Abs(tanTemp) < 1E-7)
            {
                center = null;
                radius = 0;
                return false;
            }
            double C = 0.5 * (1 / tanTemp - tanTemp);
            double X1 = 0.5 * (p1.x + p2.x - C * (p2.y - p1.y));
            double Y1 = 0.5 * (p1.y + p2.y + C * (p2.x - p1.x));

            radius = Math.Sqrt((X1 - p1.x) * (X1 - p1.x) + (Y1 - p1.y) * (Y1 - p1.y));
            center = new PointModel(X1, Y1, 0, 0);
            return true;
        }

        /// <summary>
        /// Half the absolute cross product of p1 − p0 and p2 − p0, so vertex order does not matter
        /// and collinear points give 0. Example: (0,0), (2,0) and (0,3) give 3.
        /// </summary>
        public static double calTriangleArea(PointModel p0,PointModel p1,PointModel p2)
        {
            return Math.Abs(0.5 * ((p1.x - p0.x) * (p2.y - p0.y) - (p1.y - p0.y) * (p2.x - p0.x)));
        }
  
        /// <summary>
        /// 分割三角形
        /// </summary>
        /// <param name="p0a">三角形第一个顶点</param>
        /// <param name="p1a">三角形第二个顶点</param>
        /// <param name="p2a">三角形第三个顶点</param>
        /// <param name="isHole"></param>
        /// <returns></returns>
        public static List<Parts> splitTriangle(PointModel p0a,PointModel p1a,PointModel p2a,double len = 10,bool isHole=false)
        {
            // Divides a triangle into Parts whose areas sum to its area A, negated when isHole is
            // true so the parts can cancel area elsewhere. A triangle with every side at most len
            // becomes a single part at its centroid. Otherwise it is cut into n strips parallel to
            // its shortest side, starting at the opposite vertex, and each strip is cut into cells
            // along its length. Both counts follow len. The vertices are handled through clone()
            // results that are renamed locally.
            double A;
            double[] d = new Double[3];
            List<Parts> tem = new List<Parts>();
            PointModel ori = new PointModel();
            ori.x = (p0a.x + p1a.x + p2a.x) / 3;
            ori.y = (p0a.y + p1a.y + p2a.y) / 3;
            int n0, n;
            PointModel p0 = p0a.clone();
            PointModel p1 = p1a.clone();
            PointModel p2 = p2a.clone();
            PointModel originalP0 = ori.clone();
            PointModel newP0a = new PointModel();
            PointModel newP1a = new PointModel();
            Parts tem0 = new Parts();
            A = Math.Abs(calTriangleArea(p0, p1, p2));
            if (isHole) A = -A;
            // Squared side lengths, each opposite the vertex with the same index: d[0] is p1–p2,
            // d[1] is p0–p2 and d[2] is p0–p1. They are compared with len² so no square root is
            // needed.
            d[0] = (p2.x - p1.x) * (p2.x - p1.x) + (p2.y - p1.y) * (p2.y - p1.y);
            d[1] = (p2.x - p0.x) * (p2.x - p0.x) + (p2.y - p0.y) * (p2.y - p0.y);
            d[2] = (p1.x - p0.x) * (p1.x - p0.x) + (p1.y - p0.y) * (p1.y - p0.y);
            if (d[0] > len * len || d[1] > len * len || d[2] > len * len)
            {
                // Each branch renames the vertices so that p1–p2 becomes the shortest side and p0
                // the vertex facing it. Example: (0,0), (10,0) and (0,10) with len 5 give d = 200,
                // 100, 100. The first branch matches, making p0 (0,10), p1 (0,0) and p2 (10,0), so
                // p1–p2 has length 10.
                if (d[2] <= d[1] && d[2] <= d[0])
                {
                    newP1a = p0;
                    p0 = p2;
                    p2 = p1;
                    p1 = newP1a;
                }
                else if (d[1] <= d[0] && d[1] <= d[2])
                {
                    newP1a = p0;
                    p0 = p1;
                    p1 = newP1a;
                }
                else
                {
                    newP1a = p1;
                    p1 = p2;
                    p2 = newP1a;
                }

                newP1a = new PointModel();
                newP0a = new PointModel();
                // True lengths after the renaming: d[0] is the shortest side p1–p2, and d[1] and
                // d[2] are the sides meeting at p0.
                d[0] = Math.Sqrt((p1.x - p2.x) * (p1.x - p2.x) + (p1.y - p2.y) * (p1.y - p2.y));
                d[1] = Math.Sqrt((p2.x - p0.x) * (p2.x - p0.x) + (p2.y - p0.y) * (p2.y - p0.y));
                d[2] = Math.Sqrt((p0.x - p1.x) * (p0.x - p1.x) + (p0.y - p1.y) * (p0.y - p1.y));
                
                // The longer side at p0 is the longest side of the triangle, and n = ⌊longest/len
                // + 1⌋ sets the strip count. In the example the longest side is √200 ≈ 14.14, so n
                // = ⌊3.83⌋ = 3.
                double secondlongLine = d[1] > d[2] ? d[1] : d[2];

                n =(int)Math.Floor(secondlongLine / len + 1);
                // The first strip is the small triangle at p0 scaled by 1/n, with a base d[0]/n
                // long. It is cut into n0 = ⌊d[0]/(n·len) + 1⌋ slices; in the example n0 = ⌊10/15
                // + 1⌋ = 1.
                n0 = (int)Math.Floor(d[0] / (n * len) + 1);
                
                for (int k0 = 0; k0 < n0; ++k0)
                {
                    newP1a.x = p0.x + (p1.x - p0.x) / n;
                    newP1a.y = p0.y + (p1.y - p0.y) / n;
                    newP0a.x = p0.x + (p2.x - p0.x) / n;
                    newP0a.y = p0.y + (p2.y - p0.y) / n;
                    tem0 = new Parts();
                    // Each slice is a triangle from p0 to one piece of the scaled base, so its
                    // centroid is (p0 + piece start + piece end)/3. The two piece ends sum to
                    // 2·newP1a plus (2·k0 + 1)/n0 of the base vector. The scaled triangle has area
                    // A/n², shared equally by the n0 slices.
                    tem0.center.x = (p0.x + newP1a.x * 2 + (2 * k0 + 1) * (newP0a.x - newP1a.x) / n0) / 3;
                    tem0.center.y = (p0.y + newP1a.y * 2 + (2 * k0 + 1) * (newP0a.y - newP1a.y) / n0) / 3;
                    tem0.area = A / (n0 * n * n);
                    tem.Add(tem0.clone());
                }

                for (int j = 1; j < n; ++j)
                {
                    // Strip j lies between fractions j/n and (j+1)/n of the way from p0, and its
                    // parallel sides are d0 and d1 long. v = (d0 + 2·d1)/(3·(d0 + d1)) places the
                    // trapezoid's centroid, as a fraction of the strip height, measured from the
                    // shorter side. Example: d[0] 10, n 3 and j 1 give d0 3.33, d1 6.67 and v ≈
                    // 0.556.
                    double d0 = d[0] * j / n;
                    double d1 = d[0] * (j + 1) / n;
                    double v = (d0 + 2 * d1) / (3 * (d1 + d0));
                    newP1a.x = p0.x + (p1.x - p0.x) * (j + v) / n;
                    newP1a.y = p0.y + (p1.y - p0.y) * (j + v) / n;
                    newP0a.x = p0.x + (p2.x - p0.x) * (j + v) / n;
                    newP0a.y = p0.y + (p2.y - p0.y) * (j + v) / n;
                    // The number of cells follows the strip's longer side: n0 =
                    // ⌊d[0]·(j+1)/(n·len) + 1⌋. The strip's area A·((j+1)² − j²)/n² = A·(2j+1)/n²
                    // is shared equally among them. In the example A is 50: strip 1 gets 2 cells
                    // of 8.33 and strip 2 gets 3 cells of 9.26, which with the first strip's 5.56
                    // sum to 50.
                    n0 = (int)Math.Floor(d[0] * (j + 1) / (n * len)+1);
                    for (int k = 0; k < n0; ++k)
                    {
                        tem0 = new Parts();
                        // Cells are spaced evenly along the line at the strip's centroid height,
                        // each at the middle of its share, (0.5 + k)/n0.
                        tem0.center.x = newP1a.x + (0.5 + k) * (newP0a.x - newP1a.x) / n0;
                        tem0.center.y = newP1a.y + (0.5 + k) * (newP0a.y - newP1a.y) / n0;
                        tem0.area = A * (2 * j + 1) / ((n0) * n * n);
                        tem.Add(tem0.clone());
                    }
                }
            }
            else
            {
                tem0 = new Parts();
                // No side exceeds len, so the whole triangle is one part at the centroid of the
                // vertices as passed in.
                tem0.center = originalP0.clone();
                tem0.area = A;
                tem.Add(tem0.clone());
            }
            return tem;
        }

        /// <summary>
        /// 判断浮点数是否相等
        /// </summary>
        /// <param name="d1"></param>
        /// <param name="d2"></param>
        /// <returns></returns>
        public static bool isEqual(double d1, double d2)
        {
            // Uses a fixed absolute tolerance of 1E-7 that does not scale with magnitude, so 1E-8
            // and 5E-8 compare equal.
            if (Math.Abs(d1 - d2) < 1E-7)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        ///<summary>
        ///判断纤维单元分类数是否不多于4类
        ///<param name="i1">
        ///</image>
        ///第一角钢筋代号
        ///<param name="i2">
        ///</image>
        ///第二角钢筋代号
        ///<param name="i3">
        ///</image>
        ///第三角钢筋代号
        ///<param name="i4">
        ///第四角钢筋代号
        ///</image>
        ///<returns>
        ///纤维单元分类数是否不多于4类
        ///</image>
        public static bool findRebarLevel(int i1, int i2, int i3, int i4)
        {
            // Counts the differing pairs among the six pairs of the four codes; the result is true
            // exactly when the codes take at most two distinct values. Examples: (1,1,1,1) gives
            // 0, (1,1,2,2) gives 4 and (1,1,1,2) gives 3, all true. (1,1,2,3) gives 5 and four
            // distinct codes give 6, both false.
            int n = 0;
            int[] group = new int[4] { i1, i2, i3, i4 };
            for(int i=0;i<group.Length;i++)
            {
                for(int j=i+1;j<group.Length;j++)
                {
                    if(group[i]!=group[j])
                    {
                        n++;
                    }
                }
            }
            return n <= 4;
        }

        ///<summary>
        ///对于主筋（角钢筋）进行排序，主筋（角钢筋）在OBAR和ABAR时返回2个排序好的钢筋种类，用于区分套筒形状
        ///<param name="i1">
        ///第一角钢筋代号
        ///<param name="i2">
        ///第二角钢筋代号
        ///<param name="i3">
        ///第三角钢筋代号
        ///<param name="i4">
        ///第四角钢筋代号
        ///<returns>
        ///排序好的2个钢筋种类
        ///</image>
        public static int[] orderbyRebarLevel(int i1, int i2, int i3, int i4)
        {
            // Takes the distinct values of the four codes plus an extra 0, sorted in descending
            // order, so the array has one entry per distinct value. Example: (3,3,2,2) gives
            // [3,2,0], and (3,3,3,3) gives [3,0]. Codes below 0 sort after the added 0.
            int[] group = (
                    from x in new int[] { i1, i2, i3, i4, 0 }.Distinct()
                    orderby x  descending
                    select x
                        ).ToArray<int>();
            // When the second entry is the added 0, the largest value is repeated in its place, so
            // (3,3,3,3) ends as [3,3].
            if (group[1] == 0)
                group[1] =group[0];
            return group;
        }

        /// <summary>
        /// 旋转坐标
        /// </summary>
        /// <param name="pointList"></param>
        /// <param name="dAngle0"></param>
        /// <returns></returns>
        public static List<PointModel> rotateCoordinate(List<PointModel> pointList, double dAngle0 = 0)
        {
            // Maps each point to x' = x·cos a + y·sin a and y' = y·cos a − x·sin a. This turns the
            // points clockwise by a radians about the origin, which gives their coordinates in
            // axes turned counterclockwise by a. Example: a = π/2 maps (1,0) to (0,−1). y' is the
            // same quantity that findMaxPoint, findMinPoint and findLength compute.
            List<PointModel> tem = new List<PointModel>();
            PointModel pTem = new PointModel();
            // For an angle under 1E-6 the caller's own list is returned, not a new one, so changes
            // to the result also change pointList.
            if (Math.Abs(dAngle0) < 1E-6)
            {
                tem = pointList;
                return tem;
            }
            else
            {
                double dSinA = Math.Sin(dAngle0);
                double dCosA = Math.Cos(dAngle0);
                for (int i = 0; i < pointList.Count; i++)
                {
                    // pTem is a single scratch point rewritten for every entry; the value added to
                    // the list is pTem.clone().
                    pTem.x = pointList[i].x * dCosA + pointList[i].y * dSinA;
                    pTem.y = pointList[i].y * dCosA - pointList[i].x * dSinA;
                    tem.Add(pTem.clone());
                }
            }
            return tem;
        }

        /// <summary>
        /// 定位钢筋标注的定位点
        /// </summary>
        /// <param name="sScheme"></param>
        /// <param name="iPosetionFlag">0左上角   1左下角    2右上角   3右下角</param>
        /// <param name="bolSteelFlag">0主筋     1ABAR     2OBAR</param>
        /// <returns></returns>
        public static PointModel findSteelTagPoint(SteelSchemeModel sScheme, int iPosetionFlag, int bolSteelFlag = 0)
        {
            // Returns the center of the bar that anchors a rebar label. Bars of steelType 0,
            // filtered by bolSteelFlag, define a bounding box. Among those whose center lies on
            // the same y as the chosen corner, the one nearest that corner wins. Returns null for
            // invalid arguments or when no bar qualifies. The result is the bar's own steelCenter
            // object, not a new point.
            PointModel[] pointArray = new PointModel[4];
            //标注线的起始点
            PointModel bottomStart = null;
            // Rejects a null scheme, an empty steel list, a corner outside 0–3 and a flag outside
            // 0–2 before any cast or lookup.
            if(sScheme==null || sScheme.steel.Count<=0 || iPosetionFlag>3 || iPosetionFlag<0 || bolSteelFlag>2 || bolSteelFlag<0)
            {
                return null;
            }
            //截面坐标范围
            double baseX = 1E+99;
            // baseX and baseY collect the minimum x and y, and minupX and mindownY the maximum x
            // and y. The ±1E+99 starting values let the first matching bar replace them.
            double baseY = 1E+99;
            double minupX = -1E+99;
            double mindownY = -1E+99;
            foreach (SteelModel b in sScheme.steel)
            {
                // Only steelType 0 entries are used, and they are cast to SteelCircleModel so
                // sbm.symbol can be read. Flag 1 keeps bars whose symbol equals the scheme's aBar
                // symbol, flag 2 keeps those matching oBar, and flag 0 keeps every type 0 bar.
                if(b.steelType==0)
                {
                    SteelCircleModel circle = b as SteelCircleModel;
                    if(bolSteelFlag==1 && !circle.sbm.symbol.Equals(sScheme.aBar.symbol))
                    {
                        continue;
                    }
                    else if(bolSteelFlag==2 && !circle.sbm.symbol.Equals(sScheme.oBar.symbol))
                    {
                        continue;
                    }
                    else
                    {
                        if (b.steelCenter.x > minupX)
                        {
                            minupX = b.steelCenter.x;
                        }

                        if (b.steelCenter.x < baseX)
                        {
                            baseX = b.steelCenter.x;
                        }

                        if (b.steelCenter.y > mindownY)
                        {
                            mindownY = b.steelCenter.y;
                        }

                        if (b.steelCenter.y < baseY)
                        {
                            baseY = b.steelCenter.y;
                        }
                    }
                    
                }
            }
            // Corners in the order of iPosetionFlag: 0 is (min x, max y), 1 is (min x, min y), 2
            // is (max x, max y) and 3 is (max x, min y). Example: bars at (0,0), (100,0), (0,200)
            // and (100,200) with position 2 give corner (100,200), and the bar there is returned
            // at distance 0.
            pointArray[0] = new PointModel(baseX, mindownY, 0, 0);
            pointArray[1] = new PointModel(baseX, baseY, 0, 0);
            pointArray[2] = new PointModel(minupX, mindownY, 0, 0);
            pointArray[3] = new PointModel(minupX, baseY, 0, 0);
            double distanceLength = 1E+99;
            foreach (SteelModel b in sScheme.steel)
            {
                if (b.steelType == 0)
                {
                    SteelCircleModel circle = b as SteelCircleModel;
                    if(bolSteelFlag==1 && !circle.sbm.symbol.Equals(sScheme.aBar.symbol))
                    {
                        continue;
                    }
                    else if(bolSteelFlag==2 && !circle.sbm.symbol.Equals(sScheme.oBar.symbol))
                    {
                        continue;
                    }
                    // A bar qualifies only when its y is within 0.001 of the corner's y, so the
                    // search runs along the top or bottom row of bars; on equal distances the
                    // first bar met is kept.
                    if(Math.Abs(b.steelCenter.y- pointArray[iPosetionFlag].y)<0.001)
                    {
                        if(b.steelCenter.distanceTo(pointArray[iPosetionFlag]) < distanceLength)
                        {
                            distanceLength = b.steelCenter.distanceTo(pointArray[iPosetionFlag]);
                            bottomStart = b.steelCenter;
                        }
                        

                    }

                }
            }
            return bottomStart;
        }
        /// <summary>
        /// 计算体单元划分节点坐标中的最大值
        /// </summary>
        /// <param name="sParts"></param>
        /// <param name="angle"></param>
        /// <param name="sp0"></param>
        /// <returns></returns>
        public static double findMaxPoint(List<Parts> sParts, double angle, Parts sp0)
        {
            // Projects each part's center to cos(angle)·y − sin(angle)·x, which is the y
            // coordinate after rotateCoordinate by the same angle, and returns the largest value.
            // An empty list returns −1E+99. Example: centers (1,2) and (3,−1) give 2 at angle 0;
            // at angle π/2 the projection is −x, so they give −1.
            double pX = -1E+99;
            PointModel p0 = new PointModel();
            foreach (Parts sp in sParts)
            {
                p0 = sp.center;
                double pLength = Math.Cos(angle) * p0.y - Math.Sin(angle) * p0.x;
                if (pLength > pX)
                {
                    pX = pLength;
                    sp0 = sp;
                }
            }

            return pX;
        }

        /// <summary>
        /// Same projection as findMaxPoint, returning the smallest value, or 1E+99 for an empty
        /// list. With the centers above it gives −1 at angle 0 and −3 at π/2.
        /// </summary>
        public static double findMinPoint(List<Parts> sParts, double angle, Parts sp0)
        {
            double pX = 1E+99;
            PointModel p0 = new PointModel();
            foreach (Parts sp in sParts)
            {
                p0 = sp.center;
                double pLength = Math.Cos(angle) * p0.y - Math.Sin(angle) * p0.x;
                if (pLength < pX)
                {
                    pX = pLength;
                    sp0 = sp;
                }
            }

            return pX;
        }

        /// <summary>
        /// 计算钢筋总坐标中的最大值
        /// </summary>
        /// <param name="sParts"></param>
        /// <param name="angle"></param>
        /// <param name="sp0"></param>
        /// <returns></returns>
        public static double findMaxPoint(List<SteelParts> sParts, double angle, SteelParts sp0)
        {
            // Same projection and maximum as the Parts overload, taken over SteelParts centers; an
            // empty list returns −1E+99.
            double pX = -1E+99;
            PointModel p0 = new PointModel();
            foreach (SteelParts sp in sParts)
            {
                p0 = sp.center;
                double pLength = Math.Cos(angle) * p0.y - Math.Sin(angle) * p0.x;
                if (pLength > pX)
                {
                    pX = pLength;
                    sp0 = sp;
                }
            }

            return pX;
        }

        /// <summary>
        /// Same projection and minimum as the Parts overload, taken over SteelParts centers; an
        /// empty list returns 1E+99.
        /// </summary>
        public static double findMinPoint(List<SteelParts> sParts, double angle, SteelParts sp0)
        {
            double pX = 1E+99;
            PointModel p0 = new PointModel();
            foreach (SteelParts sp in sParts)
            {
                p0 = sp.center;
                double pLength = Math.Cos(angle) * p0.y - Math.Sin(angle) * p0.x;
                if (pLength < pX)
                {
                    pX = pLength;
                    sp0 = sp;
                }
            }

            return pX;
        }

        /// <summary>
        /// 计算物理点坐标中的最大值
        /// </summary>
        /// <param name="pointList"></param>
        /// <param name="angle"></param>
        /// <param name="project0"></param>
        /// <returns></returns>
        public static double findMaxPoint(List<PointModel> pointList, double angle, PointModel project0)
        {
            // Same projection and maximum, taken over plain points; an empty list returns −1E+99.
            double pX = -1E+99;
            foreach (PointModel p in pointList)
            {
                double pLength = Math.Cos(angle) * p.y - Math.Sin(angle) * p.x;
                if (pLength > pX)
                {
                    pX = pLength;
                    project0 = p.clone();
                }
            }

            return pX;
        }

        /// <summary>
        /// 计算物理点坐标中的最小值
        /// </summary>
        /// <param name="pointList"></param>
        /// <param name="angle"></param>
        /// <param name="project0"></param>
        /// <returns></returns>
        public static double findMinPoint(List<PointModel> pointList, double angle, PointModel project0)
        {
            // Same projection and minimum, taken over plain points; an empty list returns 1E+99.
            double pX = 1E+99;
            foreach (PointModel p in pointList)
            {
                double pLength = Math.Cos(angle) * p.y - Math.Sin(angle) * p.x;
                if (pLength < pX)
                {
                    pX = pLength;
                    project0 = p.clone();
                }
            }

            return pX;
        }

        /// <summary>
        /// Gives, for a single point, the value that the findMaxPoint and findMinPoint overloads
        /// compare.
        /// </summary>
        public static double findLength(PointModel project0, double angle)
        {
            return Math.Cos(angle) * project0.y - Math.Sin(angle) * project0.x;
        }

        /// <summary>
        /// 判断两图形是否相交
        /// </summary>
        /// <param name="bj1"></param>
        /// <param name="bj2"></param>
        /// <returns>返回0两边界不相交,1为交叉，2为第二个图形包含第一个图形，3为第一个图形包含第二个图形</returns>
        public static int checkCross(List<PointModel> bj1, List<PointModel> bj2)
        {
            // Counts the vertices of each outline that checkInner finds inside or on the other;
            // only vertices are tested, not edge crossings. The result is 0 when neither outline
            // has a vertex in the other, 3 when every vertex of bj1 lies in bj2, 2 when every
            // vertex of bj2 lies in bj1, and 1 otherwise. The test for 3 runs first, so identical
            // outlines give 3.
            int itemp = 0;      //控制bj1内是否存在点在bj2中
            int itemp1 = 0;     //控制bj2内是否存在点在bj1中
            foreach (PointModel p in bj1)
            {
                if (checkInner(bj2, p)) { itemp++; }
            }
            foreach (PointModel p1 in bj2)
            {
                if (checkInner(bj1, p1)) { itemp1++; }
            }
            if (itemp == 0 && itemp1 == 0) { return 0; } //两边界没有重合点
            if (itemp == bj1.Count) return 3;
            if (itemp1 == bj2.Count) return 2;
            return 1;
        }

        /// <summary>
        /// 检查两组点间距离是否大于截面最小直径
        /// </summary>
        /// <param name="bj1"></param>
        /// <param name="bj2"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static bool checkLength(List<PointModel> bj1, List<PointModel> bj2, double length)
        {
            // Returns false as soon as a point of bj1 and a point of bj2 are too close, and true
            // otherwise or when either list is empty. The second test holds whenever the first
            // does, so a pair fails whenever both its x gap and its y gap are under length. With
            // length 10, gaps (8,8) are 11.3 apart and still fail.
            foreach (PointModel p in bj1)
            {
                foreach (PointModel p1 in bj2)
                {
                    if(Math.Sqrt((p1.x-p.x)*(p1.x-p.x)+(p1.y-p.y)*(p1.y-p.y))<length)
                    {
                        return false;
                    }
                    else if(Math.Abs(p1.x-p.x)<length && Math.Abs(p1.y-p.y)<length)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 检查点到线段间距离是否大于截面最小直径
        /// </summary>
        /// <param name="bj"></param>
        /// <param name="p0"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static bool checkLength(List<PointModel> bj , PointModel p0, double length)
        {
            // Returns false when p0 comes within length of the outline bj, measured as below, and
            // true otherwise or when bj has fewer than three vertices. clone() of bj[0] is
            // appended to close the outline and removed before each return, so the caller's list
            // ends with the length it started with.
            if (bj.Count() < 3)//判断截面是否有效
            {
                return true;
            }
            bj.Add(bj[0].clone());
            double A = 0;//直线方程Ax+By+C=0
            double B = 0;
            double C = 0;
            double L1 = 0;//被检查点到直线起点的距离
            double L2 = 0;//被检查点到直线终点的距离
            double L3 = 0;//被检查点到直线的距离
            double xmax=0;//直线包络
            double xmin=0;
            double ymax = 0;
            double ymin = 0;
            double length1 = 0;//返回的最小长度
            PointModel pCheck1 = new PointModel();
            PointModel pCheck2 = new PointModel();
            // A count of 5 here means four vertices were given. Such an outline is treated as a
            // circle: the center is the midpoint of bj[0] and bj[2], the radius R is half their x
            // distance, and no edge is tested. Example: (0,0), (10,0), (10,10) and (0,10) give
            // center (5,5) and R 5; p0 (20,5) is 15 from the center, so the clearance is 10.
            if (bj.Count() == 5)//矩形时单独处理
            {
                PointModel pCentre = new PointModel();
                pCentre.x = bj[0].x / 2 + bj[2].x / 2;
                pCentre.y = bj[0].y / 2 + bj[2].y / 2;
                double R = Math.Abs(bj[0].x / 2 - bj[2].x / 2);
                length1 = Math.Sqrt((pCentre.x - p0.x) * (pCentre.x - p0.x) + (pCentre.y - p0.y) * (pCentre.y - p0.y)) - R;
                if(length1<length)//点在矩形的包络圆之内时直接返回
                {
                    bj.RemoveAt(bj.Count - 1);
                    return false;
                }
            }
            else
            {
                // Other outlines are tested edge by edge; A, B and C describe the edge's line Ax +
                // By + C = 0.
                for (int i = 0; i < bj.Count - 1; i++)
                {
                    pCheck1 = bj[i];
                    pCheck2 = bj[i + 1];
                    A = pCheck1.y - pCheck2.y;
                    B = pCheck2.x - pCheck1.x;
                    C = pCheck1.x * pCheck2.y - pCheck2.x * pCheck1.y;
                    L1 = Math.Sqrt((p0.x - pCheck1.x) * (p0.x - pCheck1.x) + (p0.y - pCheck1.y) * (p0.y - pCheck1.y));
                    L2 = Math.Sqrt((p0.x - pCheck2.x) * (p0.x - pCheck2.x) + (p0.y - pCheck2.y) * (p0.y - pCheck2.y));
                    // xmax and ymax receive the smaller coordinate of the edge, and xmin and ymin
                    // the larger, so the test below asks whether p0 lies strictly within the
                    // edge's x span or its y span.
                    xmax = pCheck2.x >= pCheck1.x ? pCheck1.x : pCheck2.x;
                    xmin = pCheck2.x >= pCheck1.x ? pCheck2.x : pCheck1.x;
                    ymax = pCheck2.y >= pCheck1.y ? pCheck1.y : pCheck2.y;
                    ymin = pCheck2.y >= pCheck1.y ? pCheck2.y : pCheck1.y;
                    // Within either span the perpendicular distance to the line is used; otherwise
                    // the nearer end point is used. Example: edge (0,0)–(10,0) and p0 (5,3) give A
                    // 0, B 10, C 0 and a distance of 30/10 = 3.
                    if ((p0.x > xmax && p0.x < xmin) || (p0.y > ymax && p0.y < ymin))//经过点在直线的垂线交点位于顶点区间内
                    {
                        L3 = Math.Abs(A * p0.x + B * p0.y + C) / Math.Sqrt(A * A + B * B);
                    }
                    else
                    {
                        L3 = L2 >= L1 ? L1 : L2;//选择较小的距离作为检查值
                    }
                    if (L3 < length)
                    {
                        bj.RemoveAt(bj.Count - 1);
                        return false;
                    }
                }
            }
            bj.RemoveAt(bj.Count - 1);
            return true;
        }
        /// <summary>
        /// 检查截面层与层的间距是否大于length
        /// </summary>
        /// <param name="stm"></param>
        /// <param name="sem"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static bool checkProLayerThick(List<SteelModel> stm, SectionModel sem, double length)//求两个多边形之间的最小距离（两多边形不相交）
        {
            // Returns false when any steel shape in stm comes closer than length to the section,
            // by the measures below; shapes are checked one by one, and the first failure returns.
            // The section's point list is closed by appending clone() of its first vertex, which
            // is removed before each return. Which tests apply depends on the shape's steelType
            // and the section's borderType, and one shape can go through several of them.
            GeometryModel gl = sem.getGeometry(sem);
            // getPointList is called before pointList is read, here on the section and below on
            // each steel shape.
            gl.getPointList();
            double A = 0;//某边的直线方程
            double B = 0;
            double C = 0;
            gl.pointList.Add(gl.pointList.First().clone());
            double L1 = 0;//距离
            double L2 = 0;
            double xmax = 0;//某边矩形范围
            double xmin = 0;
            double ymax = 0;
            double ymin = 0;
            GeometryModel gl0;
            for (int i =0; i<stm.Count;i++)
            {
                gl0 = stm[i].getGeometry(stm[i]);
                gl0.getPointList();
                PointModel start = new PointModel();//直线的起点
                PointModel end = new PointModel();
                // steelType 1 shapes are read as circles: the center is the midpoint of point 0
                // and point 2, and the radius is half their x distance. Against a SectionC or
                // Polygon border, each section edge gets the same edge-distance rule as
                // checkLength, minus the radius, which gives the gap between circle and edge.
                if (stm[i].steelType==1)//混凝土对截面最外侧的约束
                {
                    if(sem.borderType == BorderType.SectionC || sem.borderType == BorderType.Polygon)
                    {
                        PointModel pCentre = new PointModel();
                        pCentre.x = gl0.pointList[0].x / 2 + gl0.pointList[2].x / 2;
                        pCentre.y = gl0.pointList[0].y / 2 + gl0.pointList[2].y / 2;
                        double R = Math.Abs(gl0.pointList[0].x / 2 - gl0.pointList[2].x / 2);
                        for (int j = 0; j < gl.pointList.Count - 1; j++)
                        {
                            start = gl.pointList[j];
                            end = gl.pointList[j + 1];
                            A = start.y - end.y;
                            B = end.x - start.x;
                            C = start.x * end.y - end.x * start.y;
                            L1 = Math.Sqrt((pCentre.x - start.x) * (pCentre.x - start.x) + (pCentre.y - start.y) * (pCentre.y - start.y)) - R;
                            L2 = Math.Sqrt((pCentre.x - end.x) * (pCentre.x - end.x) + (pCentre.y - end.y) * (pCentre.y - end.y)) - R;
                            xmax = end.x >= start.x ? start.x : end.x;
                            xmin = end.x >= start.x ? end.x : start.x;
                            ymax = end.y >= start.y ? start.y : end.y;
                            ymin = end.y >= start.y ? end.y : start.y;
                            if ((pCentre.x > xmax && pCentre.x < xmin) || (pCentre.y > ymax && pCentre.y < ymin))//经过点在直线的垂线交点位于顶点区间内
                            {
                                L1 = Math.Abs(A * pCentre.x + B * pCentre.y + C) / Math.Sqrt(A * A + B * B) - R;
                            }
                            else
                            {
                                L1 = L2 >= L1 ? L1 : L2;//选择较小的距离作为检查值
                            }
                        
                            if (L1 < length)
                            {
                                gl.pointList.RemoveAt(gl.pointList.Count - 1);
                                return false;
                            }
                        }
                    }
                }
                // Other shapes test each of their vertices against the full line through each
                // section edge, with no end-point limit.
                if (stm[i].steelType!=1)
                {
                    for (int j = 0; j < gl.pointList.Count-1; j++)
                    {
                        start = gl.pointList[j];
                        end= gl.pointList[j + 1];
                        A = start.y - end.y;
                        B = end.x -start.x;
                        C = start.x * end.y - end.x * start.y;
                        PointModel pCheck1 = new PointModel();
                        for (int flag = 0; flag < gl0.pointList.Count; flag++)
                        {
                            pCheck1 = gl0.pointList[flag];
                            L1 = Math.Abs(A * pCheck1.x + B * pCheck1.y + C) / Math.Sqrt(A * A + B * B);
                            if (L1 < length)
                            {
                                gl.pointList.RemoveAt(gl.pointList.Count - 1);
                                return false;
                            }
                        }
                    }
                }
                // A CircleSectionC section is read as a circle in the same way, and L1 = section
                // radius − steel radius − center distance is the gap left inside it. Example: a
                // section radius of 100, a steel radius of 10 and centers 60 apart leave 30. This
                // test and the next apply whatever the steelType.
                if(sem.borderType == BorderType.CircleSectionC)
                {
                    start = new PointModel();
                    end = new PointModel();
                    start.x = gl0.pointList[0].x / 2 + gl0.pointList[2].x / 2;
                    start.y = gl0.pointList[0].y / 2 + gl0.pointList[2].y / 2;
                    end.x = gl.pointList[0].x / 2 + gl.pointList[2].x / 2;
                    end.y = gl.pointList[0].y / 2 + gl.pointList[2].y / 2;
                    double R1 = Math.Abs(gl0.pointList[0].x / 2 - gl0.pointList[2].x / 2);
                    L1 = Math.Abs(gl.pointList[0].x / 2 - gl.pointList[2].x / 2)-R1-Math.Sqrt((start.x - end.x) * (start.x - end.x) + (start.y - end.y) * (start.y - end.y));
                    if (L1 < length)
                    {
                        gl.pointList.RemoveAt(gl.pointList.Count - 1);
                        return false;
                    }
                }
                // For these circular borders, each vertex of the steel shape is checked by how far
                // it sits inside the section circle: the radius minus the vertex's distance from
                // the center.
                if (sem.borderType == BorderType.CircleSectionCr || sem.borderType == BorderType.CircleSectionI || sem.borderType == BorderType.CircleSectionR)
                {
                    end = new PointModel();
                    end.x = gl.pointList[0].x / 2 + gl.pointList[2].x / 2;
                    end.y = gl.pointList[0].y / 2 + gl.pointList[2].y / 2;
                    double R1 = Math.Abs(gl.pointList[0].x / 2 - gl.pointList[2].x / 2);
                    for (int flag = 0; flag < gl0.pointList.Count;flag++ )
                    {
                        start = gl0.pointList[flag];
                        L1 = R1 - Math.Sqrt((start.x - end.x) * (start.x - end.x) + (start.y - end.y) * (start.y - end.y));
                        if (L1 < length)
                        {
                            gl.pointList.RemoveAt(gl.pointList.Count - 1);
                            return false;
                        }
                    }
                }
            }
            gl.pointList.RemoveAt(gl.pointList.Count - 1);
            return true;
        }
        
        /// <summary>
        /// Returns false when two steel shapes are closer than length. Pairs where neither is type
        /// 0 or 1 test stm1's vertices against stm2's edges. Two type 1 shapes compare as circles.
        /// A type 1 shape paired with another type tests the circle against the other's edges. A
        /// pair where neither is type 1 and one is type 0 matches no branch and returns true.
        /// </summary>
        public static bool checkSecSteelDist(SteelModel stm1, SteelModel stm2, double length)
        {
            GeometryModel gl1 = new GeometryModel();
            GeometryModel gl2 = new GeometryModel();
            PointModel p1 = new PointModel();
            PointModel p2 = new PointModel();
            gl1 = stm1.getGeometry(stm1);
            gl1.getPointList();
            gl2 = stm2.getGeometry(stm2);
            gl2.getPointList();
            gl2.pointList.Add(gl2.pointList.First().clone());
            double A = 0;
            double B = 0;
            double C = 0;
            double L1 = 0;
            double L2 = 0;
            double L3 = 0;
            double xmax = 0;
            double xmin = 0;
            double ymax = 0;
            double ymin = 0;
            // Only stm1's vertices are tested against stm2's closed edges, using the same
            // segment-distance rule as checkLength.
            if (stm1.steelType != 0 && stm1.steelType != 1 && stm2.steelType != 0 && stm2.steelType != 1)
            {
                for (int i = 0; i < gl1.pointList.Count; i++)
                {
                    PointModel pCheck = new PointModel();
                    pCheck = gl1.pointList[i];
                    for (int j = 0; j < gl2.pointList.Count - 1; j++)
                    {
                        p1 = gl2.pointList[j];
                        p2 = gl2.pointList[j + 1];
                        A = p1.y - p2.y;
                        B = p2.x - p1.x;
                        C = p1.x * p2.y - p2.x * p1.y;
                        L1 = Math.Sqrt((pCheck.x - p1.x) * (pCheck.x - p1.x) + (pCheck.y - p1.y) * (pCheck.y - p1.y));
                        L2 = Math.Sqrt((pCheck.x - p2.x) * (pCheck.x - p2.x) + (pCheck.y - p2.y) * (pCheck.y - p2.y));
                        xmax = p2.x >= p1.x ? p1.x : p2.x;
                        xmin = p2.x >= p1.x ? p2.x : p1.x;
                        ymax = p2.y >= p1.y ? p1.y : p2.y;
                        ymin = p2.y >= p1.y ? p2.y : p1.y;
                        if ((pCheck.x > xmax && pCheck.x < xmin) || (pCheck.y > ymax && pCheck.y < ymin))//经过点在直线的垂线交点位于顶点区间内
                        {
                            L3 = Math.Abs(A * pCheck.x + B * pCheck.y + C) / Math.Sqrt(A * A + B * B);
                        }
                        else
                        {
                            L3 = L2 >= L1 ? L1 : L2;//选择较小的距离作为检查值
                        }
                        if (L3 < length)
                        {
                            gl2.pointList.RemoveAt(gl2.pointList.Count - 1);
                            return false;
                        }
                    }
                }
            }
            // Circle gap: the distance between centers minus both radii. Example: centers 30 apart
            // with radii 10 and 8 leave 12.
            if (stm1.steelType == 1 &&  stm2.steelType == 1)
            {
                double R1, R2;
                R1 = Math.Abs(gl1.pointList[0].x / 2 - gl1.pointList[2].x / 2);
                R2 = Math.Abs(gl2.pointList[0].x / 2 - gl2.pointList[2].x / 2);
                p1.x = gl1.pointList[0].x / 2 + gl1.pointList[2].x / 2;
                p1.y = gl1.pointList[0].y / 2 + gl1.pointList[2].y / 2;
                p2.x = gl2.pointList[0].x / 2 + gl2.pointList[2].x / 2;
                p2.y = gl2.pointList[0].y / 2 + gl2.pointList[2].y / 2;
                L3 = Math.Sqrt((p1.x - p2.x) * (p1.x - p2.x) + (p1.y - p2.y) * (p1.y - p2.y)) - R1 - R2;
                if (L3 < length)
                {
                    gl2.pointList.RemoveAt(gl2.pointList.Count - 1);
                    return false;
                }
            }
            // stm1's circle is tested against each edge of stm2's closed outline; the clearance is
            // the edge distance minus R1.
            if (stm1.steelType == 1 && stm2.steelType != 1)
            {
                double R1;
                PointModel pCentral = new PointModel();
                R1 = Math.Abs(gl1.pointList[0].x / 2 - gl1.pointList[2].x / 2);
                pCentral.x = gl1.pointList[0].x / 2 + gl1.pointList[2].x / 2;
                pCentral.y = gl1.pointList[0].y / 2 + gl1.pointList[2].y / 2;
                for (int j = 0; j < gl2.pointList.Count - 1; j++)
                {
                    p1 = gl2.pointList[j];
                    p2 = gl2.pointList[j + 1];
                    A = p1.y - p2.y;
                    B = p2.x - p1.x;
                    C = p1.x * p2.y - p2.x * p1.y;
                    L1 = Math.Sqrt((pCentral.x - p1.x) * (pCentral.x - p1.x) + (pCentral.y - p1.y) * (pCentral.y - p1.y)) - R1;
                    L2 = Math.Sqrt((pCentral.x - p2.x) * (pCentral.x - p2.x) + (pCentral.y - p2.y) * (pCentral.y - p2.y)) - R1;
                    xmax = p2.x >= p1.x ? p1.x : p2.x;
                    xmin = p2.x >= p1.x ? p2.x : p1.x;
                    ymax = p2.y >= p1.y ? p1.y : p2.y;
                    ymin = p2.y >= p1.y ? p2.y : p1.y;
                    if ((pCentral.x > xmax && pCentral.x < xmin) || (pCentral.y > ymax && pCentral.y < ymin))//经过点在直线的垂线交点位于顶点区间内
                    {
                        L3 = Math.Abs(A * pCentral.x + B * pCentral.y + C) / Math.Sqrt(A * A + B * B) - R1;
                    }
                    else
                    {
                        L3 = L2 >= L1 ? L1 : L2;//选择较小的距离作为检查值
                    }

                    if (L3 < length)
                    {
                        gl2.pointList.RemoveAt(gl2.pointList.Count - 1);
                        return false;
                    }
                }
            }
            // Here the circle belongs to stm2 and stm1's outline needs closing, so gl2's closing
            // point is removed first and gl1 is closed instead. On success gl1's extra point is
            // removed and gl2's is added back, so the RemoveAt after this block still leaves gl2
            // with its original count.
            if (stm1.steelType != 1 && stm2.steelType == 1)
            {
                gl2.pointList.RemoveAt(gl2.pointList.Count - 1);
                gl1.pointList.Add(gl1.pointList.First().clone());
                double R;
                PointModel pCentral = new PointModel();
                R = Math.Abs(gl2.pointList[0].x / 2 - gl2.pointList[2].x / 2);
                pCentral.x = gl2.pointList[0].x / 2 + gl2.pointList[2].x / 2;
                pCentral.y = gl2.pointList[0].y / 2 + gl2.pointList[2].y / 2;
                for (int j = 0; j < gl1.pointList.Count - 1; j++)
                {
                    p1 = gl1.pointList[j];
                    p2 = gl1.pointList[j + 1];
                    A = p1.y - p2.y;
                    B = p2.x - p1.x;
                    C = p1.x * p2.y - p2.x * p1.y;
                    L1 = Math.Sqrt((pCentral.x - p1.x) * (pCentral.x - p1.x) + (pCentral.y - p1.y) * (pCentral.y - p1.y)) - R;
                    L2 = Math.Sqrt((pCentral.x - p2.x) * (pCentral.x - p2.x) + (pCentral.y - p2.y) * (pCentral.y - p2.y)) - R;
                    xmax = p2.x >= p1.x ? p1.x : p2.x;
                    xmin = p2.x >= p1.x ? p2.x : p1.x;
                    ymax = p2.y >= p1.y ? p1.y : p2.y;
                    ymin = p2.y >= p1.y ? p2.y : p1.y;
                    if ((pCentral.x > xmax && pCentral.x < xmin) || (pCentral.y > ymax && pCentral.y < ymin))//经过点在直线的垂线交点位于顶点区间内
                    {
                        L3 = Math.Abs(A * pCentral.x + B * pCentral.y + C) / Math.Sqrt(A * A + B * B) - R;
                    }
                    else
                    {
                        L3 = L2 >= L1 ? L1 : L2;//选择较小的距离作为检查值
                    }

                    if (L3 < length)
                    {
                        gl1.pointList.RemoveAt(gl1.pointList.Count - 1);
                        return false;
                    }
                }
                gl1.pointList.RemoveAt(gl1.pointList.Count - 1);
                gl2.pointList.Add(gl2.pointList.First().clone());
            }
            gl2.pointList.RemoveAt(gl2.pointList.Count - 1);
            return true;
        }
        /// <summary>
        /// Returns false when any vertex of bj0 is closer than length to an edge of bj1, using the
        /// same segment rule as checkLength. Only bj0's vertices are tested against bj1's edges, so
        /// swapping the arguments can change the result. bj1 is closed with clone() of its first
        /// point, which is removed before each return.
        /// </summary>
        public static bool checkPolygonDist(List<PointModel> bj0, List<PointModel> bj1, double length)
        {
            int i;
            double A = 0;
            double B = 0;
            double C = 0;
            double L1 = 0;
            double L2 = 0;
            double L3 = 0;
            double xmax = 0;
            double xmin = 0;
            double ymax = 0;
            double ymin = 0;
            PointModel start = new PointModel();
            PointModel end = new PointModel();
            bj1.Add(bj1.First().clone());
            for (i = 0; i < bj0.Count; i++)
            {
                PointModel pCheck = new PointModel();
                pCheck = bj0[i];
                for (int j = 0; j < bj1.Count - 1; j++)
                {
                    start = bj1[j];
                    end = bj1[j + 1];
                    A = start.y - end.y;
                    B = end.x - start.x;
                    C = start.x * end.y - end.x * start.y;
                    L1 = Math.Sqrt((pCheck.x - start.x) * (pCheck.x - start.x) + (pCheck.y - start.y) * (pCheck.y - start.y));
                    L2 = Math.Sqrt((pCheck.x - end.x) * (pCheck.x - end.x) + (pCheck.y - end.y) * (pCheck.y - end.y));
                    xmax = end.x >= start.x ? start.x : end.x;
                    xmin = end.x >= start.x ? end.x : start.x;
                    ymax = end.y >= start.y ? start.y : end.y;
                    ymin = end.y >= start.y ? end.y : start.y;
                    if ((pCheck.x > xmax && pCheck.x < xmin) || (pCheck.y > ymax && pCheck.y < ymin))//经过点在直线的垂线交点位于顶点区间内
                    {
                        L3 = Math.Abs(A * pCheck.x + B * pCheck.y + C) / Math.Sqrt(A * A + B * B);
                    }
                    else
                    {
                        L3 = L2 >= L1 ? L1 : L2;//选择较小的距离作为检查值
                    }

                    if (L3 < length)
                    {
                        bj1.RemoveAt(bj1.Count - 1);
                        return false;
                    }
                }

            }
            bj1.RemoveAt(bj1.Count - 1);
            return true;
        }
        /// <summary>
        /// 检查点是否在三角形之内
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <param name="project0"></param>
        /// <returns></returns>
        public static bool checkTriInner(PointModel p0,PointModel p1,PointModel p2,PointModel project0)
        {
            // Builds a three-vertex list from clone() of each corner and hands it to checkInner,
            // which shifts the points of that list in place while it works. A point on an edge
            // counts as inside.
            return checkInner(new List<PointModel>() { p0.clone(), p1.clone(), p2.clone() }, project0);
        }

        /// <summary>
        /// 判断点是否在多边形内部
        /// </summary>
        /// <param name="bj">图形</param>
        /// <param name="p0">检测点</param>
        /// <returns></returns>
        public static bool checkInner(List<PointModel> bj, PointModel p0)
        {
            // Tests point-in-polygon by winding number. The vertices are moved so that p0 is at
            // the origin, then each edge's move between quadrants is summed in quarter turns.
            // After the loop the sum is four times the number of turns around p0, and a magnitude
            // of 2 or more means inside. A point on an edge counts as inside, and outlines with
            // fewer than three vertices give false at once. The bj points themselves are shifted
            // and shifted back, z included.
            bool bolInner = false;//判断为true则在图形内部
            double dis;
            int sumStep;

            PointModel m_pointA = new PointModel();
            PointModel m_pointB = new PointModel();
            if (bj.Count < 3)
            {
                return bolInner;
            }
            sumStep = 0;//判断区域

            for (int i = 0; i < bj.Count; i++)
            {
                bj[i].x -= p0.x;
                bj[i].y -= p0.y;
                bj[i].z -= p0.z;
            }

            for (int i = 0; i < bj.Count; i++)
            {
                m_pointA = bj[i];
                if (i == bj.Count - 1)
                {
                    m_pointB = bj[0];
                }
                else
                {
                    m_pointB = bj[i + 1];
                }

                // dis is the cross product of the two shifted vertices. When it is near zero and
                // the x and y products are not positive, the origin lies between A and B, so p0 is
                // on that edge and the result is true. break only leaves this loop, so the points
                // are still shifted back below.
                dis = m_pointA.x * m_pointB.y - m_pointA.y * m_pointB.x;
                if (Math.Abs(dis) < 1E-8 && m_pointA.x * m_pointB.x <= 0
                    && m_pointA.y * m_pointB.y <= 0)
                {
                    bolInner = true;
                    break;
                }
                // Quadrants are numbered counterclockwise: 1 for x ≥ 0, y ≥ 0; 2 for x < 0, y ≥ 0;
                // 3 for x < 0, y < 0; and 4 for x ≥ 0, y < 0.
                int disA = m_pointA.x >= 0 ? m_pointA.y >= 0 ? 1 : 4 : m_pointA.y >= 0 ? 2 : 3;
                int disB = m_pointB.x >= 0 ? m_pointB.y >= 0 ? 1 : 4 : m_pointB.y >= 0 ? 2 : 3;
                // Moving to the next quadrant counterclockwise adds 1, with 4 wrapping to 1, and
                // moving back subtracts 1. Jumping to the opposite quadrant counts 2, with the
                // sign of dis telling which way the edge passes the origin; staying in one
                // quadrant adds 0. Example: the square (1,1), (−1,1), (−1,−1), (1,−1) around p0
                // (0,0) steps 1→2→3→4→1 and sums to 4, so p0 is inside.
                if (disB == disA % 4 + 1)
                {
                    sumStep = sumStep + 1;
                }
                else if (disA == disB % 4 + 1)
                {
                    sumStep = sumStep - 1;
                }
                else if (disA == (disB + 1) % 4 + 1)
                {
                    if (dis > 0)
                    {
                        sumStep = sumStep + 2;
                    }
                    else
                    {
                        sumStep = sumStep - 2;
                    }
                }
            }

            if (Math.Abs(sumStep) >= 2)
            {
                bolInner = true;
            }

            for (int i = 0; i < bj.Count; i++)
            {
                bj[i].x += p0.x;
                bj[i].y += p0.y;
                bj[i].z += p0.z;
            }
            return bolInner;
        }

        /// <summary>
        /// 快速排序
        /// </summary>
        /// <param name="xList"></param>
        /// <param name="yList"></param>
        /// <param name="low"></param>
        /// <param name="high"></param>
        public static void quickSort(List<double> xList, List<double> yList, int low, int high)
        {
            // Sorts xList in ascending order over the inclusive index range low to high, in place,
            // moving each yList entry with its x so the pairs stay together. The first element is
            // the pivot; the two scans fill the hole it leaves from the right end and the left end
            // until they meet. The pivot then goes into the last hole, and each side is sorted
            // recursively. yList must have at least high + 1 entries.
            if (low >= high)
            {
                return;
            }
            int first = low;
            int last = high;
            double fistX = xList[first];
            double fistY = yList[first];
            while (first < last)
            {
                while (first < last && xList[last] >= fistX)
                {
                    --last;
                }
                xList[first] = xList[last];
                yList[first] = yList[last];
                while (first < last && xList[first] <= fistX)
                {
                    ++first;
                }
                xList[last] = xList[first];
                yList[last] = yList[first];
            }
            xList[first] = fistX;
            yList[first] = fistY;
            quickSort(xList, yList, low, first - 1);
            quickSort(xList, yList, last + 1, high);
        }

        /// <summary>
        /// 查找插入的值，没有则进行线性插入
        /// </summary>
        /// <param name="y"></param>
        /// <param name="x"></param>
        /// <param name="xList"></param>
        /// <param name="yList"></param>
        /// <returns></returns>
        public static bool getYByX(out double y, double x, List<double> xList, List<double> yList)
        {
            // Looks up y for x in a table given as parallel x and y lists, using only as many
            // pairs as the shorter list holds. The lists are sorted in place through quickSort, so
            // their order changes for the caller. Returns true with an exact or interpolated y.
            // Returns false, with y left at −1E+99, when the table is empty or x lies outside its
            // range.
            y = -1E+99;
            int iMax = 0;
            if (xList.Count <= yList.Count)
            {
                iMax = xList.Count;
            }
            else
            {
                iMax = yList.Count;
            }
            if (iMax <= 0)
            {
                return false;
            }
            quickSort(xList, yList, 0, iMax - 1);

            int xLeft = 0;
            int xRight = iMax - 1;
            while (xLeft <= xRight)
            {
                int temPos = (xLeft + xRight) / 2;
                // x matches an entry when they differ by at most 1e-12 times the larger magnitude;
                // when both are 0 the tolerance is 0 and exact equality still matches.
                if (Math.Abs(x - xList[temPos]) <= 1e-12 * (Math.Abs(x) > Math.Abs(xList[temPos]) ? Math.Abs(x) : Math.Abs(xList[temPos])))
                {//精度保护   
                    y = yList[temPos];
                    return true;
                }
                else if (x < xList[temPos])
                {
                    xRight = temPos - 1;
                }
                else
                {
                    xLeft = temPos + 1;
                }
            }
            // When the search ends without a match, xRight is one below xLeft, and the two bracket
            // x. xRight < 0 means x is below the smallest entry, and xLeft ≥ iMax means it is
            // above the largest.
            if (xRight < 0 || xLeft >= iMax)
            {//超出范围
                return false;
            }
            //线性插值
            if (Math.Abs(xList[xRight] - xList[xLeft]) < 1e-12 * Math.Abs(xList[xLeft]))
            {//精度保护
                // If the two bracketing x values coincide to within 1e-12 of xList[xLeft], the
                // upper entry's y is returned instead of dividing by a near-zero gap.
                y = yList[xLeft];
                return true;
            }
            // Straight-line interpolation between the bracketing entries. Example: x values 0, 10,
            // 20 with y values 0, 100, 400 and x 15 end with xRight 1 and xLeft 2, giving 400 +
            // (15 − 20)·(100 − 400)/(10 − 20) = 250.
            y = yList[xLeft] + (x - xList[xLeft]) * (yList[xRight] - yList[xLeft]) / (xList[xRight] - xList[xLeft]);
            return true;
        }
    }
}
