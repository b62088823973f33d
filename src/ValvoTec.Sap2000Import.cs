/*
 * Imports a structural model from a running SAP2000 instance into the current project through the
 * SAP2000v1 OAPI, all inside one UI command handler. It attaches to the live instance and stops
 * unless every case flagged to run has status 4. It then switches SAP2000 to N and mm units and
 * reads, in order: concrete and rebar materials, frame sections, joints, seismic design
 * preferences, load patterns, load cases, combinations, and finally frame objects with their
 * design forces. Results go to three places: curModel's material lists, curProject's section and
 * unit lists, and a local LoadDef that collects patterns, cases, combinations and per-member loads
 * and is pushed into curProject as frames are handled. Status-bar progress runs from 0 to 10000 in
 * fixed bands, and any exception ends the import in the catch block.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using BCGSoft.Controls.BackstageView;

namespace ValvoTec
{
    public partial class ValvoTec : Form
    {
        /// <summary>
        /// The order of the phases matters. Concrete must already be in curModel before sections
        /// look it up by material name. Sections must be in both the local section list and
        /// curProject before frames are matched to them. Load cases must be loaded before
        /// combinations reference them. Combinations must exist before design-force rows are sorted
        /// into seismic and non-seismic lists. Early returns after the clearing step leave the
        /// project with whatever has been cleared or added up to that point.
        /// </summary>
        private void tbbImportSap2000Model_ExecuteCommand(object sender,
            BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
#region

            //在命令执行了新建模型时需要做的工作
            newProject_OnExecuteCommand(null, null);

#endregion

#region

            bool tbbImportSap2000Model_ExecuteCommand_OK = true;
            // Every step after the new-project call runs inside this try. A thrown exception,
            // including an index or null error from any OAPI result, ends the whole import in the
            // catch block below.
            try
            {

#region

                int progress = 0;
                // The progress scale is 0 to 10000. The bands are 0–100 for the analysis check,
                // 100–200 for concrete, 200–300 for rebar, 300–1500 for sections, 1500–3000 for
                // joints, 3000–3400 for seismic and load data, and 3400–10000 for frames. Each
                // progress update is followed by Thread.Sleep(1) on this thread.
                stabpProgress.TotalProgress = 10000;
                stabpProgress.CurrProgress = 0;
                Thread.Sleep(1);
#endregion

#region 绑定SAP200V1实例

                SAP2000v1.cOAPI mySapObject = null; // Begin OAPI Usage
                int ret = 0;
                // The helper's GetObject with this program ID attaches to an instance that is
                // already running. It does not open a model file, so the model imported is
                // whatever that instance currently has open.
                SAP2000v1.cHelper myHelper = new SAP2000v1.Helper();

                if (tbbImportSap2000Model_ExecuteCommand_OK)
                {
                    mySapObject =
                        myHelper.GetObject("CSI.SAP2000.API.SapObject");
                }

                //SAP2000模型
                SAP2000v1.cSapModel mySapModel;

#endregion

                // A null object means no running instance was attached. The user gets an error
                // dialog over panMidMain and a short status-bar text. The return happens before
                // the section and unit lists are cleared.
                if (mySapObject == null)
                {
                    string infoStr = string.Format(("绑定SAP2000实例失败"));
                    MessageBoxEx.Show(panMidMain, (("没有找到启动的SAP2000实例，导入模型前必须先启动SAP2000并打开想要导入的模型文件")),
                        (infoStr), MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    stabpInfo0.Text = infoStr;
                    return;
                }


                // Every later read depends on this unit switch. Lengths, section dimensions,
                // covers, joint coordinates and stations arrive in mm, and design forces arrive in
                // N and N·mm. The scale factors applied to forces further down assume exactly
                // these units.
                mySapModel = mySapObject.SapModel;
                //设置单位为N和mm
                ret = mySapModel.SetPresentUnits(SAP2000v1.eUnits.N_mm_C);

                // Only the project's sections and units are cleared. curModel's concrete and steel
                // lists are not cleared, so materials from earlier imports remain, and a material
                // already present by name is kept instead of replaced.
                curProject.sectionList.Clear();
                curProject.unitList.Clear();

#region 检查分析状态

                double matTem = 0;
                int materialCount = 0;
                string[] matName = new string[0];

                int caseCount = 0;
                string[] caseNames = new string[0];
                bool[] caseRunFlags = new bool[0];
                int[] caseStatus = new int[0];
                bool isAnalyzed = true;

                // Both calls fill caseCount and caseNames, and the loop pairs caseStatus[i] with
                // caseRunFlags[i] by index, so it relies on both lists coming back in the same
                // order. Example: run flags {true, false, true} with status {4, 1, 4} pass,
                // because the unflagged case is ignored whatever its status. Status {4, 4, 2}
                // fails on the third case.
                mySapModel.Analyze.GetRunCaseFlag(ref caseCount, ref caseNames, ref caseRunFlags);
                mySapModel.Analyze.GetCaseStatus(ref caseCount, ref caseNames, ref caseStatus);
                for (int i = 0; i < caseCount; i++)
                {
                    //需要运行的工况必须已经完成分析（状态4）
                    if (caseStatus[i] != 4 && caseRunFlags[i])
                    {
                        isAnalyzed = false;
                        break;
                    }
                }

                // This return comes after the clearing step, so the project is left with empty
                // section and unit lists.
                if (!isAnalyzed)
                {
                    string infoStr = string.Format(("模型还没有运行分析"));
                    MessageBoxEx.Show(panMidMain, "导入模型前必须先运行分析和设计", (infoStr), MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    stabpInfo0.Text = infoStr;
                    return;
                }

#endregion

                progress = 100;
                stabpProgress.CurrProgress = progress;
                Thread.Sleep(1);

#region 读取混凝土属性

                double E1 = 0, U12 = 0, A = 0, G12 = 0;
                double Fc = 0, Fcs = 0, StrainAtFc = 0, StrainUltimate = 0, FinalSlope = 0,
                    FrictionAngle = 0, DilatationalAngle = 0;
                int SSType = 0, SSHysType = 0;
                bool IsLightweight = false;

                // Each concrete material needs two successful reads: GetOConcrete_1 for Fc, and
                // GetMPIsotropic for E1 at temperature matTem. A nonzero return from either skips
                // that material. Only Fc and E1 from SAP2000 go into the new ConcreteModel; the
                // other constructor arguments are fixed in the code.
                ret = mySapModel.PropMaterial.GetNameList(ref materialCount, ref matName,
                    SAP2000v1.eMatType.Concrete);
                for (int i = 0; i < materialCount; i++)
                {
                    string aMat = matName[i];

                    ret = mySapModel.PropMaterial.GetOConcrete_1(aMat, ref Fc, ref IsLightweight, ref Fcs,
                        ref SSType, ref SSHysType, ref StrainAtFc,
                        ref StrainUltimate, ref FinalSlope, ref FrictionAngle, ref DilatationalAngle, matTem);
                    if (ret != 0)
                        continue;

                    ret = mySapModel.PropMaterial.GetMPIsotropic(aMat, ref E1, ref U12, ref A, ref G12,
                        matTem);
                    if (ret != 0)
                        continue;

                    //如果混凝土没有存在，则创建一个
                    bool isconcreteExist = false;
                    // string.Equals is an ordinal, case-sensitive match. A material named "C30"
                    // does not match an existing "c30", and a matching entry is left as it was,
                    // with the values just read discarded.
                    foreach (ConcreteModel conmodel in curModel.concreteList)
                    {
                        if (conmodel.symbol.Equals(aMat))
                        {
                            isconcreteExist = true;
                            break;
                        }
                    }

                    if (!isconcreteExist)
                    {
                        ConcreteModel newMat = new ConcreteModel(aMat, 0, Fc, 0, 0, 0,
                            E1, 2, 0.002, 0.0033);

                        curModel.concreteList.Add(newMat);
                    }
                }

#endregion

                progress = 200;
                stabpProgress.CurrProgress = progress;
                Thread.Sleep(1);

#region 读取钢筋属性

                double Fy = 0, Fu = 0, EFy = 0, EFu = 0, StrainAtHardening = 0;
                bool UseCaltransSSDefaults = false;

                // This GetNameList call reuses materialCount and matName and overwrites the
                // concrete names. Every later phase reuses the same pair the same way, so each
                // loop's bound and each progress formula refer to the list read just before it.
                ret = mySapModel.PropMaterial.GetNameList(ref materialCount, ref matName,
                    SAP2000v1.eMatType.Rebar);
                for (int i = 0; i < materialCount; i++)
                {
                    string aMat = matName[i];

                    // GetORebar_1 supplies Fy and Fu, and GetMPUniaxial supplies E1. Failure of
                    // either skips the material. The remaining SteelMaterialModel arguments are
                    // fixed zeros.
                    ret = mySapModel.PropMaterial.GetORebar_1(aMat, ref Fy, ref Fu, ref EFy, ref EFu,
                        ref SSType, ref SSHysType, ref StrainAtHardening,
                        ref StrainUltimate, ref FinalSlope, ref UseCaltransSSDefaults, matTem);
                    if (ret != 0)
                        continue;

                    ret = mySapModel.PropMaterial.GetMPUniaxial(aMat, ref E1, ref A, matTem);
                    if (ret != 0)
                        continue;

                    //如果钢筋没有存在，则创建一个
                    bool issteelExist = false;
                    // The == operator on strings compares values, so the same keep-existing rule
                    // as for concrete applies: a steel material whose symbol is already listed is
                    // not updated.
                    foreach (SteelMaterialModel steelmodel in curModel.steelMaterialList)
                    {
                        if (steelmodel.symbol == aMat)
                        {
                            issteelExist = true;
                            break;
                        }
                    }

                    if (!issteelExist)
                    {

                        SteelMaterialModel newMat = new SteelMaterialModel(aMat, Fy, Fu, 0,
                            0, E1, 0, 0);


                        curModel.steelMaterialList.Add(newMat);
                    }
                }

#endregion

                progress = 300;
                stabpProgress.CurrProgress = progress;
                Thread.Sleep(1);


                #region Model路径

                mySapModel.GetModelFilename(true);

                #endregion

                #region 读取框架截面属性

                // These outputs are declared once, outside the section loop, and reused. Each OAPI
                // call overwrites only the values it returns. For example, a rectangle read sets
                // t3 and t2 but leaves tf and tw as the previous section left them.
                double A11 = 0, As2 = 0, As3 = 0, Torson = 0, Iyy = 0, Izz = 0, Sectyy = 0, Sectzz = 0,
                    Plasyy = 0, Plaszz = 0, Radyy = 0, Radzz = 0;
                double t3 = 0, t2 = 0, tf = 0, tw = 0, Dist = 0, t2b = 0, tfb = 0;
                int Color = -1;
                string Notes = "", GUID = "", FileName = "";
                string PropMatTyp = "";

                //配筋类型：1柱；2梁
                int AreaType = 0;
                string RebarL = "", RebarC = "";

                //构件混凝土保护层厚度 mm
                double dcoverH = 0;
                double CoverTop = 0, CoverBot = 0, TopLeftArea = 0, TopRightArea = 0, BotLeftArea = 0,
                    BotRightArea = 0, TieSpacingLongit = 0;
                string RebarSize = "", TieSize = "";
                int Pattern = 0, ConfineType = 0, NumberCBars = 0, NumberR3Bars = 0, NumberR2Bars = 0,
                    Number2DirTieBars = 0, Number3DirTieBars = 0;
                bool ToBeDesigned = false;

                string[] sdShapeNames = new string[0];
                int[] sdShapeTypes = new int[0];
                int sdDesignType = -1;

                SAP2000v1.eFramePropType propType = SAP2000v1.eFramePropType.Rectangular;

                //框架截面属性列表，用于判断截面是否已经存在
                List<PELTARO_FSection> pasrn_sectionlist = new List<PELTARO_FSection>(0);
                List<PELTARO_Joint> pasrn_jointlist = new List<PELTARO_Joint>(0);

                //额外的柱子和梁子形式的构件, 使用CIS_Column模拟
                List<PELTARO_Frame> pasrn_extracolumnlist = new List<PELTARO_Frame>(0);
                List<PELTARO_Frame> pasrn_extrabeamlist = new List<PELTARO_Frame>(0);

                //获得所有构架截面名称
                ret = mySapModel.PropFrame.GetNameList(ref materialCount, ref matName);

                // The cover is reset only here, before the loop. Inside the loop the column rebar
                // read writes it directly and the beam branch copies the bottom cover into it. The
                // check further down then replaces any value below 5 with 15.
                dcoverH = -1;
                for (int i = 0; i < materialCount; i++)
                {
                    string aName = matName[i];

                    // GetSectProps and GetTypeOAPI act as gates: a nonzero return from either
                    // skips the section. Of their outputs, only propType decides anything further
                    // down.
                    ret = mySapModel.PropFrame.GetSectProps(aName, ref A11, ref As2, ref As3, ref Torson, ref Iyy,
                        ref Izz, ref Sectyy, ref Sectzz, ref Plasyy, ref Plaszz, ref Radyy, ref Radzz);
                    if (ret != 0)
                        continue;

                    ret = mySapModel.PropFrame.GetTypeOAPI(aName, ref propType);
                    if (ret != 0)
                        continue;

                    // For an SD section, GetSDSection must succeed and sdDesignType must be 2 or
                    // 3. Only the first shape is used, and its type replaces propType, so the
                    // creation switch below sees T or Angle. Other shape types set ret to -1 and
                    // skip the section. On this path no rebar type, rebar names or cover are read.
                    if (propType == SAP2000v1.eFramePropType.SD)
                    {
                        int sdItemCount = 0;
                        string sdShapeName = "";
                        ret = mySapModel.PropFrame.GetSDSection(aName, ref PropMatTyp, ref sdItemCount, ref sdShapeNames,
                            ref sdShapeTypes, ref sdDesignType, ref Color, ref Notes, ref GUID);
                        if (ret != 0 || sdDesignType != 2 && sdDesignType != 3)
                            continue;

                        sdShapeName = sdShapeNames[0];
                        propType = (SAP2000v1.eFramePropType)sdShapeTypes[0];
                        double XCenter = 0;
                        double YCenter = 0;
                        double Rotation = 0;
                        switch (propType)
                        {
                            case SAP2000v1.eFramePropType.T:
                                ret = mySapModel.PropFrame.SDShape.GetTee(aName, sdShapeName, ref PropMatTyp, ref FileName,
                                    ref Color, ref XCenter, ref YCenter, ref t3, ref t2, ref tf, ref tw, ref Rotation);
                                break;
                            case SAP2000v1.eFramePropType.Angle:
                                ret = mySapModel.PropFrame.SDShape.GetAngle(aName, sdShapeName, ref PropMatTyp, ref FileName,
                                    ref Color, ref XCenter, ref YCenter, ref t3, ref t2, ref tf, ref tw, ref Rotation);
                                break;
                            default:
                                ret = (-1);
                                break;
                        }

                        if (ret != 0)
                            continue;
                    }
                    else
                    {
                        // A failed GetTypeRebar skips the section. The return of GetRebarColumn or
                        // GetRebarBeam is overwritten by the shape switch that follows, so only a
                        // failure of the shape read decides whether the section continues.
                        ret = mySapModel.PropFrame.GetTypeRebar(aName, ref AreaType);
                        if (ret != 0)
                            continue;

                        if (AreaType == 1)
                        {
                            ret = mySapModel.PropFrame.GetRebarColumn(aName, ref RebarL, ref RebarC, ref Pattern,
                                ref ConfineType, ref dcoverH, ref NumberCBars, ref NumberR3Bars, ref NumberR2Bars,
                                ref RebarSize, ref TieSize, ref TieSpacingLongit, ref Number2DirTieBars,
                                ref Number3DirTieBars, ref ToBeDesigned);
                        }
                        else if (AreaType == 2)
                        {
                            ret = mySapModel.PropFrame.GetRebarBeam(aName, ref RebarL, ref RebarC, ref CoverTop,
                                ref CoverBot, ref TopLeftArea, ref TopRightArea, ref BotLeftArea, ref BotRightArea);
                            dcoverH = CoverBot;
                        }

                        // Dimensions are read for ten frame types, and any other type gets -1 and
                        // is skipped. I, Channel, DblAngle, Box, Pipe and DbChannel read
                        // successfully here, but the creation switch below has no case for them,
                        // so those sections end without a model and are not imported.
                        switch (propType)
                        {
                            case SAP2000v1.eFramePropType.I:
                                ret = mySapModel.PropFrame.GetISection(aName, ref FileName, ref PropMatTyp, ref t3, ref t2,
                                    ref tf, ref tw, ref t2b, ref tfb, ref Color, ref Notes, ref GUID);
                                break;
                            case SAP2000v1.eFramePropType.Channel:
                                ret = mySapModel.PropFrame.GetChannel(aName, ref FileName, ref PropMatTyp, ref t3, ref t2,
                                    ref tf, ref tw, ref Color, ref Notes, ref GUID);
                                break;
                            case SAP2000v1.eFramePropType.T:
                                ret = mySapModel.PropFrame.GetTee(aName, ref FileName, ref PropMatTyp, ref t3, ref t2,
                                    ref tf, ref tw, ref Color, ref Notes, ref GUID);
                                break;
                            case SAP2000v1.eFramePropType.Angle:
                                ret = mySapModel.PropFrame.GetAngle(aName, ref FileName, ref PropMatTyp, ref t3, ref t2,
                                    ref tf, ref tw, ref Color, ref Notes, ref GUID);
                                break;
                            case SAP2000v1.eFramePropType.DblAngle:
                                ret = mySapModel.PropFrame.GetDblAngle(aName, ref FileName, ref PropMatTyp, ref t3, ref t2,
                                    ref tf, ref tw, ref Dist, ref Color, ref Notes, ref GUID);
                                break;
                            case SAP2000v1.eFramePropType.Box:
                                ret = mySapModel.PropFrame.GetTube(aName, ref FileName, ref PropMatTyp, ref t3, ref t2,
                                    ref tf, ref tw, ref Color, ref Notes, ref GUID);
                                break;
                            case SAP2000v1.eFramePropType.Pipe:
                                ret = mySapModel.PropFrame.GetPipe(aName, ref FileName, ref PropMatTyp, ref t3, ref tw,
                                    ref Color, ref Notes, ref GUID);
                                break;
                            case SAP2000v1.eFramePropType.Rectangular:
                                ret = mySapModel.PropFrame.GetRectangle(aName, ref FileName, ref PropMatTyp, ref t3, ref t2,
                                    ref Color, ref Notes, ref GUID);
                                break;
                            case SAP2000v1.eFramePropType.Circle:
                                ret = mySapModel.PropFrame.GetCircle(aName, ref FileName, ref PropMatTyp, ref t3,
                                    ref Color, ref Notes, ref GUID);
                                break;
                            case SAP2000v1.eFramePropType.DbChannel:
                                ret = mySapModel.PropFrame.GetDblChannel(aName, ref FileName, ref PropMatTyp, ref t3, ref t2,
                                    ref tf, ref tw, ref Dist, ref Color, ref Notes, ref GUID);
                                break;
                            default:
                                ret = (-1);
                                break;
                        }
                    }

                    if (ret != 0)
                        continue;

                    // A name already in pasrn_sectionlist is not added again, so only its first
                    // successful read counts.
                    bool issectionExist = false;
                    foreach (PELTARO_FSection asrn_section in pasrn_sectionlist)
                    {
                        if (asrn_section.m_Name == aName)
                        {
                            issectionExist = true;
                            break;
                        }
                    }

                    if (!issectionExist)
                    {

                        // The section's material name is resolved against curModel's concrete
                        // list. That list was filled from SAP2000 in the concrete phase above,
                        // which is why that phase must run first. The result is handed to each
                        // section constructor.
                        ConcreteModel concreteM = curModel.getConcreteBySymbol(PropMatTyp);


                        PELTARO_FSection newsectionmodel = null;
                        // Four shapes create a section. T becomes PELTARO_CTee, with tw passed in
                        // both web positions. Angle becomes PELTARO_CL. Rectangular becomes
                        // PELTARO_CRectangle from t3 and t2. Circle becomes PELTARO_CCircle from
                        // t3. Every other type leaves newsectionmodel null and sets ret to -1.
                        switch (propType)
                        {
                            case SAP2000v1.eFramePropType.T:
                                newsectionmodel = new PELTARO_CTee(aName, concreteM, t3, t2, tf, tw, tw, false);
                                break;
                            case SAP2000v1.eFramePropType.Angle:
                                newsectionmodel = new PELTARO_CL(aName, concreteM, t3, t2, tf, tw, tw, false, false);
                                break;
                            case SAP2000v1.eFramePropType.Rectangular:
                                newsectionmodel = new PELTARO_CRectangle(aName, concreteM, t3, t2);
                                break;
                            case SAP2000v1.eFramePropType.Circle:
                                newsectionmodel = new PELTARO_CCircle(aName, concreteM, t3);
                                break;
                            default:
                                ret = (-1);
                                break;
                        }
                        // Examples: a cover of -1 (never written) or 4.9 becomes 15 mm, and 25
                        // stays 25. This adjustment runs before the null check, so it also changes
                        // dcoverH for a section that is then skipped.
                        if (dcoverH < 5)
                        {
                            dcoverH = 15;
                        }

                        if (newsectionmodel == null)
                            continue;

                        newsectionmodel.m_RebarL = RebarL;
                        newsectionmodel.m_RebarC = RebarC;
                        newsectionmodel.m_Cover = dcoverH;

                        // An empty longitudinal or confinement rebar material name falls back to
                        // "HRB335".
                        if (newsectionmodel.m_RebarL == "")
                        {
                            newsectionmodel.m_RebarL = "HRB335";
                        }

                        if (newsectionmodel.m_RebarC == "")
                        {
                            newsectionmodel.m_RebarC = "HRB335";
                        }

                        // This remaps the SAP2000 rebar type to the project section type: 1
                        // becomes 0 and 2 becomes 1, while any other value passes through
                        // unchanged. The same value goes to m_SectionType and to ToSectionModel.
                        if (AreaType == 1)
                        {
                            AreaType = 0;
                        }
                        else if (AreaType == 2)
                        {
                            AreaType = 1;
                        }



                        newsectionmodel.m_SectionType = AreaType;





                        // The section is registered twice: the PELTARO object in the local list
                        // for matching frames, and its SectionModel in curProject, where the frame
                        // phase looks it up by name and the final tree view displays it.
                        pasrn_sectionlist.Add(newsectionmodel);



                        //创建项目中的截面模型

                        curProject.sectionList.Add(newsectionmodel.ToSectionModel(AreaType));

                        // Integer arithmetic, with the multiplication done before the division.
                        // Example: with materialCount 4 and i = 1, progress is 300 + 2400 / 4 =
                        // 900, and i = 3 gives 1500. Progress only advances when a section is
                        // created.
                        progress = 300 + 1200 * (i + 1) / materialCount;

                        stabpProgress.CurrProgress = progress;
                        Thread.Sleep(1);
                    }

                }
                // If no section could be created, the import stops here. Materials already added
                // to curModel stay.
                if (curProject.sectionList.Count == 0)
                {
                    string infoStr = string.Format(("没有找到任何混凝土截面"));
                    MessageBoxEx.Show(panMidMain, "导入模型前必须先定义混凝土截面和构件", (infoStr), MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    stabpInfo0.Text = infoStr;
                    return;
                }

#endregion

                progress = 1500;
                stabpProgress.CurrProgress = progress;
                Thread.Sleep(1);

                //明确结构中的楼层信息


#region 节点信息

                List<double> JointHeights = new List<double>();
                string currName = "";

                // Each point object is read for Cartesian coordinates in mm, and a failed read
                // skips that point. JointHeights collects distinct Z values using exact double
                // equality, so 3000.0 and 3000.0001 count as two levels. The list is sorted
                // ascending before GetSAPStoryNum receives it.
                ret = mySapModel.PointObj.GetNameList(ref materialCount, ref matName);
                for (int i = 0; i < materialCount; i++)
                {
                    double aJoint_X = 0;
                    double aJoint_Y = 0;
                    double aJoint_Z = 0;
                    PELTARO_Joint newJoint = new PELTARO_Joint();
                    currName = matName[i];
                    ret = mySapModel.PointObj.GetCoordCartesian(currName, ref aJoint_X, ref aJoint_Y, ref aJoint_Z);
                    if (ret == 0)
                    {
                        newJoint.m_Name = currName;
                        newJoint.m_X = aJoint_X;
                        newJoint.m_Y = aJoint_Y;
                        newJoint.m_Z = aJoint_Z;
                        pasrn_jointlist.Add(newJoint);

                        if ( !JointHeights.Contains(newJoint.m_Z))
                        {
                            JointHeights.Add(newJoint.m_Z);
                        }
                        // Example: with 200 points, the 100th successful read (i = 99) sets 1500 +
                        // 1500 × 100 / 200 = 2250.
                        progress = 1500 + 1500 * (i + 1) / materialCount;
                        stabpProgress.CurrProgress = progress;
                        Thread.Sleep(1);
                       
                    }
                }


                JointHeights.Sort();
                progress = 3000;
                stabpProgress.CurrProgress = progress;
                Thread.Sleep(1);

#endregion

#region 读取抗震等级信息

                // These values come from the Chinese_2010 concrete design preferences. The return
                // codes are not checked, so a failed read leaves nDesignO at its previous value.
                // For the first read that value is 0, and it is what gama receives even though
                // gama was set to 1 just before. gama becomes m_gama0 on every member created
                // below.
                double nDesignO = (0), gama = (0);
                int SeismicLevelOld = 0;



                gama = (1);
                mySapModel.DesignConcrete.Chinese_2010.GetPreference(3, ref (nDesignO));

                gama = nDesignO;


                // The mapping is reversed: 1 gives 5, 2 gives 4, and so on down to 6 giving 0. Any
                // other value leaves SeismicLevelOld at 0. The column grade labels and m_bSDGrade
                // below read this number.
                mySapModel.DesignConcrete.Chinese_2010.GetPreference(5, ref (nDesignO));

                switch ((int)nDesignO)
                {
                    case 1:
                        SeismicLevelOld = 5;
                        break;
                    case 2:
                        SeismicLevelOld = 4;
                        break;
                    case 3:
                        SeismicLevelOld = 3;
                        break;
                    case 4:
                        SeismicLevelOld = 2;
                        break;
                    case 5:
                        SeismicLevelOld = 1;
                        break;
                    case 6:
                        SeismicLevelOld = 0;
                        break;
                }

                // Items 9, 10 and 11 fill StructuralType, TallBuilding and FieldType. An unmatched
                // value leaves the project field unchanged, and a failed read reuses the previous
                // item's value. TallBuilding uses a 0.5 threshold: 1 gives "true" and 0 gives
                // "false".
                mySapModel.DesignConcrete.Chinese_2010.GetPreference(9, ref (nDesignO));
                switch ((int)nDesignO)
                {
                    case 1:
                        curProject.StructuralType = "Frame only";
                        break;
                    case 2:
                        curProject.StructuralType = "Shearwall only";
                        break;
                    case 3:
                        curProject.StructuralType = "Frame-shearwall";
                        break;
                    case 4:
                        curProject.StructuralType = "Braced frame only";
                        break;
                    case 5:
                        curProject.StructuralType = "Frame-braced frame";
                        break;
                }


                mySapModel.DesignConcrete.Chinese_2010.GetPreference(10, ref (nDesignO));
                if (nDesignO > 0.5)
                {
                    curProject.TallBuilding = "true";
                }
                else
                {
                    curProject.TallBuilding = "false";
                }


                mySapModel.DesignConcrete.Chinese_2010.GetPreference(11, ref (nDesignO));
                switch ((int)nDesignO)
                {
                    case 1:
                        curProject.FieldType = "Category I";
                        break;
                    case 2:
                        curProject.FieldType = "Category II";
                        break;
                    case 3:
                        curProject.FieldType = "Category III";
                        break;
                    case 4:
                        curProject.FieldType = "Category IV";
                        break;
                }

                progress = 3100;
                stabpProgress.CurrProgress = progress;
                Thread.Sleep(1);

#endregion

#region 加载工况

                // This LoadDef is local to the call. It gathers patterns, cases, combinations and
                // member loads, and reaches the project only through FrameLoadToProject in the
                // frame phase.
                LoadDef loaddef = new LoadDef();

                //添加荷载工况
                ret = mySapModel.LoadPatterns.GetNameList(ref materialCount, ref matName);
                // Each pattern whose type can be read is looked up by name and created on first
                // sight. Its type is stored as the enum's integer value. A later call with the
                // same name would update the type of the existing pattern.
                for (int i = 0; i < materialCount; i++)
                {
                    SAP2000v1.eLoadPatternType pcaseType = SAP2000v1.eLoadPatternType.Dead;
                    currName = matName[i];
                    ret = mySapModel.LoadPatterns.GetLoadType(currName, ref pcaseType);
                    if (ret == 0)
                    {
                        LoadPattern casemodle = null;
                        casemodle = loaddef.GetLoadPatternByName(currName);

                        if (casemodle == null)
                        {
                            casemodle = new LoadPattern(currName);
                            loaddef.m_LoadPatterns.Add(casemodle);
                        }

                        casemodle.SetType((int)pcaseType);
                    }

                }

                progress = 3200;
                stabpProgress.CurrProgress = progress;
                Thread.Sleep(1);

                ret = mySapModel.LoadCases.GetNameList(ref materialCount, ref matName);
                for (int i = 0; i < materialCount; i++)
                {
                    SAP2000v1.eLoadCaseType pcaseType = SAP2000v1.eLoadCaseType.LinearStatic;
                    SAP2000v1.eLoadPatternType psubType = SAP2000v1.eLoadPatternType.Dead;
                    int nDesignType = 0;
                    int nPropIfType = 0;
                    int num = 0;

                    int citem = 0;
                    string[] cloadtypes = new string[0];
                    string[] cloadnames = new string[0];
                    double[] cloadSFs = new double[0];
                    currName = matName[i];
                    // A case whose type cannot be read is skipped. Only the first case seen under
                    // a name is built, because a name already in loaddef is left as it is.
                    ret = mySapModel.LoadCases.GetTypeOAPI_1(currName, ref pcaseType, ref nPropIfType, ref psubType,
                        ref nDesignType, ref num);
                    if (ret == 0)
                    {
                        LoadCase caseModel = null;
                        caseModel = loaddef.GetLoadCaseByName(currName);

                        if (caseModel == null)
                        {

                            // Starting from -1 means that types with no GetLoads call here, such
                            // as Modal, HyperStatic and ResponseSpectrum, add no load entries,
                            // even though the case itself is still created.
                            ret = -1;
                            switch (pcaseType)
                            {
                                case SAP2000v1.eLoadCaseType.LinearStatic:

                                    ret = mySapModel.LoadCases.StaticLinear.GetLoads(currName, ref citem, ref cloadtypes, ref cloadnames,
                                        ref cloadSFs);
                                    break;
                                case SAP2000v1.eLoadCaseType.NonlinearStatic:
                                    ret = mySapModel.LoadCases.StaticNonlinear.GetLoads(currName, ref citem, ref cloadtypes, ref cloadnames,
                                       ref cloadSFs);

                                    break;
                                case SAP2000v1.eLoadCaseType.Modal:
                                    break;
                                case SAP2000v1.eLoadCaseType.Buckling:
                                    ret = mySapModel.LoadCases.Buckling.GetLoads(currName, ref citem, ref cloadtypes, ref cloadnames,
                                        ref cloadSFs);
                                    break;
                                case SAP2000v1.eLoadCaseType.LinearStaticMultiStep:
                                    ret = mySapModel.LoadCases.StaticLinearMultistep.GetLoads(currName, ref citem, ref cloadtypes,
                                        ref cloadnames, ref cloadSFs);

                                    break;
                                case SAP2000v1.eLoadCaseType.HyperStatic:

                                    break;
                            }

                            // Only ResponseSpectrum gets a ResponseSpectrumCase. Every other type,
                            // including Modal and Buckling, becomes a LinearStaticCase, which is
                            // what IsLCombSeismic and the combinations below work with.
                            if (pcaseType == SAP2000v1.eLoadCaseType.ResponseSpectrum)
                            {
                                caseModel = new ResponseSpectrumCase(currName);
                            }
                            else
                            {
                                caseModel = new LinearStaticCase(currName);
                            }

                            loaddef.m_LoadCases.Add(caseModel);
                            // Each load name returned by GetLoads is added with the type "LOAD
                            // PATTERN" and a factor of 1. A response spectrum case fails the type
                            // test and gets no entries.
                            if (ret == 0)
                            {
                                for (int cm = 0; cm < citem; cm++)
                                {
                                    string ctype = cloadnames[cm];

                                    if (caseModel is LinearStaticCase lcase)
                                    {
                                        lcase.AddLCaseSF(
                                            new LinearStaticCase.LCaseSF(ctype, "LOAD PATTERN", 1));
                                    }
                                }
                            }
                        }
                    }
                }

                progress = 3300;
                stabpProgress.CurrProgress = progress;
                Thread.Sleep(1);

                //添加荷载组合
                ret = mySapModel.RespCombo.GetNameList(ref materialCount, ref matName);
                // Combinations are created on first sight. Of the entries from GetCaseList, only
                // those naming a LoadCase already in loaddef are kept with their scale factors.
                // Entries naming another combination, or an unknown case, are dropped. Example:
                // DEAD 1.2, LIVE 1.4 and COMB1 0.5 yield two entries.
                for (int i = 0; i < materialCount; i++)
                {
#region 获取组合的工况名称

                    SAP2000v1.eCNameType[] acnametype = new SAP2000v1.eCNameType[0]; //Case type values array.
                    int citem = 0; //Returns the number of case names in the output arrays.
                    string[] cployname = new string[0]; //Returns an array of case or combo names.
                    double[] cloadSFs = new double[0]; //Returns an array containing the scale factor for each case or combo.

                    string comboname = matName[i];
                    LoadComb loadcom = null;
                    loadcom = loaddef.GetLoadCombByName(comboname);
                    if (loadcom == null)
                    {
                        loadcom = new LoadComb(comboname);
                        loaddef.m_LoadCombs.Add(loadcom);
                    }

                    ret = mySapModel.RespCombo.GetCaseList(comboname, ref citem, ref acnametype, ref cployname, ref cloadSFs);
                    if (ret == 0)
                    {

                        for (int j = 0; j < citem; j++)
                        {
                            string lcasename = cployname[j];

                            LoadCase loadcase = loaddef.GetLoadCaseByName(lcasename);
                            if (loadcase != null)
                            {
                                loadcom.m_CaseComboSF.Add(loadcase, cloadSFs[j]);
                            }
                        }
                    }

#endregion
                }

                progress = 3400;
                stabpProgress.CurrProgress = progress;
                Thread.Sleep(1);

#endregion

#region 读取框架单元信息

                double SAP_Ang = 0;

                bool SelectFlag = false, modalreaction = false;
                ret = mySapModel.FrameObj.GetNameList(ref materialCount, ref matName);

                //梁柱墙是否选择了部分单元，如果一部分都没被选择，导入所有构件
                modalreaction = false;
                // The pre-scan stops at the first selected frame. Its flag only matters when
                // ckbImportSelectedUnitOnly is checked. Example: if none of 10 frames is selected,
                // all 10 are imported; if 2 are selected, only those 2 are.
                for (int i = 0; i < materialCount; i++)
                {
                    string frameName = matName[i];
                    ret = mySapModel.FrameObj.GetSelected(frameName, ref SelectFlag);
                    if (SelectFlag && ret == 0)
                    {
                        modalreaction = true;
                        break;
                    }
                }

                // These output arrays are shared by every frame. Each BeamDesignForces or
                // ColumnDesignForces call refills them, and nCount bounds how many rows are read.
                int nCount = 0;
                string[] ary_FrameName = new string[0], ary_ComboName = new string[0];
                double[] ary_Station = new double[0], ary_P = new double[0], ary_V2 = new double[0],
                    ary_V3 = new double[0], ary_T = new double[0], ary_M2 = new double[0], ary_M3 = new double[0];


                for (int i = 0; i < materialCount; i++)
                {
                    string PropName = "";
                    string SAuto = "";

                    string iName = "";
                    string jName = "";

                    currName = matName[i];

                    // With the option checked, a frame is also skipped when GetSelected fails,
                    // even if nothing is selected.
                    if (ckbImportSelectedUnitOnly.Checked)
                    {
                        ret = mySapModel.FrameObj.GetSelected(currName, ref SelectFlag);
                        //如果已经选择了部分单元，且不是当前单元，则跳过
                        if (!SelectFlag && modalreaction || ret != 0)
                            continue;
                    }

                    //读取构件的截面属性
                    ret = mySapModel.FrameObj.GetSection(currName, ref PropName, ref SAuto);
                    if (ret == 0)
                    {
                        #region 读取构件的节点属性

                        PELTARO_FSection cissectionmodel = null;
                        string leftSectionName = PropName;
                        cissectionmodel = null;
                        foreach (PELTARO_FSection filtersection in pasrn_sectionlist)
                        {
                            if (filtersection.m_Name == leftSectionName)
                            {
                                cissectionmodel = filtersection;
                                break;
                            }
                        }

                        if (cissectionmodel != null)
                        {
                            ret = mySapModel.FrameObj.GetPoints(currName, ref iName, ref jName);
                            if (ret == 0)
                            {
                                // Both end joints come from the joint list built above. The
                                // SectionModel is looked up in curProject by the same section name
                                // used to build it.
                                PELTARO_Joint pPointI = GetJointByName(iName, pasrn_jointlist);
                                PELTARO_Joint pPointJ = GetJointByName(jName, pasrn_jointlist);

                                SectionModel pSection = curProject.getSectionByName(leftSectionName);
                                if (pSection != null)
                                {

#region 读取构件的角度

                                    //单元的长度
                                    double cLength = 0;
                                    // The length is the straight distance between the two joints,
                                    // in mm because of the unit switch.
                                    cLength = pPointI.DistanceTo(pPointJ);


                                    double double1 = 0;
                                    bool boolnumber = false;
                                    ret = mySapModel.FrameObj.GetLocalAxes(currName, ref double1, ref boolnumber);

#endregion

                                    // When the second output of GetLocalAxes is true, the angle is
                                    // negated. Negative angles are then raised by 360 until they
                                    // are non-negative: -30 becomes 330 and -400 becomes 320.
                                    // Values of 360 or more are kept as they are.
                                    if (ret == 0)
                                    {
                                        if (boolnumber)
                                            SAP_Ang = -double1;
                                        else SAP_Ang = double1;



                                        while (SAP_Ang < 0)
                                            SAP_Ang += 360;

                                        // The section's BorderType picks the path. Beam borders
                                        // create members only when ckbImportBeamUnitOnly is
                                        // checked, and column borders only when
                                        // ckbImportColumnUnitOnly is checked. Any other border
                                        // creates nothing but still reaches FrameLoadToProject and
                                        // the progress update.
                                        if (pSection.borderType == BorderType.RectangleBeam ||
                                            pSection.borderType == BorderType.TshapedBeam)
                                        {

                                            if (ckbImportBeamUnitOnly.Checked)
                                            {

                                                //楼层编号

                                                int storyNum = GetSAPStoryNum(pPointJ.m_Z, JointHeights);
                                                // Example: a storyNum of 3 formats as "Story003".
                                                // Beams take the story from the J-end height, while
                                                // columns take it from the lower of the two ends.
                                                string storyName = string.Format("Story{0:D3}", storyNum);

                                                // Each beam becomes three PELTARO_Column records
                                                // with the suffixes _I, _M and _J, for example
                                                // "Story002_B7_M". All three share the joints,
                                                // length, section, seismic number, angle and gama.
                                                // Each is converted with ToBeamModel and added to
                                                // unitList.
                                                PELTARO_Column pColumnsI =
                                                    new PELTARO_Column(storyName + "_" + currName + "_I");
                                                PELTARO_Column pColumnsM =
                                                    new PELTARO_Column(storyName + "_" + currName + "_M");
                                                PELTARO_Column pColumnsj =
                                                    new PELTARO_Column(storyName + "_" + currName + "_J");

                                                pColumnsI.m_Story = storyName;
                                                pColumnsI.m_Label = currName;
                                                pColumnsM.m_Story = storyName;
                                                pColumnsM.m_Label = currName;

                                                pColumnsj.m_Story = storyName;
                                                pColumnsj.m_Label = currName;

                                                pColumnsI.m_JointI = pPointI;
                                                pColumnsI.m_JointJ = pPointJ;
                                                pColumnsM.m_JointI = pPointI;
                                                pColumnsM.m_JointJ = pPointJ;
                                                pColumnsj.m_JointI = pPointI;
                                                pColumnsj.m_JointJ = pPointJ;

                                                pColumnsI.m_Length = cLength;
                                                pColumnsM.m_Length = cLength;
                                                pColumnsj.m_Length = cLength;
                                                pColumnsI.m_SectionModel = pSection;
                                                pColumnsM.m_SectionModel = pSection;
                                                pColumnsj.m_SectionModel = pSection;

                                                pColumnsI.m_bSDGrade = SeismicLevelOld;
                                                pColumnsM.m_bSDGrade = SeismicLevelOld;
                                                pColumnsj.m_bSDGrade = SeismicLevelOld;

                                                pColumnsI.m_Ang = SAP_Ang;
                                                pColumnsM.m_Ang = SAP_Ang;
                                                pColumnsj.m_Ang = SAP_Ang;

                                                pColumnsI.m_gama0 = gama;
                                                pColumnsM.m_gama0 = gama;
                                                pColumnsj.m_gama0 = gama;
                                                pasrn_extrabeamlist.Add(pColumnsI);
                                                pasrn_extrabeamlist.Add(pColumnsM);
                                                pasrn_extrabeamlist.Add(pColumnsj);

                                                curProject.unitList.Add(pColumnsI.ToBeamModel());
                                                curProject.unitList.Add(pColumnsM.ToBeamModel());
                                                curProject.unitList.Add(pColumnsj.ToBeamModel());

                                                #region 获取梁的设计荷载


                                                // If the design forces cannot be read, continue
                                                // skips FrameLoadToProject and the progress update
                                                // for this frame. The three beam pieces stay in
                                                // unitList with no loads.
                                                ret = mySapModel.DesignResults.DesignForces.BeamDesignForces(currName, ref nCount, ref ary_FrameName, ref ary_ComboName, ref ary_Station,
                                                    ref ary_P, ref ary_V2, ref ary_V3, ref ary_T, ref ary_M2, ref ary_M3, SAP2000v1.eItemType.Objects);

                                                if (ret != 0)
                                                    continue;

                                                for (int j = 0; j < nCount; j++)
                                                {
                                                    PELTARO_Column pColumn = null;
                                                    string lcomname = ary_ComboName[j];
                                                    bool bseis = loaddef.IsLCombSeismic(lcomname);
                                                    // The conversions follow the N and mm units set
                                                    // above. P in N times -0.001 gives kN with the sign
                                                    // flipped, and moments in N·mm times 1e-6 give kN·m.
                                                    // Example: P = -50000 gives 50, and M3 = 120000000
                                                    // gives 120.
                                                    double qvmajor = ary_P[j] * -0.001;
                                                    double qmminor = ary_M2[j] * 0.000001;
                                                    double qmmajor = ary_M3[j] * 0.000001;

                                                    double dshearsta = ary_Station[j];


                                                    // The three passes select I, M and J in turn, so
                                                    // every station row is added to all three pieces and
                                                    // each piece carries the beam's full list of rows.
                                                    // Each piece's FrameLoad is created once, with
                                                    // mBeamLoad set. Rows from a combination that
                                                    // IsLCombSeismic reports as seismic go to
                                                    // m_BSeisLoads, and all others go to m_BLoads.
                                                    for (int k = 0; k < 3; k++)
                                                    {
                                                        if (k % 3 == 0)
                                                        {
                                                            pColumn = pColumnsI;
                                                        }
                                                        else if (k % 3 == 1)
                                                        {
                                                            pColumn = pColumnsM;
                                                        }
                                                        else if (k % 3 == 2)
                                                        {
                                                            pColumn = pColumnsj;
                                                        }

                                                        FrameLoad pFrameLoad = null;
                                                        pFrameLoad = loaddef.GetFrameLoadByName(pColumn.m_Name);
                                                        if (pFrameLoad == null)
                                                        {
                                                            pFrameLoad = new FrameLoad(pColumn.m_Name);
                                                            pFrameLoad.mBeamLoad = true;
                                                            loaddef.m_FrameLoads.Add(pFrameLoad);
                                                        }

                                                        if (bseis)
                                                        {
                                                            pFrameLoad.m_BSeisLoads.Add(new FrameLoad.StationLoad(dshearsta, qvmajor,
                                                                qmminor,
                                                                qmmajor));
                                                        }
                                                        else
                                                        {
                                                            pFrameLoad.m_BLoads.Add(new FrameLoad.StationLoad(dshearsta, qvmajor,
                                                                qmminor,
                                                                qmmajor));
                                                        }
                                                    }
                                                }

                                                #endregion
                                            }
                                        }
                                        else if (pSection.borderType == BorderType.Rectangle ||
                                                 pSection.borderType == BorderType.Circle ||
                                                 pSection.borderType == BorderType.Tshaped
                                                 || pSection.borderType == BorderType.Lshaped ||
                                                 pSection.borderType == BorderType.Cross


                                        )
                                        {

                                            if (ckbImportColumnUnitOnly.Checked)
                                            {

                                                double pColumnLocType = 0;

                                                bool pbLone = false;


                                                int storyNum =
                                                    GetSAPStoryNum(
                                                        Math.Min(pPointI.m_Z, pPointJ.m_Z),
                                                        JointHeights);
                                                string storyName = string.Format("Story{0:D3}", storyNum);

                                                // Overwrite item 6 is read before the column is
                                                // built, and a failure skips the column entirely.
                                                // Its value then selects the location label: 2 gives
                                                // the edge-column label, 3 the corner-column label,
                                                // and anything else the middle-column label.
                                                ret = mySapModel.DesignConcrete.Chinese_2010.GetOverwrite(currName, 6, ref pColumnLocType,
                                                    ref pbLone);
                                                if (ret != 0)
                                                    continue;

                                                PELTARO_Column pColumn = new PELTARO_Column(storyName + "_" + currName);

                                                pColumn.m_SectionModel = pSection;
                                                pColumn.m_Story = storyName;
                                                pColumn.m_Label = currName;
                                                pColumn.m_Length = cLength;
                                                pColumn.m_JointI = pPointI;
                                                pColumn.m_JointJ = pPointJ;

                                                // The first story, and only the first, gets an
                                                // effective-length factor of 1. Every other story
                                                // gets 1.25.
                                                if (storyName == "Story001")
                                                {
                                                    pColumn.m_l0scale = 1;
                                                }
                                                else
                                                {
                                                    pColumn.m_l0scale = 1.25;
                                                }

                                                // The seismic number maps to grade labels: 4 or 5
                                                // gives the first grade, and 3, 2 and 1 give the
                                                // second, third and fourth. At 0 no label is
                                                // assigned here. The raw number is also stored in
                                                // m_bSDGrade.
                                                if (SeismicLevelOld >= 4)
                                                {
                                                    pColumn.m_SDGrade = "一级";
                                                }
                                                else if (SeismicLevelOld == 3)
                                                {
                                                    pColumn.m_SDGrade = "二级";
                                                }
                                                else if (SeismicLevelOld == 2)
                                                {
                                                    pColumn.m_SDGrade = "三级";
                                                }
                                                else if (SeismicLevelOld == 1)
                                                {
                                                    pColumn.m_SDGrade = "四级";
                                                }

                                                pColumn.m_bSDGrade = SeismicLevelOld;
                                                if ((int)pColumnLocType == 2)
                                                    pColumn.m_ColLoc = "边柱";
                                                else if ((int)pColumnLocType == 3)
                                                    pColumn.m_ColLoc = "角柱";
                                                else
                                                    pColumn.m_ColLoc = "中柱";

                                                // Overwrite item 7 reuses pColumnLocType, and a
                                                // value of 2 marks isTransCol. A failure here skips
                                                // the column after it was built but before it is
                                                // added to any list.
                                                ret = mySapModel.DesignConcrete.Chinese_2010.GetOverwrite(currName, 7, ref pColumnLocType,
                                                    ref pbLone);
                                                if (ret != 0)
                                                    continue;

                                                if ((int)pColumnLocType == 2)
                                                    pColumn.isTransCol = true;
                                                else
                                                    pColumn.isTransCol = false;

                                                pColumn.m_Ang = SAP_Ang;
                                                pColumn.m_gama0 = gama;
                                                pasrn_extracolumnlist.Add(pColumn);

                                                curProject.unitList.Add(pColumn.ToColumnModel());

                                                #region 获取柱的设计荷载

                                                // A failed force read skips the rest of the frame.
                                                // The column is already in unitList and the local
                                                // list at this point, so it remains with no loads.
                                                ret =mySapModel.DesignResults.DesignForces.ColumnDesignForces(currName, ref nCount, ref ary_FrameName, ref ary_ComboName, ref ary_Station,
                                                    ref ary_P, ref ary_V2, ref ary_V3, ref ary_T, ref ary_M2, ref ary_M3, SAP2000v1.eItemType.Objects);

                                                if (ret != 0)
                                                    continue;

                                                // One FrameLoad per column name. Unlike the beam
                                                // path, mBeamLoad is not set here.
                                                FrameLoad pFrameload = null;
                                                pFrameload = loaddef.GetFrameLoadByName(pColumn.m_Name);
                                                if (pFrameload == null)
                                                {
                                                    pFrameload = new FrameLoad(pColumn.m_Name);
                                                    loaddef.m_FrameLoads.Add(pFrameload);
                                                }


                                                double pvalue;

                                                // The minimum and maximum stations mark the column's
                                                // two ends. Example: stations 0, 1500 and 3000 give
                                                // min 0 and max 3000. If nCount is 0, the second
                                                // loop adds nothing.
                                                double max = -1e99;
                                                double min = 1e99;
                                                for (int j = 0; j < nCount; j++)
                                                {
                                                    pvalue = ary_Station[j];
                                                    if (pvalue > max)
                                                        max = pvalue;
                                                    if (pvalue < min)
                                                        min = pvalue;
                                                }

                                                for (int j = 0; j < nCount; j++)
                                                {

                                                    string lcomname = ary_ComboName[j];
                                                    bool bseis = loaddef.IsLCombSeismic(lcomname);
                                                    double qvmajor = ary_P[j] * -0.001;
                                                    double qmminor = ary_M2[j] * 0.000001;
                                                    double qmmajor = ary_M3[j] * 0.000001;
                                                    pvalue = ary_Station[j];
                                                    // Each combination gets one FCombLoad, created with
                                                    // its seismic flag on first sight. Every row
                                                    // matching an end is appended, so several rows at
                                                    // one station give several entries.
                                                    FrameLoad.FCombLoad pFCombLoad = pFrameload.GetFCombLoadByName(lcomname);
                                                    if (pFCombLoad == null)
                                                    {
                                                        pFCombLoad = new FrameLoad.FCombLoad(lcomname, bseis);
                                                        pFrameload.m_CombLoads.Add(pFCombLoad);

                                                    }

                                                    // Rows within 0.1 mm of the lowest station go to the
                                                    // start list, and rows within 0.1 mm of the highest
                                                    // go to the end list. Intermediate rows, such as
                                                    // 1500 in the example above, are dropped. When all
                                                    // stations coincide, the rows go to the start list
                                                    // because that test runs first.
                                                    if (Math.Abs(pvalue - min) < 0.1)
                                                    {
                                                        pFCombLoad.m_StartLoadList.Add(new FrameLoad.StationLoad(pvalue, qvmajor,
                                                            qmminor,
                                                            qmmajor));
                                                    }
                                                    else if (Math.Abs(pvalue - max) < 0.1)
                                                    {
                                                        pFCombLoad.m_EndLoadList.Add(new FrameLoad.StationLoad(pvalue, qvmajor,
                                                            qmminor,
                                                            qmmajor));
                                                    }
                                                }

                                                #endregion
                                            }
                                        }

                                        // This pushes the whole LoadDef gathered so far into the
                                        // project. It runs once for each frame that got past
                                        // GetLocalAxes, not once at the end of the loop.
                                        loaddef.FrameLoadToProject(curProject);

                                        // Example: with 50 frames, frame i = 24 sets 3400 + 6600 ×
                                        // 25 / 50 = 6700. Frames that were skipped do not advance
                                        // the bar.
                                        progress = 3400 + 6600 * (i + 1) / materialCount;
                                        stabpProgress.CurrProgress = progress;
                                        Thread.Sleep(1);
                                    }

                                }
                            }
                        }

                        #endregion
                    }
                }

#endregion

#region 导入结束发送结果

                stabpProgress.CurrProgress = 10000;
                Thread.Sleep(1);

                // Both tree views are rebuilt in either case, in opposite orders. The outlook bar
                // opens page 0 when members were imported and page 1 when only sections were.
                if (curProject.unitList.Count > 0)
                {
                    setSectionListTreeViewByType();
                    setUnitListTreeViewByType();
                    outlookBarControlMain.SetActivePage(0);
                }
                else
                {
                    setUnitListTreeViewByType();
                    setSectionListTreeViewByType();
                    outlookBarControlMain.SetActivePage(1);
                }

#endregion

            }
            catch (Exception exp)
            {
                // The status bar shows the quoted message followed by the stack trace. The popup
                // appears only when bolShowErrorMessageInPopupWindow is set, with CRLF removed
                // from both texts. Anything imported before the exception stays in curModel and
                // curProject.
                string infoStr = string.Format("\"{0}\"{1}", exp.Message.ToString(),
                    exp.StackTrace.ToString());
                stabpInfo0.Text = infoStr;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, exp.StackTrace.ToString().Replace("\r\n", ""),
                        exp.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

#endregion
        }
    }
}
