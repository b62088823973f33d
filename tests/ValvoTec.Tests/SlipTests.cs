using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Com.BitAnswer.Library;
using Xunit;

namespace ValvoTec.Tests
{
    public class SlipTests
    {
        [Fact]
        public void SectionSteelMaterialsAreSavedToTheirOwnFile()
        {
            var model = Model.getCurModel();
            var filePath = model.filePath;
            model.filePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()) + Path.DirectorySeparatorChar;
            try
            {
                Assert.True(model.setFile(model.steelMaterialDAT, model.steelMaterialList));
                var form = Boxes.Fresh();
                FormHarness.Call(form, "obiSectionSteelMaterial_OnExecuteCommand", null, null);
                FormHarness.Call(form, "btnSaveSectionSteelMaterial_Click", null, EventArgs.Empty);

                var rebar = new List<SteelMaterialModel>();
                Assert.True(model.getFile(model.steelMaterialDAT, ref rebar));   // the rebar file is left alone
                Assert.Equal(model.steelMaterialList.Select(m => m.symbol), rebar.Select(m => m.symbol));
                var steel = new List<SectionSteelMaterialModel>();
                Assert.True(model.getFile(model.sectionSteelDAT, ref steel));
                Assert.NotEmpty(steel);
                Assert.Equal(model.AllsectionSteelList.Select(m => m.symbol), steel.Select(m => m.symbol));
            }
            finally
            {
                Directory.Delete(model.filePath, true);
                model.filePath = filePath;
            }
        }

        [Fact]
        public void CancelAfterARunDoesNotUseADisposedTokenSource()
        {
            // Here the licence library cannot load, so a run stops at `new BitAnswer()` with an
            // exception that is not a BitAnswerException: Login (which exits the process on refusal)
            // is never reached. Anything else and the run must not be started.
            var refusal = Record.Exception(() => new BitAnswer());
            Assert.True(refusal is DllNotFoundException || refusal is EntryPointNotFoundException, $"licence probe gave {refusal?.GetType().Name ?? "no exception"}");

            var form = Boxes.Fresh();
            FormHarness.Set(form, "cts", new CancellationTokenSource());   // a field initializer of the window
            FormHarness.Call(form, "tbbRunMain_ExecuteCommand", null, null);
            Assert.StartsWith($"\"{refusal.Message}\"", Boxes.Status(form));   // the run's catch reported it; its finally then ran

            FormHarness.Call(form, "btnUnitsRunResultCancel_Click", null, EventArgs.Empty);
            Assert.True(((CancellationTokenSource)FormHarness.Get(form, "cts")).IsCancellationRequested);
        }

        [Fact]
        public void EditingAColumnUnitsLengthEnablesSave()
        {
            var form = Boxes.Fresh();
            FormHarness.Set(form, "bolInitFinished", true);   // as the constructor leaves it
            var save = (System.Windows.Forms.Button)FormHarness.Get(form, "btnColumnUnit_save");
            save.Enabled = false;   // a unit opened from the tree
            ((System.Windows.Forms.TextBox)FormHarness.Get(form, "txbColumnUnit_h")).Text = "4000";
            Assert.True(save.Enabled);
        }

        [Fact]
        public void Sap2000CircleDiameterAndFirstStoreyLengthFactor()
        {
            var text = ImportTests.FrameModel + @"SECTION CIR600 type=Circle mat=C30 t3=600 t2=400 rebar=column matlong=HRB400 matconfine=HRB400 cover=30
JOINT 4 x=0 y=0 z=7200
FRAME C2 section=CIR600 i=2 j=4
OVERWRITE C2 code=Chinese_2010 6=1 7=1
";
            var p = (Project)FormHarness.Get(ImportTests.Import("tbbImportSap2000Model_ExecuteCommand", "VALVOTEC_SAP2000_MODEL", text), "curProject");

            Assert.Equal(300.0, Assert.IsType<ArchCircleModel>(p.getSectionByName("CIR600")).baseGeometry.radius);   // t3 is the diameter
            Assert.Equal(1.0, p.getUnitByName("Story001_C1").l0scale);
            Assert.Equal(1.25, p.getUnitByName("Story002_C2").l0scale);
        }
    }
}
