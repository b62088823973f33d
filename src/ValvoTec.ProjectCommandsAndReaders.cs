/*
 * Runs the main form's project lifecycle and rebuilds a saved project's section data from a binary
 * stream. Opening a file first calls colseProject, which detects unsaved edits by comparing a
 * serialized hash of curProject with byteProjectHashCode. Save As writes the Project and then the
 * Model into one stream and records that hash again. setProjectOptions and setShortcutStatus
 * enable or disable controls depending on whether curProject exists, and copy project settings
 * into them. The Read overloads consume values from ebr in a fixed order that must mirror the
 * writer, and some fields depend on curProject.save_Version, so curProject must be loaded before
 * they run.
 */
using System;
using System.Windows.Forms;
using BCGSoft.Visualization;
using BCGSoft.ControlBars;
using BCGSoft.Controls;
using BCGSoft.Controls.Shared;
using System.IO;
using ETABSv1;
using SAP2000v1;
using netDxf;

namespace ValvoTec
{
    public partial class ValvoTec : Form
    {
        /// <summary>
        /// Switches every "new section" and "new unit" button, plus the DXF column-section import,
        /// on when a project is loaded and off when curProject is null. Both branches list the same
        /// controls, so a new button must be added to both.
        /// </summary>
        private void setShortcutStatus()
        {
            // The null check is the only input; no other project state decides which buttons are
            // available.
            if(curProject!=null)
            {
                this.btnNewRectangleColumnSection.Enabled = true;
                this.btnNewNormalColumnUnit.Enabled = true;
                this.btnNewPolygonColumnUnit.Enabled = true;
                this.btnNewUnregularColumnUnit.Enabled = true;
                this.btnNewSectionSteelColumnUnit.Enabled = true;
                this.btnNewReinfoceColumnUnit.Enabled = true;
                this.btnNewWallUnit.Enabled = true;
                this.btnNewBeamUnit.Enabled = true;
                this.btnNewSectionSteelBeamUnit.Enabled = true;
                this.btnNewCircleColumnSection.Enabled = true;
                this.btnNewIshapedColumnSection.Enabled = true;
                this.btnNewTshapedColumnSection.Enabled = true;
                this.btnNewPolygonColumnSection.Enabled = true;
                this.btnNewLshapedColumnSection.Enabled = true;
                this.btnNewZshapedColumnSection.Enabled = true;
                this.btnNewCrossColumnSection.Enabled = true;
                this.btnNewRectangleSectionSteelColumnSection.Enabled = true;
                this.btnNewCircleSectionSteelColumnSection.Enabled = true;
                this.btnNewRectangleBeamSection.Enabled = true;
                this.btnNewTshapedBeamSection.Enabled = true;
                this.btnNewRectangleSectionSteelBeamSection.Enabled = true;
                this.btnNewTshapedSectionSteelBeamSection.Enabled = true;
                this.btnNewRectangleWallSection.Enabled = true;
                this.btnNewPolygonSectionSteelColumnSection.Enabled = true;
                this.btnDxfImportColumnSection.Enabled = true;
                this.btnNewCircleReinforceColumnSection.Enabled = true;
                this.btnNewRectangleReinforceColumnSection.Enabled = true;
            }
            else
            {
                this.btnNewRectangleColumnSection.Enabled = false;
                this.btnNewNormalColumnUnit.Enabled = false;
                this.btnNewPolygonColumnUnit.Enabled = false;
                this.btnNewUnregularColumnUnit.Enabled = false;
                this.btnNewSectionSteelColumnUnit.Enabled = false;
                this.btnNewReinfoceColumnUnit.Enabled = false;
                this.btnNewWallUnit.Enabled = false;
                this.btnNewBeamUnit.Enabled = false;
                this.btnNewSectionSteelBeamUnit.Enabled = false;
                this.btnNewCircleColumnSection.Enabled = false;
                this.btnNewIshapedColumnSection.Enabled = false;
                this.btnNewTshapedColumnSection.Enabled = false;
                this.btnNewPolygonColumnSection.Enabled = false;
                this.btnNewLshapedColumnSection.Enabled = false;
                this.btnNewZshapedColumnSection.Enabled = false;
                this.btnNewCrossColumnSection.Enabled = false;
                this.btnNewRectangleSectionSteelColumnSection.Enabled = false;
                this.btnNewCircleSectionSteelColumnSection.Enabled = false;
                this.btnNewRectangleBeamSection.Enabled = false;
                this.btnNewTshapedBeamSection.Enabled = false;
                this.btnNewRectangleSectionSteelBeamSection.Enabled = false;
                this.btnNewTshapedSectionSteelBeamSection.Enabled = false;
                this.btnNewRectangleWallSection.Enabled = false;
                this.btnNewPolygonSectionSteelColumnSection.Enabled = false;
                this.btnDxfImportColumnSection.Enabled = false;
                this.btnNewCircleReinforceColumnSection.Enabled = false;
                this.btnNewRectangleReinforceColumnSection.Enabled = false;
            }
        }
        /// <summary>
        /// Mirrors the current project into the option controls and enables them, or disables them
        /// all when no project is loaded. It also refreshes the shortcut buttons, which happens
        /// before the try block, so an exception there is not caught here.
        /// </summary>
        private void setProjectOptions()
        {
            // The caller's bolInitFinished value is saved so the finally block can restore it even
            // if filling the controls throws.
            bool bolBackup = bolInitFinished;
            setShortcutStatus();
            try
            {
                // bolInitFinished stays false while values are pushed into the controls, so any
                // code that checks this flag sees initialization as unfinished during these
                // programmatic changes.
                bolInitFinished = false;
                if (curProject!=null)
                {
                    this.tbsbSteelSchemeNumber.Enabled = true;
                    this.cobPmNumber.Enabled = true;
                    this.cobSteelLevelDelta.Enabled = true;
                    this.ckbMaterialUseDesignValue.Enabled = true;
                    this.ckbMaxPuToStableDesignValue.Enabled = true;
                    this.ckbConcreteAreaMinusSteelArea.Enabled = true;
                    this.txbMaxSteelTensileStrain.Enabled = true;
                    this.txbMaxLoadRatio.Enabled = true;
                    this.cobLoadRatioMethod.Enabled = true;
                    this.cobUnregularColumnSteelType.Enabled = true;
                    this.cobUnregularColumnExtraRebar.Enabled = true;
                    // The unit-divide method combo is disabled even when a project is open, so it
                    // only displays partitionType and the user cannot change it here.
                    this.cobUnitDivideMethod.Enabled = false;
                    this.txbMaxUnitDivideLength.Enabled = true;
                    this.tbbRunMain.Enabled = true;
                    this.tbbRunInfo.Enabled = true;
                    this.tbcbbColumnRun.Enabled = true;
                    this.tbcbbBeamRun.Enabled = true;
                    this.tbcbbWallRun.Enabled = true;

                    this.tbsbSteelSchemeNumber.Value = curProject.maxSchemeNum;
                    // The PM count maps to a combo index in steps of 12. For example, PMCount 36
                    // gives index 3, and any remainder is dropped by integer division.
                    this.cobPmNumber.SelectedItemIndex = curProject.PMCount/12;
                    // The combo index is offset by one from maxBarLevel, so a level of -1 selects
                    // index 0.
                    this.cobSteelLevelDelta.SelectedItemIndex = (curProject.maxBarLevel + 1);
                    this.ckbMaterialUseDesignValue.Checked = curProject.isMaterialUseDesignValue;
                    this.ckbMaxPuToStableDesignValue.Checked = curProject.isCheckStability;
                    this.ckbConcreteAreaMinusSteelArea.Checked = curProject.isRemoveSteelArea;
                    // Four decimals are shown; a strain of 0.01 appears as "0.0100". The load
                    // ratio below uses three, so 0.85 appears as "0.850".
                    this.txbMaxSteelTensileStrain.ControlText = curProject.tensionStrain.ToString("f4");
                    this.txbMaxLoadRatio.ControlText = curProject.maxRatio.ToString("f3");
                    this.cobLoadRatioMethod.SelectedItemIndex = curProject.dcMethod;
                    // The same +1 offset applies here and to partitionType below, so a stored -1
                    // selects the first item.
                    this.cobUnregularColumnSteelType.SelectedItemIndex = curProject.unRegularSteelType + 1;
                    this.cobUnregularColumnExtraRebar.ControlText = curProject.extraBar.symbol;
                    this.cobUnitDivideMethod.SelectedItemIndex = curProject.partitionType + 1;
                    // The length box is shared by both partition modes: mode 0 shows stripHeight
                    // with no decimals (50.0 becomes "50"), and any other mode shows gridLength
                    // with the "d" integer format.
                    if (curProject.partitionType == 0)
                    {
                        this.txbMaxUnitDivideLength.ControlText = curProject.stripHeight.ToString("f0");
                    }
                    else
                    {
                        this.txbMaxUnitDivideLength.ControlText = curProject.gridLength.ToString("d");
                    }
                   
                }
                else
                {
                    this.tbsbSteelSchemeNumber.Enabled = false;
                    this.cobPmNumber.Enabled = false;
                    this.cobSteelLevelDelta.Enabled = false;
                    this.ckbMaterialUseDesignValue.Enabled = false;
                    this.ckbMaxPuToStableDesignValue.Enabled = false;
                    this.ckbConcreteAreaMinusSteelArea.Enabled = false;
                    this.txbMaxSteelTensileStrain.Enabled = false;
                    this.txbMaxLoadRatio.Enabled = false;
                    this.cobLoadRatioMethod.Enabled = false;
                    this.cobUnregularColumnSteelType.Enabled = false;
                    this.cobUnregularColumnExtraRebar.Enabled = false;
                    this.cobUnitDivideMethod.Enabled = false;
                    this.txbMaxUnitDivideLength.Enabled = false;
                    this.tbbRunMain.Enabled = false;
                    this.tbbRunInfo.Enabled = false;
                    this.tbcbbColumnRun.Enabled = false;
                    this.tbcbbBeamRun.Enabled = false;
                    this.tbcbbWallRun.Enabled = false;
                }
            }
            catch(Exception err)
            {
                // Errors go to the status bar as the quoted message followed by the stack trace.
                // The optional popup shows the same text with CRLF pairs removed, using the stack
                // trace as body and the message as caption.
                string strInfo = string.Format("\"{0}\"{1}", err.Message.ToString(), err.StackTrace.ToString());
                stabpInfo0.Text = strInfo;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, err.StackTrace.ToString().Replace("\r\n", ""), err.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            finally
            {
                bolInitFinished = bolBackup;
            }
        }
        /// <summary>
        /// Closes the current project first and opens a file only if that close was not cancelled
        /// or did not fail. Called with a null sender or null args, it skips the file dialog and
        /// opens whatever strCurProjectName already holds.
        /// </summary>
        private void openProject_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            try
            {
                if (!colseProject())
                {
                    return;
                }
                if (sender!=null&&e!=null)
                {
                    // The dialog is limited to .pdsn files. A cancelled dialog leaves
                    // strCurProjectName unchanged, and the empty-name check below only stops the
                    // open when that name is null or empty.
                    OpenFileDialog openFD = new OpenFileDialog();
                    openFD.Filter = "*.pdsn|*.pdsn";
                    openFD.DefaultExt = "pdsn";
                    if (openFD.ShowDialog() == DialogResult.OK)
                    {
                        strCurProjectName = openFD.FileName;
                    }
                    if (strCurProjectName == null || strCurProjectName.Equals(""))
                    {
                        // Only a status bar warning is shown in this case. No popup appears and
                        // the method returns.
                        string strInfo = string.Format("警告：未选择文件名");
                        stabpInfo0.Text = strInfo;
                        return;
                    }
                }
                // openFile receives the full path chosen in the dialog, or the preset name on the
                // programmatic path.
                openFile(strCurProjectName);
            }
            catch(Exception err)
            {
                string strInfo = string.Format("\"{0}\"{1}", err.Message.ToString(), err.StackTrace.ToString());
                stabpInfo0.Text = strInfo;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, err.StackTrace.ToString().Replace("\r\n", ""), err.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Compares two byte arrays element by element. A null on either side gives false, so two
        /// nulls are not equal. Arrays of different lengths give false, and two empty arrays give
        /// true. colseProject uses this to compare project hashes.
        /// </summary>
        private bool byteArrayEqual(Byte[] byte1, Byte[] byte2)
        {
            if (byte1 == null || byte2 == null)
            {
                return false;
            }
            if (byte1.Length == byte2.Length)
            {
                for (int i = 0; i < byte1.Length; i++)
                {
                    if(byte1[i]!=byte2[i])
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns true when it is fine to go on: either no project was open, or the project was
        /// closed. It returns false when the user cancels or an exception occurs, and
        /// openProject_OnExecuteCommand stops on false.
        /// </summary>
        private bool colseProject()
        {
            try
            {
                if (curProject != null)
                {

                    // The project counts as modified when its current serialized hash differs from
                    // byteProjectHashCode, which Save As records after writing. A null stored hash
                    // always counts as modified because byteArrayEqual returns false for null.
                    if (!byteArrayEqual(SerializeHelper.getHashCode(curProject), byteProjectHashCode))
                    {
                        string strInfo = string.Format("当前工程文件已修改，确认放弃保存吗？");
                        DialogResult dr;
                        // The prompt has three answers. Cancel keeps the project open and returns
                        // false. No runs the save handler with null arguments before closing. Yes
                        // closes without saving.
                        dr = MessageBoxEx.Show(this.panMidMain, strInfo, "放弃保存确认", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Warning);
                        if (dr == DialogResult.Cancel)
                        {
                            return false;
                        }
                        if(dr==DialogResult.No)
                        {
                            saveProject_OnExecuteCommand(null, null);
                        }
                    }
                    // Teardown order matters: the project is disposed and nulled before
                    // setProjectOptions runs, so that call takes its no-project branch and
                    // disables the controls. The trees, property panes and panels are then cleared
                    // and the layout is refreshed.
                    curProject.Dispose();
                    curProject = null;
                    setProjectOptions();
                    strCurProjectName = null;
                    setSectionListTreeViewByType();
                    setUnitListTreeViewByType();
                    this.obpUnit.Visible = false;
                    this.obpSection.Visible = false;
                    this.panMidMain.Controls.Clear();
                    this.panRightTopMain.Controls.Clear();
                    this.panRightBottomMain.Controls.Clear();
                    this.sceMain.AdjustLayout(true);
                    this.sceMain.Refresh();
                }
                return true;
            }
            catch (Exception err)
            {
                string strInfo = string.Format("\"{0}\"{1}", err.Message.ToString(), err.StackTrace.ToString());
                stabpInfo0.Text = strInfo;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, err.StackTrace.ToString().Replace("\r\n", ""), err.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                return false;
            }
        }
        /// <summary>
        /// Menu handler that ignores the result of colseProject. A cancel simply leaves the project
        /// open.
        /// </summary>
        private void closeProject_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            colseProject();
        }
        /// <summary>
        /// Asks for a target .pdsn path and writes the project file. A cancelled dialog keeps the
        /// previous strCurProjectName, and only a null or empty name stops the save, with a status
        /// bar warning.
        /// </summary>
        private void saveAsProject_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            try
            {
                SaveFileDialog saveFD = new SaveFileDialog();
                saveFD.Filter = "*.pdsn|*.pdsn";
                saveFD.DefaultExt = "pdsn";
                if(saveFD.ShowDialog()==DialogResult.OK)
                {
                    strCurProjectName = saveFD.FileName;
                }
                if(strCurProjectName==null||strCurProjectName.Equals(""))
                {
                    string strInfo = string.Format("警告：未选择文件名");
                    stabpInfo0.Text = strInfo;
                    return;
                }

                // FileMode.Create truncates an existing file at this path before anything is
                // written.
                FileStream fileStream = new FileStream(strCurProjectName, FileMode.Create, FileAccess.Write);
                if (fileStream != null)
                {
                    // getProjectOptions runs before serialization, so whatever it changes on
                    // curProject is included in both the written data and the hash taken below.
                    getProjectOptions();
                    // The Project is written first and the Model directly after it in the same
                    // stream. A loader must read them back in that same order.
                    SerializeHelper.Serialize<Project>(curProject, fileStream);
                    SerializeHelper.Serialize<Model>(curModel, fileStream);
                    fileStream.Close();
                    // The hash is recorded only after a successful write, so colseProject treats
                    // the project as unmodified until it changes again.
                    byteProjectHashCode = SerializeHelper.getHashCode(curProject);

                    string strInfo = string.Format("保存文件\"{0}\"成功", strCurProjectName);
                    stabpInfo0.Text = strInfo;
                    // On success the path is also passed to setRecentDocument, after the status
                    // bar reports the saved file name.
                    setRecentDocument(strCurProjectName);
                }
                else
                {
                    throw new Exception(string.Format("错误：创建文件\"{0}\"失败", strCurProjectName));
                }
            }
            catch(Exception err)
            {
                string strInfo = string.Format("\"{0}\"{1}", err.Message.ToString(), err.StackTrace.ToString());
                stabpInfo0.Text = strInfo;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, err.StackTrace.ToString().Replace("\r\n", ""), err.Message.ToString().Replace("\r\n", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// The primitive overloads ignore their argument; its static type only picks which ebr read
        /// runs. Callers therefore write field = Read(field), and each call advances the stream by
        /// one value of that type.
        /// </summary>
        public bool Read(bool value)
        {
            return ebr.ReadBoolean();
        }
        public short Read(short value)
        {
            return ebr.ReadInt16();
        }
        public int Read(int value)
        {
            return ebr.ReadInt32();
        }
        public long Read(long value)
        {
            return ebr.ReadInt64();
        }
        public double Read(double value)
        {
            return ebr.ReadDouble();
        }
        /// <summary>
        /// Strings go through ebr.ReadString with a true flag, and every string field in the
        /// readers below uses this same overload.
        /// </summary>
        public string Read(string value)
        {
            return ebr.ReadString(true);
        }

        /// <summary>
        /// Rebar data is read in the order symbol, diameter, area, and the fields of the passed
        /// instance are filled in place.
        /// </summary>
        public RebarModel Read(RebarModel sbm0)
        {            
            sbm0.symbol = ebr.ReadString(true);
            sbm0.Diameter = ebr.ReadDouble();
            sbm0.Area = ebr.ReadDouble();
            return sbm0;
        }
        /// <summary>
        /// Reads three coordinates in x, y, z order into the given point and returns the same
        /// object.
        /// </summary>
        public PointModel Read(PointModel p0)
        {
            p0.x = Read(p0.x);
            p0.y = Read(p0.y);
            p0.z = Read(p0.z);
            return p0;
        }
        /// <summary>
        /// Fills the inherited point fields first by calling the reader through a PointModel-typed
        /// variable. Overload resolution uses the static type, so that calls the base reader
        /// instead of recursing. The rebar counts follow.
        /// </summary>
        public ArchPoint Read(ArchPoint archPoint)
        {
            PointModel p0 = archPoint;
            p0 = Read(p0);
            archPoint.startRebarCount = Read(archPoint.startRebarCount);
            archPoint.endRebarCount = Read(archPoint.endRebarCount);
            // A start count below 0 or above 199 is reset to 0; for example, 250 becomes 0. The
            // end count is then forced equal to the start count, so the stored end value only
            // advances the stream.
            if(archPoint.startRebarCount<0||archPoint.startRebarCount>199)
            {
                archPoint.startRebarCount = 0;
            }
            archPoint.endRebarCount = archPoint.startRebarCount;
            return archPoint;
        }
        /// <summary>
        /// Grid fields are read in declaration order, from the grid-system field through the bubble
        /// diameter. Each call relies on an overload matching that field's static type.
        /// </summary>
        public Grid Read(Grid grid)
        {
            grid.m_GridSys = Read(grid.m_GridSys);
            grid.m_Axis = Read(grid.m_Axis);
            grid.m_ID = Read(grid.m_ID);
            grid.m_BubbleLoc = Read(grid.m_BubbleLoc);
            grid.m_Start = Read(grid.m_Start);
            grid.m_End = Read(grid.m_End);
            grid.m_p1 = Read(grid.m_p1);
            grid.m_p2 = Read(grid.m_p2);
            grid.p_circle = Read(grid.p_circle);
            grid.p_mark = Read(grid.p_mark);
            grid.D_circle = Read(grid.D_circle);
            return grid;
        }
        /// <summary>
        /// The eight base material values are always present. fk, fvk, eyk and codename exist only
        /// in files with save_Version 130 or higher; for older files those fields keep whatever the
        /// instance already held.
        /// </summary>
        public SectionSteelMaterialModel Read(SectionSteelMaterialModel sectionSteel)
        {
            sectionSteel.symbol = Read(sectionSteel.symbol);
            sectionSteel.sectionSteelMaterialType = Read(sectionSteel.sectionSteelMaterialType);
            sectionSteel.radius = Read(sectionSteel.radius);
            sectionSteel.f = Read(sectionSteel.f);
            sectionSteel.fv = Read(sectionSteel.fv);
            sectionSteel.fce = Read(sectionSteel.fce);
            sectionSteel.Es = Read(sectionSteel.Es);
            sectionSteel.ey = Read(sectionSteel.ey);

            if (curProject.save_Version >= 130)    //从1.3.0起存入钢结构设计标准
            {
                sectionSteel.fk = Read(sectionSteel.fk);
                sectionSteel.fvk = Read(sectionSteel.fvk);
                sectionSteel.eyk = Read(sectionSteel.eyk);
                sectionSteel.codename = Read(sectionSteel.codename);
            }
            return sectionSteel;
        }
        /// <summary>
        /// Base part record: the centre is read first, then the area.
        /// </summary>
        public Parts Read(Parts parts)
        {
            parts.center = Read(parts.center);
            parts.area = Read(parts.area);
            return parts;
        }
        /// <summary>
        /// Reads the shared Parts fields through a base-typed variable, then the attached steel,
        /// using the same base-first pattern as the other derived readers.
        /// </summary>
        public SteelParts Read(SteelParts steelParts)
        {
            Parts p0 = steelParts;
            p0 = Read(p0);
            steelParts.steel = Read(steelParts.steel);
            return steelParts;
        }
        public SectionSteelParts Read(SectionSteelParts sectionSteelParts)
        {
            Parts p0 = sectionSteelParts;
            p0 = Read(p0);
            sectionSteelParts.sectionSteelMaterial = Read(sectionSteelParts.sectionSteelMaterial);
            return sectionSteelParts;
        }
        /// <summary>
        /// Every geometry subtype reader calls this first. It reads partition settings, area and
        /// angle data, then the point list, parts, centre and wc, in that order.
        /// </summary>
        public GeometryModel Read(GeometryModel geometry)
        {
            geometry.isInner = Read(geometry.isInner);
            geometry.partitionType = Read(geometry.partitionType);
            geometry.stripHeight = Read(geometry.stripHeight);
            geometry.gridLength = Read(geometry.gridLength);
            geometry.angle = Read(geometry.angle);
            geometry.geometryArea = Read(geometry.geometryArea);
            geometry.geometryAngle = Read(geometry.geometryAngle);
            geometry.pointList = Read(geometry.pointList);
            geometry.parts = Read(geometry.parts);
            geometry.geometryCenter = Read(geometry.geometryCenter);
            geometry.wc = Read(geometry.wc);
            return geometry;
        }
        /// <summary>
        /// Polygon geometry adds no fields of its own, so only the base geometry block is read.
        /// </summary>
        public PolygonModel Read(PolygonModel general)
        {
            GeometryModel gM = general;
            gM = Read(gM);
            return general;
        }
        /// <summary>
        /// The shared section block is read first through a SectionModel-typed variable, then the
        /// base geometry, the spacings and the arc point list.
        /// </summary>
        public ArchPolygonModel Read(ArchPolygonModel archGModel)
        {
            SectionModel sM = archGModel;
            sM = Read(sM);
            archGModel.baseGeometry = Read(archGModel.baseGeometry);
            archGModel.spacingStart = Read(archGModel.spacingStart);
            archGModel.spacingEnd = Read(archGModel.spacingEnd);
            archGModel.archPointList = Read(archGModel.archPointList);

            // averageSpacing appears only in files with save_Version 123 or higher. For example, a
            // version-122 file reads nothing after the arc point list.
            if (curProject.save_Version >= 123)
            {
                archGModel.averageSpacing = Read(archGModel.averageSpacing);
            }

            return archGModel;
        }
        /// <summary>
        /// Concrete values are read in a fixed order, from the grade symbol through the ultimate
        /// strain ecu; this order must match how they were written.
        /// </summary>
        public ConcreteModel Read(ConcreteModel concrete)
        {
            concrete.symbol = Read(concrete.symbol);
            concrete.ftk = Read(concrete.ftk);
            concrete.fck = Read(concrete.fck);
            concrete.fcuk = Read(concrete.fcuk);
            concrete.fc = Read(concrete.fc);
            concrete.ft = Read(concrete.ft);
            concrete.Ec = Read(concrete.Ec);
            concrete.n = Read(concrete.n);
            concrete.e0 = Read(concrete.e0);
            concrete.ecu = Read(concrete.ecu);
            return concrete;
        }
        /// <summary>
        /// Rebar material values are read in a fixed order, from the symbol through the two strain
        /// limits.
        /// </summary>
        public SteelMaterialModel Read(SteelMaterialModel sMaterial)
        {
            sMaterial.symbol = Read(sMaterial.symbol);
            sMaterial.fyk = Read(sMaterial.fyk);
            sMaterial.fstk = Read(sMaterial.fstk);
            sMaterial.fy = Read(sMaterial.fy);
            sMaterial.fy1 = Read(sMaterial.fy1);
            sMaterial.Es = Read(sMaterial.Es);
            sMaterial.ey0 = Read(sMaterial.ey0);
            sMaterial.ey1 = Read(sMaterial.ey1);
            return sMaterial;
        }

        /// <summary>
        /// The shared steel header of every steel subtype: type, two line numbers, bar flag,
        /// centre, rebar material and section steel material.
        /// </summary>
        public SteelModel Read(SteelModel steel)
        {
            steel.steelType = Read(steel.steelType);
            steel.lineNum1 = Read(steel.lineNum1);
            steel.lineNum2 = Read(steel.lineNum2);
            steel.IsABar = Read(steel.IsABar);
            steel.steelCenter = Read(steel.steelCenter);
            steel.steelMaterial = Read(steel.steelMaterial);
            steel.sectionSteelMaterial = Read(steel.sectionSteelMaterial);
            return steel;
        }
        /// <summary>
        /// The steel header comes first through a SteelModel-typed variable, then the circle's
        /// rebar model.
        /// </summary>
        public SteelCircleModel Read(SteelCircleModel sc)
        {
            SteelModel s0 = sc;
            s0 = Read(s0);
            sc.sbm = Read(sc.sbm);
            return sc;
        }
        /// <summary>
        /// The base geometry comes first, then the radius.
        /// </summary>
        public CircleModel Read(CircleModel circle)
        {
            GeometryModel gM = circle;
            gM = Read(gM);
            circle.radius = Read(circle.radius);
            return circle;
        }
        /// <summary>
        /// In every section-steel shape reader the order is: base geometry, then the steel header,
        /// then the shape's own fields. This order differs from the circle reader, which has no
        /// base geometry.
        /// </summary>
        public SteelRingModel Read(SteelRingModel steelRing)
        {
            steelRing.baseGeometry = Read(steelRing.baseGeometry);
            SteelModel s0 = steelRing;
            s0 = Read(s0);
            steelRing.ringName = Read(steelRing.ringName);
            steelRing.thick = Read(steelRing.thick);
            return steelRing;
        }
        /// <summary>
        /// Rectangle-specific fields follow the header: the name, then the left-right thickness,
        /// then the up-down thickness.
        /// </summary>
        public SteelRectangleModel Read(SteelRectangleModel steelRectangle)
        {
            steelRectangle.baseGeometry = Read(steelRectangle.baseGeometry);
            SteelModel s0 = steelRectangle;
            s0 = Read(s0);
            steelRectangle.rectangleName = Read(steelRectangle.rectangleName);
            steelRectangle.lrThick = Read(steelRectangle.lrThick);
            steelRectangle.udThick = Read(steelRectangle.udThick);
            return steelRectangle;
        }
        /// <summary>
        /// After the base geometry come the web height and width, the upper and lower flange sizes,
        /// and the tdSame flag.
        /// </summary>
        public IshapedModel Read(IshapedModel ishape)
        {
            GeometryModel gM = ishape;
            gM = Read(gM);
            ishape.bheight = Read(ishape.bheight);
            ishape.bwidth = Read(ishape.bwidth);
            ishape.ufheight = Read(ishape.ufheight);
            ishape.ufwidth = Read(ishape.ufwidth);
            ishape.dfheight = Read(ishape.dfheight);
            ishape.dfwidth = Read(ishape.dfwidth);
            ishape.tdSame = Read(ishape.tdSame);
            return ishape;
        }
        public SteelIshapedModel Read(SteelIshapedModel steelIshaped)
        {
            steelIshaped.baseGeometry = Read(steelIshaped.baseGeometry);
            SteelModel s0 = steelIshaped;
            s0 = Read(s0);
            steelIshaped.ishapedname = Read(steelIshaped.ishapedname);
            return steelIshaped;
        }
        /// <summary>
        /// After the base geometry come the up-down and left-right arm dimensions, then the allSame
        /// flag.
        /// </summary>
        public SCrossModel Read(SCrossModel cross)
        {
            GeometryModel gM = cross;
            gM = Read(gM);
            cross.udbheight = Read(cross.udbheight);
            cross.udbwidth = Read(cross.udbwidth);
            cross.udhheight = Read(cross.udhheight);
            cross.udhwidth = Read(cross.udhwidth);
            cross.lrbheight = Read(cross.lrbheight);
            cross.lrbwidth = Read(cross.lrbwidth);
            cross.lrhheight = Read(cross.lrhheight);
            cross.lrhwidth = Read(cross.lrhwidth);
            cross.allSame = Read(cross.allSame);
            return cross;
        }
        /// <summary>
        /// The cross shape reads its name after the base geometry and the steel header.
        /// </summary>
        public SteelCrossModel Read(SteelCrossModel steelCross)
        {
            steelCross.baseGeometry = Read(steelCross.baseGeometry);
            SteelModel s0 = steelCross;
            s0 = Read(s0);
            steelCross.crossName = Read(steelCross.crossName);
            return steelCross;
        }
        /// <summary>
        /// The polygon shape reads its name after the base geometry and the steel header.
        /// </summary>
        public SteelPolygonModel Read(SteelPolygonModel steelPolygon)
        {
            steelPolygon.baseGeometry = Read(steelPolygon.baseGeometry);
            SteelModel s0 = steelPolygon;
            s0 = Read(s0);
            steelPolygon.polygonName = Read(steelPolygon.polygonName);
            return steelPolygon;
        }
        /// <summary>
        /// Reads a whole section record: scalar properties, materials, parts and strips, a 16-entry
        /// minimum rebar table, type enums, then two tagged lists of steels. Derived section
        /// readers call it first. Because the version checks use curProject, a project must already
        /// be loaded.
        /// </summary>
        public SectionModel Read(SectionModel section)
        {
            section.id = Read(section.id);
            section.i0 = Read(section.i0);
            section.ea = Read(section.ea);
            section.eax = Read(section.eax);
            section.eay = Read(section.eay);
            section.ix = Read(section.ix);
            section.iy = Read(section.iy);
            // Enums are stored as int. The current enum value is cast to int only to pick the int
            // overload, and the value read is cast back.
            section.borderType = (BorderType)Read((int)section.borderType);
            section.graphicAngle = Read(section.graphicAngle);
            section.name = Read(section.name);
            section.pointerCount = Read(section.pointerCount);
            section.area = Read(section.area);
            section.sectionSteelArea = Read(section.sectionSteelArea);
            section.concreteModel = Read(section.concreteModel);
            section.steelMaterial = Read(section.steelMaterial);
            section.startSBarModel = Read(section.startSBarModel);
            section.endSBarModel = Read(section.endSBarModel);
            section.stirrupSBarModel = Read(section.stirrupSBarModel);
            section.maskant = Read(section.maskant);
            section.wc = Read(section.wc);
            section.cParts = Read(section.cParts);
            section.sParts = Read(section.sParts);
            section.cStrips = Read(section.cStrips);
            
            // One int is read into temp and then discarded, so the 16-entry loop always reads
            // exactly 16 values whatever this stored number is.
            int temp = 0;
            temp = Read(temp);
            for (int j = 0; j < 16; j++)
            {
                section.minRebarNum[j] = Read(section.minRebarNum[j]);
            }
            section.isUnregular = Read(section.isUnregular);
            section.isModify = Read(section.isModify);
            section.sectionType = (SectionType)Read((int)section.sectionType);
            section.designType = (DesignType)Read((int)section.designType);
            int count;
            count = 0;
            // count is the number of steel entries, and each entry starts with an int kind tag.
            count = Read(count);
            for (int i = 0; i < count; i++)
            {
                int steelKind = 0;
                steelKind = Read(steelKind);
                // Only kind 0 is followed by a body, a SteelCircleModel. An entry of any other
                // kind reads only its tag and adds nothing to the list.
                if (steelKind == 0)
                {
                    SteelCircleModel m;
                    m = new SteelCircleModel();
                    m = Read(m);
                    section.steelModelList.Add(m);
                }
            }
            int sectype_s = 0;
            // The section steel list uses its own count, and each entry again starts with an int
            // shape tag.
            sectype_s = Read(sectype_s);
            for (int i = 0; i < sectype_s; i++)
            {
                int temp2 = -1;
                temp2 = Read(temp2);
                switch (temp2)
                {
                    case 0: break;
                    case 1: //Ring
                        SteelRingModel ring;
                        ring = new SteelRingModel();
                        ring = Read(ring);
                        section.sectionSteelModelList.Add(ring);
                        break;
                    case 2: //Rectangle
                        SteelRectangleModel rectangle;
                        rectangle = new SteelRectangleModel();
                        rectangle = Read(rectangle);
                        section.sectionSteelModelList.Add(rectangle);
                        break;
                    case 5: //Ishape
                        SteelIshapedModel ishape;
                        ishape = new SteelIshapedModel();
                        ishape = Read(ishape);
                        section.sectionSteelModelList.Add(ishape);
                        break;
                    case 7: //Cross
                        SteelCrossModel cross;
                        cross = new SteelCrossModel();
                        cross = Read(cross);
                        section.sectionSteelModelList.Add(cross);
                        break;
                    case 8: //Polygon
                        SteelPolygonModel polygon;
                        polygon = new SteelPolygonModel();
                        polygon = Read(polygon);
                        section.sectionSteelModelList.Add(polygon);
                        break;
                    default: break;
                }
            }
            // steelrotaIndex exists only in files with save_Version 121 or higher. Older files
            // leave it unchanged, and it is the last field of the section record.
            if (curProject.save_Version >= 121)
            {
                section.steelrotaIndex = Read(section.steelrotaIndex);
            }
            return section;
        }
    }
}
