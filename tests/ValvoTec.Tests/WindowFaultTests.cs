/*
 * Checks main-window handlers by calling its private members through FormHarness on a form from
 * Boxes.Fresh or Bare, then asserting on control state, the status text, the messages Boxes.Answer
 * collects, and the shared model. Handlers are called by name with a null sender and null or empty
 * event arguments, in the order a user would click: open a library, add, save. Tests that change
 * Model.getCurModel's lists or filePath copy them first and put them back in finally, because that
 * model outlives one test.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ValvoTec.Tests.FormHarness;

namespace ValvoTec.Tests
{
    /// <summary>Faults seen when the jobs were run from the window.</summary>
    public class WindowFaultTests
    {

        /// <summary>
        /// A section node left selected while the project closes must not put anything on the
        /// status line.
        /// </summary>
        [Fact]
        public void ClosingWithASectionOnShowRaisesNoError()
        {
            var form = Boxes.Fresh();
            ((Project)FormHarness.Get(form, "curProject")).sectionList.AddRange(new[] { new ArchRectangleModel { name = "S1" }, new ArchRectangleModel { name = "S2" } });
            FormHarness.Call(form, "setSectionListTreeViewByType");
            var tree = Ctl<TreeView>(form, "tvLeftSections");
            // Reading Handle makes the tree create its window handle, so selecting a node runs as
            // it would on a shown window.
            Assert.NotEqual(IntPtr.Zero, tree.Handle);   // as on screen
            tree.SelectedNode = Leaves(tree).First();
            // Closing asks exactly one question, the discard-save confirmation, which Boxes.Answer
            // answers.
            Assert.Equal(new[] { "放弃保存确认" }, Boxes.Answer(() => FormHarness.Call(form, "closeProject_OnExecuteCommand", null, null)));
            // An empty status after the close means no error text was reported.
            Assert.Equal("", Boxes.Status(form));
        }

        /// <summary>
        /// Each row gives a library's open command, its add handler and the add button that handler
        /// disables.
        /// </summary>
        [Theory]
        [InlineData("obiSteelMaterial_OnExecuteCommand", "btnAddSteelMaterial_Click", "btnAddSteelMaterial")]
        [InlineData("obiSectionSteelMaterial_OnExecuteCommand", "btnAddSectionSteelMaterial_Click", "btnAddSectionSteelMaterial")]
        [InlineData("obiRebar_OnExecuteCommand", "btnAddRebar_Click", "btnAddRebar")]
        public void ALibraryOpenedAgainCanAddARowAgain(string open, string add, string button)
        {
            var form = Boxes.Fresh();
            FormHarness.Call(form, open, null, null);
            FormHarness.Call(form, add, null, EventArgs.Empty);
            // Clicking add disables the add button while its panel is in use.
            Assert.False(Ctl<Button>(form, button).Enabled);
            FormHarness.Call(form, open, null, null);
            // Opening the library again must enable the button again, or no further row could be
            // added.
            Assert.True(Ctl<Button>(form, button).Enabled);
        }

        /// <summary>
        /// Each row gives the open command, the add handler, the "same" box, the first text box and
        /// the box that must copy it.
        /// </summary>
        [Theory]
        [InlineData("obiIsectionSteel_OnExecuteCommand", "btnAddIsectionSteel_Click", "ckbIshapedAdd_fsame", "txbIshapedAdd_l1", "txbIshapedAdd_l2")]
        [InlineData("obiCrossSteel_OnExecuteCommand", "btnAddCrossSteel_Click", "ckbCrossAdd_allSame", "txbCrossAdd_w1", "txbCrossAdd_h2")]
        public void WhileTheSameBoxIsTickedTheSecondSetFollowsTheFirst(string open, string add, string same, string first, string mirror)
        {
            var form = Boxes.Fresh();
            FormHarness.Call(form, open, null, null);
            FormHarness.Call(form, add, null, EventArgs.Empty);
            Ctl<CheckBox>(form, same).Checked = true;
            // The text is set after ticking, so the copy must follow the text change itself and
            // not only the tick.
            Ctl<TextBox>(form, first).Text = "345";   // typed after ticking
            Assert.Equal("345", Ctl<TextBox>(form, mirror).Text);
        }

        [Theory]
        [InlineData("CrossSteel", "steelCrossList")]
        [InlineData("IsectionSteel", "steelIshapedList")]
        [InlineData("RectangleSteel", "steelRectangleList")]
        [InlineData("RingSteel", "steelRingList")]
        public void ASteelLibraryWithACellLeftEmptyIsNotReportedSaved(string library, string list)
        {
            var model = Model.getCurModel();
            // kept is the model's own list; before copies its items so finally can refill that
            // same list instance.
            var (filePath, kept) = (model.filePath, (System.Collections.IList)FormHarness.Get(model, list));
            var before = kept.Cast<object>().ToList();
            // A new temp path with a trailing separator that no earlier run created, so its
            // existence afterwards would show a save wrote files.
            model.filePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString()) + System.IO.Path.DirectorySeparatorChar;
            try
            {
                var form = Boxes.Fresh();
                FormHarness.Call(form, $"obi{library}_OnExecuteCommand", null, null);
                FormHarness.Call(form, $"btnAdd{library}_Click", null, EventArgs.Empty);
                // Saves the add panel's default values as a new last row of the grid.
                FormHarness.Call(form, $"btnSaveAdd{library}_Click", null, EventArgs.Empty);   // the add panel's defaults
                dynamic rows = ((dynamic)FormHarness.Get(form, "gdataMain")).RowCollection;
                // Column 1 of the new row is emptied, leaving the cell the save must refuse.
                rows[rows.Count - 1].ItemCollection[1].ItemData = "";
                FormHarness.Call(form, $"btnSave{library}_Click", null, EventArgs.Empty);
                // The status must not carry the saved-successfully text.
                Assert.DoesNotContain("成功保存", Boxes.Status(form));
                Assert.False(System.IO.Directory.Exists(model.filePath));
            }
            finally
            {
                model.filePath = filePath;
                kept.Clear();
                before.ForEach(x => kept.Add(x));
            }
        }

        [Fact]
        public void ARebarLibraryWithADiameterLeftEmptyIsNotReportedSavedAndKeepsEveryBar()
        {
            // ToList takes a copy of the bars, which finally assigns back as the model's list.
            var model = Model.getCurModel();
            var (filePath, bars) = (model.filePath, model.steelBarList.ToList());
            model.filePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString()) + System.IO.Path.DirectorySeparatorChar;
            try
            {
                var form = Boxes.Fresh();
                FormHarness.Call(form, "obiRebar_OnExecuteCommand", null, null);
                dynamic rows = ((dynamic)FormHarness.Get(form, "gdataMain")).RowCollection;
                // Empties the diameter column of the first rebar row.
                rows[0].ItemCollection[1].ItemData = "";
                FormHarness.Call(form, "btnSaveRebar_Click", null, EventArgs.Empty);
                Assert.DoesNotContain("成功保存", Boxes.Status(form));
                Assert.False(System.IO.Directory.Exists(model.filePath));
                // A refused save must leave every bar, in the same order, by symbol.
                Assert.Equal(bars.Select(b => b.symbol), model.steelBarList.Select(b => b.symbol));
            }
            finally
            {
                (model.filePath, model.steelBarList) = (filePath, bars);
            }
        }

        [Theory]
        [InlineData("CrossSteel", "steelCrossList")]
        [InlineData("IsectionSteel", "steelIshapedList")]
        [InlineData("RectangleSteel", "steelRectangleList")]
        [InlineData("RingSteel", "steelRingList")]
        public void ASteelRenamedInItsGridTakesNoNameOfAnotherSteelType(string library, string list)
        {
            var model = Model.getCurModel();
            var (polygons, kept) = (model.steelPolygonList, (System.Collections.IList)FormHarness.Get(model, list));
            var before = kept.Cast<object>().ToList();
            // A single polygon steel named P1 gives the rename below a name already held by
            // another steel type.
            model.steelPolygonList = new System.Collections.Generic.List<SteelPolygonModel> { new SteelPolygonModel("P1") };
            try
            {
                var form = Boxes.Fresh();
                FormHarness.Call(form, $"obi{library}_OnExecuteCommand", null, null);
                FormHarness.Call(form, $"btnAdd{library}_Click", null, EventArgs.Empty);
                FormHarness.Call(form, $"btnSaveAdd{library}_Click", null, EventArgs.Empty);
                dynamic rows = ((dynamic)FormHarness.Get(form, "gdataMain")).RowCollection;
                int last = rows.Count - 1;
                object item = rows[last].ItemCollection[0];
                string name = (string)FormHarness.Get(item, "ItemData").ToString();
                // A grid cell is built by reflection with the row index and the name item, then
                // wrapped in the edit arguments the begin and end handlers take.
                var cell = new BCGSoft.Controls.Grid.Cell();
                FormHarness.Set(cell, "RowIndex", last);
                FormHarness.Set(cell, "DataItem", item);   // column 0, the name
                var args = new BCGSoft.Controls.Grid.GridEditCellEventArgs();
                FormHarness.Set(args, "GridCell", cell);
                // The edit is bracketed by begin and end as the grid raises them, with the data
                // changed in between.
                FormHarness.Call(form, $"grd{library}_CellBeginEdit", null, args);
                FormHarness.Set(item, "ItemData", "P1");   // the polygon steel's name typed over it
                // The clashing name may raise a message; Boxes.Answer answers it so the call
                // returns.
                Boxes.Answer(() => FormHarness.Call(form, $"grd{library}_CellEndEdit", null, args));
                // The rename to P1 is refused and the earlier name is back in the cell.
                Assert.Equal(name, FormHarness.Get(item, "ItemData").ToString());
                FormHarness.Call(form, $"grd{library}_CellBeginEdit", null, args);
                // A name no steel holds is accepted, so the refusal above comes from the clash and
                // not from every edit.
                FormHarness.Set(item, "ItemData", "Z9");   // a name nobody has is taken
                FormHarness.Call(form, $"grd{library}_CellEndEdit", null, args);
                Assert.Equal("Z9", FormHarness.Get(item, "ItemData").ToString());
            }
            finally
            {
                model.steelPolygonList = polygons;
                kept.Clear();
                before.ForEach(x => kept.Add(x));
            }
        }

        [Fact]
        public void APolygonSteelIsDrawnWithItsYUp()
        {
            var triangle = new SteelPolygonModel("T");
            triangle.baseGeometry.pointList.AddRange(new[] { new PointModel(-100, 0), new PointModel(100, 0), new PointModel(0, 150) });
            using (var bitmap = new Bitmap(400, 400))
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
                // Called by reflection with a 400 x 400 frame, scale 1.0 and zero offsets and
                // flags, as the library draws it.
                typeof(ValvoTec).Assembly.GetType("ValvoTec.Draw").GetMethod("drawSteelPolygon")   // as the library draws it
                    .Invoke(null, new object[] { graphics, 400.0, 400.0, triangle, 1.0, 0.0, 0.0, 0.0, false, false });
                // Counts dark pixels in columns 150 to 249 between rows top and bottom.
                Func<int, int, int> dark = (top, bottom) => Enumerable.Range(top, bottom - top).Sum(y => Enumerable.Range(150, 100).Count(x => bitmap.GetPixel(x, y).GetBrightness() < 0.5));
                // The apex at y 150 must show in the upper rows and nothing below the centre, so y
                // rises upward on screen.
                Assert.True(dark(30, 150) > 0 && dark(250, 370) == 0, $"apex rows {dark(30, 150)}, below {dark(250, 370)}");
            }
        }

        [Fact]
        public void AWallLoadTakesNoMomentFromTheBoxesItsLayoutHides()
        {
            var form = Boxes.Fresh();
            var project = (Project)FormHarness.Get(form, "curProject");
            project.sectionList.Add(new ArchRectangleWallModel { name = "W1" });
            project.unitList.Add(new UnitModel { unitName = "Q1", secName = "W1" });
            FormHarness.Call(form, "setUnitListTreeViewByType");
            var node = Leaves(Ctl<TreeView>(form, "tvLeftUnits")).Single();
            FormHarness.Call(form, "tvLeftUnits_AfterSelect", null, new TreeViewEventArgs(node));
            FormHarness.Call(form, "btnAddColumnLoad_Click", null, EventArgs.Empty);
            // Moments as a column would have them; the wall's layout hides these boxes.
            foreach (var (box, value) in new[] { ("P", "2000"), ("M3T", "300"), ("M3B", "-250"), ("M2T", "80"), ("M2B", "-60") })   // as left by a column
                Ctl<TextBox>(form, "txbColumnLoadAdd_" + box).Text = value;
            FormHarness.Call(form, "btnSaveAddColumnLoad_Click", null, EventArgs.Empty);
            var load = Assert.Single(Ctl<UnitModel>(form, "curUnit").loadList);
            // Only P is taken; every moment the hidden boxes held must come through as zero.
            Assert.Equal((2000.0, 0.0, 0.0, 0.0), (load.Pu, load.MuxTop, load.MuxDown, load.MuyTop));
        }

        [Fact]
        public void ThePmmViewBoundsTakeTheLowestPointsOfARisingCurve()
        {
            var form = Bare();
            var sPara = new SectionParameterModel();
            sPara.esl.AddRange(new[] { new ES { Mx = 1, My = 2, P = 3 }, new ES { Mx = 4, My = 5, P = 6 } });
            // Extreme seeds that any real point replaces, so the bounds come from the data alone.
            PointModel pMin = new PointModel(1e99, 1e99, 1e99), pMax = new PointModel(-1e99, -1e99, -1e99);   // as the view seeds them
            Assert.True((bool)Call(form, "find3DRect", new System.Collections.Generic.List<SectionParameterModel> { sPara }, pMin, pMax));
            // Both points rise in every coordinate, so the minima come from the first point and
            // the maxima from the second.
            Assert.Equal((1.0, 2.0, 3.0, 4.0, 5.0, 6.0), (pMin.x, pMin.y, pMin.z, pMax.x, pMax.y, pMax.z));
        }

        [Fact]
        public void AnEccentricityThatTheCurvesFirstPointAlreadyPassesIsFoundFurtherOn()
        {
            // e = -100 mm; the squash point carries a slight negative moment, so it already lies past the ray.
            var form = Bare();
            // A clone, so setting dcMethod leaves the current project unchanged for other tests.
            var project = Project.getCurProject().clone();
            project.dcMethod = 1;
            Set(form, "curProject", project);
            Set(form, "curUnit", new UnitModel { section = new ArchRectangleModel() });
            // The eccentricity e = M / P the slot reads, -100 mm.
            Set(form, "txbRightTopPm_P", new TextBox { Text = "-100" });
            // Curve points in N and N mm: the first has M / P just below zero, already past the
            // ray.
            Set(form, "currentEsList", new System.Collections.Generic.List<ES>
            {
                new ES { P = 3e6, M = -1e3 }, new ES { P = 1e6, M = 2e8 }, new ES { P = 0, M = 1.5e8 }, new ES { P = -1e6, M = 0 },
            });
            // Empty lists the slot fills while it walks the curve.
            foreach (var list in new[] { "pList", "thisfiList", "mxList", "myList" }) Set(form, list, new System.Collections.Generic.List<double>());
            // defaultEs is static; it is saved here and restored in finally.
            var es = ValvoTec.defaultEs;
            try
            {
                // Reset first, so the values asserted below can only come from the slot.
                ValvoTec.defaultEs = new ES();
                // On that segment P = -1e6 t and M = 1.5e8 (1 - t); M / P = -100 gives t = 0.6, so
                // P = -6e5 and M = 6e7.
                Call(form, "defaultEsChangedByLineEditSlot");
                // On the segment from (M 150 kN m, P 0) to (M 0, P -1000 kN): P = -600 kN, M = 60 kN m.
                Assert.Equal((-6e5, 6e7), (Math.Round(ValvoTec.defaultEs.P, 3), Math.Round(ValvoTec.defaultEs.M, 3)));
            }
            finally { ValvoTec.defaultEs = es; }
        }
    }
}
