/*
 * Imports a structural model from a running ETABS instance into the current project through the
 * ETABSv1 API, as the handler of a toolbar command. The single method works in stages. It attaches
 * to ETABS, checks that analysis has run, copies concrete and rebar materials into curModel, and
 * turns frame properties into PELTARO sections, adding cross-shaped concrete sections parsed from
 * the model's text export. It then reads joints, design preferences, load patterns, cases and
 * combinations, and finally converts frame objects into beam and column units with their design
 * forces. Sections, units and loads are gathered in local lists and a LoadDef, then written into
 * curProject, while the status-bar progress moves through fixed milestones out of 10000. ETABS
 * calls report success as return code 0, and a failed call usually skips one item without a
 * message; an exception outside the text-file step ends the import and is reported in the status
 * bar.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.IO;



namespace ValvoTec
{
public partial class ValvoTec : Form
{
/// <summary>
/// The event arguments are not used; all input comes from the ETABS instance, the form's import
/// check boxes and the current project. Progress is scaled to 10000 so each stage has a fixed band:
/// checks up to 100, materials up to 300, sections up to 1500, joints up to 3000, loads up to 3400
/// and frame objects up to 10000.
/// </summary>
private void tbbImportEtabsModel_ExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
{
            // Runs the new-project command handler first, passing nulls for sender and arguments,
            // before any ETABS access; the project's section and unit lists are cleared again
            // below once ETABS is found.
            newProject_OnExecuteCommand(null, null);
           
            // With debug fixed at true the attach below always runs; mySapObject reaches the null
            // check either because GetObject returned null or because the attach was skipped,
            // while an error thrown by GetObject goes to the outer catch instead.
            bool debug = true;
            try
            {
                // The bar's total is set to 10000 and its position reset to zero each time the
                // import starts.
                stabpProgress.TotalProgress = 10000;
                stabpProgress.CurrProgress = 0;

                // Each progress update is followed by a one-millisecond sleep on the calling
                // thread; the same pair recurs at every milestone below.
                System.Threading.Thread.Sleep(1);

                ETABSv1.cOAPI mySapObject = null;//ETABS
                int ret = 0;
                ETABSv1.cHelper myHelper = new ETABSv1.Helper();//ETABS
                if (debug)
                {
                    // 链接上正在运行的ETABS实例
                    mySapObject = myHelper.GetObject("CSI.ETABS.API.ETABSObject");//ETABS
                }

                // Without a live ETABS model nothing can be read, so the user is told to start
                // ETABS and open the model, the title text is copied to the status bar, and the
                // handler returns before the project lists are touched.
                if (mySapObject == null)
                {
                    var dr0 = string.Format(@"绑定ETABS实例失败");
                    MessageBoxEx.Show(this.panMidMain, "没有找到启动的ETABS实例，导入模型前必须先启动ETABS并打开想要导入的模型文件", dr0, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    stabpInfo0.Text = dr0;
                    return;
                }

                // Create SapModel object
                ETABSv1.cSapModel mySapModel = null;//ETABS
                mySapModel = mySapObject.SapModel;//ETABS
                // Sets N, mm and °C as the working units before any value is read. Every length,
                // area, force and moment pulled later is in these units, and the beam and column
                // force conversions further down rely on that (N to kN by 0.001, N·mm to kN·m by
                // 0.000001).
                ret = mySapModel.SetPresentUnits(ETABSv1.eUnits.N_mm_C);

                // Only the project's section and unit lists are emptied here; the material lists
                // in curModel are kept, so a material already present under the same symbol is not
                // added again.
                curProject.sectionList.Clear();
                curProject.unitList.Clear();

                // MyEle is passed as the last argument of each material getter and stays 0. The
                // empty arrays below are passed by ref and read back from the ETABS calls that
                // fill them.
                double MyEle = 0;
                int my_number_names = 0;
                int caseCount = 0;
                string PropName = "";
                string[] shapeNames = new string[0];
                string[] my_name_list = new string[0];
                bool[] runFlags = new bool[0];
                int[] caseStatus = new int[0];
                double[] scaleFactors = new double[0];
                string[] caseNames = new string[0];

                // 检查模型是否已经运行分析
                bool analysisDone = true;
                // Run flags and statuses come from two calls that both rewrite caseCount and
                // caseNames; the loop reads runFlags[i] and caseStatus[i] with the same index,
                // relying on both calls listing cases in the same order. A case blocks the import
                // only when it is flagged to run and its status is anything other than 4, so cases
                // switched off in ETABS are ignored. With zero cases the loop does nothing and the
                // check passes.
                mySapModel.Analyze.GetRunCaseFlag(ref caseCount, ref caseNames, ref runFlags);
                mySapModel.Analyze.GetCaseStatus(ref caseCount, ref caseNames, ref caseStatus);
                for (int i = 0; i < caseCount; i++)
                {
                    if (caseStatus[i] != 4 && runFlags[i])
                    {
                        analysisDone = false;
                        break;
                    }
                }
                // Stops before any material or section is imported, so an unanalysed model leaves
                // the just-cleared project lists empty.
                if (!analysisDone)
                {
                    var dr2 = string.Format(@"模型还没有运行分析");
                    MessageBoxEx.Show(this.panMidMain, "导入模型前必须先运行分析和设计", dr2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    stabpInfo0.Text = dr2;
                    return;
                }

                stabpProgress.CurrProgress = 100;
                System.Threading.Thread.Sleep(1);

                // define material property. 
                double E0 = 0;
                double U0 = 0;
                double A0 = 0;
                double G0 = 0;
                int SSType = 0;
                int SSHysType = 0;
                double StrainUltimate = 0;
                double FinalSlope = 0;
                double fc = 0;
                double FcsFactor = 0;
                double StrainAtFc = 0;
                double FrictionAngle = 0;
                double DilatationalAngle = 0;
                bool bLightweight = false;

                // Material Name List 材料名称表
                ret = mySapModel.PropMaterial.GetNameList(ref my_number_names, ref my_name_list, ETABSv1.eMatType.Concrete);

                for (int i = 0; i < my_number_names; i++)
                {
                    PropName = my_name_list[i];
                    ret = mySapModel.PropMaterial.GetOConcrete_1(PropName, ref fc, ref bLightweight, ref FcsFactor, ref SSType, ref SSHysType,
                        ref StrainAtFc, ref StrainUltimate, ref FinalSlope, ref FrictionAngle, ref DilatationalAngle, MyEle);

                    if (ret == 0)
                    {
                        ret = mySapModel.PropMaterial.GetMPIsotropic(PropName, ref E0, ref U0, ref A0, ref G0, MyEle);

                        if (ret == 0)
                        {
                            // add concrete material model
                            Boolean containsConcrete = false;
                            // Matches on symbol against the existing concrete list, so a material
                            // already in curModel, whether from this import or an earlier one, is
                            // neither duplicated nor updated with new values.
                            foreach (ConcreteModel cm in curModel.concreteList)
                            {
                                if (cm.symbol == PropName)
                                {
                                    containsConcrete = true; break;
                                }
                            }
                            if (!containsConcrete)
                            {
                                // With units set to N and mm, fc and E0 arrive in N/mm². The
                                // remaining constructor arguments are fixed in the code and do not
                                // come from ETABS.
                                ConcreteModel cm2 = new ConcreteModel(PropName, 0, fc, 0, 0, 0, E0, 2, 0.002, 0.0033);
                                curModel.concreteList.Add(cm2);
                            }
                        }
                    }
                }

                stabpProgress.CurrProgress = 200;
                System.Threading.Thread.Sleep(1);

                double fy = 0;
                double fu = 0;
                double efy = 0;
                double efu = 0;
                double StrainAtHardening = 0;
                bool bUseCaltransSSDefaults = false;

                // The same name-list variables are reused for rebar materials. A rebar material
                // needs GetORebar_1 for fy and fu, then GetMPUniaxial for E0; if either fails it
                // is skipped, and a symbol already in steelMaterialList is left as it is.
                ret = mySapModel.PropMaterial.GetNameList(ref my_number_names, ref my_name_list, ETABSv1.eMatType.Rebar);

                for (int i = 0; i < my_number_names; i++)
                {
                    PropName = my_name_list[i];
                    ret = mySapModel.PropMaterial.GetORebar_1(PropName, ref fy, ref fu, ref efy, ref efu, ref SSType, ref SSHysType, ref StrainAtHardening, ref StrainUltimate, ref FinalSlope, ref bUseCaltransSSDefaults, MyEle);
                    if (ret == 0)
                    {
                        ret = mySapModel.PropMaterial.GetMPUniaxial(PropName, ref E0, ref A0, MyEle);
                        if (ret == 0)
                        {
                            // add rebar material model
                            Boolean contains = false;
                            foreach (SteelMaterialModel cm in curModel.steelMaterialList)
                            {
                                if (cm.symbol == PropName)
                                {
                                    contains = true; break;
                                }
                            }
                            if (!contains)
                            {
                                // Only fy, fu and E0 come from ETABS; the zero arguments fill the
                                // remaining constructor slots.
                                SteelMaterialModel sm = new SteelMaterialModel(PropName, fy, fu, 0, 0, E0, 0, 0);
                                curModel.steelMaterialList.Add(sm);
                            }
                        }
                    }
                }
                stabpProgress.CurrProgress = 300;
                System.Threading.Thread.Sleep(1);

                // These variables collect section geometry and rebar data. They are declared once
                // before the property loop and overwritten by whichever getter runs, so a value
                // that the current property's getters do not write still holds what an earlier
                // property left.
                double sectArea = 0;
                double sectAs2 = 0;
                double sectAs3 = 0;
                double sectTorsion = 0;
                double sectI22 = 0;
                double sectI33 = 0;
                double sectS22 = 0;
                double sectS33 = 0;
                double sectZ22 = 0;
                double sectZ33 = 0;
                double sectR22 = 0;
                double sectR33 = 0;
                double t3 = 0;
                double t2 = 0;
                double tf = 0;
                double tw = 0;
                double dis = 0;
                double t2b = 0;
                double tfb = 0;
                double twT = 0;
                int color = -1;
                string notes = "";
                string guid = "";
                string fileName = "";
                string MatProp = "";
                int rebarType = 0;
                string rebarMatLong = "";
                string rebarMatConfine = "";
                double coverTop = 0;
                double coverBot = 0;
                double topLeftArea = 0;
                double topRightArea = 0;
                double botLeftArea = 0;
                double botRightArea = 0;
                double cover = 0;
                double tieSpacing = 0;
                string rebarSize = "";
                string tieSize = "";
                int pattern = 0;
                int confineType = 0;
                int numberCBars = 0;
                int numberR3Bars = 0;
                int numberR2Bars = 0;
                int number2DirTieBars = 0;
                int number3DirTieBars = 0;
                string extraRebarName = "";
                double extraRebarValue1 = 0;
                double extraRebarValue2 = 0;
                int[] shapeTypes = new int[0];
                int designType = -1;
                bool toBeDesigned = false;
                bool mirror2 = false;
                bool mirror3 = false;
                int progress = 0;

                ETABSv1.eFramePropType framePropType = ETABSv1.eFramePropType.Rectangular;
                // frameSectionList holds the PELTARO sections built here and is the lookup used
                // later to match frame objects to sections by name; jointList, columnList and
                // beamList collect what the later stages create.
                List<PELTARO_FSection> frameSectionList = new List<PELTARO_FSection>();
                List<PELTARO_Joint> jointList = new List<PELTARO_Joint>();
                List<PELTARO_Frame> columnList = new List<PELTARO_Frame>();
                List<PELTARO_Frame> beamList = new List<PELTARO_Frame>();

                // Frame 框架
                ret = mySapModel.PropFrame.GetNameList(ref my_number_names, ref my_name_list);

                // For a property read before any cover value has been written, -1 falls under the
                // threshold of 5 applied later and is replaced by 15.
                cover = -1;

                // Each frame property becomes at most one PELTARO section. Anything that fails a read,
                // has an unsupported shape, or is already in the list is skipped without a
                // message.
                for (int i = 0; i < my_number_names; i++)
                {
                    // The mirror flags and toBeDesigned are reset for each property because only
                    // the concrete tee, concrete L and column rebar getters write them.
                    mirror2 = false;
                    mirror3 = false;
                    toBeDesigned = true;

                    PropName = my_name_list[i];
                    // 获取截面的尺寸
                    ret = mySapModel.PropFrame.GetSectProps(PropName, ref sectArea, ref sectAs2, ref sectAs3, ref sectTorsion, ref sectI22, ref sectI33, ref sectS22, ref sectS33, ref sectZ22, ref sectZ33, ref sectR22, ref sectR33);
                    if (ret == 0)
                    {
                        // 获取截面的类型
                        ret = mySapModel.PropFrame.GetTypeOAPI(PropName, ref framePropType);
                        if (ret == 0)
                        {
                            // SD properties take a separate path: only the first shape of the
                            // section is used, and its shape type is cast to eFramePropType so
                            // that the shared section switch below can build it.
                            if (framePropType == ETABSv1.eFramePropType.SD)
                            {
                                int numberItems = 0;
                                string shapeName = "";

                                // 获取Ssection类型
                                ret = mySapModel.PropFrame.GetSDSection(PropName, ref MatProp, ref numberItems, ref shapeNames, ref shapeTypes, ref designType, ref color, ref notes, ref guid);
                                // && binds tighter than ||, so the property is skipped when the
                                // read fails or when designType is neither 2 nor 3; for example
                                // designType 1 is skipped and 3 passes.
                                if (ret != 0 || designType != 2 && designType != 3)
                                {
                                    continue;
                                }
                                shapeName = shapeNames[0];

                                framePropType = (ETABSv1.eFramePropType)shapeTypes[0];
                                double centerX = 0;
                                double centerY = 0;
                                double rotation = 0;
                                // Only tee and angle shapes are read from SD sections; any other
                                // first shape sets ret to -1 and the property is skipped.
                                switch (framePropType)
                                {
                                    case ETABSv1.eFramePropType.T:
                                        ret = mySapModel.PropFrame.SDShape.GetTee(PropName, shapeName, ref MatProp, ref fileName, ref color, ref centerX, ref centerY, ref t3, ref t2, ref tf, ref tw, ref rotation);
                                        break;
                                    case ETABSv1.eFramePropType.Angle:
                                        ret = mySapModel.PropFrame.SDShape.GetAngle(PropName, shapeName, ref MatProp, ref fileName, ref color, ref centerX, ref centerY, ref t3, ref t2, ref tf, ref tw, ref rotation);
                                        break;
                                    default:
                                        ret = -1; break;
                                }
                                if (ret != 0)
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                // For non-SD properties the rebar type decides the extra read: 1
                                // reads column rebar including cover, and 2 reads beam rebar and
                                // takes the bottom cover as the cover. Other rebar types read no
                                // rebar data, and a failed rebar-type read skips the property.
                                ret = mySapModel.PropFrame.GetTypeRebar(PropName, ref rebarType);
                                if (ret != 0)
                                {
                                    continue;
                                }
                                //柱
                                if (rebarType == 1)
                                {
                                    ret = mySapModel.PropFrame.GetRebarColumn_1(PropName, ref rebarMatLong, ref rebarMatConfine, ref pattern, ref confineType, ref cover, ref numberCBars, ref numberR3Bars, ref numberR2Bars, ref rebarSize, ref tieSize, ref tieSpacing, ref number2DirTieBars, ref number3DirTieBars, ref toBeDesigned, ref extraRebarName, ref extraRebarValue1, ref extraRebarValue2);
                                }
                                else if (rebarType == 2)
                                {
                                    ret = mySapModel.PropFrame.GetRebarBeam(PropName, ref rebarMatLong, ref rebarMatConfine, ref coverTop, ref coverBot, ref topLeftArea, ref topRightArea, ref botLeftArea, ref botRightArea);
                                    cover = coverBot;
                                }
                                // Geometry is read for twelve property types into the shared t3,
                                // t2, tf and tw variables, and anything else sets ret to -1. The
                                // I, channel, double angle, tube, pipe and double channel types
                                // can read successfully here but have no case in the section
                                // switch below, so they end up skipped there.
                                switch (framePropType)
                                {
                                    case ETABSv1.eFramePropType.I:
                                        ret = mySapModel.PropFrame.GetISection(PropName, ref fileName, ref MatProp, ref t3, ref t2, ref tf, ref tw, ref t2b, ref tfb, ref color, ref notes, ref guid);
                                        break;
                                    case ETABSv1.eFramePropType.Channel:
                                        ret = mySapModel.PropFrame.GetChannel(PropName, ref fileName, ref MatProp, ref t3, ref t2, ref tf, ref tw, ref color, ref notes, ref guid);
                                        break;
                                    case ETABSv1.eFramePropType.T:
                                        ret = mySapModel.PropFrame.GetTee(PropName, ref fileName, ref MatProp, ref t3, ref t2, ref tf, ref tw, ref color, ref notes, ref guid);
                                        break;
                                    case ETABSv1.eFramePropType.Angle:
                                        ret = mySapModel.PropFrame.GetAngle(PropName, ref fileName, ref MatProp, ref t3, ref t2, ref tf, ref tw, ref color, ref notes, ref guid);
                                        break;
                                    case ETABSv1.eFramePropType.DblAngle:
                                        ret = mySapModel.PropFrame.GetDblAngle(PropName, ref fileName, ref MatProp, ref t3, ref t2, ref tf, ref tw, ref dis, ref color, ref notes, ref guid);
                                        break;
                                    case ETABSv1.eFramePropType.Box:
                                        ret = mySapModel.PropFrame.GetTube(PropName, ref fileName, ref MatProp, ref t3, ref t2, ref tf, ref tw, ref color, ref notes, ref guid);
                                        break;
                                    case ETABSv1.eFramePropType.Pipe:
                                        ret = mySapModel.PropFrame.GetPipe(PropName, ref fileName, ref MatProp, ref t3, ref tw, ref color, ref notes, ref guid);
                                        break;
                                    case ETABSv1.eFramePropType.Rectangular:
                                        ret = mySapModel.PropFrame.GetRectangle(PropName, ref fileName, ref MatProp, ref t3, ref t2, ref color, ref notes, ref guid);
                                        break;
                                    case ETABSv1.eFramePropType.Circle:
                                        ret = mySapModel.PropFrame.GetCircle(PropName, ref fileName, ref MatProp, ref t3, ref color, ref notes, ref guid);
                                        break;
                                    case ETABSv1.eFramePropType.DbChannel:
                                        ret = mySapModel.PropFrame.GetDblChannel(PropName, ref fileName, ref MatProp, ref t3, ref t2, ref tf, ref tw, ref dis, ref color, ref notes, ref guid);
                                        break;
                                    case ETABSv1.eFramePropType.ConcreteTee:
                                        ret = mySapModel.PropFrame.GetConcreteTee(PropName, ref fileName, ref MatProp, ref t3, ref t2, ref tf, ref tw, ref twT, ref mirror3, ref color, ref notes, ref guid);
                                        break;
                                    case ETABSv1.eFramePropType.Concrete_L:
                                        ret = mySapModel.PropFrame.GetConcreteL(PropName, ref fileName, ref MatProp, ref t3, ref t2, ref tf, ref tw, ref twT, ref mirror2, ref mirror3, ref color, ref notes, ref guid);
                                        break;
                                    default:
                                        ret = -1;
                                        break;
                                }
                            }
                            // Reaching this point means the geometry read succeeded. The name
                            // check against frameSectionList keeps the first section built for a
                            // given property name.
                            if (ret == 0)
                            {
                                // 检查截面数据是不是存在
                                bool bInList = false;
                                foreach (PELTARO_FSection sec in frameSectionList)
                                {
                                    if (sec.m_Name == PropName)
                                    {
                                        bInList = true; break;
                                    }
                                }
                                if (!bInList)
                                {
                                    // 检查材料库
                                    ConcreteModel concrete = curModel.getConcreteBySymbol(MatProp);
                                    PELTARO_FSection section = null;
                                    // Steel and concrete tees both become PELTARO_CTee, and angles
                                    // and concrete L shapes become PELTARO_CL, with tw passed for
                                    // two thickness arguments. Rectangles take t3 and t2, and
                                    // circles take t3 alone. Any other type leaves section null,
                                    // and the continue below skips the property without adding it.
                                    switch (framePropType)
                                    {
                                        case ETABSv1.eFramePropType.T:
                                        case ETABSv1.eFramePropType.ConcreteTee:
                                            // 创建T形混凝土组件
                                            section = new PELTARO_CTee(PropName, concrete, t3, t2, tf, tw, tw, mirror3);
                                            break;
                                        case ETABSv1.eFramePropType.Angle:
                                        case ETABSv1.eFramePropType.Concrete_L:
                                            section = new PELTARO_CL(PropName, concrete, t3, t2, tf, tw, tw, mirror2, mirror3);
                                            break;
                                        case ETABSv1.eFramePropType.Rectangular:
                                            section = new PELTARO_CRectangle(PropName, concrete, t3, t2);
                                            break;
                                        case ETABSv1.eFramePropType.Circle:
                                            section = new PELTARO_CCircle(PropName, concrete, t3);
                                            break;
                                        default:
                                            ret = -1;
                                            break;
                                    }
                                    if (section == null)
                                    {
                                        continue;
                                    }

                                    // Covers below 5 are replaced by 15: a read value of 0 or the
                                    // initial -1 becomes 15, while a beam with bottom cover 40
                                    // keeps 40.
                                    if (cover < 5)
                                    {
                                        cover = 15;
                                    }
                                    // 自定义钢筋属性
                                    section.m_RebarL = rebarMatLong;
                                    section.m_RebarC = rebarMatConfine;
                                    section.m_Cover = cover;

                                    // An empty rebar material name falls back to the fixed grade
                                    // HRB335, for longitudinal and confining bars alike.
                                    if (section.m_RebarL == "")
                                        section.m_RebarL = "HRB335";
                                    if (section.m_RebarC == "")
                                        section.m_RebarC = "HRB335";

                                    // ETABS rebar type 1 becomes section type 0 and 2 becomes 1;
                                    // any other value passes through unchanged. For example a
                                    // property with rebar type 1 is stored with m_SectionType 0
                                    // and converted with ToSectionModel(0).
                                    if (rebarType == 1)
                                    {
                                        rebarType = 0;
                                    }
                                    else if (rebarType == 2)
                                    {
                                        rebarType = 1;
                                    }
                                    section.m_SectionType = rebarType;
                                    // The section goes into both lists: frameSectionList keeps the
                                    // PELTARO object for the frame-object stage, and
                                    // curProject.sectionList receives its converted model, which
                                    // that stage finds again by name through getSectionByName.
                                    frameSectionList.Add(section);
                                    curProject.sectionList.Add(section.ToSectionModel(rebarType));
                                    // Progress moves through the 300 to 1500 band in integer
                                    // arithmetic: with 7 properties 1200 / 7 is 171, so after the
                                    // last one it reaches 300 + 171 * 7 = 1497. Skipped properties
                                    // leave the bar where it is.
                                    progress = 300 + 1200 / my_number_names * (i + 1);
                                    stabpProgress.CurrProgress = progress;
                                    System.Threading.Thread.Sleep(1);
                                }
                            }
                        }
                    }
                }

                // Cross-shaped concrete sections are parsed from the text export next to the model
                // file. An exception here, such as a missing export file or a number that does not
                // parse, is caught by the catch below and reported, and the import then continues
                // with the sections read so far.
                try
                {
                    // 从模型文本文件中读取十字形混凝土截面
                    string textFileName = mySapModel.GetModelFilename(true);
                    // Replaces the last four characters of the model path with .$et, so a name
                    // like Tower.EDB becomes Tower.$et in the same folder; this relies on the
                    // extension being four characters including the dot.
                    textFileName = textFileName.Substring(0, textFileName.Length - 4) + ".$et";
                    List<string> frameSectionLines = new List<string>();
                    List<string> concreteSectionLines = new List<string>();
                    FileStream textStream = new FileStream(textFileName, FileMode.Open, FileAccess.Read);
                    StreamReader reader = new StreamReader(textStream);
                    bool bFound = false;
                    string line;
                    // The first loop only advances the reader to the first line containing FRAME
                    // SECTIONS; if no such line exists, nothing is collected and no cross sections
                    // are added.
                    while (!reader.EndOfStream)
                    {
                        line = reader.ReadLine();
                        int pos = line.IndexOf("FRAME SECTIONS");
                        if (pos >= 0 && pos < line.Length)
                        {
                            bFound = true;
                            break;
                        }
                    }
                    if (bFound)
                    {
                        // From that point, lines with FRAMESECTION and lines with CONCRETESECTION
                        // are gathered into separate lists until a line containing POINT
                        // COORDINATES or the end of the file. The FRAMESECTION test comes first,
                        // so a line containing both words goes to the frame list.
                        while (!reader.EndOfStream)
                        {
                            line = reader.ReadLine();
                            if (line.IndexOf("FRAMESECTION") >= 0)
                            {
                                frameSectionLines.Add(line);
                            }
                            else if (line.IndexOf("CONCRETESECTION") >= 0)
                            {
                                concreteSectionLines.Add(line);
                            }
                            else if (line.IndexOf("POINT COORDINATES") >= 0)
                            {
                                break;
                            }
                        }
                    }
                    textStream.Close();
                    // Only frame lines mentioning Concrete Cross are turned into sections here;
                    // every other FRAMESECTION line is ignored in this step.
                    for (int k = 0; k < frameSectionLines.Count; k++)
                    {
                        string sectionName = "";
                        string materialName = "";
                        string rebarLong = "";
                        string rebarConfine = "";
                        string[] fields;
                        string sectionLine = frameSectionLines[k];
                        if (sectionLine.IndexOf("Concrete Cross") >= 0)
                        {
                            // The line is trimmed and each pair of spaces is collapsed in a single
                            // pass before splitting on single spaces, so the field positions
                            // depend on the file's spacing. With at least 15 fields, field 1 is
                            // the quoted name, field 3 the quoted material, and fields 8, 10, 12
                            // and 14 are parsed with the current culture as t3, t2, tf and tw; the
                            // fields between them are skipped.
                            sectionLine = sectionLine.Trim();
                            sectionLine = sectionLine.Replace("  ", " ");
                            fields = sectionLine.Split(new char[] { ' ' });
                            if (fields.Length >= 15)
                            {
                                // Setting framePropType here makes the switch below take the
                                // ConcreteCross case for every parsed line.
                                framePropType = ETABSv1.eFramePropType.ConcreteCross;
                                sectionName = fields[1];
                                sectionName = sectionName.Replace("\"", "");
                                materialName = fields[3];
                                materialName = materialName.Replace("\"", "");
                                t3 = double.Parse(fields[8]);
                                t2 = double.Parse(fields[10]);
                                tf = double.Parse(fields[12]);
                                tw = double.Parse(fields[14]);
                                // Rebar data come from the CONCRETESECTION line whose field 1
                                // equals the quoted section name and which has at least 16 fields:
                                // field 3 gives the longitudinal rebar, field 5 the confining
                                // rebar and field 15 the cover. If several lines match, the last
                                // one wins; if none does, rebarLong and rebarConfine stay empty
                                // and cover keeps its previous value.
                                for (int m = 0; m < concreteSectionLines.Count; m++)
                                {
                                    fields = concreteSectionLines[m].Trim().Replace("  ", " ").Split(new char[] { ' ' });
                                    if (fields[1].Equals("\"" + sectionName + "\"") && fields.Length >= 16)
                                    {
                                        rebarLong = fields[3];
                                        rebarLong = rebarLong.Replace("\"", "");
                                        rebarConfine = fields[5];
                                        rebarConfine = rebarConfine.Replace("\"", "");
                                        cover = double.Parse(fields[15]);
                                    }
                                }
                                // 检查截面数据是不是存在
                                bool bInList = false;
                                foreach (PELTARO_FSection sec in frameSectionList)
                                {
                                    if (sec.m_Name == sectionName)
                                    {
                                        bInList = true; break;
                                    }
                                }
                                if (!bInList)
                                {
                                    ConcreteModel concrete = curModel.getConcreteBySymbol(materialName);
                                    PELTARO_FSection section = null;
                                    switch (framePropType)
                                    {
                                        case ETABSv1.eFramePropType.T:
                                            section = new PELTARO_CTee(sectionName, concrete, t3, t2, tf, tw, tw, mirror3);
                                            break;
                                        case ETABSv1.eFramePropType.Angle:
                                        case ETABSv1.eFramePropType.Concrete_L:
                                            section = new PELTARO_CL(sectionName, concrete, t3, t2, tf, tw, tw, mirror2, mirror3);
                                            break;
                                        case ETABSv1.eFramePropType.ConcreteCross:
                                            section = new PELTARO_CCross(sectionName, concrete, t3, t2, tf, tw);
                                            break;
                                        case ETABSv1.eFramePropType.Rectangular:
                                            section = new PELTARO_CRectangle(sectionName, concrete, t3, t2);
                                            break;
                                        case ETABSv1.eFramePropType.Circle:
                                            section = new PELTARO_CCircle(sectionName, concrete, t3);
                                            break;
                                        default:
                                            ret = -1;
                                            break;
                                    }
                                    // The same cover and HRB335 fallbacks as in the API loop apply
                                    // here, and cross sections are always stored with section type
                                    // 0.
                                    if (cover < 5)
                                    {
                                        cover = 15;
                                    }
                                    section.m_RebarL = rebarLong;
                                    section.m_RebarC = rebarConfine;
                                    section.m_Cover = cover;
                                    if (section.m_RebarL == "")
                                        section.m_RebarL = "HRB335";
                                    if (section.m_RebarC == "")
                                        section.m_RebarC = "HRB335";
                                    rebarType = 0;
                                    section.m_SectionType = rebarType;
                                    frameSectionList.Add(section);
                                    // Unlike the API loop, this step does not advance the progress
                                    // bar.
                                    curProject.sectionList.Add(section.ToSectionModel(rebarType));
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The quoted exception message followed by its stack trace goes to the status
                    // bar; the popup appears only when bolShowErrorMessageInPopupWindow is set.
                    string my_error_info = string.Format(@"""{0}""{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                    stabpInfo0.Text = my_error_info;

                    // Check whether it is necessary to display error message 检查是否需要显示错误消息
                    bool show = bolShowErrorMessageInPopupWindow;
                    if (show)
                    {
                        MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                // With no section imported by either route there is nothing to attach frame
                // objects to, so the import stops here with a message; materials added to curModel
                // earlier stay there.
                if (curProject.sectionList.Count == 0)
                {
                    var dr1 = string.Format(@"没有找到任何混凝土截面");
                    MessageBoxEx.Show(this.panMidMain, "导入模型前必须先定义混凝土截面和构件", dr1, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    stabpInfo0.Text = dr1;
                    return;
                }

                stabpProgress.CurrProgress = 1500;
                System.Threading.Thread.Sleep(1);

                // 引入节点数据
                List<double> m_StoryHeightList = new List<double>();
                ret = mySapModel.PointObj.GetNameList(ref my_number_names, ref my_name_list);
                for (int i = 0; i < my_number_names; i++)
                {
                    double pointX = 0;
                    double pointY = 0;
                    double pointZ = 0;
                    PELTARO_Joint j = new PELTARO_Joint();
                    PropName = my_name_list[i];
                    ret = mySapModel.PointObj.GetCoordCartesian(PropName, ref pointX, ref pointY, ref pointZ, "Global");
                    if (ret == 0)
                    {
                        j.m_Name = PropName;
                        j.m_X = pointX;
                        j.m_Y = pointY;
                        j.m_Z = pointZ;

                        jointList.Add(j);
                        if (!m_StoryHeightList.Contains(j.m_Z))
                        {
                            m_StoryHeightList.Add(j.m_Z);
                        }
                        // Progress runs from 1500 toward 3000; with 300 points each successful
                        // read adds 1500 / 300 = 5.
                        progress = 1500 + 1500 / my_number_names * (i + 1);
                        stabpProgress.CurrProgress = progress;
                        System.Threading.Thread.Sleep(1);
                    }
                }
                // 升序 - Ascending
                m_StoryHeightList.Sort();

                stabpProgress.CurrProgress = 3000;
                System.Threading.Thread.Sleep(1);

                // gama0 serves as the output of every GetPreference call below, and each later
                // call overwrites it.
                double gama0 = 0;
                double default_gama0 = 0;
                int SDGradeId = 0;

                // 设计偏好
                ret = mySapModel.DesignConcrete.Chinese_2010.GetPreference(3, ref gama0);

                default_gama0 = gama0;
                if (default_gama0 < 0.1 | default_gama0 > 3)
                {
                    default_gama0 = 1;
                }
                // 获取-混凝土抗震设计等级
                mySapModel.DesignConcrete.Chinese_2010.GetPreference(5, ref gama0);
                int preferenceValue = (int)gama0;

                switch (preferenceValue)
                {
                    case 1:
                        SDGradeId = 5;
                        break;
                    case 2:
                        SDGradeId = 4;
                        break;
                    case 3:
                        SDGradeId = 3;
                        break;
                    case 4:
                        SDGradeId = 2;
                        break;
                    case 5:
                        SDGradeId = 1;
                        break;
                    default:
                        SDGradeId = 0;
                        break;
                }
                // 获取结构体系类型
                mySapModel.DesignConcrete.Chinese_2010.GetPreference(9, ref gama0);
                preferenceValue = (int)gama0;
                switch (preferenceValue)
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
                    default:
                        curProject.StructuralType = "Frame only";
                        break;
                }
                // Item 10 is treated as a flag: any value above 0.5 stores the string true,
                // otherwise false.
                mySapModel.DesignConcrete.Chinese_2010.GetPreference(10, ref gama0);
                if (gama0 > 0.5)
                {
                    curProject.TallBuilding = "true";
                }
                else
                {
                    curProject.TallBuilding = "false";
                }

                mySapModel.DesignConcrete.Chinese_2010.GetPreference(11, ref gama0);
                preferenceValue = (int)gama0;
                switch (preferenceValue)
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
                    default:
                        curProject.FieldType = "Category IV";
                        break;
                }

                stabpProgress.CurrProgress = 3100;
                System.Threading.Thread.Sleep(1);

                // 载荷
                LoadDef loadDef1 = new LoadDef();
                ret = mySapModel.LoadPatterns.GetNameList(ref my_number_names, ref my_name_list);

                for (int i = 0; i < my_number_names; i++)
                {
                    var pPat = ETABSv1.eLoadPatternType.Dead;
                    PropName = my_name_list[i];
                    // A pattern whose type read fails is left out. Names are looked up first, so
                    // each pattern is created once, and its type is set from the integer value of
                    // the ETABS enum.
                    ret = mySapModel.LoadPatterns.GetLoadType(PropName, ref pPat);
                    if (ret == 0)
                    {
                        LoadPattern loadPat1 = null;
                        loadPat1 = loadDef1.GetLoadPatternByName(PropName);
                        if (loadPat1 == null)
                        {
                            loadPat1 = new LoadPattern(PropName);
                            loadDef1.m_LoadPatterns.Add(loadPat1);
                        }
                        loadPat1.SetType((int)pPat);
                    }
                }

                stabpProgress.CurrProgress = 3200;
                System.Threading.Thread.Sleep(1);

                double SF = 1;

                // Each load case whose type reads successfully is added once under its name. Only
                // linear and nonlinear static cases have their loads read; for every other type
                // ret stays -1.
                ret = mySapModel.LoadCases.GetNameList(ref my_number_names, ref my_name_list);
                for (int i = 0; i < my_number_names; i++)
                {
                    var lcaseType = ETABSv1.eLoadCaseType.LinearStatic;
                    var designType2 = ETABSv1.eLoadPatternType.Dead;
                    int designTypeOption = 0;
                    int subType = 0;
                    int autoCase = 0;
                    int NumberLoads = 0;
                    string[] typeArr = new string[0];
                    string[] LoadNameArr = new string[0];
                    PropName = my_name_list[i];
                    ret = mySapModel.LoadCases.GetTypeOAPI_1(PropName, ref lcaseType, ref subType, ref designType2, ref designTypeOption, ref autoCase);
                    if (ret == 0)
                    {
                        LoadCase loadCase1 = null;
                        loadCase1 = loadDef1.GetLoadCaseByName(PropName);
                        if (loadCase1 == null)
                        {
                            ret = -1;
                            switch (lcaseType)
                            {
                                case ETABSv1.eLoadCaseType.LinearStatic:
                                    ret = mySapModel.LoadCases.StaticLinear.GetLoads(PropName, ref NumberLoads, ref typeArr, ref LoadNameArr, ref scaleFactors);
                                    break;
                                case ETABSv1.eLoadCaseType.NonlinearStatic:
                                    ret = mySapModel.LoadCases.StaticNonlinear.GetLoads(PropName, ref NumberLoads, ref typeArr, ref LoadNameArr, ref scaleFactors);
                                    break;
                            }
                            // Response spectrum cases become ResponseSpectrumCase, and every other
                            // type, nonlinear static included, becomes LinearStaticCase.
                            if (lcaseType == ETABSv1.eLoadCaseType.ResponseSpectrum)
                            {
                                loadCase1 = new ResponseSpectrumCase(PropName);
                            }
                            else
                            {
                                loadCase1 = new LinearStaticCase(PropName);
                            }

                            loadDef1.m_LoadCases.Add(loadCase1);

                            // ret can be 0 only after one of the static reads, and those cases are
                            // always created as LinearStaticCase, so the cast below holds. Each
                            // load entry is recorded as a LOAD PATTERN with factor SF, which is 1
                            // for all entries.
                            if (ret == 0)
                            {
                                for (int j = 0; j < NumberLoads; j++)
                                {
                                    string name = LoadNameArr[j];

                                    if (loadCase1 != null)
                                        ((LinearStaticCase)loadCase1).AddLCaseSF(new LinearStaticCase.LCaseSF(name, "LOAD PATTERN", SF));
                                }
                            }
                        }
                    }
                }
                stabpProgress.CurrProgress = 3300;
                System.Threading.Thread.Sleep(1);
                // Every combination is created once by name, even if its case list cannot be read
                // afterwards. Entries are kept only when their name matches a load case already in
                // loadDef1, together with the scale factor from ETABS; entries whose name matches
                // no load case are dropped.
                ret = mySapModel.RespCombo.GetNameList(ref my_number_names, ref my_name_list);
                for (int i = 0; i < my_number_names; i++)
                {
                    ETABSv1.eCNameType[] cNameTypes = new ETABSv1.eCNameType[0];
                    LoadComb loadComb1 = null;
                    PropName = my_name_list[i];
                    loadComb1 = loadDef1.GetLoadCombByName(PropName);
                    if (loadComb1 == null)
                    {
                        loadComb1 = new LoadComb(PropName);
                        loadDef1.m_LoadCombs.Add(loadComb1);
                    }
                    // caseCount, caseNames and scaleFactors are the same variables used by the
                    // analysis check and the load cases, and this call overwrites them.
                    ret = mySapModel.RespCombo.GetCaseList(PropName, ref caseCount, ref cNameTypes, ref caseNames, ref scaleFactors);
                    if (ret == 0)
                    {
                        for (int j = 0; j < caseCount; j++)
                        {
                            string csName = caseNames[j];
                            LoadCase loadCase = loadDef1.GetLoadCaseByName(csName);
                            if (loadCase != null)
                            {
                                loadComb1.m_CaseComboSF.Add(loadCase, scaleFactors[j]);
                            }
                        }
                    }
                }

                stabpProgress.CurrProgress = 3400;
                System.Threading.Thread.Sleep(1);

                // Scans frame objects until the first selected one; itemSelected then tells the
                // next loop whether any selection exists in ETABS.
                bool itemSelected = false;
                bool isFrame = false;
                ret = mySapModel.FrameObj.GetNameList(ref my_number_names, ref my_name_list);
                itemSelected = false;
                for (int i = 0; i < my_number_names; i++)
                {
                    PropName = my_name_list[i];
                    ret = mySapModel.FrameObj.GetSelected(PropName, ref isFrame);
                    if (isFrame && ret == 0)
                    {
                        itemSelected = true;
                        break;
                    }
                }

                int NumItems = 0;
                string[] frameNames = new string[0];
                string[] comboNames = new string[0];
                double[] stations = new double[0];
                double[] forceP = new double[0];
                double[] forceV2 = new double[0];
                double[] forceV3 = new double[0];
                double[] forceT = new double[0];
                double[] forceM2 = new double[0];
                double[] forceM3 = new double[0];
                // 框架数据更新
                for (int i = 0; i < my_number_names; i++)
                {
                    string SectionName = "";
                    string Story = "";
                    string pointI = "";
                    string pointJ = "";
                    PropName = my_name_list[i];
                    // With the selected-only box checked, a frame is skipped when some frames are
                    // selected but this one is not, or when its selection read fails. If nothing
                    // is selected, every frame passes: itemSelected is false, so !isFrame & false
                    // is false.
                    if (((BCGSoft.Controls.Shared.CommandObject)ckbImportSelectedUnitOnly).Checked)
                    {
                        ret = mySapModel.FrameObj.GetSelected(PropName, ref isFrame);
                        if (!isFrame & itemSelected || ret != 0)
                        {
                            continue;
                        }
                    }
                    ret = mySapModel.FrameObj.GetSection(PropName, ref SectionName, ref Story);
                    if (ret == 0)
                    {
                        // Find Name 找到名称
                        string SectionName1 = SectionName;
                        PELTARO_FSection SectionName2 = null;
                        // The frame's section name must match a PELTARO section built earlier;
                        // frames whose section was skipped above have no match and are left out.
                        foreach (PELTARO_FSection resSec in frameSectionList)
                        {
                            if (resSec.m_Name == SectionName1)
                            {
                                SectionName2 = resSec;
                                break;
                            }
                        }
                        if (SectionName2 != null)
                        {
                            ret = mySapModel.FrameObj.GetPoints(PropName, ref pointI, ref pointJ);
                            if (ret == 0)
                            {
                                // The end joints are found by name in jointList, and the unit
                                // length comes from j1.DistanceTo(j2) on coordinates in mm.
                                PELTARO_Joint j1 = GetJointByName(pointI, jointList);
                                PELTARO_Joint j2 = GetJointByName(pointJ, jointList);
                                SectionModel sectionModel = curProject.getSectionByName(SectionName1);

                                if (sectionModel != null)
                                {
                                    double length = 0;
                                    length = j1.DistanceTo(j2);
                                    double angle = 0;
                                    Boolean advanced = false;

                                    // The local axis angle is negated when the advanced flag is
                                    // set, then raised by 360 until it is not negative: -30
                                    // becomes 330, and 45 with advanced axes becomes -45 and then
                                    // 315. Values of 360 or more are left as they are.
                                    ret = mySapModel.FrameObj.GetLocalAxes(PropName, ref angle, ref advanced);
                                    if (ret == 0)
                                    {
                                        if (advanced)
                                        {
                                            angle = -angle;
                                        }
                                        while (angle < 0)
                                        {
                                            angle += 360;
                                        }

                                        // Beams are units whose section border is a rectangle or T
                                        // beam, and they are imported only while the beam check
                                        // box is checked. The story number comes from the Z of
                                        // joint J and is formatted with three digits, so story 7
                                        // gives Story007.
                                        if ((sectionModel.borderType == BorderType.RectangleBeam || sectionModel.borderType == BorderType.TshapedBeam) &&
                                            ((BCGSoft.Controls.Shared.CommandObject)ckbImportBeamUnitOnly).Checked)
                                        {
                                            int my_STORY = GetSAPStoryNum(j2.m_Z, m_StoryHeightList);
                                            var DesignType = string.Format("Story{0:D3}", my_STORY);
                                            // Each beam becomes three units with the suffixes _I,
                                            // _M and _J that share joints, length, section, grade,
                                            // angle and gama0 and differ only in name. All three
                                            // go into beamList and are converted into the
                                            // project's unit list.
                                            PELTARO_Column col1 = new PELTARO_Column(DesignType + "_" + PropName + "_I");
                                            PELTARO_Column colM = new PELTARO_Column(DesignType + "_" + PropName + "_M");
                                            PELTARO_Column colJ = new PELTARO_Column(DesignType + "_" + PropName + "_J");
                                            col1.m_Story = DesignType;
                                            col1.m_Label = PropName;
                                            colM.m_Story = DesignType;
                                            colM.m_Label = PropName;
                                            colJ.m_Story = DesignType;
                                            colJ.m_Label = PropName;
                                            col1.m_JointI = j1;
                                            col1.m_JointJ = j2;
                                            colM.m_JointI = j1;
                                            colM.m_JointJ = j2;
                                            colJ.m_JointI = j1;
                                            colJ.m_JointJ = j2;
                                            col1.m_Length = length;
                                            colM.m_Length = length;
                                            colJ.m_Length = length;
                                            col1.m_SectionModel = sectionModel;
                                            colM.m_SectionModel = sectionModel;
                                            colJ.m_SectionModel = sectionModel;
                                            col1.m_bSDGrade = SDGradeId;
                                            colM.m_bSDGrade = SDGradeId;
                                            colJ.m_bSDGrade = SDGradeId;
                                            col1.m_Ang = angle;
                                            colM.m_Ang = angle;
                                            colJ.m_Ang = angle;
                                            col1.m_gama0 = default_gama0;
                                            colM.m_gama0 = default_gama0;
                                            colJ.m_gama0 = default_gama0;
                                            beamList.Add(col1);
                                            beamList.Add(colM);
                                            beamList.Add(colJ);
                                            curProject.unitList.Add(col1.ToBeamModel());
                                            curProject.unitList.Add(colM.ToBeamModel());
                                            curProject.unitList.Add(colJ.ToBeamModel());
                                            // Beam design forces are read per frame object; if the
                                            // read fails, the loop moves to the next frame, so
                                            // FrameLoadToProject and the progress update below do
                                            // not run for this one.
                                            ret = mySapModel.DesignResults.DesignForces.BeamDesignForces(PropName, ref NumItems, ref frameNames, ref comboNames, ref stations, ref forceP, ref forceV2, ref forceV3, ref forceT, ref forceM2, ref forceM3, ETABSv1.eItemType.Objects);
                                            if (ret != 0) continue;
                                            for (int j = 0; j < NumItems; j++)
                                            {
                                                PELTARO_Column col1_2 = null;
                                                string comboName = comboNames[j];
                                                Boolean isEqSeis = loadDef1.IsLCombSeismic(comboName);

                                                // Forces arrive in N and moments in N·mm, so the
                                                // axial force is scaled by -0.001 to kN with its
                                                // sign flipped, and moments are scaled by 0.000001
                                                // to kN·m. For example P = 250000 N gives -250, and
                                                // M3 = 3.5e8 N·mm gives 350.
                                                double load1 = forceP[j] * -0.001;
                                                double load2 = forceM2[j] * 0.000001;
                                                double load3 = forceM3[j] * 0.000001;
                                                double station = stations[j];
                                                // k counts 0, 1 and 2 and picks col1, colM and colJ
                                                // in turn, so every station result is copied to all
                                                // three units. Each unit has one FrameLoad, created
                                                // on first use and flagged as a beam load; results
                                                // of combinations that IsLCombSeismic reports as
                                                // seismic go to m_BSeisLoads and the rest to
                                                // m_BLoads.
                                                for (int k = 0; k < 3; k++)
                                                {
                                                    if (k % 3 == 0)
                                                    {
                                                        col1_2 = col1;
                                                    }
                                                    else if (k % 3 == 1)
                                                    {
                                                        col1_2 = colM;
                                                    }
                                                    else if (k % 3 == 2)
                                                    {
                                                        col1_2 = colJ;
                                                    }
                                                    FrameLoad fl = null;
                                                    fl = loadDef1.GetFrameLoadByName(col1_2.m_Name);
                                                    if (fl == null)
                                                    {
                                                        fl = new FrameLoad(col1_2.m_Name);
                                                        fl.mBeamLoad = true;
                                                        loadDef1.m_FrameLoads.Add(fl);
                                                    }

                                                    if (isEqSeis)
                                                    {
                                                        fl.m_BSeisLoads.Add(new FrameLoad.StationLoad(station, load1, load2, load3));
                                                    }
                                                    else
                                                    {
                                                        fl.m_BLoads.Add(new FrameLoad.StationLoad(station, load1, load2, load3));
                                                    }
                                                }
                                            }
                                        }
                                        else if (sectionModel.borderType == BorderType.Rectangle ||
                                            sectionModel.borderType == BorderType.Circle ||
                                            sectionModel.borderType == BorderType.Tshaped ||
                                            sectionModel.borderType == BorderType.Lshaped ||
                                            sectionModel.borderType == BorderType.Cross)
                                        {
                                            // Columns are units with rectangle, circle, T, L or
                                            // cross borders and are imported only while the column
                                            // check box is checked; a beam-bordered section with
                                            // the beam box unchecked produces no unit at all.
                                            if (((BCGSoft.Controls.Shared.CommandObject)ckbImportColumnUnitOnly).Checked)
                                            {
                                                int val2 = 0;
                                                // The story is numbered from the Z of the lower end,
                                                // which is 3000 for a column running from 3000 to
                                                // 6000 whichever end is I.
                                                int my_STORY = GetSAPStoryNum(Math.Min(j1.m_Z, j2.m_Z), m_StoryHeightList);
                                                var DesignType = string.Format("Story{0:D3}", my_STORY);
                                                // Each column object gives one unit, named after the
                                                // story and the frame, for example Story002_
                                                // followed by the frame name.
                                                PELTARO_Column col1 = new PELTARO_Column(DesignType + "_" + PropName);
                                                col1.m_SectionModel = sectionModel;
                                                col1.m_Story = DesignType;
                                                col1.m_Label = PropName;
                                                col1.m_Length = length;
                                                col1.m_JointI = j1;
                                                col1.m_JointJ = j2;
                                                col1.m_bSDGrade = SDGradeId;
                                                // The m_l0scale factor is 1 on Story001 and 1.25 on
                                                // every other story.
                                                if (DesignType == "Story001")
                                                {
                                                    col1.m_l0scale = 1;
                                                }
                                                else
                                                {
                                                    col1.m_l0scale = 1.25;
                                                }
                                                // Grade ids 4 to 1 map to the four grade texts; ids
                                                // 5 and 0 leave m_SDGrade unset here.
                                                if (SDGradeId == 4) // 一级
                                                { col1.m_SDGrade = "一级"; }
                                                else if (SDGradeId == 3) // 二级
                                                { col1.m_SDGrade = "二级"; }
                                                else if (SDGradeId == 2) // 三级 
                                                { col1.m_SDGrade = "三级"; }
                                                else if (SDGradeId == 1) // 四级 
                                                { col1.m_SDGrade = "四级"; }

                                                if (val2 == 2)
                                                {
                                                    col1.m_ColLoc = "边柱";
                                                }
                                                else if (val2 == 3)
                                                {
                                                    col1.m_ColLoc = "角柱";
                                                }
                                                else
                                                {
                                                    col1.m_ColLoc = "中柱";
                                                }
                                                col1.m_Ang = angle;
                                                col1.m_gama0 = default_gama0;
                                                columnList.Add(col1);
                                                curProject.unitList.Add(col1.ToColumnModel());

                                                // Column forces are read the same way as beam
                                                // forces, and a failed read skips the FrameLoad,
                                                // FrameLoadToProject and progress steps for this
                                                // frame.
                                                ret = mySapModel.DesignResults.DesignForces.ColumnDesignForces(PropName, ref NumItems, ref frameNames, ref comboNames, ref stations, ref forceP, ref forceV2, ref forceV3, ref forceT, ref forceM2, ref forceM3, ETABSv1.eItemType.Objects);
                                                if (ret != 0)
                                                    continue;

                                                FrameLoad fl = null;
                                                fl = loadDef1.GetFrameLoadByName(col1.m_Name);
                                                if (fl == null)
                                                {
                                                    fl = new FrameLoad(col1.m_Name);
                                                    loadDef1.m_FrameLoads.Add(fl);
                                                }
                                                double val1;
                                                // The first pass finds the lowest and highest
                                                // station so each result can be classed as a start
                                                // or end value; the ±1e99 starting values are
                                                // replaced by the first station.
                                                double maxStation = -1e99;
                                                double minStation = 1e99;
                                                for (int j = 0; j < NumItems; j++)
                                                {
                                                    val1 = stations[j];
                                                    if (val1 > maxStation)
                                                    {
                                                        maxStation = val1;
                                                    }
                                                    if (val1 < minStation)
                                                    {
                                                        minStation = val1;
                                                    }
                                                }
                                                // Combination names have their spaces removed before
                                                // the seismic check and the FCombLoad lookup, so one
                                                // FCombLoad per combination collects the results
                                                // from both ends. Loads use the same kN and kN·m
                                                // scaling as for beams.
                                                for (int j = 0; j < NumItems; j++)
                                                {
                                                    string value = comboNames[j].Replace(" ", "");
                                                    bool val1_2 = loadDef1.IsLCombSeismic(value);
                                                    double val2_2 = forceP[j] * -0.001;
                                                    double val3 = forceM2[j] * 0.000001;
                                                    double val4 = forceM3[j] * 0.000001;
                                                    val1 = stations[j];

                                                    FrameLoad.FCombLoad fclLoad = fl.GetFCombLoadByName(value);
                                                    if (fclLoad == null)
                                                    {
                                                        fclLoad = new FrameLoad.FCombLoad(value, val1_2);
                                                        fl.m_CombLoads.Add(fclLoad);
                                                    }
                                                    // A result within 0.1 mm of the lowest station goes
                                                    // to the start list, otherwise one within 0.1 mm of
                                                    // the highest goes to the end list, and middle
                                                    // stations are dropped. With stations 0, 1500 and
                                                    // 3000 the 1500 results are ignored; if all stations
                                                    // coincide, every result goes to the start list.
                                                    if (Math.Abs(val1 - minStation) < 0.1)
                                                    {
                                                        fclLoad.m_StartLoadList.Add(new FrameLoad.StationLoad(val1, val2_2, val3, val4));
                                                    }
                                                    else if (Math.Abs(val1 - maxStation) < 0.1)
                                                    {
                                                        fclLoad.m_EndLoadList.Add(new FrameLoad.StationLoad(val1, val2_2, val3, val4));
                                                    }
                                                }
                                            }
                                        }
                                        // Runs after every frame whose local axes were read,
                                        // whether or not a unit was created for it, each time with
                                        // everything loadDef1 has gathered so far.
                                        loadDef1.FrameLoadToProject(curProject);
                                        // Progress moves through the 3400 to 10000 band; with 1000
                                        // frame objects 6600 / 1000 is 6 in integer arithmetic, so
                                        // the last frame leaves it at 9400 before it is set to
                                        // 10000 below.
                                        progress = 3400 + 6600 / my_number_names * (i + 1);
                                        stabpProgress.CurrProgress = progress;
                                        System.Threading.Thread.Sleep(1);
                                    }
                                }
                            }
                        }
                    }
                }
                stabpProgress.CurrProgress = 10000;
                System.Threading.Thread.Sleep(1);

                // Both tree views are refreshed either way. With units imported, page 0 of the
                // outlook bar is shown, otherwise page 1, and the two refresh calls run in the
                // opposite order.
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
            }
            catch (Exception ex)
            {
                // Any exception outside the text-file step ends the import here; the message and
                // stack trace go to the status bar, and the popup depends on
                // bolShowErrorMessageInPopupWindow. Whatever was added to the project or curModel
                // before the failure stays there.
                string my_error_info = string.Format(@"""{0}""{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = my_error_info;

                // Check whether it is necessary to display error message 检查是否需要显示错误消息
                bool show = bolShowErrorMessageInPopupWindow;
                if (show)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
}
}
}
