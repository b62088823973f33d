/*
 * Drives the main window through its event handlers, one user job per test: setting project
 * options, adding concrete and I-steel library entries, making sections and units with loads, and
 * designing a unit through to its brief report. Each test starts from Boxes.Fresh. It reads
 * results back through curProject and named controls, and checks the status text the handler
 * leaves. Tests that write library files run inside InTempFolder, which points the shared model's
 * filePath at a new temporary folder and restores it afterwards. Tests that change the shared
 * model's lists put them back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BCGSoft.Controls.Grid;
using Xunit;
using static ValvoTec.Tests.FormHarness;

namespace ValvoTec.Tests
{
    /// <summary>
    /// One job each, run through the window's own handlers on a fresh window, as a user reaches them.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Button handlers get a null sender and EventArgs.Empty, the arguments a Click event
        /// passes.
        /// </summary>
        private static void Click(ValvoTec form, string handler) => FormHarness.Call(form, handler, null, EventArgs.Empty);
        /// <summary>
        /// Ribbon command handlers get null for both the sender and the arguments.
        /// </summary>
        private static void Ribbon(ValvoTec form, string handler) => FormHarness.Call(form, handler, null, null);
        /// <summary>
        /// The window's private curProject field, fetched by name, so assertions see what the
        /// handlers wrote into the project.
        /// </summary>
        private static Project Project(ValvoTec form) => (Project)FormHarness.Get(form, "curProject");
        /// <summary>
        /// Text of column 0 of every row in the named grid data, in row order, used to check the
        /// names a grid shows.
        /// </summary>
        private static string[] FirstCells(ValvoTec form, string data) =>
            Ctl<GridData>(form, data).RowCollection.Cast<GridDataRow>().Select(r => r.ItemCollection[0].ItemData.ToString()).ToArray();

        /// <summary>Runs the job with the model's library folder pointed at a new temporary folder.</summary>
        private static void InTempFolder(Action<Model> job)
        {
            // The model is shared through getCurModel, so its filePath is kept here to be put back
            // after the job.
            var model = Model.getCurModel();
            var filePath = model.filePath;
            // A GUID folder name keeps each run's folder distinct, and the trailing separator
            // matches the form the path is given in.
            model.filePath = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName + Path.DirectorySeparatorChar;
            try { job(model); }
            finally
            {
                // Deleted recursively while filePath still names the temporary folder, then
                // restored; the finally block does this even when the job throws.
                Directory.Delete(model.filePath, true);
                model.filePath = filePath;
            }
        }

        [Fact]
        public void RibbonOptionsLandInTheProjectAndUnflagEveryUnit()
        {
            var form = Boxes.Fresh();
            FormHarness.Set(form, "bolInitFinished", true);   // as the constructor leaves it
            // The unit starts as calculated so the test can see an option change clear that flag.
            var unit = new UnitModel { unitName = "U1", caled = true };
            Project(form).unitList.Add(unit);

            Ctl<BCGSoft.ControlBars.ToolbarButton>(form, "txbMaxLoadRatio").ControlText = "0.85";
            // The ribbon command reads the box just set, as it would after the user typed into it.
            FormHarness.Call(form, "ProjectOptionsChanged_ExecuteCommand", null, null);
            Assert.Equal(0.85, Project(form).maxRatio);
            // Checking both flags at once shows the change clears caled and marks the unit as
            // modified.
            Assert.Equal((false, true), (unit.caled, unit.isModify));

            // Re-armed so the next step shows that a PM-count change alone clears the flag again.
            unit.caled = true;
            FormHarness.Call(Ctl<object>(form, "cobPmNumber"), "OnUserSelect", 3);   // the user picks the third item
            // The third item of the PM-number box gives 36 points.
            Assert.Equal(36, Project(form).PMCount);
            Assert.False(unit.caled);
        }

        [Fact]
        public void ConcreteLibraryTakesANewGradeSavesItAndKeepsItsBuiltIns()
        {
            var model = Model.getCurModel();
            // A copy made with ToList, so the finally block restores the original entries whatever
            // the form does to the list.
            var concrete = model.concreteList.ToList();
            InTempFolder(m =>
            {
                try
                {
                    var form = Boxes.Fresh();
                    // Set in the constructor, which the harness skips.
                    FormHarness.Set(form, "fixedConcreteMaterialName", new List<string> { "C15", "C20", "C25", "C30", "C35", "C40", "C45", "C50", "C55", "C60", "C65", "C70", "C75", "C80" });
                    // Opens the concrete library page before its add button is used.
                    FormHarness.Call(form, "obiConcreteMaterial_OnExecuteCommand", null, null);
                    Click(form, "btnAddConcreteMaterial_Click");
                    // Fills each box of the add panel, named by its suffix, as the user would
                    // type.
                    foreach (var (box, value) in new[] { ("name", "C90"), ("ftk", "3.2"), ("fck", "57"), ("fcuk", "90"), ("fc", "40"), ("ft", "2.3"), ("Ec", "38000") })
                        Text(form, "txbConcreteMaterialAdd_" + box, value);
                    Click(form, "btnSaveAddConcreteMaterial_Click");
                    Assert.Equal("混凝土材料C90添加成功", Boxes.Status(form));
                    // Writes the whole library into the temporary folder set by InTempFolder.
                    Click(form, "btnSaveConcreteMaterial_Click");

                    var read = new List<ConcreteModel>();
                    // getFile fills the list passed by ref and returns true when the file reads.
                    Assert.True(model.getFile(model.concreteDAT, ref read));
                    // The built-in grades plus the one new grade, which must come last.
                    Assert.Equal(concrete.Count + 1, read.Count);
                    Assert.Equal(("C90", 57.0, 38000.0), (read.Last().symbol, read.Last().fck, read.Last().Ec));

                    // The first row (C15, focused on opening) is built in: the delete button refuses it without asking.
                    Ctl<GridControl>(form, "grdConcreteMaterial").SetFocusedItem(new System.Drawing.Point(0, 0));
                    // Boxes.Answer returns the message boxes shown during the call; an empty
                    // result means no question was asked.
                    Assert.Empty(Boxes.Answer(() => Click(form, "btnDelConcreteMaterial_Click")));
                    Assert.Equal("混凝土材料C15不允许删除", Boxes.Status(form));
                    // The grid still starts with C15 after the refused delete.
                    Assert.Equal("C15", FirstCells(form, "gdataMain")[0]);
                }
                finally { model.concreteList = concrete; }
            });
        }

        [Fact]
        public void IsteelLibraryTakesAShapeAndSavesItToItsFile()
        {
            var model = Model.getCurModel();
            var shapes = model.steelIshapedList;
            // Emptied so the added shape is the only one and gets the first number, Ishaped-0001.
            model.steelIshapedList = new List<SteelIshapedModel>();
            InTempFolder(m =>
            {
                try
                {
                    var form = Boxes.Fresh();
                    FormHarness.Call(form, "obiIsectionSteel_OnExecuteCommand", null, null);
                    Click(form, "btnAddIsectionSteel_Click");
                    Ctl<CheckBox>(form, "ckbIshapedAdd_fsame").Checked = false;   // flanges differ
                    foreach (var (box, value) in new[] { ("b", "10"), ("h", "300"), ("l1", "200"), ("f1", "12"), ("l2", "150"), ("f2", "16") })
                        Text(form, "txbIshapedAdd_" + box, value);
                    Click(form, "btnSaveAddIsectionSteel_Click");
                    Assert.Equal("型钢Ishaped-0001添加成功", Boxes.Status(form));
                    Click(form, "btnSaveIsectionSteel_Click");

                    // Emptied again so the single shape checked is what getSteelIshapedList yields
                    // after the save, not the object the form added.
                    model.steelIshapedList = new List<SteelIshapedModel>();
                    var g = Assert.Single(model.getSteelIshapedList()).baseGeometry;
                    // Worked example: web height 300 - 12 - 16 = 272.
                    Assert.Equal((10.0, 272.0, 200.0, 12.0, 150.0, 16.0), (g.bwidth, g.bheight, g.ufwidth, g.ufheight, g.dfwidth, g.dfheight));   // the web is h less both flanges
                }
                finally { model.steelIshapedList = shapes; }
            });
        }

        [Fact]
        public void RectangleColumnAndBeamSectionsAreMadeAndSaved()
        {
            var form = Boxes.Fresh();
            Ribbon(form, "btnNewRectangleColumnSection_ExecuteCommand");
            // The form proposes the section name, so it is read back from the name box and not
            // typed.
            var name = Ctl<TextBox>(form, "txbRectangleColumnSectionName").Text;
            Text(form, "txbRectangleColumnSectionWidth", "600");
            Click(form, "btnSaveRectangleColumnSection_Click");
            Assert.Equal($"截面\"{name}\"保存成功", Boxes.Status(form));
            // The column must be the only section and of the rectangle column type.
            var column = Assert.IsType<ArchRectangleModel>(Assert.Single(Project(form).sectionList));
            Assert.Equal((name, 600.0, SectionType.NormalColumnSection), (column.name, column.baseGeometry.width, column.sectionType));

            Ribbon(form, "btnNewRectangleBeamSection_ExecuteCommand");
            // The beam section is saved with the panel's defaults.
            Click(form, "btnSaveRectangleBeamSection_Click");
            var beam = Assert.IsType<ArchRectangleBeamModel>(Project(form).sectionList.Last());
            // Two sections now exist, and the last one added is the beam.
            Assert.Equal((2, SectionType.BeamSection), (Project(form).sectionList.Count, beam.sectionType));
        }

        [Fact]
        public void ColumnUnitIsSavedWithTheLoadAddedInItsGrid()
        {
            var form = Boxes.Fresh();
            Ribbon(form, "btnNewRectangleColumnSection_ExecuteCommand");
            // A column section is saved first so that the new unit has a section to take.
            Click(form, "btnSaveRectangleColumnSection_Click");
            var section = Assert.Single(Project(form).sectionList);

            Ribbon(form, "btnNewNormalColumnUnit_ExecuteCommand");
            Click(form, "btnAddColumnLoad_Click");
            foreach (var (box, value) in new[] { ("P", "2000"), ("M3T", "200"), ("M3B", "-150"), ("M2T", "80"), ("M2B", "-60") })
                Text(form, "txbColumnLoadAdd_" + box, value);
            Click(form, "btnSaveAddColumnLoad_Click");
            // The new load row is named Forces-0001 in the load grid.
            Assert.Equal(new[] { "Forces-0001" }, FirstCells(form, "gdataColumnLoad"));
            Click(form, "btnSaveColumnUnit_Click");

            var unit = Assert.Single(Project(form).unitList);
            Assert.Equal($"构件\"{unit.unitName}\"保存成功", Boxes.Status(form));
            // The unit holds the same section object, not a copy with the same name.
            Assert.Same(section, unit.section);
            var load = Assert.Single(unit.loadList);   // M2 is shown with its sign flipped
            // Worked example: M2T typed as 80 is stored as -80, and M2B typed as -60 is stored as
            // 60.
            Assert.Equal(("Forces-0001", 2000.0, 200.0, -150.0, -80.0, 60.0), (load.m_CaseCombo, load.Pu, load.MuxTop, load.MuxDown, load.MuyTop, load.MuyDown));
        }

        [Fact]
        public void BeamLoadIsSavedWithItsMomentSignsNormalised()
        {
            var form = Boxes.Fresh();
            Ribbon(form, "btnNewRectangleBeamSection_ExecuteCommand");
            Click(form, "btnSaveRectangleBeamSection_Click");

            Ribbon(form, "btnNewBeamUnit_ExecuteCommand");
            Click(form, "btnAddColumnLoad_Click");
            Text(form, "txbColumnLoadAdd_M3T", "-200");   // +M3 typed with a minus sign
            Text(form, "txbColumnLoadAdd_M3B", "150");    // -M3 typed without one
            Click(form, "btnSaveAddColumnLoad_Click");
            Click(form, "btnSaveBeamUnit_Click");

            var load = Assert.Single(Assert.Single(Project(form).unitList).loadList);
            // Worked example: -200 is stored as +200 at the top, and 150 as -150 at the bottom.
            Assert.Equal((200.0, -150.0), (load.MuxTop, load.MuxDown));
        }

        [Fact]
        public void LoadPanelKeepsItsHeightAndButtonsFromUnitToUnit()
        {
            var form = Boxes.Fresh();
            // Two units on one section, so switching between them needs no other change.
            Project(form).sectionList.Add(new ArchRectangleModel { name = "S1" });
            Project(form).unitList.AddRange(new[] { new UnitModel { unitName = "U1", secName = "S1" }, new UnitModel { unitName = "U2", secName = "S1" } });
            FormHarness.Call(form, "setUnitListTreeViewByType");
            var seen = Leaves(Ctl<TreeView>(form, "tvLeftUnits")).Select(node =>
            {
                // Selecting each leaf in turn records the load panel's height and the positions of
                // the button group and add button.
                FormHarness.Call(form, "tvLeftUnits_AfterSelect", null, new TreeViewEventArgs(node));
                return (Ctl<Control>(form, "panMidUnitLoad").Height, Ctl<Control>(form, "gpbColumnLoadButtonsGroup").Location, Ctl<Control>(form, "btnAddColumnLoad").Location);
            }).ToList();
            // Both unit leaves were visited.
            Assert.Equal(2, seen.Count);
            // Equal tuples mean selecting the second unit left the layout as the first left it.
            Assert.Equal(seen[0], seen[1]);
        }

        [Fact]
        public void DesignedUnitListsItsSchemesAndMakesItsBriefReport()
        {
            InTempFolder(model =>
            {
                var form = Boxes.Fresh();
                var project = Project(form);
                var section = new ArchRectangleModel { name = "S1" };
                // Rebar counts are set from the model before the section is meshed.
                section.setRebarCount(model);
                project.sectionList.Add(section);
                var unit = new UnitModel { unitName = "U1", secName = "S1" };
                unit.loadList.Add(new LoadModel { m_CaseCombo = "L1", Pu = 2000, MuxTop = 200, MuxDown = -150, MuyTop = 80, MuyDown = -60 });
                project.unitList.Add(unit);
                // Prepared as getColumnListChecked prepares a checked unit, then designed as the run does.
                unit.section = project.getSectionByName(unit.secName);
                var geometry = unit.section.getGeometry();
                (geometry.partitionType, geometry.stripHeight, geometry.gridLength) = (project.partitionType, project.stripHeight, project.gridLength);
                unit.section.split();
                // The design routine is called directly, so it finishes before the next line
                // checks its result.
                FormHarness.Call(form, "DesignerThread", new DesignerThreadModel(project, unit, model), null);
                Assert.True(unit.caled);

                // Opened from the unit tree. The result list and detail read none of the field initializers the
                // harness skips (ValvoTec.Constructor.cs:39-86: currentEsList, angleSPara, ...), so none is set here.
                FormHarness.Call(form, "setUnitListTreeViewByType");
                var node = Leaves(Ctl<TreeView>(form, "tvLeftUnits")).Single(n => n.Text == "U1");
                FormHarness.Call(form, "tvLeftUnits_AfterSelect", null, new TreeViewEventArgs(node));
                // Only passed schemes are listed, so the expected names are counted from them.
                var passed = unit.sScheme.Count(s => s.isPassed);
                Assert.NotEqual(0, passed);
                // Worked example: with three passed schemes the grid shows U1_001, U1_002 and
                // U1_003, from the D3 format.
                Assert.Equal(Enumerable.Range(1, passed).Select(i => $"U1_{i:D3}"), FirstCells(form, "gdataLeft"));
                Assert.Equal("当前PM曲线一共有25个数据点", Boxes.Status(form));   // the first scheme's first curve is in the detail grid

                // What 查看概要设计报告 does, without showing the window. Its P-M figure of the governing
                // load, like each redraw of the M-M figure, scales that load by gamma0 for drawing only.
                var scheme = Ctl<SteelSchemeModel>(form, "curScheme");
                // With gamma0 set to 1.1, any scaling kept in the data would turn Pu 2000 into
                // 2200.
                Ctl<UnitModel>(form, "curUnit").gama0 = 1.1;
                FormHarness.Call(form, "saveSectionSteelSchemeGraphicsToFile");
                // Exactly three figures are written, compared in name order.
                Assert.Equal(new[] { "largestpm.png", "pmm3d.png", "section.png" }, Directory.GetFiles(model.filePath, "*.png").Select(Path.GetFileName).OrderBy(f => f));
                Assert.Equal(2000, scheme.loadList[0].Pu);
                // Fields the M-M redraw reads are set to an empty point list and the first curve
                // of the scheme.
                FormHarness.Set(form, "planePointList", new List<PointModel>());
                FormHarness.Set(form, "currentEsList", scheme.sPara[0].esl);
                using (var bitmap = new System.Drawing.Bitmap(300, 300))
                using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
                {
                    var m = scheme.loadList[0].M;
                    FormHarness.Call(form, "initalMMArea", graphics);
                    // Drawn twice, so a scaling that stuck would show, compounded, as 2000 × 1.1 ×
                    // 1.1.
                    FormHarness.Call(form, "initalMMArea", graphics);
                    Assert.Equal((2000.0, m), (scheme.loadList[0].Pu, scheme.loadList[0].M));
                }
                Assert.Equal(unit.sScheme[0].area, scheme.area);   // the focused first scheme
                using (var report = new BriefReport(Ctl<UnitModel>(form, "curUnit"), scheme, true, true, true, true))
                {
                    Assert.Contains("截面\"S1\"概要设计报告", report.html);
                    // Splitting on the data-URI prefix gives one more piece than there are
                    // embedded PNGs, so three images leave four pieces.
                    Assert.Equal(3, report.html.Split(new[] { "src=\"data:image/png;base64," }, StringSplitOptions.None).Length - 1);
                }
            });
        }
    }
}
