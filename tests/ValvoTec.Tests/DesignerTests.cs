/*
 * These tests drive the form's DesignerThread on a one-unit project and then assert on the unit's
 * schemes and on the run's calculation log. The Run helper builds the project and prepares the
 * section, and it requires the run to finish. The design tests expect maxSchemeNum passing
 * schemes, ordered by area, each within the ratio limit. The check test expects one fixed bar
 * layout to pass at limit 1.0 and fail at 0.8. The cancel test calls the cancel handler before
 * DesignerThread and expects the unit to stay undesigned.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace ValvoTec.Tests
{
    public class DesignerTests
    {
        /// <summary>
        /// One unit on a fresh project, prepared as getColumnListChecked prepares a checked unit
        /// (section looked up by name, project partition settings on its geometry, split), then
        /// designed by DesignerThread as tbbRunMain_ExecuteCommand runs it.
        /// </summary>
        private static (ValvoTec, Project, UnitModel, DesignerThreadModel) Run(SectionModel section, double maxRatio, params LoadModel[] loads)
        {
            var form = FormHarness.Bare();
            var project = new Project { maxRatio = maxRatio };
            // The project must be the form's curProject before DesignerThread is called.
            FormHarness.Set(form, "curProject", project);
            // The section is renamed S1 so that getSectionByName resolves the unit's secName to
            // it.
            section.name = "S1";
            project.sectionList.Add(section);
            var unit = new UnitModel { unitName = "U1", secName = "S1" };
            unit.loadList.AddRange(loads);
            project.unitList.Add(unit);

            unit.section = project.getSectionByName(unit.secName);
            var geometry = unit.section.getGeometry();
            // The project's partition settings are copied onto the geometry before split(), so the
            // split uses them.
            geometry.partitionType = project.partitionType;
            geometry.stripHeight = project.stripHeight;
            geometry.gridLength = project.gridLength;
            unit.section.split();
            var run = new DesignerThreadModel(project, unit, Model.getCurModel());
            // A null loop state means a plain call outside Parallel.For, and every caller of Run
            // expects this call to end with finished set.
            FormHarness.Call(form, "DesignerThread", run, null);
            Assert.True(run.finished);
            return (form, project, unit, run);
        }

        /// <summary>
        /// Every load is the single case L1, and the y moments default to 0 for loads bent about
        /// one axis.
        /// </summary>
        private static LoadModel Load(double pu, double mxTop, double mxDown, double myTop = 0, double myDown = 0) =>
            new LoadModel { m_CaseCombo = "L1", Pu = pu, MuxTop = mxTop, MuxDown = mxDown, MuyTop = myTop, MuyDown = myDown };

        [Fact]
        public void RectangleColumnIsDesignedToSchemesWithinTheLoadRatioLimit()
        {
            var section = new ArchRectangleModel();   // 500 x 500
            section.setRebarCount(Model.getCurModel());
            var (_, project, unit, run) = Run(section, 0.92, Load(2000, 200, -150, 80, -60));

            Assert.True(unit.caled);
            Assert.Equal(project.maxSchemeNum, unit.sScheme.Count);
            Assert.All(unit.sScheme, s => Assert.True(s.isPassed && s.ratio >= 0 && s.ratio < 0.92, $"ratio {s.ratio}"));
            // Comparing the areas with their sorted copy proves that the schemes come out in
            // ascending order of area.
            Assert.Equal(unit.sScheme.Select(s => s.area).OrderBy(a => a), unit.sScheme.Select(s => s.area));
            // The factor 0.999999 absorbs rounding: with an area of 250000 and a percentage of
            // 0.006, the floor of 1500 is accepted down to 1499.9985.
            Assert.True(unit.sScheme[0].area >= section.area * unit.minSteelPercent * 0.999999);
            Assert.Contains("不满足设计内力要求", run.getCalInfo());   // lighter schemes were tried and refused
            // Assert.Same checks reference identity, not equal values.
            Assert.Same(unit.section, project.sectionList[0]);        // the designed copy goes back into the project
        }

        [Fact]
        public void CancellingARunStopsTheUnitItIsDesigning()
        {
            var form = FormHarness.Bare();
            var cts = new CancellationTokenSource();   // the field's initialiser, which the harness skips
            FormHarness.Set(form, "cts", cts);
            var project = new Project();
            FormHarness.Set(form, "curProject", project);
            var section = new ArchRectangleModel { name = "S1" };
            section.setRebarCount(Model.getCurModel());
            project.sectionList.Add(section);
            var unit = new UnitModel { unitName = "U1", secName = "S1", section = section };
            unit.loadList.Add(Load(2000, 200, -150, 80, -60));
            section.split();
            var run = new DesignerThreadModel(project, unit, Model.getCurModel());
            // A single-iteration Parallel.For supplies a real ParallelLoopState for
            // DesignerThread, and a cancelled token makes Parallel.For throw
            // OperationCanceledException.
            Assert.Throws<OperationCanceledException>(() => Parallel.For(0, 1, new ParallelOptions { CancellationToken = cts.Token }, (i, state) =>
            {
                FormHarness.Call(form, "btnUnitsRunResultCancel_Click", null, EventArgs.Empty);   // 取消计算 while the unit runs
                FormHarness.Call(form, "DesignerThread", run, state);
            }));
            // Neither finished nor caled may be set, and the log must lack the end-of-calculation
            // line.
            Assert.False(run.finished || unit.caled);
            Assert.DoesNotContain("计算结束", run.getCalInfo());
        }

        [Fact]
        public void RectangleColumnSchemeIsChecked()
        {
            var model = Model.getCurModel();
            var section = new ArchRectangleModel { designType = DesignType.Check, startSBarModel = model.getRebarBySymbol("d20"), endSBarModel = model.getRebarBySymbol("d25") };
            // Every face count is set to the same 3.
            section.tdStartSBarCount = section.tdEndSBarCount = section.lrStartSBarCount = section.lrEndSBarCount = 3;
            var (form, project, unit, run) = Run(section, 1.0, Load(2000, 200, -150, 80, -60));

            var scheme = Assert.Single(unit.sScheme);   // 4 corner d25 and 4 side d20
            Assert.Equal(("d25", 4, "d20", 4), (scheme.aBar.symbol, scheme.aBarNum, scheme.oBar.symbol, scheme.oBarNum));
            // Each d25 is taken as π·12.5² ≈ 490.9 and each d20 as 314.2, giving 3220.4, compared
            // to one decimal place.
            Assert.Equal(4 * 490.9 + 4 * 314.2, scheme.area, 1);
            // A ratio between 0.8 and 1.0 is what lets the same bars pass here and fail the 0.8
            // limit below.
            Assert.InRange(scheme.ratio, 0.8, 1.0);
            Assert.Contains(") 满足设计内力要求", run.getCalInfo());

            // The same bars against a tighter limit fail the check.
            project.maxRatio = 0.8;
            // The unit is flagged as modified and a fresh DesignerThreadModel is built, while the
            // form and unit from the first run are reused.
            unit.isModify = true;
            run = new DesignerThreadModel(project, unit, model);
            FormHarness.Call(form, "DesignerThread", run, null);
            Assert.Contains("不满足设计内力要求", run.getCalInfo());
        }

        [Fact]
        public void RectangleBeamIsDesigned()
        {
            var section = new ArchRectangleBeamModel();   // 300 x 600
            section.setRebarCount(Model.getCurModel());
            // Pu and the y moments are zero, so only the x bending moment drives the design.
            var (_, project, unit, run) = Run(section, 1.0, Load(0, 250, 0));   // one face needs steel, as at most beam sections

            Assert.Contains("理论计算配筋面积", run.getCalInfo());
            Assert.Equal(project.maxSchemeNum, unit.sScheme.Count);
            // Every scheme must pass below the 1.0 limit and meet the minimum steel area.
            Assert.All(unit.sScheme, s => Assert.True(s.isPassed && s.ratio < 1.0 && s.area >= section.area * unit.minSteelPercent));
        }
    }
}
