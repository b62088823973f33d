using System;
using System.Linq;
using Xunit;

namespace ValvoTec.Tests
{
    /// <summary>
    /// P-M curves and load ratios of a column section, the strain state of an old section under its
    /// load, a beam's required rebar, and the design and check runs of DesignerThread.
    /// </summary>
    public class CalculationTests
    {
        private readonly Model model = Model.getCurModel();

        private static void Near(double expected, double actual, double relative)
        {
            Assert.InRange(actual, expected - Math.Abs(expected) * relative, expected + Math.Abs(expected) * relative);
        }

        private Project NewProject()
        {
            Project p = Project.getCurProject().clone();
            p.partitionType = 1;
            p.gridLength = 20;
            p.PMCount = 36;
            p.dcMethod = 2;
            p.maxRatio = 1;
            p.isCheckStability = false;
            p.isMaterialUseDesignValue = true;
            return p;
        }

        private T Materials<T>(T s, string startBar, string endBar) where T : SectionModel
        {
            s.concreteModel = model.getConcreteBySymbol("C30");
            s.steelMaterial = model.getSteelMateriaBySymbol("HRB400");
            s.startSBarModel = model.getRebarBySymbol(startBar);
            s.endSBarModel = model.getRebarBySymbol(endBar);
            s.stirrupSBarModel = model.getRebarBySymbol("d8");
            return s;
        }

        /// <summary>500 x 500 C30 column, cover 30, stirrup d8, 3 d20 HRB400 a side (8 bars).</summary>
        private ArchRectangleModel Column(DesignType designType = DesignType.Check)
        {
            var s = Materials(new ArchRectangleModel { name = "KZ1", designType = designType, maskant = 30 }, "d20", "d20");
            s.baseGeometry.width = 500;
            s.baseGeometry.height = 500;
            s.tdStartSBarCount = s.tdEndSBarCount = s.lrStartSBarCount = s.lrEndSBarCount = 3;
            return s;
        }

        /// <summary>
        /// The preparation DesignerThread makes before the curves: the working concrete (for C30
        /// the code's n, e0 and ecu equal the library's), the fibre split and the section
        /// properties, then the check scheme of the user's bars.
        /// </summary>
        private UnitModel Prepare(Project project, SectionModel s, double l0 = 3750)
        {
            s.concreteModel0 = s.concreteModel.clone();
            GeometryModel g = s.getGeometry();
            g.partitionType = project.partitionType;
            g.gridLength = project.gridLength;
            g.stripHeight = project.stripHeight;
            s.split(1);
            s.cali();
            var unit = new UnitModel { section = s, l0 = l0 };
            s.getSteel(project, unit, model, 0, -1e99, 1e99);
            return unit;
        }

        /// <summary>
        /// Hand value for the column: GB 50010 6.2.6 stress block (alpha1 = 1, beta1 = 0.8, ecu =
        /// 0.0033) with the bars at 48 mm from each face and two at mid-depth; the moment about the
        /// centre (N mm) for axial force P (N, compression positive).
        /// </summary>
        private static double BlockMoment(double P)
        {
            double[] depth = { 48, 250, 452 }, steel = { 3 * 314.2, 2 * 314.2, 3 * 314.2 };
            double lo = 1, hi = 5000, M = 0;
            for (int k = 0; k < 100; k++)
            {
                double x = (lo + hi) / 2, a = Math.Min(0.8 * x, 500);
                double n = 14.3 * 500 * a, m = n * (250 - a / 2);
                for (int i = 0; i < 3; i++)
                {
                    double sigma = Math.Max(-360, Math.Min(360, 2e5 * 0.0033 * (x - depth[i]) / x));
                    n += sigma * steel[i];
                    m += sigma * steel[i] * (250 - depth[i]);
                }
                if (n > P) hi = x; else lo = x;
                M = m;
            }
            return M;
        }

        private static double SquashLoad => 14.3 * (250000 - 8 * 314.2) + 360 * 8 * 314.2;

        [Fact]
        public void ColumnPmCurveAndLoadRatioMatchHandCalculation()
        {
            Project project = NewProject();
            UnitModel unit = Prepare(project, Column());
            SteelSchemeModel scheme = Assert.Single(unit.sScheme);
            Near(8 * 314.2, scheme.area, 1e-9);

            unit.calparameter(project, scheme);
            unit.calpm(project, scheme);
            Assert.Equal(36, scheme.sPara.Count);
            var curve = scheme.sPara[0].esl;
            Near(SquashLoad, curve[0].P, 2e-3);
            int k = curve.FindIndex(e => e.P < 0);
            double m0 = curve[k - 1].M + (curve[k].M - curve[k - 1].M) * curve[k - 1].P / (curve[k - 1].P - curve[k].P);
            Near(BlockMoment(0), m0, 0.03);

            // 1000 kN with 100 kN m plus the accidental 20 mm eccentricity, against the curve at the
            // same axial force (dcMethod 2); l0 / b = 7.5, so the axial capacity is 0.9 x squash load.
            unit.loadList.Add(new LoadModel { Pu = 1000, MuxDown = 100 });
            Assert.True(unit.findMaxRatio(project, true, out double ratio, model, 0, project.dcMethod));
            Near(0.9 * SquashLoad, scheme.maxP, 2e-3);
            Near((100e6 + 1000e3 * 20) / BlockMoment(1000e3), ratio, 0.03);
            Assert.Equal(ratio, unit.loadList[0].ratio);
        }

        [Fact]
        public void OldSectionStrainStateCarriesItsLoad()
        {
            // As DesignerThread does for a jacketed column: the old section's scheme becomes
            // oldScheme0 and its recorded load (kN, kN m) is turned into a strain plane.
            Project project = NewProject();
            UnitModel oldUnit = Prepare(project, Column());
            var jacket = Materials(new ArchReinforceRectangleModel { oldSection = oldUnit.section }, "d20", "d20");
            var unit = new UnitModel { section = jacket, l0 = 3750 };
            jacket.getOldSection().getSteel(project, unit, model, 0, -1e99, 1e99);
            unit.oldScheme0 = unit.sScheme[0];
            unit.sScheme.Clear();
            unit.oldEs0 = new ES { P = 1000, Mx = 250, My = 0 };
            unit.calEsByLoad(project, jacket.getOldSection(), unit.oldEs0);

            ES es = unit.oldEs0;
            Assert.InRange(es.estc, -0.0033, 0);
            Assert.True(es.esds > es.estc);
            var sPara = new SectionParameterModel();
            oldUnit.calparameter(unit.oldScheme0, es.sectionAngle, sPara);
            var check = new ES { estc = es.estc, esds = es.esds };
            Assert.True(oldUnit.calnl(project, unit.oldScheme0, oldUnit.section.concreteModel0, sPara, check));
            Near(1000e3, check.P, 5e-3);
            Near(250e6, check.M, 5e-3);
        }

        private ArchRectangleBeamModel Beam()
        {
            var b = Materials(new ArchRectangleBeamModel { name = "L1", maskant = 20 }, "d16", "d25");
            b.setRebarCount(model);
            return b;
        }

        /// <summary>GB 50010 6.2.10 for a single-reinforced rectangle: As = alpha1 fc b x / fy.</summary>
        private static double SingleAs(double M, double b, double h0, double a1fc = 14.3, double fy = 360)
        {
            double alphaS = M / (a1fc * b * h0 * h0);
            return a1fc * b * (1 - Math.Sqrt(1 - 2 * alphaS)) * h0 / fy;
        }

        [Fact]
        public void BeamRequiredRebarMatchesHandCalculation()
        {
            // 300 x 600, cover 20 + stirrup 8 + d25 / 2: h0 = 559.5; 250 kN m gives about 1385 mm2.
            Project project = NewProject();
            var unit = new UnitModel();
            unit.loadList.Add(new LoadModel { MuxTop = 250 });
            ArchRectangleBeamModel beam = Beam();
            Assert.True(beam.getCalRebarA(project, unit, model, 1, 1));
            Near(SingleAs(250e6, 300, 559.5), beam.BotRebarArea, 1e-9);
            Assert.InRange(beam.BotRebarArea, 1380, 1390);
            Assert.Equal(0, beam.TopRebarArea);
        }

        [Fact]
        public void BeamFlexureBranches()
        {
            Project project = NewProject();
            double xib = 0.8 / (1 + 360 / (2e5 * 0.0033)), h0 = 559.5, full = 14.3 * 300 * h0 * h0;

            // Over the balanced moment: compression steel, and the bottom needs a second row of d25.
            var unit = new UnitModel();
            unit.loadList.Add(new LoadModel { MuxTop = 600 });
            ArchRectangleBeamModel beam = Beam();
            Assert.False(beam.getCalRebarA(project, unit, model, 1, 1));
            Assert.False(beam.bRebarFit);
            double top = (600e6 - xib * (1 - 0.5 * xib) * full) / (360 * (h0 - 40.5));
            Near(top, beam.TopRebarArea, 1e-9);
            Near(14.3 * 300 * xib * h0 / 360 + top, beam.BotRebarArea, 1e-9);
            Assert.True(beam.getCalRebarA(project, unit, model, 2, 1));

            // A negative moment is carried by the top face.
            unit.loadList[0] = new LoadModel { MuxDown = -250 };
            beam.getCalRebarA(project, unit, model, 1, 1);
            Near(SingleAs(250e6, 300, h0), beam.TopRebarArea, 1e-9);
            Assert.Equal(0, beam.BotRebarArea);

            // Seismic beam end of grade 1: gammaRE = 0.75 and xi <= 0.25.
            unit.beamSecLoc = 1;
            unit.beamseismicLevel = 4;
            unit.loadList[0] = new LoadModel { MuxTop = 450, antiseismic = true };
            beam.getCalRebarA(project, unit, model, 1, 1);
            Near((0.75 * 450e6 - 0.25 * 0.875 * full) / (360 * (h0 - 40.5)), beam.TopRebarArea, 1e-9);

            // T beam 250 web, 1000 x 100 flange: the flange alone, then flange and web.
            var t = Materials(new ArchTshapedBeamModel { maskant = 20 }, "d16", "d25");
            t.baseGeometry.bwidth = 250;
            t.baseGeometry.bheight = 500;
            t.baseGeometry.lfwidth = t.baseGeometry.rfwidth = 375;
            t.baseGeometry.fheight = 100;
            var tu = new UnitModel();
            tu.loadList.Add(new LoadModel { MuxTop = 250 });
            t.getCalRebarA(project, tu, model, 1, 1);
            Near(SingleAs(250e6, 1000, h0), t.BotRebarArea, 1e-9);
            tu.loadList[0].MuxTop = 900;
            t.getCalRebarA(project, tu, model, 1, 1);
            double flange = 14.3 * 750 * 100;
            Near(flange / 360 + SingleAs(900e6 - flange * (h0 - 50), 250, h0), t.BotRebarArea, 1e-9);
        }

        [Fact]
        public void BeamCompressionZoneLimitFollowsTheConcreteGrade()
        {
            // C80: beta1 = 0.74, alpha1 = 0.94, ecu = 0.0033 - 30e-5 = 0.003 (GB 50010 6.2.1, 6.2.7),
            // so xi_b = 0.4625 and 1140 kN m needs compression steel.
            Project project = NewProject();
            var unit = new UnitModel();
            unit.loadList.Add(new LoadModel { MuxTop = 1140 });
            ArchRectangleBeamModel beam = Beam();
            beam.concreteModel = model.getConcreteBySymbol("C80");
            beam.getCalRebarA(project, unit, model, 1, 1);
            double xib = 0.74 / (1 + 360 / (2e5 * 0.003)), a1fc = 0.94 * 35.9, h0 = 559.5;
            double top = (1140e6 - xib * (1 - 0.5 * xib) * a1fc * 300 * h0 * h0) / (360 * (h0 - 40.5));
            Near(top, beam.TopRebarArea, 1e-6);
        }

        private (DesignerThreadModel, UnitModel) Run(SectionModel s, LoadModel load, double H = 3000, int endSeismicLevel = 0)
        {
            ValvoTec form = FormHarness.Bare();
            Project project = NewProject();
            project.gridLength = 50;
            project.maxSchemeNum = 10;
            FormHarness.Set(form, "curProject", project);
            var unit = new UnitModel { section = s, unitName = "U1", secName = s.name, H = H, beamSecLoc = endSeismicLevel > 0 ? 1 : 0, beamseismicLevel = endSeismicLevel };
            unit.loadList.Add(load);
            var dtm = new DesignerThreadModel(project, unit, model);
            FormHarness.Call(form, "DesignerThread", dtm, null);
            Assert.True(dtm.finished);
            return (dtm, unit);
        }

        [Fact]
        public void TBeamUnderHoggingMomentIsDesigned()
        {
            // 650 deep, 1200 x 120 flange on a 300 web, C35, at a beam end of seismic grade 3 (xi <=
            // 0.35): -280 kN m compresses the web bottom over x of about 100 mm, so schemes pass.
            var t = Materials(new ArchTshapedBeamModel { name = "TL", maskant = 25 }, "d16", "d25");
            t.concreteModel = model.getConcreteBySymbol("C35");
            t.baseGeometry.bwidth = 300;
            t.baseGeometry.bheight = 530;
            t.baseGeometry.lfwidth = t.baseGeometry.rfwidth = 450;
            t.baseGeometry.fheight = 120;
            t.setRebarCount(model);
            var (dtm, unit) = Run(t, new LoadModel { MuxDown = -280 }, 3000, 3);
            Assert.DoesNotContain("受压区高度不满足规范要求", dtm.calInfo);
            Assert.Equal(10, unit.sScheme.Count);
        }

        [Fact]
        public void ErrorPathsReportInsteadOfThrowing()
        {
            // A unit whose l0 = H x 1.25 is under 10 mm stops with a message and is not calculated.
            var (dtm, unit) = Run(Column(), new LoadModel { Pu = 1000 }, 5);
            Assert.Contains("太小", dtm.calInfo);
            Assert.False(unit.caled);
            Assert.Empty(unit.sScheme);

            // No loads: ratio 0 and a message.
            Project project = NewProject();
            unit = Prepare(project, Column());
            Assert.True(unit.findMaxRatio(project, true, out double ratio, model, 0, project.dcMethod));
            Assert.Equal(0, ratio);
            Assert.Equal("没有输入设计内力", unit.errorInfo);

            // An irregular column with second-order effects cannot take a moment without axial force.
            unit.section.isUnregular = true;
            unit.effect.xEffect = true;
            unit.loadList.Add(new LoadModel { Pu = 0, MuxDown = 100, MuyDown = 50 });
            Assert.False(unit.findMaxRatio(project, true, out ratio, model, 0, project.dcMethod));
            Assert.Equal("设计内力轴力输入错误", unit.errorInfo);
        }
    }
}
