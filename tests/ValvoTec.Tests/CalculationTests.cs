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

            // With the first load unchecked, the scheme lists the two checked ones and the governing one goes first.
            unit.loadList[0].Checked = 0;
            unit.loadList.Add(new LoadModel { Pu = 1000, MuxDown = 50 });
            unit.loadList.Add(new LoadModel { Pu = 1000, MuxDown = 150 });
            Assert.True(unit.findMaxRatio(project, true, out ratio, model, 0, project.dcMethod));
            Assert.Equal(new double[] { 150, 50 }, scheme.loadList.Select(l => l.MuxDown));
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
            var unit = new UnitModel { section = s, unitName = "U1", secName = s.name, H = H, beamSecLoc = endSeismicLevel > 0 ? 1 : 0, beamseismicLevel = endSeismicLevel };
            unit.loadList.Add(load);
            return RunUnit(unit);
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

        private (DesignerThreadModel, UnitModel) RunUnit(UnitModel unit)
        {
            ValvoTec form = FormHarness.Bare();
            Project project = NewProject();
            project.gridLength = 50;
            project.maxSchemeNum = 10;
            FormHarness.Set(form, "curProject", project);
            var dtm = new DesignerThreadModel(project, unit, model);
            FormHarness.Call(form, "DesignerThread", dtm, null);
            Assert.True(dtm.finished);
            return (dtm, unit);
        }

        [Fact]
        public void SeismicColumnMinimumSteelFollowsItsGrade()
        {
            // GB 50011 table 6.3.7-1: a corner column of grade 2 needs 0.9 %, and HRB400 bars add 0.05 %.
            var unit = new UnitModel { section = Column(), unitName = "U1", secName = "KZ1", H = 3000, seismicGrade = "二级", ColLoc = "角柱", antiseismicLevel = 3 };
            unit.loadList.Add(new LoadModel { Pu = 1000, MuxDown = 100, antiseismic = true });
            RunUnit(unit);
            Assert.Equal(0.0095, unit.minSteelPercent, 6);
        }

        /// <summary>The beam's theoretical top and bottom areas, as the run logs them.</summary>
        private static (double top, double bottom) TheoreticalAreas(DesignerThreadModel dtm)
        {
            var m = System.Text.RegularExpressions.Regex.Match(dtm.calInfo, @"理论计算配筋面积：\s*[\d.]+\[([\d.]+)/([\d.]+)\]");
            Assert.True(m.Success);
            return (double.Parse(m.Groups[1].Value), double.Parse(m.Groups[2].Value));
        }

        [Fact]
        public void SeismicTBeamEndKeepsBottomSteelAgainstTopSteel()
        {
            // Grade 3 beam end: bottom steel at least 0.3 x top steel (GB 50011 6.3.3), whichever load is the seismic one.
            var t = Materials(new ArchTshapedBeamModel { name = "TL", maskant = 25 }, "d16", "d25");
            t.baseGeometry.bwidth = 300;
            t.baseGeometry.bheight = 530;
            t.baseGeometry.lfwidth = t.baseGeometry.rfwidth = 450;
            t.baseGeometry.fheight = 120;
            t.setRebarCount(model);
            var unit = new UnitModel { section = t, unitName = "U1", secName = "TL", H = 3000, beamSecLoc = 1, beamseismicLevel = 2 };
            unit.loadList.Add(new LoadModel { m_CaseCombo = "COMB1", MuxDown = -150 });
            unit.loadList.Add(new LoadModel { m_CaseCombo = "COMB2", MuxDown = -280, antiseismic = true });
            var (top, bottom) = TheoreticalAreas(RunUnit(unit).Item1);
            Assert.True(top > 0 && bottom >= 0.3 * top - 0.1, $"{top}/{bottom}");
        }

        [Fact]
        public void SeismicRectangleBeamEndKeepsBottomSteelAgainstTopSteel()
        {
            var beam = Beam();
            var unit = new UnitModel { section = beam, unitName = "U1", secName = "L1", H = 3000, beamSecLoc = 1, beamseismicLevel = 2 };
            unit.loadList.Add(new LoadModel { m_CaseCombo = "COMB2", MuxDown = -250, antiseismic = true });
            var (top, bottom) = TheoreticalAreas(RunUnit(unit).Item1);
            Assert.True(top > 0 && bottom >= 0.3 * top - 0.1, $"{top}/{bottom}");
        }

        [Fact]
        public void SteelConcreteColumnIsCheckedWithTheUsersBars()
        {
            // Check mode keeps the user's d12 bars; only Design mode lifts them to d16.
            var s = Materials(Column(), "d12", "d12");
            s.sectionType = SectionType.SectionSteelColumnSection;
            var unit = new UnitModel { section = s, unitName = "U1", secName = "KZ1", H = 3000 };
            unit.loadList.Add(new LoadModel { Pu = 500, MuxDown = 20 });
            RunUnit(unit);
            Assert.Equal(8 * 113.1, Assert.Single(unit.sScheme).area, 1);
        }

        [Fact]
        public void WallOverItsAxialRatioLimitIsWarned()
        {
            // A bottom-strengthened wall of grade 2 at axial ratio 0.7 is over the 0.6 limit and should be a restraint member.
            var wall = new ArchRectangleWallModel { name = "W1", designType = DesignType.Check, isBottomReinforceArea = true, axialCompressionRatio = 0.7 };
            var unit = new UnitModel { section = wall, unitName = "U1", secName = "W1", H = 3000, antiseismicLevel = 3 };
            unit.loadList.Add(new LoadModel { Pu = 1000, MuxDown = 100, antiseismic = true });
            var (dtm, _) = RunUnit(unit);
            Assert.Contains("警告：构件U1轴压比=0.70，超过规定的限值", dtm.calInfo);
            Assert.Contains("警告：构件U1应该设置为约束边缘构件", dtm.calInfo);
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

        [Fact]
        public void ZshapeCheckRangeOfTheBottomFlangeFollowsItsOwnHeight()
        {
            // Bottom flange twice as tall as the top one: in check mode its count range is its own
            // design range doubled, not the top flange's.
            var z = Materials(new ArchZshapedModel { maskant = 30 }, "d16", "d25");
            z.baseGeometry.tfheight = 300;
            z.baseGeometry.dfheight = 600;
            z.setRebarCount(model);
            int designEnd = z.dEndSBarCount;
            z.designType = DesignType.Check;
            z.setRebarCount(model);
            Assert.Equal((2, designEnd * 2), (z.dStartSBarCount, z.dEndSBarCount));
        }

        [Fact]
        public void IshapeCheckWithTheLowestOfferedCountsGivesAScheme()
        {
            // As the form does in check mode: the offered ranges come from setRebarCount, and each
            // row is collapsed to one count (here the lowest offered).
            var s = Materials(new ArchIshapedModel { name = "GZ1", designType = DesignType.Check, maskant = 30 }, "d20", "d20");
            s.setRebarCount(model);
            s.upEndSBarCount = s.upStartSBarCount;
            s.downEndSBarCount = s.downStartSBarCount;
            s.bEndSBarCount = s.bStartSBarCount;
            var unit = new UnitModel { section = s };
            s.getSteel(NewProject(), unit, model, 0, -1e99, 1e99);
            Assert.Single(unit.sScheme);
        }

        [Fact]
        public void WallCheckKeepsALeftZoneBelowTheMinimumSteel()
        {
            // Check mode keeps the user's layout whatever the minimum boundary steel; only the left
            // zone's minimum used to reject it.
            var w = Materials(new ArchRectangleWallModel { name = "W1", designType = DesignType.Check, maskant = 20 }, "d16", "d16");
            w.LhSBarModel = w.RhSBarModel = model.getRebarBySymbol("d16");
            w.hSBarModel = model.getRebarBySymbol("d10");
            w.LtdEndSBarCount = w.LtdStartSBarCount = w.LlrEndSBarCount = w.LlrStartSBarCount = 3;
            w.RtdEndSBarCount = w.RtdStartSBarCount = w.RlrEndSBarCount = w.RlrStartSBarCount = 3;
            w.minYSteelArea = 1e9;
            var unit = new UnitModel { section = w };
            w.getSteel(NewProject(), unit, model, 0, -1e99, 1e99);
            Assert.Single(unit.sScheme);
        }

        [Fact]
        public void SteelRingTakesTheGradeOfItsWallThickness()
        {
            // A 30 mm tube wall is in the 16-40 mm band (Q355: f = 295), whatever the 10 mm fibre size.
            var ring = new SteelRingModel("P1", 30);
            ring.baseGeometry.radius = 200;
            ring.sectionSteelMaterial.sectionSteelMaterialType = "Q355";
            Assert.True(ring.splitFibre(10, model));
            Assert.NotEmpty(ring.sParts);
            Assert.All(ring.sParts, p => Assert.Equal(40, p.sectionSteelMaterial.radius));
        }

        [Fact]
        public void CharacteristicSteelValuesLeaveTheLibraryEntryAlone()
        {
            var list = new System.Collections.Generic.List<SectionSteelMaterialModel> { new SectionSteelMaterialModel("Q355-16", "Q355", 16, 305, 175, 355, 305, 400, 206000, "GB50017-2017") };
            bool old = model.isMaterialUseDesignValue;
            try
            {
                model.isMaterialUseDesignValue = false;
                var ssm = new SectionSteelMaterialModel();
                Assert.True(new SteelRingModel().getSteelMaterialModel(list, "Q355", 10, ref ssm, model));
                Assert.Equal((355.0, 305.0), (ssm.f, list[0].f));
            }
            finally { model.isMaterialUseDesignValue = old; }
        }

        [Fact]
        public void ATurnedSteelShapeIsTurnedOnceHoweverOftenItsCentroidIsFound()
        {
            // An I steel with the wider flange on top, turned a quarter: that flange goes to -x, once.
            var s = Column();
            var steel = new SteelIshapedModel();
            var g = steel.baseGeometry;
            (g.bheight, g.bwidth, g.ufheight, g.ufwidth, g.dfheight, g.dfwidth, g.geometryAngle) = (200, 10, 20, 200, 20, 100, (int)GrapicAngle.X90);
            steel.sectionSteelMaterial.sectionSteelMaterialType = "Q355";
            s.sectionSteelModelList.Add(steel);
            Assert.True(steel.splitFibre(10, model));   // as the run splits it, before the section's properties
            s.cali();
            var parts = s.sParts.Select(p => (p.center.x, p.center.y)).ToList();
            var wc = (s.wc.x, s.wc.y);
            Assert.True(wc.x < -1 && Math.Abs(wc.y) < 1e-3, $"{wc}");
            s.calwc();   // as every repaint of the section does
            Assert.Equal(parts, s.sParts.Select(p => (p.center.x, p.center.y)));
            Assert.Equal(wc, (s.wc.x, s.wc.y));
        }

        [Fact]
        public void AWideTensionLimitEndsTheMomentCurvatureListInTheSwappedStartState()
        {
            Project project = NewProject();
            project.tensionStrain = 0.02;
            UnitModel unit = Prepare(project, Column());
            SteelSchemeModel scheme = unit.sScheme[0];
            unit.calparameter(project, scheme);
            unit.calpm(project, scheme);
            var start = new ES { Mx = 30e6, My = 80e6 };
            var list = unit.getFaiList(project, scheme, scheme.sPara[0], start);
            Assert.Equal((80e6, 30e6, false), (list.Last().Mx, list.Last().My, list.Last().mark));
            Assert.Equal((30e6, 80e6), (start.Mx, start.My));   // the caller's start state is left as it was
        }

        [Fact]
        public void CurveHelpersGiveTheirResultAndLeaveTheCurveAlone()
        {
            Project project = NewProject();
            UnitModel unit = Prepare(project, Column());
            SteelSchemeModel scheme = unit.sScheme[0];
            unit.calparameter(project, scheme);
            unit.calpm(project, scheme);
            SectionParameterModel sPara = scheme.sPara[0];
            var head = (sPara.esl[0].P, sPara.esl[0].M, sPara.esl[0].estc, sPara.esl[0].esds);
            Assert.True(unit.splitESL(sPara, 20));
            Assert.Equal(20, sPara.splitEsl.Count);
            Assert.Equal(head, (sPara.esl[0].P, sPara.esl[0].M, sPara.esl[0].estc, sPara.esl[0].esds));

            // The section angle at P = 2000 kN lies halfway between the two points around it.
            var esl = new System.Collections.Generic.List<ES>
            {
                new ES { P = 3e6, M = 0, sectionAngle = 0.1 }, new ES { P = 1e6, M = 2e8, sectionAngle = 0.3 }, new ES { P = -1e6, M = 1e8, sectionAngle = 0.5 },
            };
            double angle = -1;
            Assert.True(unit.getSectionAngleByP(esl, 2e6, ref angle));
            Assert.Equal(0.2, angle, 6);
        }
    }
}
