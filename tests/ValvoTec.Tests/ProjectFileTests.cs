using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ValvoTec.Tests
{
    public class ProjectFileTests
    {
        private static string TempFile(string ext) => Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ext);

        private static TreeNode FindNode(TreeNodeCollection nodes, string text) =>
            nodes.Cast<TreeNode>().Select(n => n.Text == text ? n : FindNode(n.Nodes, text)).FirstOrDefault(n => n != null);

        /// <summary>A version-120 legacy file: project settings, one 400x600 rectangle column and one unit with one load.</summary>
        private static void WriteLegacyFile(string path)
        {
            using (var w = new EndianBinaryWriter(new BigEndianBitConverter(), File.Create(path), Encoding.Unicode))
            {
                void D(params double[] vs) { foreach (var v in vs) w.Write(v); }
                void N(params int[] vs) { foreach (var v in vs) w.Write(v); }
                void B(params bool[] vs) { foreach (var v in vs) w.Write(v); }
                void S(params string[] vs) { foreach (var v in vs) w.Write(v, true); }
                void Bar(string sym, double dia) { S(sym); D(dia, Math.PI / 4 * dia * dia); }
                S("120");
                D(0.9, 0.01); N(36, 8); Bar("d12", 12); N(1, 1); D(20); N(50, 2, 0, 0, 0); B(true, true, false);
                S("C40", "HRB400", "d14", "d28", "d14", "d25", "d8"); N(30); D(1.1, 1.0);
                N(1, 0);                                                  // one section, type 0 (rectangle)
                N(7); D(0, 20, 20, 20, 0, 0); N((int)BorderType.Rectangle, 0); S("OLD-R1"); N(1); D(240000, 0);
                S("C40"); D(2.39, 26.8, 40, 19.1, 1.71, 32500, 2, 0.002, 0.0033);
                S("HRB400"); D(400, 540, 360, 360, 200000, 0.0018, 0.01);
                Bar("d16", 16); Bar("d25", 25); Bar("d8", 8);
                D(30, 0, 0, 0); N(0, 0, 0, 0); N(new int[16]); B(false, true);   // maskant, wc, parts, 16 minRebarNum
                N((int)SectionType.NormalColumnSection, (int)DesignType.Design, 0, 0);
                B(false); N(1); D(20); N(50); D(0, 240000); N(0, 0, 0); D(0, 0, 0, 0, 0, 0);   // base geometry
                D(400, 600); N(2, 5, 3, 7);
                N(1);                                                     // one unit
                S("OLD-C1"); B(true); N(3300); S("OLD-R1"); N(0); D(0.01); B(false, false); D(0, 1, 1, 0);
                N(0); B(true, false); D(0); B(false); D(0);
                N(1, 1); B(true); S("1.2D+1.4L"); D(1500, 120, -80, 40, -30, -1, 0, 0, 0, 0, 0, 0, 1, 1, 1, 1, 1, 1, 0);
                N(0, 0, 0); D(0, 0, 1.25, 3300, 50, 300, 0.006, 0.002, 0.05, 12, 50); B(true);
            }
        }

        [Fact]
        public void LegacyFileOpensWithSectionsUnitsAndLoads()
        {
            var form = Boxes.Fresh();
            var path = TempFile(".pdsn");
            try
            {
                WriteLegacyFile(path);
                Assert.Equal(120, form.getProjectFileVersion(path));
                FormHarness.Set(form, "strCurProjectName", path);
                FormHarness.Call(form, "openFile", path);

                Assert.StartsWith("打开文件", Boxes.Status(form));
                var p = (Project)FormHarness.Get(form, "curProject");
                Assert.Equal((0.9, "C40", "d8", 1.1), (p.maxRatio, p.concreteName, p.stirrupDia, p.gama0));
                var sec = Assert.IsType<ArchRectangleModel>(Assert.Single(p.sectionList));
                Assert.Equal(("OLD-R1", 400.0, 600.0, 7, "d25"), (sec.name, sec.baseGeometry.width, sec.baseGeometry.height, sec.lrEndSBarCount, sec.endSBarModel.symbol));
                Assert.Equal((40.0, 360.0), (sec.concreteModel.fcuk, sec.steelMaterial.fy));
                var unit = Assert.Single(p.unitList);
                Assert.Same(sec, unit.section);
                Assert.True(unit.isModify);   // files before version 172 are always recalculated
                var load = Assert.Single(unit.loadList);
                Assert.Equal(("1.2D+1.4L", 1500.0, -30.0, true), (load.m_CaseCombo, load.Pu, load.MuyDown, load.antiseismic));
                Assert.NotNull(FindNode(((TreeView)FormHarness.Get(form, "tvLeftSections")).Nodes, "OLD-R1"));
                Assert.NotNull(FindNode(((TreeView)FormHarness.Get(form, "tvLeftUnits")).Nodes, "OLD-C1"));
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void SavedProjectOpensAgain()
        {
            var form = Boxes.Fresh();
            var path = TempFile(".pdsn");
            try
            {
                var p = (Project)FormHarness.Get(form, "curProject");
                p.sectionList.Add(new ArchRectangleModel { name = "R9", baseGeometry = new RectangleModel(450, 700) });
                var unit = new UnitModel { unitName = "C9", secName = "R9", section = p.sectionList[0] };
                unit.loadList.Add(new LoadModel { m_CaseCombo = "LC", Pu = 900 });
                p.unitList.Add(unit);
                FormHarness.Set(form, "strCurProjectName", path);
                FormHarness.Call(form, "saveProject_OnExecuteCommand", null, null);
                Assert.Equal(0, form.getProjectFileVersion(path));   // not a legacy file

                FormHarness.Call(form, "newProject_OnExecuteCommand", null, null);
                Assert.Empty(((Project)FormHarness.Get(form, "curProject")).sectionList);
                FormHarness.Set(form, "strCurProjectName", path);
                FormHarness.Call(form, "openFile", path);

                Assert.StartsWith("打开文件", Boxes.Status(form));
                p = (Project)FormHarness.Get(form, "curProject");
                Assert.Same(p, Project.getCurProject());   // the one the report reads
                var sec = Assert.IsType<ArchRectangleModel>(Assert.Single(p.sectionList));
                Assert.Equal(700.0, sec.baseGeometry.height);
                Assert.Equal(900.0, Assert.Single(Assert.Single(p.unitList).loadList).Pu);
                Assert.NotNull(FindNode(((TreeView)FormHarness.Get(form, "tvLeftUnits")).Nodes, "C9"));
            }
            finally { File.Delete(path); }
        }
    }
}
