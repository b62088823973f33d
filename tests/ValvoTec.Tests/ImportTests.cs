/*
 * Drives the program's import commands end to end on windows built by FormHarness and checks the
 * project they leave. Each import test writes a model file to the temp folder, points an
 * environment variable at it, starts from an empty current project and runs the form's private
 * handler by reflection, while Boxes.Answer closes any modal message box the handler opens and
 * records its caption. The SAP2000 and ETABS tests feed FrameModel, and for ETABS a companion text
 * file as well. The DXF tests compose a small drawing and fill the import panel's lists as a user
 * would. Temporary files and shared settings are removed or restored in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ValvoTec.Tests
{
    /// <summary>
    /// Helpers shared by the import tests for a fresh window, its status bar text and the modal
    /// boxes an action opens.
    /// </summary>
    internal static class Boxes
    {
        /// <summary>Built() on an empty project: a new window takes the shared current project, so it is dropped first.</summary>
        public static ValvoTec Fresh()
        {
            // Without this, sections and units from an earlier test would stay in the project the
            // new window picks up, and the tests that count them would fail.
            Project.delCurProject();
            return FormHarness.Built();
        }

        /// <summary>
        /// The status strip item is private, so its Text is read through reflection; the no-program
        /// test compares it with the caption of the box it closed.
        /// </summary>
        public static string Status(ValvoTec form) => (string)FormHarness.Get(FormHarness.Get(form, "stabpInfo0"), "Text");

        /// <summary>
        /// Answers the program's message boxes (MessageBoxEx.Show is modal) while the action runs, then disposes them.
        /// Mono's box is a Form owned by the window; left to its finalizer, it would lay the dropped window out on the
        /// finalizer thread, beside the next test's drawing, through the one Graphics that Mono shares to measure text.
        /// </summary>
        public static List<string> Answer(Action action, DialogResult answer = DialogResult.Yes)
        {
            // Captions of the boxes closed, in the order the timer found them.
            var seen = new List<string>();
            var boxes = new List<Form>();
            // Windows already open before the action are never answered or disposed; only forms
            // opened after this snapshot count as the action's boxes.
            var owner = Application.OpenForms.Cast<Form>().ToList();
            // A Windows Forms timer ticks on the message loop, and a modal box runs its own loop
            // while it waits, so the tick handler runs inside the action without another thread.
            // If the action opens no box, it returns before any tick.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !owner.Contains(f)).ToList())
                    {
                        seen.Add(box.Text);
                        boxes.Add(box);
                        // Setting DialogResult on a modal form closes it and makes its Show return
                        // this answer, so the action goes on as if the user had clicked it.
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                // The boxes are disposed even when the action throws, so a failing test leaves
                // none to the finalizer.
                try { action(); }
                finally { boxes.ForEach(box => box.Dispose()); }
            }
            return seen;
        }
    }

    public class ImportTests
    {
        /// <summary>A one-storey frame for the SAP2000/ETABS stand-ins: a 500x500 column, a beam, forces for both.</summary>
        internal const string FrameModel = @"MATERIAL C30 type=Concrete fc=20.1 E=30000
MATERIAL HRB400 type=Rebar fy=400 fu=540 E=200000
SECTION COL500 type=Rectangular mat=C30 t3=500 t2=500 rebar=column matlong=HRB400 matconfine=HRB400 cover=30
SECTION B250 type=Rectangular mat=C30 t3=500 t2=250 rebar=beam matlong=HRB400 matconfine=HRB400 covertop=30 coverbot=30
JOINT 1 x=0 y=0 z=0
JOINT 2 x=0 y=0 z=3600
JOINT 3 x=6000 y=0 z=3600
PREFERENCE Chinese_2010 3=1.1 5=3 9=1 10=0 11=2
PATTERN DEAD type=Dead
PATTERN EQX type=Quake
CASE DEAD type=LinearStatic loads=DEAD status=4
CASE EQX type=LinearStatic loads=EQX status=4
COMBO COMB1 cases=DEAD sf=1.3
COMBO COMB2 cases=DEAD,EQX sf=1.2,1.3
FRAME C1 section=COL500 i=1 j=2
FRAME B1 section=B250 i=2 j=3
OVERWRITE C1 code=Chinese_2010 6=3 7=1
FORCE C1 combo=COMB1 station=0 P=-1250000 M2=1.2e7 M3=-6.5e7
FORCE C1 combo=COMB1 station=3600 P=-1218000 M2=-2.2e6 M3=9.0e6
FORCE C1 combo=COMB2 station=0 P=-1080000 M2=1.8e7 M3=-1.45e8
FORCE C1 combo=COMB2 station=3600 P=-1050000 M2=-3.6e6 M3=4.2e7
FORCE B1 combo=COMB1 station=0 M3=-1.05e8
FORCE B1 combo=COMB1 station=6000 M3=7.6e7
";

        /// <summary>Runs an import handler with the stand-in's model variable pointing at a file holding text.</summary>
        internal static ValvoTec Import(string handler, string variable, string text, string etabsText = null)
        {
            // A fresh GUID name keeps each test's file apart from any other in the temp folder.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            // The companion file takes the model file's name with .$et in place of .txt, so both
            // share the same GUID stem.
            var textFile = path.Substring(0, path.Length - 4) + ".$et";
            File.WriteAllText(path, text);
            if (etabsText != null) File.WriteAllText(textFile, etabsText);
            // The handler under test takes its model file from this variable.
            Environment.SetEnvironmentVariable(variable, path);
            try
            {
                var form = Boxes.Fresh();
                // An import that succeeds opens no message box, so any caption recorded here fails
                // the test before the project is inspected.
                Assert.Empty(Boxes.Answer(() => FormHarness.Call(form, handler, null, null)));
                return form;
            }
            finally
            {
                // Cleared so that later tests see no model file; File.Delete does not throw for
                // the .$et file when none was written.
                Environment.SetEnvironmentVariable(variable, null);
                File.Delete(path);
                File.Delete(textFile);
            }
        }

        private static Project Project(ValvoTec form) => (Project)FormHarness.Get(form, "curProject");

        [Fact]
        public void Sap2000ModelBringsSectionsUnitsAndLoads()
        {
            var p = Project(Import("tbbImportSap2000Model_ExecuteCommand", "VALVOTEC_SAP2000_MODEL", FrameModel));

            Assert.Equal(new[] { "COL500", "B250" }, p.sectionList.Select(s => s.name));
            var col = Assert.IsType<ArchRectangleModel>(p.sectionList[0]);
            Assert.Equal((500.0, 500.0, 30.0), (col.baseGeometry.width, col.baseGeometry.height, col.maskant));
            Assert.IsType<ArchRectangleBeamModel>(p.sectionList[1]);
            Assert.Equal("Frame only", p.StructuralType);

            Assert.Equal(new[] { "Story001_C1", "Story002_B1_I", "Story002_B1_M", "Story002_B1_J" }, p.unitList.Select(u => u.unitName));
            var c1 = p.unitList[0];
            // Traced from FrameModel: joints at z=0 and z=3600 give columnLength 3600. COMB1's
            // station 3600 row P=-1218000 becomes Pu 1218 and its M3=9.0e6 becomes MuxTop 9, while
            // station 0's M3=-6.5e7 becomes MuxDown -65.
            Assert.Equal(("角柱", 1.1, 3600), (c1.ColLoc, c1.gama0, c1.columnLength));
            // Column forces from N·mm to kN·m with P's sign flipped; COMB2 holds a quake case, so it is seismic.
            Assert.Equal(new[] { ("COMB1", false, 1218.0, 9.0, -65.0), ("COMB2", true, 1050.0, 42.0, -145.0) },
                c1.loadList.Select(l => (l.m_CaseCombo, l.antiseismic, Math.Round(l.Pu, 6), Math.Round(l.MuxTop, 6), Math.Round(l.MuxDown, 6))));
            Assert.Equal(-105.0, Math.Round(Assert.Single(p.unitList[1].loadList).MuxDown, 6));   // hogging at the I end
            Assert.Equal(76.0, Math.Round(Assert.Single(p.unitList[3].loadList).MuxTop, 6));     // sagging at the J end
        }

        [Fact]
        public void Sap2000ForcesOfASuffixedCombinationNameAreSeismic()
        {
            // Result rows named "<combination>-<suffix>" are looked up by the name before the last hyphen.
            var p = Project(Import("tbbImportSap2000Model_ExecuteCommand", "VALVOTEC_SAP2000_MODEL", FrameModel.Replace("combo=COMB2 ", "combo=COMB2-1 ")));
            // The trailing space in the replaced text matches only the FORCE rows' combo=COMB2 and
            // not the COMBO line, so COMB2-1 resolves to COMB2, whose EQX case makes it seismic,
            // while m_CaseCombo keeps the full name.
            Assert.Equal(new[] { ("COMB1", false), ("COMB2-1", true) }, p.unitList[0].loadList.Select(l => (l.m_CaseCombo, l.antiseismic)));
        }

        [Fact]
        public void Sap2000ImportWithoutARunningProgramAddsNothing()
        {
            // Cleared here too, so the handler finds no model file whatever an earlier test left
            // set.
            Environment.SetEnvironmentVariable("VALVOTEC_SAP2000_MODEL", null);
            var form = Boxes.Fresh();
            // OK answers the single failure box; the project must then stay empty.
            var boxes = Boxes.Answer(() => FormHarness.Call(form, "tbbImportSap2000Model_ExecuteCommand", null, null), DialogResult.OK);
            Assert.Equal(new[] { "绑定SAP2000实例失败" }, boxes);   // the box that says 没有找到启动的SAP2000实例
            Assert.Equal("绑定SAP2000实例失败", Boxes.Status(form));
            Assert.Empty(Project(form).sectionList);
        }

        [Fact]
        public void EtabsModelBringsItsUnitsAndTheCrossSectionsOfItsTextFile()
        {
            // The text holds one FRAMESECTION row of shape Concrete Cross, between the frame
            // section and point coordinate headers.
            var p = Project(Import("tbbImportEtabsModel_ExecuteCommand", "VALVOTEC_ETABS_MODEL", FrameModel,
                "$ FRAME SECTIONS\n  FRAMESECTION  \"X800\"  MATERIAL \"C30\"  SHAPE \"Concrete Cross\"  D 800 B 800 TF 300 TW 300\n$ POINT COORDINATES\n"));

            var cross = Assert.IsType<ArchCrossModel>(p.getSectionByName("X800"));
            // The 800 overall width is checked as two upflength plus leftrightwidth, and the 300
            // thickness as updownwidth.
            Assert.Equal((300.0, 800.0), (cross.baseGeometry.updownwidth, cross.baseGeometry.upflength * 2 + cross.baseGeometry.leftrightwidth));
            var c1 = p.unitList.Single(u => u.secName == "COL500");
            // The frame's column still arrives from the model file with both combinations.
            Assert.Equal((1.0, 2), (c1.l0scale, c1.loadList.Count));
        }

        [Fact]
        public void EtabsCrossSectionBarCountsFitItsOwnBars()
        {
            var p = Project(Import("tbbImportEtabsModel_ExecuteCommand", "VALVOTEC_ETABS_MODEL", FrameModel,
                "$ FRAME SECTIONS\n  FRAMESECTION  \"X1600\"  MATERIAL \"C30\"  SHAPE \"Concrete Cross\"  D 1600 B 1600 TF 800 TW 800\n$ POINT COORDINATES\n"));
            var cross = p.getSectionByName("X1600");
            // Every int property whose name ends in SBarCount is read by reflection, so the
            // comparison covers each bar count without naming them.
            Func<int[]> counts = () => cross.GetType().GetProperties().Where(q => q.PropertyType == typeof(int) && q.Name.EndsWith("SBarCount")).Select(q => (int)q.GetValue(cross)).ToArray();
            var imported = counts();
            cross.setRebarCount(Model.getCurModel());   // the counts for the d14/d25/d6 bars it carries
            // Recomputing the counts for the section's own bars must change none that the import
            // set.
            Assert.Equal(counts(), imported);
        }

        /// <summary>
        /// Builds a minimal DXF as newline-separated group code and value pairs: a LAYER table
        /// naming layers 0, border, rebar and steelsection, then an ENTITIES section holding the
        /// given entities; the final empty string ends the file with a newline.
        /// </summary>
        private static string Dxf(params string[] entities) =>
            string.Join("\n", new[] { "0", "SECTION", "2", "TABLES", "0", "TABLE", "2", "LAYER" }
                .Concat(new[] { "0", "border", "rebar", "steelsection" }.SelectMany(l => new[] { "0", "LAYER", "2", l, "70", "0" }))
                .Concat(new[] { "0", "ENDTAB", "0", "ENDSEC", "0", "SECTION", "2", "ENTITIES" })
                .Concat(entities).Concat(new[] { "0", "ENDSEC", "0", "EOF", "" }));

        /// <summary>
        /// A closed LWPOLYLINE (code 70 set to 1) with code 90 holding the vertex count, then each
        /// vertex as a 10 x and a 20 y; eight numbers give a count of 4.
        /// </summary>
        private static string LwPolyline(string layer, params int[] xy) =>
            string.Join("\n", new[] { "0", "LWPOLYLINE", "8", layer, "90", (xy.Length / 2).ToString(), "70", "1" }
                .Concat(xy.Select((v, i) => (i % 2 == 0 ? "10\n" : "20\n") + v)));

        /// <summary>
        /// A CIRCLE on the rebar layer; the radius is written in the invariant culture so 12.5
        /// never becomes 12,5 under a comma-decimal culture.
        /// </summary>
        private static string Circle(int x, int y, double r) => $"0\nCIRCLE\n8\nrebar\n10\n{x}\n20\n{y}\n40\n{r.ToString(System.Globalization.CultureInfo.InvariantCulture)}";

        /// <summary>
        /// Opens the DXF import, leaves what the browse button leaves once a file is chosen (the path, and the
        /// file's layers in the three lists, each preselecting its default), and imports.
        /// </summary>
        private static void ImportDxf(ValvoTec form, string path, params string[] layers)
        {
            FormHarness.Call(form, "btnDxfImportColumnSection_ExecuteCommand", null, null);
            var files = (ComboBox)FormHarness.Get(form, "cobLoadDxfFilePathList");
            files.Items.Add(path);
            files.SelectedIndex = 0;
            // Each list gets every layer of the file, and its default is then selected by value.
            foreach (var (box, layer) in new[] { ("cobLoadDxfFileBorderLayer", "border"), ("cobLoadDxfFileRebarLayer", "rebar"), ("cobLoadDxfFileSectionSteelLayer", "steelsection") })
            {
                var combo = (ComboBox)FormHarness.Get(form, box);
                combo.Items.AddRange(layers);
                combo.SelectedItem = layer;
            }
            FormHarness.Call(form, "btnLoadDxfFileImport_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void DxfFileBecomesAPolygonSectionWithBarsAndSteel()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dxf");
            File.WriteAllText(path, Dxf(LwPolyline("border", 1000, 1000, 1600, 1000, 1600, 1500, 1000, 1500),
                Circle(1050, 1050, 12.5), Circle(1550, 1050, 12.5), Circle(1550, 1450, 10), Circle(1050, 1450, 10),
                LwPolyline("steelsection", 1250, 1200, 1350, 1200, 1350, 1300, 1250, 1300)));
            var form = Boxes.Fresh();
            var model = Model.getCurModel();
            // The import adds its steel polygon to the model's shared library, so the library is
            // swapped for an empty list and put back in finally; that keeps the Polygon-0000 name
            // and the single entry independent of other tests.
            var steelPolygons = model.steelPolygonList;
            model.steelPolygonList = new List<SteelPolygonModel>();
            try
            {
                // Layer 0 is listed too, though nothing is drawn on it.
                ImportDxf(form, path, "0", "border", "rebar", "steelsection");

                var section = Assert.IsType<ArchPolygonModel>(Assert.Single(Project(form).sectionList));
                Assert.Equal((SectionType.SectionSteelColumnSection, DesignType.Check), (section.sectionType, section.designType));
                // Everything is moved so the outline's box centre (1300,1250) is the origin.
                Assert.Equal(new[] { (-300.0, -250.0), (300.0, -250.0), (300.0, 250.0), (-300.0, 250.0) }, section.archPointList.Select(a => (a.x, a.y)));
                // Traced from the box centre: (1050,1050) minus (1300,1250) gives (-250,-200); the
                // radius 12.5 circles become d25 bars and the radius 10 ones d20.
                Assert.Equal(new[] { (-250.0, -200.0, "d25"), (250.0, -200.0, "d25"), (250.0, 200.0, "d20"), (-250.0, 200.0, "d20") },
                    section.steelModelList.Cast<SteelCircleModel>().Select(b => (b.steelCenter.x, b.steelCenter.y, b.sbm.symbol)));
                var steel = Assert.IsType<SteelPolygonModel>(Assert.Single(section.sectionSteelModelList));
                // The steel square spans 1250..1350 by 1200..1300, so its centre is the box centre
                // (1300,1250) and lands on the origin, and its points are kept about that centre.
                Assert.Equal((0.0, 0.0), (steel.steelCenter.x, steel.steelCenter.y));
                Assert.Equal(new[] { (-50.0, -50.0), (50.0, -50.0), (50.0, 50.0), (-50.0, 50.0) }, steel.baseGeometry.pointList.Select(pt => (pt.x, pt.y)));
                Assert.Equal(("Polygon-0000", "Polygon-0000"), (steel.polygonName, Assert.Single(model.steelPolygonList).polygonName));   // and into the steel library

                // The preview fills the steel as one shape; its quarter at (0..50, 0..50) is on the canvas, a pixel a unit.
                using (var bitmap = new System.Drawing.Bitmap(200, 200))
                using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
                {
                    graphics.Clear(System.Drawing.Color.White);
                    // OnPaint is protected, so it is called by reflection with a Graphics drawing
                    // on the bitmap; pixel (25,25) lies inside the steel's quarter.
                    FormHarness.Call(FormHarness.Get(form, "panRightTopGraph"), "OnPaint", new PaintEventArgs(graphics, new System.Drawing.Rectangle(0, 0, 200, 200)));
                    Assert.True(bitmap.GetPixel(25, 25).GetBrightness() < 0.5);
                }
            }
            finally { model.steelPolygonList = steelPolygons; File.Delete(path); }
        }

        [Fact]
        public void DxfFileWithoutARebarLayerBecomesASectionWithoutBars()
        {
            // The rebar list has no "rebar" layer to preselect, so it is left with no selection.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dxf");
            File.WriteAllText(path, Dxf(LwPolyline("border", 1000, 1000, 1600, 1000, 1600, 1500, 1000, 1500)));
            var form = Boxes.Fresh();
            try
            {
                // Border and steelsection are still in the list and preselected; only the rebar
                // layer is absent.
                ImportDxf(form, path, "0", "border", "steelsection");

                var section = Assert.IsType<ArchPolygonModel>(Assert.Single(Project(form).sectionList));
                // The outline still imports as four points when there are no bars.
                Assert.Equal(4, section.archPointList.Count);
                Assert.Empty(section.steelModelList);
            }
            finally { File.Delete(path); }
        }
    }
}
