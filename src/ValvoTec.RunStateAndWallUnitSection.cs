/*
 * Holds static run state shared by the whole form: a cancel flag, a result string, progress and
 * finished counters, and lock objects for these and for the project and model. It also handles the
 * wall unit's section combo box. When the chosen section name changes, the handler finds that
 * section in the current project and swaps the matching input panel into the middle panel. It
 * stores a clone of the section, fills the unit controls from a cloned unit that points at the
 * section, and repaints the section graph. Edits on the unit's input controls only mark the unit
 * as needing saving. Errors in either handler are written to the status bar pane and, when
 * enabled, shown in a popup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BCGSoft.ControlBars;

namespace ValvoTec
{
    public partial class ValvoTec : Form
    {
        public static ES defaultEs = new ES();
        public static ES curEs = new ES();

        /// <summary>
        /// Static, so every form instance and thread sees one value. The property itself takes no
        /// lock; lockRunCanceled is a separate object that callers can lock around reads and
        /// writes.
        /// </summary>
        public static bool bolRunCanceled { get; set; } = false;

        public static readonly object lockRunCanceled = new object();
        public static readonly object lockProject = new object();
        public static readonly object lockModel = new object();

        public static string strRunResult { get; set; } = "";
        public static readonly object lockRunResult = new object();

        /// <summary>
        /// Both counters start at zero. Incrementing through an auto-property is a read, then a
        /// write, so it is not atomic by itself; lockProgressCount and lockFinishedCount are the
        /// separate objects provided to guard each counter.
        /// </summary>
        public static int iFinishedCount { get; set; } = 0;
        public static int iProgressCount { get; set; } = 0;
        public static readonly object lockProgressCount = new object();
        public static readonly object lockFinishedCount = new object();


        /// <summary>
        /// Starts null, so anything that reads it before assignment gets null. The handlers below
        /// write to stabpInfo0, not to this property.
        /// </summary>
        public static StatusBarPaneInfo stabpInfo { get; set; } = null;//采用静态变量, 表示整个range一直等于此简单类

        /// <summary>
        /// A default ParallelLoopResult, whose IsCompleted is false until it is replaced by the
        /// result of a Parallel loop.
        /// </summary>
        private static System.Threading.Tasks.ParallelLoopResult bv = new System.Threading.Tasks.ParallelLoopResult();

        private void cobWallUnit_section_TextChanged(object sender, EventArgs e)
        {
            try
            {
                #region (1.1)设计截面切换,自动保存上一截面，并初始化本截面的输入界面数据，根据选择将当前截面图和已设计结果的图显示出来

                // Runs before the new anonymous Paint handler is attached below. Each section
                // change attaches one more handler to this panel.
                this.clearPanelEventHandler(panRightTopResultSectionGraph);

                // Unsubscribes so that setting control values while the new section loads cannot
                // re-enter this handler. The finally block subscribes again on every exit path,
                // including the early return and any exception.
                this.cobWallUnit_section.TextChanged -= new EventHandler(this.cobWallUnit_section_TextChanged);

                string curSecName = cobWallUnit_section.Text.Trim();

                SectionModel curSection = this.curProject.getSectionByName(curSecName);
                // An unknown section name returns here with the middle panel unchanged. The
                // finally block still re-attaches the handler.
                if (curSection == null)
                {
                    return;
                }

                //截面类型改变时，重新展示界面
                this.panMidSection.Controls.Clear();
                // This flag is set back to true only after the section and unit controls have been
                // filled. An exception before that point leaves it false, because the catch block
                // does not reset it.
                this.bolInitFinished = false;//用于防止Section截面切换之时截面所有TextChanged事件不被执行！

                // Hidden while the panel is swapped and filled, and shown again on the normal
                // path. An exception leaves it hidden.
                this.panMidSection.Visible = false;
                BorderType curBorderType = curSection.borderType;

                // Each case casts the section to the model type for its border family and keeps
                // what clone() returns in that family's field. For example, SectionI and
                // ReinforcedRectangle both use ArchRectangleModel and the rectangle panel. A
                // mismatched type throws InvalidCastException, which the catch block handles. The
                // default case leaves the middle panel empty, but the unit controls are still
                // filled.
                switch (curBorderType)
                {
                    case BorderType.Rectangle:
                    case BorderType.SectionI:
                    case BorderType.SectionCr:
                    case BorderType.SectionR:
                    case BorderType.SectionC:
                    case BorderType.ReinforcedRectangle:
                        ArchRectangleModel curArchRectangle = (ArchRectangleModel)curSection;
                        this.archRectangle0 = (ArchRectangleModel)curArchRectangle.clone();
                        this.panMidSection.Controls.Add(this.panRectangleColumnSection);
                        // Called with false before the values are filled. Every case below follows
                        // the same order: cast, clone, add panel, set enable state, fill values.
                        this.setAllControlsEnableState(this.panRectangleColumnSection, false);
                        this.setRectangleColumnSectionControlsValue(curArchRectangle);
                        break;
                    case BorderType.Circle:
                    case BorderType.CircleSectionI:
                    case BorderType.CircleSectionCr:
                    case BorderType.CircleSectionR:
                    case BorderType.CircleSectionC:
                    case BorderType.ReinforcedCircle:
                        ArchCircleModel archCircle = (ArchCircleModel)curSection;
                        this.archCircle0 = (ArchCircleModel)archCircle.clone();
                        this.panMidSection.Controls.Add(this.panCircleColumnSection);
                        this.setAllControlsEnableState(this.panCircleColumnSection, false);
                        this.setCircleColumnSectionControlsValue(archCircle);
                        break;
                    case BorderType.Polygon:
                        ArchPolygonModel archPolygon = (ArchPolygonModel)curSection;
                        this.archPolygon0 = (ArchPolygonModel)archPolygon.clone();
                        this.panMidSection.Controls.Add(this.panPolygonColumnSection);
                        this.setAllControlsEnableState(this.panPolygonColumnSection, false);
                        this.setPolygonColumnSectionControlsValue(archPolygon);
                        break;
                    case BorderType.Tshaped:
                        ArchTshapedModel archTshaped = (ArchTshapedModel)curSection;
                        this.archTshaped0 = (ArchTshapedModel)archTshaped.clone();
                        this.panMidSection.Controls.Add(this.panTshapedColumnSection);
                        this.setAllControlsEnableState(this.panTshapedColumnSection, false);
                        this.setTshapedColumnSectionControlsValue(archTshaped);
                        break;
                    case BorderType.Zshaped:
                        ArchZshapedModel archZshaped = (ArchZshapedModel)curSection;
                        this.archZshaped0 = (ArchZshapedModel)archZshaped.clone();
                        this.panMidSection.Controls.Add(this.panZshapedColumnSection);
                        this.setAllControlsEnableState(this.panZshapedColumnSection, false);
                        this.setZshapedColumnSectionControlsValue(archZshaped);
                        break;
                    case BorderType.Ishaped:
                        ArchIshapedModel archIshaped = (ArchIshapedModel)curSection;
                        this.archIshaped0 = (ArchIshapedModel)archIshaped.clone();
                        this.panMidSection.Controls.Add(this.panIshapedColumnSection);
                        this.setAllControlsEnableState(this.panIshapedColumnSection, false);
                        this.setIshapedColumnSectionControlsValue(archIshaped);
                        break;
                    case BorderType.Lshaped:
                        ArchLshapedModel archLshaped = (ArchLshapedModel)curSection;
                        this.archLshaped0 = (ArchLshapedModel)archLshaped.clone();
                        this.panMidSection.Controls.Add(this.panLshapedColumnSection);
                        this.setAllControlsEnableState(this.panLshapedColumnSection, false);
                        this.setLshapedColumnSectionControlsValue(archLshaped);
                        break;
                    case BorderType.Cross:
                        ArchCrossModel archCross = (ArchCrossModel)curSection;
                        this.archCross0 = (ArchCrossModel)archCross.clone();
                        this.panMidSection.Controls.Add(this.panCrossColumnSection);
                        this.setAllControlsEnableState(this.panCrossColumnSection, false);
                        this.setCrossColumnSectionControlsValue(archCross);
                        break;

                    // pier
                    case BorderType.RectangleWall:
                        ArchRectangleWallModel archRectangleWall = (ArchRectangleWallModel)curSection;
                        this.archRectangleWall0 = (ArchRectangleWallModel)archRectangleWall.clone();
                        this.panMidSection.Controls.Add(this.panRectangleWallSection);
                        this.setAllControlsEnableState(this.panRectangleWallSection, false);
                        this.setRectangleWallSectionControlsValue(archRectangleWall);
                        break;


                    // The concrete and steel variants share one model type and one panel.
                    case BorderType.RectangleBeam:
                    case BorderType.RectangleSteelBeam:
                        ArchRectangleBeamModel archRectangleBeam = (ArchRectangleBeamModel)curSection;
                        this.archRectangleBeam0 = (ArchRectangleBeamModel)archRectangleBeam.clone();
                        this.panMidSection.Controls.Add(this.panRectangleBeamSection);
                        this.setAllControlsEnableState(this.panRectangleBeamSection, false);
                        this.setRectangleBeamSectionControlsValue(archRectangleBeam);
                        break;
                    case BorderType.TshapedBeam:
                    case BorderType.TsectionSteelBeam:
                        ArchTshapedBeamModel archTshapedBeam = (ArchTshapedBeamModel)curSection;
                        this.archTshapedBeam0 = (ArchTshapedBeamModel)archTshapedBeam.clone();
                        this.panMidSection.Controls.Add(this.panTshapedBeamSection);
                        this.setAllControlsEnableState(this.panTshapedBeamSection, false);
                        this.setTshapedBeamSectionControlsValue(archTshapedBeam);
                        break;
                    default:
                        break;
                }

                // The unit is cloned rather than changed in place, so curUnit keeps its old
                // section. Only newUnit, which carries the chosen section and its name, feeds the
                // controls. If curUnit is null, the resulting exception goes to the catch block.
                UnitModel newUnit = curUnit.clone();
                newUnit.section = curSection;
                newUnit.secName = curSection.name;
                this.setWallUnitControlsValue(newUnit);

                this.panMidSection.Visible = true;
                this.bolInitFinished = true;

                // The closure captures curSection, so the graph keeps drawing the section that was
                // selected when this handler was attached. The third argument is passed as null.
                this.panRightTopResultSectionGraph.Paint += delegate (object s0, PaintEventArgs e0)
                {
                    this.panGraph_Section_Paint(this.panRightTopResultSectionGraph, curSection, null);
                };//delegate means Anonymous Method - 参照http://bbs.csdn.net/topics/70335761
                // Refresh repaints at once, so the newly attached handler draws the new section
                // without waiting for the next paint.
                this.panRightTopResultSectionGraph.Refresh();//刷新图形
                this.panRightTopResultSectionGraph.Visible = true;
                // Selecting a section counts as a change, so the unit is flagged for saving even
                // if no value was edited.
                this.setWallUnitNeedSaveState(true);

                #endregion
            }
            catch (Exception ex)
            {
                // The status text puts the message in quotes, followed directly by the stack
                // trace. The popup strips line breaks from both and passes the stack trace first
                // and the message second.
                string str0 = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                // Re-attaches the handler that was removed at the start. This runs after success,
                // after the early return and after an exception.
                this.cobWallUnit_section.TextChanged += new EventHandler(this.cobWallUnit_section_TextChanged);
            }
        }

        /// <summary>
        /// A shared handler for the wall unit's input controls. Any text change only raises the
        /// needs-save state; nothing is validated or saved here.
        /// </summary>
        private void txbWallUnit_Controls_TextChanged(object sender, EventArgs e)
        {
            try
            {
                #region (2.13)截面类型改变和截面尺寸等各属性改变等各类输入改变自动标记，表示本UNIT已经需要自动保存本信息到本地内存

                this.setWallUnitNeedSaveState(true);

                #endregion
            }
            catch (Exception ex)
            {
                // Reports errors the same way as the section handler, but has no finally block,
                // because this handler never detaches itself.
                string str0 = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
