/*
 * Drives the main form's section, unit and steel-library editors by invoking their private
 * handlers by name through FormHarness, then checks the form's curProject lists, status text and
 * the tvLeftSections tree. Each test starts from its own Boxes.Fresh() form, and inside a test the
 * steps build on one another: a New command fills an editor with a proposed name, boxes are set,
 * then the Save handler runs. Reopening an entry through tvLeftSections_AfterSelect makes the next
 * save replace that entry rather than add one. The steel library test points the shared Model at a
 * temporary folder and restores it in finally, and the last test checks arc geometry derived from
 * bulge angles.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ValvoTec.Tests.FormHarness;

namespace ValvoTec.Tests
{
    public class SectionJobTests
    {
        /// <summary>
        /// Reads the form's private curProject field on each call, so assertions always see the
        /// project as the handlers left it.
        /// </summary>
        private static Project Project(ValvoTec form) => (Project)FormHarness.Get(form, "curProject");

        [Fact]
        public void CrossColumnSectionIsCreatedEditedAndSaved()
        {
            var form = Boxes.Fresh();
            // The New command is called with null sender and args, and the generated name is read
            // back from the box instead of being assumed.
            FormHarness.Call(form, "btnNewCrossColumnSection_ExecuteCommand", null, null);
            var name = Ctl<TextBox>(form, "txbCrossColumnSectionName").Text;
            Text(form, "txbCrossColumnSection_b", "350");
            Text(form, "txbCrossColumnSection_l1", "450");
            FormHarness.Call(form, "btnSaveCrossColumnSection_Click", null, EventArgs.Empty);

            Assert.Equal($"截面\"{name}\"保存成功", Boxes.Status(form));
            var saved = Assert.IsType<ArchCrossModel>(Assert.Single(Project(form).sectionList));
            var g = saved.baseGeometry;   // a new cross has all arms alike, so h and l2..l4 follow b and l1
            // With b = 350 and l1 = 450 typed, updownwidth and leftrightwidth both come out 350,
            // and upflength and rightflength both come out 450.
            Assert.Equal((name, 350.0, 350.0, 450.0, 450.0), (saved.name, g.updownwidth, g.leftrightwidth, g.upflength, g.rightflength));
            Assert.Equal(SectionType.UnregularColumnSection, saved.sectionType);
            // Single fails if the saved name shows as no leaf or as several, so this also checks
            // that the save added exactly one tree entry.
            var node = Leaves(Ctl<TreeView>(form, "tvLeftSections")).Single(n => n.Text == name);

            // Opened again from the tree, renamed and widened: the same entry is replaced.
            FormHarness.Call(form, "tvLeftSections_AfterSelect", null, new TreeViewEventArgs(node));
            Text(form, "txbCrossColumnSectionName", "X1");
            // With both boxes unticked, l3 = 500 reaches only leftflength while rightflength keeps
            // 450, as the assert after the save shows.
            foreach (var box in new[] { "ckbCrossColumnSectionAllSame", "ckbCrossColumnSectionLrSame" }) Ctl<CheckBox>(form, box).Checked = false;
            Text(form, "txbCrossColumnSection_l3", "500");
            FormHarness.Call(form, "btnSaveCrossColumnSection_Click", null, EventArgs.Empty);
            // Assert.Single proves the second save replaced the reopened entry instead of
            // appending a new one.
            saved = Assert.IsType<ArchCrossModel>(Assert.Single(Project(form).sectionList));
            Assert.Equal(("X1", 500.0, 450.0), (saved.name, saved.baseGeometry.leftflength, saved.baseGeometry.rightflength));
            // The node captured before the rename now reads X1, so the save relabels the existing
            // tree node rather than adding another.
            Assert.Equal("X1", node.Text);

            // A flange width out of range is refused and the saved section stays as it was.
            Text(form, "txbCrossColumnSection_b", "50");
            FormHarness.Call(form, "btnSaveCrossColumnSection_Click", null, EventArgs.Empty);
            Assert.Contains("上下翼宽b超出范围", Boxes.Status(form));
            // updownwidth is still 350, so the refused save wrote nothing into the stored model.
            Assert.Equal(350.0, ((ArchCrossModel)Assert.Single(Project(form).sectionList)).baseGeometry.updownwidth);
        }

        /// <summary>
        /// Each row names the New command, name box and Save handler of one editor, so the
        /// duplicate-name rule is checked for all eleven section editors.
        /// </summary>
        [Theory]
        [InlineData("btnNewRectangleColumnSection_ExecuteCommand", "txbRectangleColumnSectionName", "btnSaveRectangleColumnSection_Click")]
        [InlineData("btnNewCircleColumnSection_ExecuteCommand", "txbCircleColumnSectionName", "btnSaveCircleColumnSection_Click")]
        [InlineData("btnNewIshapedColumnSection_ExecuteCommand", "txbIshapedColumnSectionName", "btnSaveIshapedColumnSection_Click")]
        [InlineData("btnNewLshapedColumnSection_ExecuteCommand", "txbLshapedColumnSectionName", "btnSaveLshapedColumnSection_Click")]
        [InlineData("btnNewZshapedColumnSection_ExecuteCommand", "txbZshapedColumnSectionName", "btnSaveZshapedColumnSection_Click")]
        [InlineData("btnNewPolygonColumnSection_ExecuteCommand", "txbPolygonColumnSectionName", "btnSavePolygonColumnSection_Click")]
        [InlineData("btnNewRectangleWallSection_ExecuteCommand", "txbRectangleWallSectionName", "btnSaveRectangleWallSection_Click")]
        [InlineData("btnNewTshapedColumnSection_ExecuteCommand", "txbTshapedColumnSectionName", "btnSaveTshapedColumnSection_Click")]
        [InlineData("btnNewCrossColumnSection_ExecuteCommand", "txbCrossColumnSectionName", "btnSaveCrossColumnSection_Click")]
        [InlineData("btnNewRectangleBeamSection_ExecuteCommand", "txbRectangleBeamSectionName", "btnSaveRectangleBeamSection_Click")]
        [InlineData("btnNewTshapedBeamSection_ExecuteCommand", "txbTshapedBeamSectionName", "btnSaveTshapedBeamSection_Click")]
        public void ASavedSectionIsNotRenamedToAnotherSectionsName(string open, string nameBox, string save)
        {
            var form = Boxes.Fresh();
            FormHarness.Call(form, open, null, null);
            var first = Ctl<TextBox>(form, nameBox).Text;
            FormHarness.Call(form, save, null, EventArgs.Empty);
            // A second New proposes a name different from the first, which the list assertion
            // below relies on.
            FormHarness.Call(form, open, null, null);
            var second = Ctl<TextBox>(form, nameBox).Text;
            FormHarness.Call(form, save, null, EventArgs.Empty);
            // The order is checked as well, so sectionList must keep insertion order.
            Assert.Equal(new[] { first, second }, Project(form).sectionList.Select(s => s.name));

            Text(form, nameBox, first);   // the second, now saved, is given the first's name
            // Renaming onto a taken name raises exactly one message box, expected with the caption
            // 错误, and the save is refused.
            Assert.Equal(new[] { "错误" }, Boxes.Answer(() => FormHarness.Call(form, save, null, EventArgs.Empty)));
            Assert.Equal($"截面名称\"{first}\"已存在，请重新修改", Boxes.Status(form));
            // Both entries keep their names, so a refused save neither renames the stored section
            // nor adds a new one.
            Assert.Equal(new[] { first, second }, Project(form).sectionList.Select(s => s.name));
            Text(form, nameBox, second);   // its own name still saves
            FormHarness.Call(form, save, null, EventArgs.Empty);
            // Saving under the entry's own name must not count as a clash with itself.
            Assert.Equal($"截面\"{second}\"保存成功", Boxes.Status(form));
        }

        [Fact]
        public void ASymmetricIshapedSectionKeepsItsBottomFlangeEqualToItsTop()
        {
            var form = Boxes.Fresh();
            FormHarness.Call(form, "btnNewIshapedColumnSection_ExecuteCommand", null, null);
            // Unticking the box lets the bottom flange l2 differ from l1 for the first section.
            Ctl<CheckBox>(form, "ckbIshapedColumnSectionTdSame").Checked = false;
            Text(form, "txbIshapedColumnSection_l2", "700");   // an unsymmetric section, saved
            FormHarness.Call(form, "btnSaveIshapedColumnSection_Click", null, EventArgs.Empty);
            var node = Leaves(Ctl<TreeView>(form, "tvLeftSections")).Single();

            FormHarness.Call(form, "btnNewIshapedColumnSection_ExecuteCommand", null, null);   // a new one is symmetric
            Assert.True(Ctl<CheckBox>(form, "ckbIshapedColumnSectionTdSame").Checked);
            Text(form, "txbIshapedColumnSection_l1", "650");   // typed after the box is ticked
            Text(form, "txbIshapedColumnSection_f1", "160");
            // With the box ticked, l2 and f2 mirror what was typed: l1 = 650 gives l2 = 650, and
            // f1 = 160 gives f2 = 160.
            Assert.Equal(("650", "160"), (Ctl<TextBox>(form, "txbIshapedColumnSection_l2").Text, Ctl<TextBox>(form, "txbIshapedColumnSection_f2").Text));

            FormHarness.Call(form, "tvLeftSections_AfterSelect", null, new TreeViewEventArgs(node));   // the unsymmetric one shows its own bottom flange
            // Loading the saved section shows its stored 700, so the symmetric default from the
            // new editor does not overwrite it.
            Assert.Equal("700", Ctl<TextBox>(form, "txbIshapedColumnSection_l2").Text);
        }

        [Theory]
        [InlineData("btnNewNormalColumnUnit_ExecuteCommand", "txbColumnUnit_name", "btnSaveColumnUnit_Click")]
        [InlineData("btnNewBeamUnit_ExecuteCommand", "txbBeamUnit_name", "btnSaveBeamUnit_Click")]
        [InlineData("btnNewWallUnit_ExecuteCommand", "txbWallUnit_name", "btnSaveWallUnit_Click")]
        public void ASavedUnitIsNotRenamedToAnotherUnitsName(string open, string nameBox, string save)
        {
            var form = Boxes.Fresh();
            // Seeds one column, one beam and one wall section straight into sectionList, so
            // whichever unit editor the row opens has a section of its kind to use.
            Project(form).sectionList.AddRange(new SectionModel[] { new ArchRectangleModel { name = "C1" }, new ArchRectangleBeamModel { name = "B1" }, new ArchRectangleWallModel { name = "W1" } });
            FormHarness.Call(form, open, null, null);
            var first = Ctl<TextBox>(form, nameBox).Text;
            FormHarness.Call(form, save, null, EventArgs.Empty);
            FormHarness.Call(form, open, null, null);
            var second = Ctl<TextBox>(form, nameBox).Text;
            FormHarness.Call(form, save, null, EventArgs.Empty);
            // Units are compared by unitName in insertion order, as sections are above.
            Assert.Equal(new[] { first, second }, Project(form).unitList.Select(u => u.unitName));

            Text(form, nameBox, first);   // the second, now saved, is given the first's name
            Assert.Equal(new[] { "错误" }, Boxes.Answer(() => FormHarness.Call(form, save, null, EventArgs.Empty)));
            // The unit rule mirrors the section rule: one box, a status message naming the taken
            // name, and the list left unchanged.
            Assert.Equal($"构件名称\"{first}\"已存在，请重新修改", Boxes.Status(form));
            Assert.Equal(new[] { first, second }, Project(form).unitList.Select(u => u.unitName));
            Text(form, nameBox, second);   // its own name still saves
            FormHarness.Call(form, save, null, EventArgs.Empty);
            Assert.Equal($"构件\"{second}\"保存成功", Boxes.Status(form));
        }

        /// <summary>
        /// Reads the first cells values of a grid row through dynamic as
        /// ItemCollection[i].ItemData.ToString(), so comparisons are on text such as "10.0" or
        /// "d32". A wrong member name only fails at run time.
        /// </summary>
        private static string[] Row(dynamic row, int cells) => Enumerable.Range(0, cells).Select(i => (string)row.ItemCollection[i].ItemData.ToString()).ToArray();
        /// <summary>
        /// Fetches the grid from the named private field and returns its RowCollection as dynamic,
        /// which supports enumeration, Count and indexing.
        /// </summary>
        private static dynamic Rows(ValvoTec form, string data) => ((dynamic)FormHarness.Get(form, data)).RowCollection;

        [Fact]
        public void PolygonSectionRebarsComeFromVerticesAndAreAddedDeletedAndSaved()
        {
            var form = Boxes.Fresh();
            FormHarness.Call(form, "btnNewPolygonColumnSection_ExecuteCommand", null, null);
            Ctl<NumericUpDown>(form, "nudPolygonColumnSectionEdgeSteelNumber").Value = 3;   // 3 bars an edge, corners included
            Text(form, "nudPolygonColumnSectionEdgeLength", "600");
            // Generates the outline, four vertices as the saved archPointList count later shows,
            // which the next handler turns into bars.
            FormHarness.Call(form, "nudPolygonColumnSectionGernateVertices_Click", null, EventArgs.Empty);
            FormHarness.Call(form, "btnGetPolygonColumnSectionRebarFromVertexs_Click", null, EventArgs.Empty);

            var bars = ((System.Collections.IEnumerable)Rows(form, "gdataPolygonRebar")).Cast<object>().Select(r => Row(r, 4)).ToList();
            // Three bars an edge on four edges with the four corners shared gives 4 × 3 − 4 = 8
            // bars.
            Assert.Equal(8, bars.Count);
            // A corner bar is found by equal |x| and |y| text after stripping the minus sign; the
            // four corners are d32 and the four mid-edge bars d18.
            Assert.Equal(4, bars.Count(b => b[0].TrimStart('-') == b[1].TrimStart('-') && b[3] == "d32"));   // corner bars
            Assert.Equal(4, bars.Count(b => b[3] == "d18"));
            // The fourth cell of every vertex row is "0".
            Assert.All(((System.Collections.IEnumerable)Rows(form, "gdataPolygonVertex")).Cast<object>(), v => Assert.Equal("0", Row(v, 4)[3]));

            FormHarness.Call(form, "btnAddPolygonColumnSectionRebar_Click", null, EventArgs.Empty);
            Text(form, "txbAddPolygonColumnSectionRebar_x", "10");
            Text(form, "txbAddPolygonColumnSectionRebar_y", "-20");
            FormHarness.Call(form, "btnSaveAddPolygonColumnSectionRebar_Click", null, EventArgs.Empty);
            Assert.Equal(9, (int)Rows(form, "gdataPolygonRebar").Count);
            // The new bar goes in at index 1, right after the focused first row, and the grid
            // shows it with one decimal place.
            Assert.Equal(new[] { "10.0", "-20.0" }, Row(Rows(form, "gdataPolygonRebar")[1], 2));   // below the focused first row
            FormHarness.Call(form, "btnSavePolygonColumnSection_Click", null, EventArgs.Empty);
            var saved = Assert.IsType<ArchPolygonModel>(Assert.Single(Project(form).sectionList));
            // The save keeps the 4 vertices and 9 bars, the added bar included.
            Assert.Equal((4, 9), (saved.archPointList.Count, saved.steelModelList.Count));

            // The focused (added) bar is deleted once the confirmation is answered, and the edit saves over the entry.
            var boxes = Boxes.Answer(() => FormHarness.Call(form, "btnDelPolygonColumnSectionRebar_Click", null, EventArgs.Empty));
            // Deleting asks one confirmation captioned 删除确认, which Boxes.Answer deals with so the
            // delete goes ahead.
            Assert.Equal(new[] { "删除确认" }, boxes);
            Assert.DoesNotContain(((System.Collections.IEnumerable)Rows(form, "gdataPolygonRebar")).Cast<object>(), r => Row(r, 2)[0] == "10.0");
            FormHarness.Call(form, "btnSavePolygonColumnSection_Click", null, EventArgs.Empty);
            saved = Assert.IsType<ArchPolygonModel>(Assert.Single(Project(form).sectionList));
            // Saving after the delete replaces the single entry, now with the 8 generated bars.
            Assert.Equal(8, saved.steelModelList.Count);
            Assert.Equal(DesignType.Check, saved.designType);
        }

        [Fact]
        public void PolygonSteelLibraryIsBuiltSavedAndReadBack()
        {
            var model = Model.getCurModel();
            // Model.getCurModel() is shared, so its path and polygon list are kept here and put
            // back in finally for the other tests.
            var (filePath, polygons) = (model.filePath, model.steelPolygonList);
            // The trailing separator matters because the file name is appended by plain
            // concatenation when the file is checked.
            model.filePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()) + Path.DirectorySeparatorChar;
            model.steelPolygonList = new System.Collections.Generic.List<SteelPolygonModel>();
            try
            {
                var form = Boxes.Fresh();
                FormHarness.Call(form, "obiPolygonSteel_OnExecuteCommand", null, null);
                FormHarness.Call(form, "btnAddPolygonSteel_Click", null, EventArgs.Empty);
                Text(form, "txtPolygonSteelAddVertexX", "200");
                Text(form, "txtPolygonSteelAddVertexY", "300");
                // A 200 by 300 rectangle about the origin has corners at x = ±100 and y = ±150.
                FormHarness.Call(form, "btnSavePolygonSteelAddRectangleVertex_Click", null, EventArgs.Empty);   // 200 x 300 about the origin
                FormHarness.Call(form, "btnAddPolygonSteelVertex_Click", null, EventArgs.Empty);
                Text(form, "txtPolygonSteelAddVertexX", "0");
                Text(form, "txtPolygonSteelAddVertexY", "250");
                FormHarness.Call(form, "btnSaveAddPolygonSteelVertex_Click", null, EventArgs.Empty);   // a gable on the top edge
                FormHarness.Call(form, "btnSaveAddPolygonSteel_Click", null, EventArgs.Empty);
                // The first library entry gets the generated name Polygon-0001.
                Assert.Equal("型钢Polygon-0001保存成功", Boxes.Status(form));

                // An outline that leaves the origin outside is refused.
                FormHarness.Call(form, "btnAddPolygonSteel_Click", null, EventArgs.Empty);
                // The triangle (100,100), (200,100), (200,200) lies wholly in the first quadrant,
                // so the origin falls outside it.
                foreach (var (x, y) in new[] { ("100", "100"), ("200", "100"), ("200", "200") })
                {
                    FormHarness.Call(form, "btnAddPolygonSteelVertex_Click", null, EventArgs.Empty);
                    Text(form, "txtPolygonSteelAddVertexX", x);
                    Text(form, "txtPolygonSteelAddVertexY", y);
                    FormHarness.Call(form, "btnSaveAddPolygonSteelVertex_Click", null, EventArgs.Empty);
                }
                FormHarness.Call(form, "btnSaveAddPolygonSteel_Click", null, EventArgs.Empty);
                Assert.Equal("坐标原点必须位于多边形内部，请修改顶点坐标", Boxes.Status(form));

                // Writes the library to steelpolygondat.dat under the temporary filePath.
                FormHarness.Call(form, "btnSavePolygonSteel_Click", null, EventArgs.Empty);
                Assert.True(File.Exists(model.filePath + "steelpolygondat.dat"));
                // The in-memory list is emptied, so the single entry returned must come from the
                // file just written.
                model.steelPolygonList = new System.Collections.Generic.List<SteelPolygonModel>();
                var read = Assert.Single(model.getSteelPolygonList());
                Assert.Equal("Polygon-0001", read.polygonName);
                // The gable vertex (0,250) sits between the top corners (-100,150) and (100,150),
                // and the outline then runs down the right side and back along the bottom.
                Assert.Equal(new[] { (-100.0, 150.0), (0.0, 250.0), (100.0, 150.0), (100.0, -150.0), (-100.0, -150.0) },
                    read.baseGeometry.pointList.Select(pt => (pt.x, pt.y)));
            }
            finally
            {
                // Checked first because a failure before the save leaves no folder, and Delete on
                // a missing folder would throw and hide the real failure.
                if (Directory.Exists(model.filePath)) Directory.Delete(model.filePath, true);
                (model.filePath, model.steelPolygonList) = (filePath, polygons);
            }
        }

        [Fact]
        public void AWallSectionOpenedFromTheTreeKeepsItsAxialCompressionRatio()
        {
            var form = Boxes.Fresh();
            // The ratio 0.45 is set on the model directly, bypassing the editor.
            var wall = new ArchRectangleWallModel { name = "Q1", axialCompressionRatio = 0.45 };
            Project(form).sectionList.Add(wall);
            // The wall was added straight to sectionList, so the tree is rebuilt from the list
            // before its leaf can be found.
            FormHarness.Call(form, "setSectionListTreeViewByType");
            var node = Leaves(Ctl<TreeView>(form, "tvLeftSections")).Single(n => n.Text == "Q1");
            FormHarness.Call(form, "tvLeftSections_AfterSelect", null, new TreeViewEventArgs(node));
            var read = (ArchRectangleWallModel)wall.clone();   // as its save reads the boxes back
            // A true result means the boxes passed the editor's checks and were copied into read;
            // its ratio must still be 0.45 after the round trip.
            Assert.True((bool)FormHarness.Call(form, "getRectangleWallSectionControlsValue", read));
            Assert.Equal(0.45, read.axialCompressionRatio);
        }

        [Fact]
        public void ArcSegmentsOfABulgedPolyline()
        {
            // A DXF bulge of 1 (a semicircle) is held as a 180° central angle; the other edges are straight.
            var points = new[] { new PointModel(0, 0, 0, 180), new PointModel(200, 0, 0, 0), new PointModel(200, 300, 0, -90), new PointModel(0, 300, 0, 0) }.ToList();
            // The fourth PointModel value is the arc angle of the edge leaving that point, and an
            // angle of 0 marks a straight edge.
            var segments = new PointValueList(points).getArcSegmentList();

            Assert.Equal(4, segments.Count);
            var semi = segments[0];
            // A 180° arc over the 200-long chord from (0,0) to (200,0) has radius 200 / 2 = 100.
            Assert.Equal((100.0, 180.0), (Math.Round(semi.archR, 9), semi.archAngle));
            Assert.Equal((100.0, -100.0), (Math.Round(semi.midPoint.x, 9), Math.Round(semi.midPoint.y, 9)));   // counter-clockwise from (0,0) to (200,0)
            // A straight edge has archR and archAngle of 0, and its midPoint is simply the chord
            // midpoint: (200,0) to (200,300) gives (200,150).
            Assert.Equal((0.0, 0.0, 200.0, 150.0), (segments[1].archR, segments[1].archAngle, segments[1].midPoint.x, segments[1].midPoint.y));
            var quarter = segments[2];   // -90°: clockwise about (100,400), radius chord/√2
            // For the 90° arc, radius = chord / (2·sin 45°) = 200 / √2 ≈ 141.42, the distance from
            // (200,300) to the centre (100,400).
            Assert.Equal(200 / Math.Sqrt(2), quarter.archR, 9);
            // The arc midpoint lies one radius below the centre: (100, 400 − 141.42) ≈ (100,
            // 258.58).
            Assert.Equal((100.0, Math.Round(400 - 200 / Math.Sqrt(2), 9)), (Math.Round(quarter.midPoint.x, 9), Math.Round(quarter.midPoint.y, 9)));
            Assert.Equal((0.0, 0.0), (segments[3].endPoint.x, segments[3].endPoint.y));   // the outline closes
        }
    }
}
