/*
 * Drives the editor for polygon column sections on the main form. It copies an ArchPolygonModel
 * into the controls, reads the controls back into a model, redraws the section preview and saves
 * the section into the project and the section tree. modifyPolygonColumnSection opens the editor
 * by filling archPolygon0 and the controls. After that, most change handlers call
 * redrawPolygonColumnSection, which reads the controls into a clone of archPolygon0 and repaints
 * the preview from that clone. The shared flag bolInitFinished gates this: while it is false, the
 * read and redraw paths return early, so the form can be filled without rebuilding a model from
 * half-filled controls. The file also generates regular polygon vertices, derives rebar layouts
 * from vertices, and opens or closes the add-rebar group of a T-shaped beam editor.
 */
using BCGSoft.Controls.Grid;
using BCGSoft.Controls.OutlookBar;
using BCGSoft.Controls.Shared;
using BCGSoft.Shared;
using BCGSoft.Visualization;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Media;
using System.Windows.Forms;
using SAP2000v1;

namespace ValvoTec
{
    public partial class ValvoTec : Form
    {
        #region 多边形

        /// <summary>
        /// Fills every polygon-section control from apm0 and returns true, or returns false when
        /// apm0 is null or any step throws. It sets bolInitFinished to false and leaves it that
        /// way, so the caller must set it back to true once filling is done; otherwise later reads
        /// and redraws keep returning early.
        /// </summary>
        bool setPolygonColumnSectionControlsValue(ArchPolygonModel apm0)
        {
            try
            {
                if (apm0 == null)
                {
                    return false;
                }

                // This is cleared before any control is touched, so change handlers fired by the
                // assignments below find an unfinished form; redrawPolygonColumnSection and
                // getPolygonColumnSectionControlsValue both return without acting while it is
                // false.
                this.bolInitFinished = false;
                this.txbPolygonColumnSectionName.Text = apm0.name;

                // Combos are selected by the model's symbols; the add-rebar material combo starts
                // on the same steel material as the section itself.
                this.setConcreteMaterialComboBox(this.cobPolygonColumnSectionConcreteMaterial, apm0.concreteModel.symbol);
                this.setRebarMaterialComboBox(this.cobPolygonColumnSectionSteelMaterial, apm0.steelMaterial.symbol);
                this.setRebarMaterialComboBox(this.cobAddPolygonColumnSectionRebar_Material, apm0.steelMaterial.symbol);
                this.setRebarComboBox(this.cobPolygonColumnSectionStirrup, apm0.stirrupSBarModel.symbol, 6, 16);
                // The "f0" format shows the maskant value with no decimals, so 25.6 appears as
                // "26".
                this.txbPolygonColumnSectionMaskant.Text = apm0.maskant.ToString("f0");


                // Locking the box on means getPolygonColumnSectionControlsValue always writes
                // DesignType.Check here and always reads the explicit rebar grid.
                this.ckbPolygonColumnSectionCheck.Checked = true; //多边形截面只有设计校核
                this.ckbPolygonColumnSectionCheck.Enabled = false;
                // The handler is called directly because CheckedChanged does not fire when the box
                // was already checked; this call makes the labels, grid columns and rebar group
                // match check mode every time the editor opens.
                this.ckbPolygonColumnSectionCheck_CheckedChanged(null, null);

                // The add-rebar diameter combo and the first diameter combo both start from
                // startSBarModel, while the second uses endSBarModel; all three get the same last
                // two arguments.
                this.setRebarComboBox(this.cobAddPolygonColumnSectionRebar_Diameter, apm0.startSBarModel.symbol, 12, 100);
                this.setRebarComboBox(this.cobPolygonColumnSectionMinDiameter, apm0.startSBarModel.symbol, 12, 100);
                this.setRebarComboBox(this.cobPolygonColumnSectionMaxDiameter, apm0.endSBarModel.symbol, 12, 100);
                this.ckbPolygonColumnSectionSameDistance.Checked = apm0.averageSpacing;

                // Only section-steel column sections show the section-steel group; the grid gets
                // the model's section steel list, while the single-entry controls below start from
                // the defaults of a new SteelIshapedModel.
                if(apm0.sectionType == SectionType.SectionSteelColumnSection)
                {
                    this.setPolygonColumnSectionSectionSteelList(apm0.sectionSteelModelList);

                    int steelType = -1;
                    SteelModel sm0 = null;
                    this.gpbPolygonSectionSteelOption.Visible = true;
                    if (sm0 == null)
                    {
                        sm0 = new SteelIshapedModel();
                    }
                    steelType = sm0.steelType;
                    this.setSectionSteelTypeComboBox(this.cobPolygonColumnSectionSectionSteelType, steelType);
                    this.setSectionSteelNameComboBox(this.cobPolygonColumnSectionSectionSteelName, sm0, steelType);
                    this.setSectionSteelMaterialComboBox(this.cobPolygonColumnSectionSectionSteelMaterial, sm0.sectionSteelMaterial.sectionSteelMaterialType);
                    // Centre coordinates are shown with no decimals.
                    this.txbPolygonColumnSectionSectionSteelX.Text = sm0.steelCenter.x.ToString("f0");
                    this.txbPolygonColumnSectionSectionSteelY.Text = sm0.steelCenter.y.ToString("f0");
                    this.setRotateAngleComboBox(this.cobPolygonColumnSectionSectionSteelAngle, sm0.getGeometry(null).geometryAngle);
                    this.gpbPolygonSectionSteelOption.Visible = true;
                }
                else
                {
                    this.gpbPolygonSectionSteelOption.Visible = false;
                }


                // Vertices are filled before rebars; with the checkbox locked on, the rebar grid
                // is filled from apm0.steelModelList.
                this.setPolygonColumnSectionVertexList(apm0.archPointList);
                if (this.ckbPolygonColumnSectionCheck.Checked)
                {
                    this.setPolygonColumnSectionRebarList(apm0.steelModelList);
                }
                else
                {
                    this.gdataPolygonRebar.RowCollection.Clear();
                    this.grdPolygonColumnSectionRebar.GridControlData = this.gdataPolygonRebar;
                    this.grdPolygonColumnSectionRebar.AdjustLayout();
                    this.grdPolygonColumnSectionRebar.Refresh();
                    this.panMidMain.Refresh();
                }

                // The regular-polygon generator is reset on every open to 4 edges, 0 bars per edge
                // and an edge length of 800.0.
                this.nudPolygonColumnSectionEdgeNumber.Value = 4;
                this.nudPolygonColumnSectionEdgeNumber.Minimum = 4;
                this.nudPolygonColumnSectionEdgeNumber.Maximum = 1024;

                this.nudPolygonColumnSectionEdgeSteelNumber.Value = 0;
                this.nudPolygonColumnSectionEdgeSteelNumber.Minimum = 0;
                this.nudPolygonColumnSectionEdgeSteelNumber.Maximum = 199;

                this.nudPolygonColumnSectionEdgeLength.Text = "800.0";
            }
            catch (Exception e)
            {
                // The status bar gets the quoted message followed by the stack trace; a popup with
                // the same text, line breaks removed, appears only when
                // bolShowErrorMessageInPopupWindow is set.
                string infoString = string.Format("\"{0}\"{1}", e.Message.ToString(),  e.StackTrace.ToString());
                this.stabpInfo0.Text = infoString;
                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, e.StackTrace.ToString().Replace("\r\n", ""), e.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads the controls into apm0 and returns true on success. It returns false when apm0 is
        /// null, when bolInitFinished is false, or when any parse or lookup throws, for example a
        /// blank maskant box or a combo with no selected item. The model is overwritten step by
        /// step, so a failure leaves it partly updated; redraw, save and rebar generation therefore
        /// pass a clone of archPolygon0, while modifyPolygonColumnSection passes archPolygon0
        /// itself.
        /// </summary>
        bool getPolygonColumnSectionControlsValue(ArchPolygonModel apm0)
        {
            try
            {
                if (apm0 == null)
                {
                    return false;
                }

                // This gate lets setPolygonColumnSectionControlsValue fill the form without each
                // control event rebuilding a model from half-filled controls.
                if (!this.bolInitFinished)
                {
                    return false;
                }

                double maskant = 0;
                // The name is trimmed, so leading and trailing spaces never reach the
                // duplicate-name checks in the save handler.
                apm0.name = this.txbPolygonColumnSectionName.Text.Trim();
                // Each combo's selected text is looked up in curModel by symbol; a null
                // SelectedItem throws here and the method returns false.
                apm0.concreteModel = this.curModel.getConcreteBySymbol(this.cobPolygonColumnSectionConcreteMaterial.SelectedItem.ToString());
                apm0.steelMaterial = this.curModel.getSteelMateriaBySymbol(this.cobPolygonColumnSectionSteelMaterial.SelectedItem.ToString());
                apm0.stirrupSBarModel = this.curModel.getRebarBySymbol(this.cobPolygonColumnSectionStirrup.SelectedItem.ToString());
                maskant = Double.Parse(this.txbPolygonColumnSectionMaskant.Text);
                apm0.maskant = maskant;

                // Checked maps to DesignType.Check and unchecked to DesignType.Design;
                // resetPolygonEdgeSteelNumberRange clamps bar counts only in Design mode.
                apm0.designType = this.ckbPolygonColumnSectionCheck.Checked == true ? DesignType.Check : DesignType.Design;
                apm0.startSBarModel = this.curModel.getRebarBySymbol(this.cobPolygonColumnSectionMinDiameter.SelectedItem.ToString());
                apm0.endSBarModel = this.curModel.getRebarBySymbol(this.cobPolygonColumnSectionMaxDiameter.SelectedItem.ToString());
                apm0.averageSpacing = this.ckbPolygonColumnSectionSameDistance.Checked;

                // Both point lists are cleared and refilled together, so archPointList[i] and
                // baseGeometry.pointList[i] always describe the same vertex; the shift loop below
                // relies on this index match.
                apm0.archPointList.Clear();
                apm0.baseGeometry.pointList.Clear();
                if (this.gdataPolygonVertex.RowCollection.Count > 0)
                {
                    foreach (GridDataRow gdr0 in this.gdataPolygonVertex.RowCollection)
                    {
                        PointModel pmo0 = new PointModel();
                        ArchPoint ap0 = new ArchPoint();

                        // Vertex grid columns are 0 x, 1 y, 2 start bar count, 3 end bar count and
                        // 4 bulge, all stored as text and parsed here.
                        ap0.x = double.Parse(gdr0.ItemCollection[0].ItemData.ToString());
                        ap0.y = double.Parse(gdr0.ItemCollection[1].ItemData.ToString());

                        ap0.startRebarCount = int.Parse(gdr0.ItemCollection[2].ItemData.ToString());
                        ap0.endRebarCount = int.Parse(gdr0.ItemCollection[3].ItemData.ToString());

                        ap0.bulge = double.Parse(gdr0.ItemCollection[4].ItemData.ToString());

                        // In check mode column 2 is hidden and column 3 is the single bar-count
                        // column, so the start count is copied from it; a row reading 3 and 5
                        // becomes 5 and 5.
                        if (this.ckbPolygonColumnSectionCheck.Checked)
                        {
                            ap0.startRebarCount = ap0.endRebarCount;
                        }

                        pmo0.x = ap0.x;
                        pmo0.y = ap0.y;
                        pmo0.bulge = ap0.bulge;

                        apm0.archPointList.Add(ap0);
                        apm0.baseGeometry.pointList.Add(pmo0);
                    }
                }


                // moveX and moveY stay 0 unless the polygon is shifted; the rebar and
                // section-steel centres below subtract the same amounts, so they keep their place
                // relative to the outline.
                int moveX = 0;
                int moveY = 0;
                PointModel pointSearch = new PointModel(0, 0, 0, 0);                
                // When Global.checkInner returns false for the origin (0,0), every vertex moves so
                // that the midpoint of the bounding rectangle from findRect lands on the origin.
                // Example: x from 1000 to 1800 and y from 0 to 600 give a moveX of 1400 and a
                // moveY of 300, so x then spans −400 to 400 and y spans −300 to 300. The int cast
                // truncates, so a midpoint of 1400.5 moves by 1400.
                if (!Global.checkInner(apm0.baseGeometry.pointList, pointSearch))
                {
                    PointModel leftBottom = new PointModel();
                    PointModel topRight = new PointModel();
                    apm0.baseGeometry.findRect(leftBottom, topRight);
                    moveX = (int)((topRight.x + leftBottom.x) * 0.5);
                    moveY = (int)((topRight.y + leftBottom.y) * 0.5);

                    for (int i = 0; i < apm0.baseGeometry.pointList.Count; i++)
                    {
                        apm0.baseGeometry.pointList[i].x = apm0.baseGeometry.pointList[i].x - moveX;
                        apm0.baseGeometry.pointList[i].y = apm0.baseGeometry.pointList[i].y - moveY;

                        apm0.archPointList[i].x = apm0.archPointList[i].x - moveX;
                        apm0.archPointList[i].y = apm0.archPointList[i].y - moveY;
                    }
                }

                // Explicit rebars are read only in check mode; in design mode steelModelList is
                // left empty.
                apm0.steelModelList.Clear();
                if (this.gdataPolygonRebar.RowCollection.Count > 0 && this.ckbPolygonColumnSectionCheck.Checked)
                {
                    // Rebar grid columns are 0 x, 1 y, 2 steel material symbol and 3 rebar symbol.
                    foreach (GridDataRow gdr0 in this.gdataPolygonRebar.RowCollection)
                    {
                        SteelCircleModel scm0 = new SteelCircleModel();
                        scm0.steelCenter = new PointModel(
                            double.Parse(gdr0.ItemCollection[0].ItemData.ToString()) - moveX,
                            double.Parse(gdr0.ItemCollection[1].ItemData.ToString()) - moveY,
                            0,
                            0);
                        scm0.steelMaterial = this.curModel.getSteelMateriaBySymbol(gdr0.ItemCollection[2].ItemData.ToString());
                        scm0.sbm = this.curModel.getRebarBySymbol(gdr0.ItemCollection[3].ItemData.ToString());
                        apm0.steelModelList.Add(scm0);
                    }
                }

                apm0.sectionSteelModelList.Clear();
                if (apm0.sectionType == SectionType.SectionSteelColumnSection)
                {
                    // Section-steel grid columns are 0 name, 1 type, 2 material type, 3 x, 4 y and
                    // 5 angle; rows whose name finds no model in curModel are skipped.
                    foreach (GridDataRow gdr0 in this.gdataPolygonColumnSectionSectionSteelList.RowCollection)
                    {
                        SteelModel sm0 = null;

                        string selectedSectionSteelName = gdr0.ItemCollection[0].ItemData.ToString();

                        sm0 = curModel.getSectionSteelModelByName(selectedSectionSteelName);
                        if (sm0 != null)
                        {
                            string selectedSectionSteelType = gdr0.ItemCollection[1].ItemData.ToString();
                            string selectedSectionSteelMaterailType = gdr0.ItemCollection[2].ItemData.ToString();
                            sm0.steelCenter = new PointModel(
                                double.Parse(gdr0.ItemCollection[3].ItemData.ToString()) - moveX,
                                double.Parse(gdr0.ItemCollection[4].ItemData.ToString()) - moveY,
                                0,
                                0);
                            // The angle cell is divided by 90 with integer division, so "180"
                            // gives 2 and "45" gives 0.
                            sm0.getGeometry(null).geometryAngle = int.Parse(gdr0.ItemCollection[5].ItemData.ToString()) / 90;
                            sm0.sectionSteelMaterial.sectionSteelMaterialType = selectedSectionSteelMaterailType;
                            apm0.sectionSteelModelList.Add(sm0.clone());
                        }
                    }
                }
            }
            catch (Exception e)
            {
                string infoString = string.Format("\"{0}\"{1}", e.Message.ToString(), e.StackTrace.ToString());
                this.stabpInfo0.Text = infoString;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Enables the save button when bolModified is true; it is called with true after each
        /// successful redraw and with false after a successful save.
        /// </summary>
        void setPolygonColumnSectionNeedSaveState(bool bolModified = true)
        {
            this.btnSavePolygonColumnSection.Enabled = bolModified;
        }

        /// <summary>
        /// Opens the polygon editor for apm0, or for a new section when apm0 is null, and makes it
        /// the current archPolygon0; tnode0 is kept as the tree node to rename on save. Order
        /// matters: the controls are filled while bolInitFinished is false, and the flag is set to
        /// true before the controls are read back, because that read returns false while the flag
        /// is off.
        /// </summary>
        void modifyPolygonColumnSection(TreeNode tnode0, ArchPolygonModel apm0, BorderType borderType = BorderType.Polygon, SectionType sectionType = SectionType.PolygonColumnSection)
        {

            try
            {
                this.bolInitFinished = false;
                this.archPolygon0 = apm0;

                if (apm0 == null)
                {
                    // A new section is named from the next number, padded to four digits: if
                    // getMaxSectionNumber returns 7, the name is "Polygon0007" and maxSectioNumber
                    // becomes 8.
                    this.maxSectioNumber = getMaxSectionNumber();
                    this.archPolygon0 = new ArchPolygonModel();
                    this.archPolygon0.sectionType = sectionType;
                    this.archPolygon0.name = string.Format("Polygon{0:D4}", this.maxSectioNumber++);
                    // isModify false marks the section as not yet in the project, so the save
                    // handler adds it instead of replacing an entry.
                    this.archPolygon0.isModify = false;
                    this.archPolygon0.setRebarCount(this.curModel);
                }
                apm0 = this.archPolygon0;

                // Clearing the middle and right-bottom panels before adding
                // panPolygonColumnSection replaces whatever editor was shown before.
                this.tnodeSectionModify = tnode0;
                this.panMidMain.Controls.Clear();//添加 主界面-中间 面板
                this.panRightBottomMain.Controls.Clear();//添加 主界面-右边下方面板
                this.panRightBottomMain.Visible = false;

                this.setAllControlsEnableState(this.panPolygonColumnSection, true);


                this.setPolygonColumnSectionControlsValue(this.archPolygon0);
                this.bolInitFinished = true;
                // A new section starts with save enabled; an existing one starts with save
                // disabled until something changes.
                this.setPolygonColumnSectionNeedSaveState(!apm0.isModify);

                this.gpbPolygonColumnSectionVertexNew.Visible = false;
                this.btnAddPolygonColumnSectionVertex.Enabled = true;


                this.panRightTopMain.Controls.Clear();//添加 主界面-右边上方面板
                this.panRightTopMain.Controls.Add(this.panRightTopGraph);
                this.panRightTopMain.Visible = true;

                this.panRightTopGraph.Visible = true;
                // Old Paint handlers are removed before one is added, so the preview draws only
                // the current section.
                this.clearPanelEventHandler(this.panRightTopGraph);

                // Reading the controls back into archPolygon0 itself applies the same
                // normalisation a save would, such as the shift to the origin, before the first
                // paint.
                this.getPolygonColumnSectionControlsValue(this.archPolygon0);
                // This handler draws archPolygon0; redrawPolygonColumnSection later swaps it for
                // one that draws a clone holding the edited values.
                this.panRightTopGraph.Paint += (PaintEventHandler)((s0, e0) =>
                {
                    this.panGraph_Section_Paint(this.panRightTopGraph, this.archPolygon0, null);
                });

                this.panRightTopGraph.Refresh();

                this.panMidMain.Controls.Add(this.panPolygonColumnSection);
                this.panMidMain.Refresh();
            }
            catch (Exception e)
            {
                string infoString = string.Format("\"{0}\"{1}", e.Message.ToString(), e.StackTrace.ToString());
                this.stabpInfo0.Text = infoString;
                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, e.StackTrace.ToString().Replace("\r\n", ""), e.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }


        /// <summary>
        /// Refills the section-steel name combo with the names for the type now chosen, passing an
        /// empty string as the third argument.
        /// </summary>
        private void cobPolygonColumnSectionSectionSteelType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.setSectionSteelNameComboBox(this.cobPolygonColumnSectionSectionSteelName, this.cobPolygonColumnSectionSectionSteelType.Text, "");
            }
            catch (Exception e0)
            {
                string infoString = string.Format("\"{0}\"{1}", e0.Message.ToString(), e0.StackTrace.ToString());
                this.stabpInfo0.Text = infoString;
                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, e0.StackTrace.ToString().Replace("\r\n", ""), e0.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }


        /// <summary>
        /// Keeps the maximum bar count at least equal to the minimum: raising the minimum from 2 to
        /// 4 while the maximum is 3 lifts the maximum to 4.
        /// </summary>
        private void cobAddPolygonColumnSectionVertex_MinSteelNumber_ValueChanged(object sender, EventArgs e)
        {
            if (this.cobAddPolygonColumnSectionVertex_MaxSteelNumber.Value < this.cobAddPolygonColumnSectionVertex_MinSteelNumber.Value)
            {
                this.cobAddPolygonColumnSectionVertex_MaxSteelNumber.Value = this.cobAddPolygonColumnSectionVertex_MinSteelNumber.Value;
            }
        }

        /// <summary>
        /// In check mode only one count is shown, so the hidden minimum follows the maximum; in
        /// design mode, lowering the maximum below the minimum pulls the minimum down to it.
        /// </summary>
        private void cobAddPolygonColumnSectionVertex_MaxSteelNumber_ValueChanged(object sender, EventArgs e)
        {
            if (this.ckbPolygonColumnSectionCheck.Checked)
            {
                this.cobAddPolygonColumnSectionVertex_MinSteelNumber.Value = this.cobAddPolygonColumnSectionVertex_MaxSteelNumber.Value;
            }
            else
            {
                if (this.cobAddPolygonColumnSectionVertex_MaxSteelNumber.Value < this.cobAddPolygonColumnSectionVertex_MinSteelNumber.Value)
                {
                    this.cobAddPolygonColumnSectionVertex_MinSteelNumber.Value = this.cobAddPolygonColumnSectionVertex_MaxSteelNumber.Value;
                }
            }
        }

        //根据多边形顶点大小重置钢筋根数范围 19年4月10日
        void resetPolygonEdgeSteelNumberRange(ArchPolygonModel apm0)
        {
            if (this.gdataPolygonVertex.RowCollection.Count > 0)
            {
                // The previous flag value is kept and restored at the end, so a caller that was
                // still filling the form stays in that state.
                bool bolInitFinished0 = this.bolInitFinished;
                this.bolInitFinished = false;
                apm0.setRebarCount(this.curModel);

                for (int i = 0; i < this.gdataPolygonVertex.RowCollection.Count; i++)
                {
                    GridDataRow gdr0 = this.gdataPolygonVertex.RowCollection[i];

                    int c0 = int.Parse(gdr0.ItemCollection[2].ItemData.ToString());
                    int c1 = int.Parse(gdr0.ItemCollection[3].ItemData.ToString());
                    // Counts are forced into the range startRebarCount..endRebarCount from
                    // setRebarCount only in Design mode, and a zero in either cell replaces both
                    // with the range ends. With a range of 2 to 5, cells 1 and 7 become 2 and 5,
                    // and cells 0 and 4 also become 2 and 5.
                    if(apm0.designType == DesignType.Design)
                    {
                        if(c0 == 0 || c1 == 0)
                        {
                            c0 = apm0.archPointList[i].startRebarCount;
                            c1 = apm0.archPointList[i].endRebarCount;
                        }

                        if(c0 < apm0.archPointList[i].startRebarCount)
                        {
                            c0 = apm0.archPointList[i].startRebarCount;
                        }
                        else
                        {
                            if(c0 > apm0.archPointList[i].endRebarCount)
                            {
                                c0 = apm0.archPointList[i].endRebarCount;
                            }
                        }

                        if (c1 < apm0.archPointList[i].startRebarCount)
                        {
                            c1 = apm0.archPointList[i].startRebarCount;
                        }
                        else
                        {
                            if (c1 > apm0.archPointList[i].endRebarCount)
                            {
                                c1 = apm0.archPointList[i].endRebarCount;
                            }
                        }
                    }

                    // In every mode the start count is capped by the end count, so cells 4 and 3
                    // become 3 and 3.
                    if(c1 < c0)
                    {
                        c0 = c1;
                    }

                    // From here on, startRebarCount and endRebarCount hold the chosen counts,
                    // replacing the range values read above.
                    apm0.archPointList[i].startRebarCount = c0;
                    apm0.archPointList[i].endRebarCount = c1;

                    gdr0.ItemCollection[2].ItemData = c0.ToString();
                    gdr0.ItemCollection[3].ItemData = c1.ToString();
                }

                this.grdPolygonColumnSectionVertex.AdjustLayout();
                this.grdPolygonColumnSectionVertex.Refresh();
                this.panMidMain.Refresh();
                this.bolInitFinished = bolInitFinished0;
            }
        }


        //刷新柱截面 19年4月10日
        bool redrawPolygonColumnSection(bool bolAllReset = false)
        {
            if (this.bolInitFinished)
            {
                ArchPolygonModel apm0 = (ArchPolygonModel)this.archPolygon0.clone();
                if (!this.getPolygonColumnSectionControlsValue(apm0))
                {
                    return false;
                }

                // Any redraw that reads the controls successfully counts as a modification.
                this.setPolygonColumnSectionNeedSaveState(true);

                this.clearPanelEventHandler(this.panRightTopGraph);
                this.panRightTopGraph.Paint += (PaintEventHandler)((s0, e0) =>
                {
                    this.panGraph_Section_Paint(this.panRightTopGraph, apm0, null);
                });

                this.panRightTopGraph.Refresh();
            }
            return true;
        }

        //间距是否相同 19年4月10日
        private void ckbPolygonColumnSectionSameDistance_CheckedChanged(object sender, EventArgs e)
        {
            // A change to equal spacing goes through the same redraw path; while the form is being
            // filled, this does nothing because bolInitFinished is false.
            this.redrawPolygonColumnSection();
        }

        //19年4月9日
        private void cobPolygonColumnSectionMinMaxDiameter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.bolInitFinished)
                {
                    // A combo with no selection makes SelectedItem null and the lookup throw,
                    // which the catch reports.
                    RebarModel sbmMin = this.curModel.getRebarBySymbol(this.cobPolygonColumnSectionMinDiameter.SelectedItem.ToString());
                    RebarModel sbmMax = this.curModel.getRebarBySymbol(this.cobPolygonColumnSectionMaxDiameter.SelectedItem.ToString());
                    if (!this.ckbPolygonColumnSectionCheck.Checked)
                    {
                        if (((ComboBox)sender).Name.Equals(this.cobPolygonColumnSectionMinDiameter.Name))
                        {
                            if (sbmMax.Diameter < sbmMin.Diameter)
                            {
                                this.cobPolygonColumnSectionMaxDiameter.SelectedItem = this.cobPolygonColumnSectionMinDiameter.Text;
                            }
                        }
                        else
                        {
                            if (((ComboBox)sender).Name.Equals(this.cobPolygonColumnSectionMaxDiameter.Name))
                            {
                                if (sbmMax.Diameter < sbmMin.Diameter)
                                {
                                    this.cobPolygonColumnSectionMinDiameter.SelectedItem = this.cobPolygonColumnSectionMaxDiameter.Text;
                                }
                            }
                        }
                    }
                    this.redrawPolygonColumnSection();
                }
            }
            catch (Exception e0)
            {
                string infoString = string.Format("\"{0}\"{1}", e0.Message.ToString(), e0.StackTrace.ToString());
                this.stabpInfo0.Text = infoString;
                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, e0.StackTrace.ToString().Replace("\r\n", ""), e0.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        //修改柱截面的各种参数          
        private void polygonColumnSectionControlsValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.redrawPolygonColumnSection(true);
            }
            catch (Exception e0)
            {
                string infoString = string.Format("\"{0}\"{1}", e0.Message.ToString(), e0.StackTrace.ToString());
                this.stabpInfo0.Text = infoString;
                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, e0.StackTrace.ToString().Replace("\r\n", ""), e0.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        //设计校核 checkbox 选择 显示 将复选框控件中的“指示所指定的复选框是否已被选中”值获取或设置为 true，则为选中；否则为 false。 
        private void ckbPolygonColumnSectionCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckbPolygonColumnSectionCheck.Checked)
            {
                this.lblPolygonColumnSectionMinDiameter.Text = "其它钢筋：";
                this.lblPolygonColumnSectionMaxDiameter.Text = "角部钢筋：";

                this.ckbPolygonColumnSectionSameDistance.Visible = false;

                this.setAllControlsEnableState(this.gpbPolygonColumnSectionRebar, true);
                this.gpbPolygonColumnSectionRebarNew.Visible = false;

                this.grdColPolygonMinSteelNumber.Visible = false;
                this.grdColPolygonMinSteelNumber.ReadOnly = true;
                this.grdColPolygonMaxSteelNumber.ColumnName = "布筋数量";
                this.grdPolygonColumnSectionVertex.AdjustLayout();
                this.grdPolygonColumnSectionVertex.Refresh();
                this.panMidMain.Refresh();

                this.lblAddPolygonColumnSectionVertex_MinSteelNumber.Visible = false;
                this.cobAddPolygonColumnSectionVertex_MinSteelNumber.Visible = false;
                this.lblAddPolygonColumnSectionVertex_MaxSteelNumber.Text = "布筋数量：";

                // Copying the count keeps the hidden minimum equal to the visible one, the same
                // rule the max-count handler applies.
                this.cobAddPolygonColumnSectionVertex_MinSteelNumber.Value = this.cobAddPolygonColumnSectionVertex_MaxSteelNumber.Value;
            }
            else
            {
                this.lblPolygonColumnSectionMinDiameter.Text = "最小钢筋：";
                this.lblPolygonColumnSectionMaxDiameter.Text = "最大钢筋：";

                this.ckbPolygonColumnSectionSameDistance.Visible = true;

                this.grdColPolygonMinSteelNumber.Visible = true;
                this.grdColPolygonMinSteelNumber.ReadOnly = false;
                this.grdColPolygonMaxSteelNumber.ColumnName = "最大布筋数量";
                this.grdPolygonColumnSectionVertex.AdjustLayout();
                this.grdPolygonColumnSectionVertex.Refresh();
                this.panMidMain.Refresh();

                this.lblAddPolygonColumnSectionVertex_MinSteelNumber.Visible = true;
                this.cobAddPolygonColumnSectionVertex_MinSteelNumber.Visible = true;
                this.lblAddPolygonColumnSectionVertex_MaxSteelNumber.Text = "最大布筋数量：";

                this.setAllControlsEnableState(this.gpbPolygonColumnSectionRebar, false);
            }
            this.redrawPolygonColumnSection();
        }

        //生成顶点    
        private void nudPolygonColumnSectionGernateVertices_Click(object sender, EventArgs e)
        {
            try
            {
                int n0 = (int)this.nudPolygonColumnSectionEdgeNumber.Value;
                int sbarCount0 = (int)this.nudPolygonColumnSectionEdgeSteelNumber.Value;
                double edgeLength0 = double.Parse(this.nudPolygonColumnSectionEdgeLength.Text);
                // Out-of-range input and an unparsable edge length both end in the catch, which
                // shows the message.
                if (n0 < 4 || n0 > 1024 || sbarCount0 < 0 || sbarCount0 > 99 || edgeLength0 > 10000)
                {
                    throw (new Exception("输入参数错误"));
                }

                // The circumradius is r = L / (2 sin(π/n)): for n = 4 and L = 800, sin(π/4) ≈
                // 0.7071 and r ≈ 565.7; for n = 6 and L = 800, r = 800.
                double r0 = edgeLength0 / Math.Sin(Math.PI / n0) / 2;
                // Starting at π/2 − π/n puts two vertices at π/2 ± π/n, so one edge lies flat
                // across the top. The loop steps down by 2π/n until the angle is no longer above
                // −1e−10, and one step is then added back. This gives the smallest non-negative
                // angle among the vertex angles; the tolerance keeps an angle that should be
                // exactly 0 but rounds just below it. For n = 4 the result is π/4, and for n = 6
                // it is 0.
                double av0 = Math.PI / 2 - Math.PI / n0;
                while (av0 > -0.0000000001)
                {
                    av0 = av0 - Math.PI * 2 / n0;
                }
                av0 = av0 + Math.PI * 2 / n0;

                this.gdataPolygonVertex.RowCollection.Clear();
                // Each step subtracts 2π/n, so the vertices run clockwise. For n = 4 and L = 800
                // they are (400, 400), (400, −400), (−400, −400) and (−400, 400), written with one
                // decimal.
                for (int i = 0; i < n0; i++)
                {
                    double x0 = r0 * Math.Cos(av0 - i * Math.PI * 2 / n0);
                    double y0 = r0 * Math.Sin(av0 - i * Math.PI * 2 / n0);
                    string ss0 = x0.ToString("f1");
                    string ss1 = y0.ToString("f1");

                    string ss2 = sbarCount0.ToString("D");
                    string ss3 = sbarCount0.ToString("D");
                    this.AddNewRow_PolygonColumnSectionPointList(ss0, ss1, ss2, ss3, "0.0");
                }

                this.grdPolygonColumnSectionVertex.GridControlData = this.gdataPolygonVertex;
                this.grdPolygonColumnSectionVertex.AdjustLayout();
                this.grdPolygonColumnSectionVertex.Refresh();
                this.panMidMain.Refresh();

                // Focus moves to the first cell, and the preview is then redrawn from the new
                // vertices.
                this.grdPolygonColumnSectionVertex.SetFocusedItem(new System.Drawing.Point(0, 0), null, true, true);
                this.redrawPolygonColumnSection(); //重绘柱截面
            }
            catch (Exception ex)
            {
                string infoString = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = infoString;
                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

        }

        //保存截面 19年4月10日
        private void btnSavePolygonColumnSection_Click(object sender, EventArgs e)
        {
            try
            {
                int index0 = -1;
                ArchPolygonModel apm0 = (ArchPolygonModel)this.archPolygon0.clone();
                if (!this.getPolygonColumnSectionControlsValue(apm0))
                {
                    return;
                }

                string info0;
                if (apm0.isModify)//当前编辑的曲线柱截面是修改项目树已存在的
                {
                    // Looking up the entry by node text allows a rename: the old name locates the
                    // entry, and the new name is refused only when another index already has it.
                    index0 = this.curProject.getSectionIndexByName(this.tnodeSectionModify.Text);
                    int indexSameName0 = this.curProject.getSectionIndexByName(apm0.name);
                    if (index0 >= 0 && indexSameName0 >= 0 && indexSameName0 != index0)
                    {
                        info0 = string.Format("截面名称\"{0}\"已存在，请重新修改", apm0.name);
                        MessageBoxEx.Show(this.panMidMain, info0, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.stabpInfo0.Text = info0.Trim();
                        return;
                    }
                    if (index0 >= 0)
                    {
                        // The list gets its own clone of apm0, and the node text follows the new
                        // name.
                        this.curProject.sectionList[index0] = (ArchPolygonModel)apm0.clone();
                        this.tnodeSectionModify.Text = apm0.name;
                    }
                    else
                    {
                        throw (new Exception("异常错误：保存截面失败(未找到修改的截面)"));
                    }
                }
                else
                {
                    // For a new section the name alone decides: a match with any existing entry
                    // stops the save with an error popup and status text.
                    index0 = this.curProject.getSectionIndexByName(apm0.name);
                    if (index0 < 0)
                    {
                        TreeNode tnodSectionRoot0 = null;
                        TreeNode tnodLibColumnSectionNew0 = new TreeNode(apm0.name);
                        // The root node is picked by section type; a type with no match leaves it
                        // null, and the save ends in the exception below.
                        if (apm0.sectionType == SectionType.NormalColumnSection)
                        {
                            tnodSectionRoot0 = this.getTopTreeNodeByNodeName("tnodRegularColumnSection", this.tvLeftSections);
                        }
                        else
                        {
                            if (apm0.sectionType == SectionType.UnregularColumnSection)
                            {
                                tnodSectionRoot0 = this.getTopTreeNodeByNodeName("tnodUnregularColumnSection", this.tvLeftSections);
                            }
                            else
                            {
                                if (apm0.sectionType == SectionType.PolygonColumnSection)
                                {
                                    tnodSectionRoot0 = this.getTopTreeNodeByNodeName("tnodPolygonColumnSection", this.tvLeftSections);
                                }
                                else
                                {
                                    if (apm0.sectionType == SectionType.SectionSteelColumnSection)
                                    {
                                        tnodSectionRoot0 = this.getTopTreeNodeByNodeName("tnodSectionSteelColumnSection", this.tvLeftSections);
                                    }
                                    else
                                    {
                                        if (apm0.sectionType == SectionType.WallSection)
                                        {
                                            tnodSectionRoot0 = this.getTopTreeNodeByNodeName("tnodWallSection", this.tvLeftSections);
                                        }
                                        else
                                        {
                                            if (apm0.sectionType == SectionType.BeamSection)
                                            {
                                                tnodSectionRoot0 = this.getTopTreeNodeByNodeName("tnodBeamSection", this.tvLeftSections);
                                            }
                                            else
                                            {
                                                if (apm0.sectionType == SectionType.SectionSteelBeamSection)
                                                {
                                                    tnodSectionRoot0 = this.getTopTreeNodeByNodeName("tnodSectionSteelBeamSection", this.tvLeftSections);
                                                }
                                                else
                                                {
                                                    if (apm0.sectionType == SectionType.ReinforcedColumnSection)
                                                    {
                                                        tnodSectionRoot0 = this.getTopTreeNodeByNodeName("tnodReinforcedColumnSection", this.tvLeftSections);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        if (tnodSectionRoot0 == null)
                        {
                            throw (new Exception("异常错误：保存截面失败(未找到截面根节点)"));
                        }

                        tnodSectionRoot0.Nodes.Add(tnodLibColumnSectionNew0);
                        tnodSectionRoot0.ExpandAll();
                        tnodSectionRoot0.EnsureVisible();

                        // Setting isModify on both archPolygon0 and the clone makes the next save
                        // from this editor take the replace path, with tnodeSectionModify now
                        // pointing at the new node.
                        this.archPolygon0.isModify = true;
                        apm0.isModify = true;
                        this.curProject.sectionList.Add((ArchPolygonModel)apm0.clone());
                        this.tnodeSectionModify = tnodLibColumnSectionNew0;
                    }
                    else
                    {
                        info0 = string.Format("截面名称\"{0}\"已存在，请重新修改", apm0.name);
                        MessageBoxEx.Show(this.panMidMain, info0, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.stabpInfo0.Text = info0.Trim();
                        return;
                    }
                }

                // Only a successful save disables the save button and posts the success message.
                this.setPolygonColumnSectionNeedSaveState(false);
                info0 = string.Format("截面\"{0}\"保存成功", apm0.name);
                this.stabpInfo0.Text = info0;

            }
            catch (Exception ex)
            {
                string infoString = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = infoString;
                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }




        //控件调整 拖动 让顶点参数和钢筋参数两者宽度相等
        private void gpbPolygonColumnSectionMain_SizeChanged(object sender, EventArgs e)
        {
            // Integer division applies here, so an 801-pixel main group gives the vertex group a
            // width of 400.
            this.gpbPolygonVertices.Width = this.gpbPolygonColumnSectionMain.Width / 2;
        }

        //根据顶点生成钢筋 布筋    19年4月14日
        private void btnGetPolygonColumnSectionRebarFromVertexs_Click(object sender, EventArgs e)
        {
            ArchPolygonModel apm0 = (ArchPolygonModel)this.archPolygon0.clone();
            if (this.getPolygonColumnSectionControlsValue(apm0))
            {
                UnitModel um0 = new UnitModel();

                um0.section = apm0;
                apm0.getGeometry(null).getPointList();
                apm0.getSteel(this.curProject, um0, this.curModel, 0, -1E+99, 1E+99);
                if (um0.sScheme.Count > 0)
                {
                    this.setPolygonColumnSectionRebarList(um0.sScheme[0].steel);
                    this.grdPolygonColumnSectionVertex.SuspendLayout();
                    // Once the rebars are listed explicitly in the rebar grid, each vertex's count
                    // cell in column 3 is set to "0".
                    foreach (GridDataRow gridDataRow9 in this.gdataPolygonVertex.RowCollection)
                    {
                        gridDataRow9.ItemCollection[3].ItemData = "0";
                    }
                    this.grdPolygonColumnSectionVertex.GridControlData = this.gdataPolygonVertex;
                    this.grdPolygonColumnSectionVertex.AdjustLayout();
                    this.grdPolygonColumnSectionVertex.Refresh();
                    this.panMidMain.Refresh();
                }
            }
        }
        #endregion

        #region Tshape shape Tshape工字型截面?


        //添加梁截面钢筋按钮 19年4月10日
        private void btnAddTshapedBeamSectionRebar_Click(object sender, EventArgs e)
        {
            try
            {
                this.gpbTshapedBeamSectionRebarNew.Visible = true;
                this.btnAddTshapedBeamSectionRebar.Enabled = false;
                this.txbAddTshapedBeamSectionRebar_x.Text = "0";
                this.txbAddTshapedBeamSectionRebar_y.Text = "0";
                string stab0 = string.Format("开始添加梁截面钢筋");
                this.stabpInfo0.Text = stab0;
            }
            catch (Exception e0)
            {
                string infoString = string.Format("\"{0}\"{1}", e0.Message.ToString(), e0.StackTrace.ToString());
                this.stabpInfo0.Text = infoString;
                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, e0.StackTrace.ToString().Replace("\r\n", ""), e0.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        //取消添加梁截面钢筋按钮 19年4月10日
        private void btnCancelAddTshapedBeamSectionRebar_Click(object sender, EventArgs e)
        {
            try
            {
                this.gpbTshapedBeamSectionRebarNew.Visible = false;
                this.btnAddTshapedBeamSectionRebar.Enabled = true;
                string stab0 = string.Format("取消添加梁截面钢筋");
                this.stabpInfo0.Text = stab0;
            }
            catch (Exception e0)
            {
                string infoString = string.Format("\"{0}\"{1}", e0.Message.ToString(), e0.StackTrace.ToString());
                this.stabpInfo0.Text = infoString;
                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, e0.StackTrace.ToString().Replace("\r\n", ""), e0.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        #endregion
    }
}
