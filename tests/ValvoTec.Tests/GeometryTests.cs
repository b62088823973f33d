using System;
using System.Linq;
using Xunit;

namespace ValvoTec.Tests
{
    /// <summary>
    /// Outline points, area and centroid of the section shapes, and the fibre and strip splits that
    /// must give the same area and centroid (SectionModel.split warns when they do not).
    /// </summary>
    public class GeometryTests
    {
        private static void Near(double expected, double actual, double tolerance = 1e-6)
        {
            Assert.InRange(actual, expected - tolerance, expected + tolerance);
        }

        private static void Outline(GeometryModel g, params double[] xy)
        {
            Assert.Equal(xy.Length / 2, g.pointList.Count);
            for (int i = 0; i < g.pointList.Count; i++)
            {
                Near(xy[2 * i], g.pointList[i].x);
                Near(xy[2 * i + 1], g.pointList[i].y);
            }
        }

        [Fact]
        public void RectangleIsCentredOnItsCentre()
        {
            var r = new RectangleModel(400, 600) { geometryCenter = new PointModel(50, -20) };
            Near(240000, r.calArea());
            Near(50, r.wc.x);
            Near(-20, r.wc.y);
            Outline(r, 250, 280, -150, 280, -150, -320, 250, -320);
        }

        [Fact]
        public void CircleAreaIsExactAndOutlineLiesOnTheRadius()
        {
            var c = new CircleModel(300) { geometryCenter = new PointModel(10, 20) };
            Near(Math.PI * 300 * 300, c.calArea());
            PointModel wc = c.calwc();
            Near(10, wc.x);
            Near(20, wc.y);
            Assert.Equal(8, c.pointList.Count);
            Assert.All(c.pointList, p => Near(300, Math.Sqrt((p.x - 10) * (p.x - 10) + (p.y - 20) * (p.y - 20))));
            Near(320, c.pointList[0].y);
        }

        [Fact]
        public void TshapeAndItsQuarterTurn()
        {
            // Flange 1300 x 300 centred at x = (600 - 400) / 2 = 100, web 300 x 500 centred at y = -400.
            var t = new TshapedModel { lfwidth = 400, rfwidth = 600 };
            Near(540000, t.calArea());
            Near(390000.0 * 100 / 540000, t.wc.x);
            Near(150000.0 * -400 / 540000, t.wc.y);
            Outline(t, 750, 150, -550, 150, -550, -150, -150, -150, -150, -650, 150, -650, 150, -150, 750, -150);

            // geometryAngle 1 turns the section a quarter counter-clockwise: (x, y) -> (-y, x).
            t.geometryAngle = 1;
            Near(540000, t.calArea());
            Near(-150000.0 * -400 / 540000, t.wc.x);
            Near(390000.0 * 100 / 540000, t.wc.y);
            Near(-150, t.pointList[0].x);
            Near(750, t.pointList[0].y);
        }

        [Fact]
        public void LshapeOutlineStartsAtTheTopOfTheLeg()
        {
            // Leg 200 x 700 centred at (0, 250), band 500 x 200 centred at (350, 0).
            var l = new LshapedModel();
            Near(240000, l.calArea());
            Near(100000.0 * 350 / 240000, l.wc.x);
            Near(140000.0 * 250 / 240000, l.wc.y);
            Outline(l, 100, 600, -100, 600, -100, -100, 600, -100, 600, 100, 100, 100);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TaggedDrawLeavesTheTurnedOutline(bool zShape)
        {
            GeometryModel l = zShape ? (GeometryModel)new ZshapedModel { geometryAngle = 1 } : new LshapedModel { geometryAngle = 1 };
            l.getPointList();
            var before = l.pointList.Select(p => p.clone()).ToList();
            using (var bmp = new System.Drawing.Bitmap(400, 400))
            using (var g = System.Drawing.Graphics.FromImage(bmp))
            {
                l.show(g, true);
            }
            Outline(l, before.SelectMany(p => new[] { p.x, p.y }).ToArray());
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void PolygonKeepsItsVerticesInEitherWinding(bool counterClockwise)
        {
            // Trapezoid with bases 400 and 200, height 300: centroid y = h(b1 + 2b2) / (3(b1 + b2)).
            var p = new PolygonModel();
            double[] xy = { 0, 0, 400, 0, 300, 300, 100, 300 };
            for (int i = 0; i < 4; i++)
            {
                int k = counterClockwise ? i : 3 - i;
                p.pointList.Add(new PointModel(xy[2 * k], xy[2 * k + 1]));
            }
            Near(90000, p.calArea());
            Near(200, p.wc.x);
            Near(300.0 * (400 + 400) / (3 * 600), p.wc.y);
            Assert.Equal(4, p.pointList.Count);
        }

        /// <summary>
        /// A 200 x 200 square whose top edge is an arc of the given sweep (degrees) on the 200 chord.
        /// As the DXF import stores it (bulge = -4 atan(dxf bulge)), a negative bulge bulges outward
        /// in a counter-clockwise list and a positive one in a clockwise list. The segment is added
        /// when it bulges out and cut away when it bulges in, whatever the sweep.
        /// </summary>
        [Theory]
        [InlineData(true, -90)]
        [InlineData(true, 90)]
        [InlineData(false, 180)]
        [InlineData(false, -180)]
        public void ArcEdgeAddsOrCutsItsSegment(bool counterClockwise, double bulge)
        {
            var p = new PolygonModel();
            if (counterClockwise)
            {
                p.pointList.Add(new PointModel(-100, -100));
                p.pointList.Add(new PointModel(100, -100));
                p.pointList.Add(new PointModel(100, 100, 0, bulge));
                p.pointList.Add(new PointModel(-100, 100));
            }
            else
            {
                p.pointList.Add(new PointModel(-100, -100));
                p.pointList.Add(new PointModel(-100, 100, 0, bulge));
                p.pointList.Add(new PointModel(100, 100));
                p.pointList.Add(new PointModel(100, -100));
            }
            double theta = Math.Abs(bulge) * Math.PI / 180, r = 100 / Math.Sin(theta / 2);
            double segment = r * r / 2 * (theta - Math.Sin(theta));
            double rise = 4 * r * Math.Pow(Math.Sin(theta / 2), 3) / (3 * (theta - Math.Sin(theta))) - r * Math.Cos(theta / 2);
            double sign = (bulge < 0) == counterClockwise ? 1 : -1;
            double area = 40000 + sign * segment;

            Near(area, p.calArea(), 1e-3);
            Near(sign * segment * (100 + sign * rise) / area, p.wc.y, 1e-3);
            PointModel max = new PointModel(), min = new PointModel();
            p.findRect(max, min);
            Near(sign > 0 ? 100 + r * (1 - Math.Cos(theta / 2)) : 100, max.y, 0.5);
        }

        [Fact]
        public void ArcEdgeOfASquareAboveTheAxisAddsItsSegment()
        {
            // The square of ArcEdgeAddsOrCutsItsSegment moved up by 100: the outward 90-degree arc
            // (centre (0, 100), inside) is added as before.
            var p = new PolygonModel();
            p.pointList.Add(new PointModel(-100, 0));
            p.pointList.Add(new PointModel(100, 0));
            p.pointList.Add(new PointModel(100, 200, 0, -90));
            p.pointList.Add(new PointModel(-100, 200));
            double segment = 10000 * (Math.PI / 2 - 1);
            Near(40000 + segment, p.calArea(), 1e-3);
            p.gridLength = 20;
            Assert.True(p.splitFibre());
            Near(40000 + segment, p.parts.Sum(q => q.area), 1);
        }

        [Fact]
        public void TurnedAndMovedPolygonSplitsIntoTurnedAndMovedFibres()
        {
            // The trapezoid (centroid (200, 133.3)) a quarter turn counter-clockwise, then moved by (50, -30).
            var p = new PolygonModel { geometryAngle = 1, geometryCenter = new PointModel(50, -30), gridLength = 20 };
            foreach (var xy in new[] { (0, 0), (400, 0), (300, 300), (100, 300) })
            {
                p.pointList.Add(new PointModel(xy.Item1, xy.Item2));
            }
            Assert.True(p.splitFibre());
            double area = p.parts.Sum(q => q.area);
            Near(90000, area, 1e-6);
            Near(-400.0 / 3 + 50, p.parts.Sum(q => q.area * q.center.x) / area, 1e-6);
            Near(200 - 30, p.parts.Sum(q => q.area * q.center.y) / area, 1e-6);
        }

        public static TheoryData<string, int> Shapes = new TheoryData<string, int>
        {
            { "rectangle", 1 }, { "rectangle", 0 }, { "circle", 1 }, { "circle", 0 }, { "circle moved", 1 }, { "circle moved", 0 },
            { "T turned", 1 }, { "T turned", 0 }, { "L", 1 }, { "L", 0 }, { "polygon", 1 }, { "polygon", 0 },
        };

        [Theory]
        [MemberData(nameof(Shapes))]
        public void SplitReproducesAreaAndCentroid(string shape, int partitionType)
        {
            GeometryModel g;
            switch (shape)
            {
                case "rectangle": g = new RectangleModel(400, 600); break;
                case "circle": g = new CircleModel(300); break;
                case "circle moved": g = new CircleModel(300) { geometryCenter = new PointModel(10, 20) }; break;
                case "T turned": g = new TshapedModel { lfwidth = 400, rfwidth = 600, geometryAngle = 1 }; break;
                case "L": g = new LshapedModel(); break;
                default:
                    g = new PolygonModel();
                    foreach (var xy in new[] { (0, 0), (400, 0), (300, 300), (100, 300) })
                    {
                        g.pointList.Add(new PointModel(xy.Item1, xy.Item2));
                    }
                    break;
            }
            // Strips are cut across a direction turned 30 degrees, as calnl cuts them for that angle.
            g.partitionType = partitionType;
            g.gridLength = 20;
            g.stripHeight = 20;
            g.angle = partitionType == 0 ? Math.PI / 6 : 0;
            Assert.True(g.split());
            double area = g.parts.Sum(q => q.area);
            double x = g.parts.Sum(q => q.area * q.center.x) / area, y = g.parts.Sum(q => q.area * q.center.y) / area;
            double expected = g.calArea();
            Near(expected, area, expected * 1e-9);
            Near(g.wc.x, x, 1e-6);
            Near(g.wc.y, y, 1e-6);
        }

        private static readonly Type Draw = typeof(ValvoTec).Assembly.GetType("ValvoTec.Draw");

        /// <summary>Draws on a white 400 x 400 canvas (the methods centre their own frame); returns the dark (or the blue) pixels.</summary>
        private static (int x, int y)[] Drawn(string method, params object[] args) => Drawn(c => c.GetBrightness() < 0.5, method, args);

        private static (int x, int y)[] Drawn(Func<System.Drawing.Color, bool> wanted, string method, params object[] args)
        {
            using (var bitmap = new System.Drawing.Bitmap(400, 400))
            using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
            {
                graphics.Clear(System.Drawing.Color.White);
                Draw.GetMethod(method).Invoke(null, new object[] { graphics }.Concat(args).ToArray());
                return (from x in Enumerable.Range(0, 400) from y in Enumerable.Range(0, 400)
                        where wanted(bitmap.GetPixel(x, y)) select (x, y)).ToArray();
            }
        }

        [Fact]
        public void AnUnturnedWallIsDimensionedBesideItselfAndATurnedOneTurnsAboutItsCentre()
        {
            // 1440 drawn units (ly x 3.6) by 200 fit 340 pixels wide and 47 high about the centre row 200.
            var model = Model.getCurModel();
            var wall = new ArchRectangleWallModel { maskant = 20, stirrupSBarModel = model.getRebarBySymbol("d8") };
            wall.LhSBarModel = wall.RhSBarModel = wall.hSBarModel = model.getRebarBySymbol("d16");
            var dark = Drawn("drawRectangleWall", 400.0, 400.0, wall, null, 0.0, null);
            Assert.Contains(dark, p => p.y > 230);   // the dimension lines below it
            Assert.DoesNotContain(dark, p => p.y < 100);
            var turned = Drawn("drawRectangleWall", 400.0, 400.0, wall, null, 90.0, null);
            Assert.NotEmpty(turned);
            Assert.InRange(turned.Average(p => p.x), 195.0, 205.0);
            Assert.InRange(turned.Average(p => p.y), 195.0, 205.0);
        }

        [Fact]
        public void ATBeamIsDrawnWithItsBarsInItAndItsDimensionsWithoutAScheme()
        {
            // 1200 x 650 at 0.25 pixel a unit: the outline spans rows 119-281; its origin is the flange centre, 265 above the box centre.
            var model = Model.getCurModel();
            var t = new ArchTshapedBeamModel { concreteModel = model.getConcreteBySymbol("C30") };
            (t.baseGeometry.bwidth, t.baseGeometry.bheight, t.baseGeometry.lfwidth, t.baseGeometry.rfwidth, t.baseGeometry.fheight) = (300, 530, 450, 450, 120);
            var plain = Drawn("drawTShapeBeam", t, null, false);
            Assert.Equal(plain, Drawn("drawTShapeBeam", t, null, true));
            // Its centroid is on the vertical centre line, so its blue 2/3 axes are too (drawn left of and above their origin).
            var axes = Drawn(c => c.B > 150 && c.R < 100 && c.G < 100, "drawTShapeBeam", t, null, false);
            Assert.InRange(axes.Average(p => p.x), 180.0, 200.0);
            Assert.InRange(axes.Min(p => p.y) + 30, 174, 179);   // the centroid, 94.5 above the box centre, is row 176

            var scheme = new SteelSchemeModel();
            scheme.steel.Add(new SteelCircleModel(model.getRebarBySymbol("d25")) { steelCenter = new PointModel(0, -550) });   // 40 above the bottom
            var bar = Drawn("drawTShapeBeam", t, scheme, false).Except(plain).ToArray();
            Assert.NotEmpty(bar);
            Assert.InRange(bar.Average(p => p.y), 268.0, 275.0);
        }

        [Fact]
        public void AStandAloneCrossSteelIsMovedByItsCentreAtItsDrawingScale()
        {
            // 2400 x 2400 at 0.0992 pixel a unit: a centre 500 to the right moves the 20-pixel web in row 150 by 49.6 pixels.
            var cross = new SteelCrossModel("X");
            var b = cross.baseGeometry;
            (b.udbheight, b.udbwidth, b.udhheight, b.udhwidth, b.lrbheight, b.lrbwidth, b.lrhheight, b.lrhwidth) = (2000, 200, 200, 1000, 200, 2000, 1000, 200);
            Func<double, double> web = x =>
            {
                cross.steelCenter = new PointModel(x, 0);
                var sides = Drawn("drawSteelCross", 400.0, 400.0, cross, 1.0, 0.0, 0.0, 0.0, false, false).Where(p => p.y == 150 && p.x > 180 && p.x < 300).ToArray();
                Assert.NotEmpty(sides);
                return sides.Average(p => p.x);
            };
            Assert.InRange(web(500) - web(0), 45.0, 55.0);
        }

        [Fact]
        public void APlanMarkOfARectangleColumnIsWrittenInTheCallersFrame()
        {
            // A 500 x 500 column at the plan origin, drawn at a quarter scale about (150, 250): its h label goes under
            // its lower edge (row 312), and the D/C line at the leader's end (262, 100).
            var unit = new UnitModel { section = new ArchRectangleModel(), unitName = "KZ1" };
            foreach (var (x, y) in new[] { (250, 250), (-250, 250), (-250, -250), (250, -250) }) unit.planViewPoint.Add(new PointModel(x, y));
            unit.sScheme.Add(new SteelSchemeModel { area = 2000, ratio = 0.8 });
            using (var bitmap = new System.Drawing.Bitmap(400, 400))
            using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
            {
                graphics.Clear(System.Drawing.Color.White);
                graphics.TranslateTransform(150, 250);
                graphics.ScaleTransform(0.25f, 0.25f);
                Draw.GetMethod("drawPlanMark").Invoke(null, new object[] { graphics, unit, "S", "B", "H", 1.0, 40, true, false, true });
                Func<int, int, int, int, int> dark = (left, right, top, bottom) => (from x in Enumerable.Range(left, right - left) from y in Enumerable.Range(top, bottom - top)
                                                                                    where bitmap.GetPixel(x, y).GetBrightness() < 0.5 select x).Count();
                Assert.True(dark(100, 250, 310, 400) > 0, "h label");
                Assert.True(dark(270, 400, 0, 125) > 0, "D/C");
            }
        }
    }
}
