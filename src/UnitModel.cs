/*
 * Models one design unit and finds its capacity by integrating concrete and bar fibers under
 * linear strain profiles. splitsteel turns a scheme's bars into fiber parts, calparameter lays out
 * trial strain states for each analysis angle, and calpm runs calnl on each state to fill P, Mx
 * and My; the order matters because each step reads what the previous one wrote. getPm and
 * getPmByAngle interpolate the curves to a load's moment direction, and getRatio places the load
 * against that curve. findLoadRatio and findMaxRatio add factors and second-order effects, and
 * findMinArea and findBestArea repeat the cycle while bisecting bar areas, sharing lineArea and
 * errorInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;

namespace ValvoTec
{
    /// <summary>
    /// 计算单元
    /// </summary>
    [Serializable]
    public class UnitModel : ISerializable
    {
        public string secName { get; set; }//所使用计算断面的名字
        public string unitName { get; set; }//单元名字:C1,B1等


        /// <summary>
        /// Geometry, materials and fiber partition of the cross-section. With strip partitioning
        /// (type 0), calpm and calnl re-split it whenever the analysis angle moves by more than
        /// 1e-6, so its strips match the last angle analysed.
        /// </summary>
        public SectionModel section { get; set; } = new SectionModel();
        public int columnLength { get; set; }//柱长度
        public Dictionary<string, string> modelProperty { get; set; } = new Dictionary<string, string>();

        public bool ischecked { get; set; }//是否被检查否已经配筋

        /// <summary>
        /// The constructor sets 0.01, and calparameter raises it to 0.05 for beam sections; the new
        /// value stays on the unit for later calls. It bounds the tension-side strain of the last
        /// trial states and the upper end of the strain bisections in calFiEs and calStartFiEs.
        /// </summary>
        public double esu { get; set; }//钢材受拉极限应变

        public bool caled { get; set; }//曲线和承载比已经计算
        /// <summary>
        /// When this is false, calp keeps the existing axial capacities and returns at once,
        /// provided the scheme's maxP is below -1.
        /// </summary>
        public bool isModify { get; set; }//截面内力等需要重新处理
        /// <summary>
        /// When true, findLoadRatio uses 1500 instead of 1300 in the moment magnifier and forces
        /// the end-moment factor Cm to 1.
        /// </summary>
        public bool flbEffect { get; set; }

        /// <summary>
        /// Effective length read by calp for the stability coefficient and by findLoadRatio for the
        /// slenderness of irregular and encased-steel columns.
        /// </summary>
        public double l0 { get; set; }//整体计算长度
        /// <summary>
        /// Starts from the current model's default. For non-seismic loads, findLoadRatio multiplies
        /// the load effects and the axial ratio by this value.
        /// </summary>
        public double gama0 { get; set; }//结构重要性系数
        /// <summary>
        /// findLoadRatio overwrites this on every call. Walls get 0.85 and beams 0.75. Other
        /// sections get 0.75, rising to 0.8 once the load's axial compression ratio reaches 0.15.
        /// Seismic loads divide the capacity curve by it.
        /// </summary>
        public double gamaRE { get; set; }//承载力调整系数
        public double dGama0 { get; set; } = 1;//结构重要性系数
        /// <summary>
        /// calFiEsList multiplies the start axial force by this value and getFaiList divides every
        /// resulting force and moment by it, so a value of 1 leaves both unchanged.
        /// </summary>
        public double dGamaRE { get; set; } = 1;//承载力调整系数

        public double axialCompressionRatio { get; set; }//轴压比




        /// <summary>
        /// Candidate reinforcement layouts. findMinArea and findBestArea edit only index 0, so the
        /// scheme being designed must be first in the list.
        /// </summary>
        public List<SteelSchemeModel> sScheme { get; set; } = new List<SteelSchemeModel>();

        public bool iseffectDefault { get; set; }
        /// <summary>
        /// Holds the second-order switches xEffect and yEffect and the lengths lux and luy. For
        /// general compression members, findLoadRatio amplifies an axis only when its switch is on
        /// and its length is positive.
        /// </summary>
        public QuadraticEffectModel effect { get; set; } = new QuadraticEffectModel();

        /// <summary>
        /// Design load cases. Forces are multiplied by 1000 and moments by 1e6 before they are
        /// compared with the capacity curves. findLoadRatio writes ratios, magnifiers and amplified
        /// moments back into these objects.
        /// </summary>
        public List<LoadModel> loadList { get; set; } = new List<LoadModel>();
        /// <summary>
        /// 计算的一些选项
        /// </summary>
        public OptionModel optionModel { get; set; } = new OptionModel();

        public double l0scale { get; set; }//计算长度比例系数

        public double H { get; set; }//建筑物标准层高
        /// <summary>
        /// checkScheme rejects a column scheme when any two round bars have centers closer than
        /// this. Walls, beams and check-only sections skip this test.
        /// </summary>
        public double minColBarDist { get; set; }//纵筋最小间距
        public double maxColBarDist { get; set; }//纵筋最大间距
        public double minLineSteelPercent { get; set; }//单侧纵筋最小配筋率
        /// <summary>
        /// findBestArea stops shrinking steel once the scheme falls below the section area times
        /// this value. It skips optimization altogether when the scheme is already under 1.1 times
        /// that amount.
        /// </summary>
        public double minSteelPercent { get; set; }//纵筋最小配筋率
        public double maxSteelPercent { get; set; }//纵筋最大配筋率
        /// <summary>
        /// checkScheme compares round bar diameters against this value and maxColBarDiameter when
        /// it validates column schemes.
        /// </summary>
        public double minColBarDiameter { get; set; }//纵筋最小直径
        public double maxColBarDiameter { get; set; }//纵筋最大直径
        public double minAnthseismicSteelPercent { get; set; }//抗震最小配筋率
        public bool isminAnthseismicSteel { get; set; }//是否考虑抗震最小配筋量
        public bool Antiseismic { get; set; }//抗震结构
        public PointModel cpoint { get; set; } = new PointModel();//原点柱坐标
        public string storyLocation { get; set; }//位置
        public string eLabel { get; set; }//外部编号
        public double AxeAng { get; set; }//轴旋角
        public int antiseismicLevel { get; set; }//抗震等级
        public int beamseismicLevel { get; set; }//连梁抗震等级
        public int beamSecLoc { get; set; }//0:顶部配筋  1：底部配筋
        public int beamStation { get; set; }//0 顶部   1 底部
        public PointModel bipoint { get; set; } = new PointModel();//i端柱坐标
        public PointModel bjpoint { get; set; } = new PointModel();//j端柱坐标
        //------------------以下为输出计算结果相关参数---------------
        public string errorInfo { get; set; }//计算时错误信息
        public int errorNo { get; set; }//计算时错误代码
        /// <summary>
        /// findBestArea reuses this array as a scratch sum of weighted bar areas per bar line,
        /// indexed by line number 0 to 1023.
        /// </summary>
        public double[] maxLineArea { get; set; } = new double[1024];//优化纵筋时，每层面积最大值
        public double[] minLineArea { get; set; } = new double[1024];//优化纵筋时，每层面积最小值
        /// <summary>
        /// splitsteel clears this array and refills it with the total bar area on each line. A bar
        /// listed on two different lines counts toward both. findBestArea scales the array by its
        /// final ratio factor.
        /// </summary>
        public double[] lineArea { get; set; } = new double[1024];//每层面积
        /// <summary>
        /// Sized 1026, two more than the 1024 line indices used. findBestArea counts the bars on
        /// each line here.
        /// </summary>
        public int[] lineBarNum { get; set; } = new int[1024 + 2];//每层根数
        public int[] minBarNum { get; set; } = new int[1024];//每层最小根数
        public int[] maxBarNum { get; set; } = new int[1024];//每层最大根数



        /// <summary>
        /// Existing reinforcement of a strengthened column. For ReinforcedColumnSection sections,
        /// calnl adds the forces of its fiber parts, and calEsByLoad builds curves for it alone.
        /// </summary>
        public SteelSchemeModel oldScheme0 { get; set; } = new SteelSchemeModel();
        public ES oldEs0 { get; set; } = new ES();
        public bool bolIsOldLoad0 { get; set; }//判断是否真实存在旧配筋方案
        public SectionParameterModel oldSpara0 { get; set; } = new SectionParameterModel();
        public int schemeIndex { get; set; }//使用配筋方案的下标，仅在计算一层时使用
        public bool getSteelNumberFinished { get; set; }//是否完成配筋材料统计
        public List<SteelNumberModel> steelNumberList { get; set; } = new List<SteelNumberModel>();  //配筋材料统计表，用于输出

        public List<SteelBeamNumberModel> steelBeamNumberList { get; set; } = new List<SteelBeamNumberModel>(); //配筋材料统计表，用于输出  连梁
        public string seismicGrade { get; set; }//抗震等级 
        public string ColLoc { get; set; }//柱子位置信息 文字  始终归属右侧柱子
        public PELTARO_Joint p_buttom { get; set; } = new PELTARO_Joint();   //比较用柱节点
        public PELTARO_Joint p_top { get; set; } = new PELTARO_Joint();
        public bool isTransCol { get; set; }//是否转换柱
        public bool isTopStoryCol { get; set; }//是否顶层
        public bool isBottomStoryCol { get; set; }//是否底层
        public List<PointModel> planViewPoint { get; set; } = new List<PointModel>();  //可视化部分用点
        public List<PointModel> ePlist { get; set; } = new List<PointModel>();//可视化部分用点
        public PELTARO_Line bline1 { get; set; } = new PELTARO_Line();  //墙的总参考基线
        public PELTARO_Line bline2 { get; set; } = new PELTARO_Line();  //辅助基线
        /// <summary>
        /// Reads gama0 and l0scale from Model.getCurModel().defaultModel, so a current model must
        /// exist before any unit is built. Other fields get fixed starting values: storey height
        /// 3000, bar spacing 50 to 300, bar diameter 12 to 50 and steel ratio 0.5% to 5%.
        /// </summary>
        public UnitModel()
        {
            Model curMode = Model.getCurModel();

            esu = 0.01;
            caled = false;
            isModify = false;
            l0 = 0;
            gama0 = curMode.defaultModel.gama0;
            gamaRE = 1;
            dGama0 = 1;
            dGamaRE = 1;
            axialCompressionRatio = 0;
            iseffectDefault = true;
            l0scale = curMode.defaultModel.l0scale;
            H = 3000;//3米


            antiseismicLevel = 0;
            beamseismicLevel = 0;
            columnLength = 0;
            unitName = "";
            secName = "";
            ischecked = true; //默认全选
            minColBarDist = 50;
            maxColBarDist = 300;
            minSteelPercent = 0.005;
            minLineSteelPercent = 0.002;
            maxSteelPercent = 0.05;
            minColBarDiameter = 12;
            maxColBarDiameter = 50;
            minAnthseismicSteelPercent = 0.005;
            isminAnthseismicSteel = false;
            Antiseismic = false;
            errorInfo = "";
            errorNo = 0;

            getSteelNumberFinished = false;
            steelNumberList = new List<SteelNumberModel>();
            beamSecLoc = 0;//顶部配筋
            flbEffect = false;
            isTransCol = false;
        }

        /// <summary>
        /// Restores each value under the same key that GetObjectData writes. GetValue throws when a
        /// key is missing from the stream, so a field added to or renamed in one method must change
        /// in the other as well. Values read here replace the defaults set by the property
        /// initializers.
        /// </summary>
        protected UnitModel(SerializationInfo info, StreamingContext context)
        {
            this.secName = (string)info.GetValue("secName", typeof(string));
            this.section = (SectionModel)info.GetValue("section", typeof(SectionModel));
            this.unitName = (string)info.GetValue("unitName", typeof(string));
            this.columnLength = (int)info.GetValue("columnLength", typeof(int));
            this.modelProperty = (Dictionary<string, string>)info.GetValue("modelProperty", typeof(Dictionary<string, string>));
            this.ischecked = (bool)info.GetValue("ischecked", typeof(bool));
            this.esu = (double)info.GetValue("esu", typeof(double));
            this.caled = (bool)info.GetValue("caled", typeof(bool));
            this.isModify = (bool)info.GetValue("isModify", typeof(bool));
            this.flbEffect = (bool)info.GetValue("flbEffect", typeof(bool));
            this.l0 = (double)info.GetValue("l0", typeof(double));
            this.gama0 = (double)info.GetValue("gama0", typeof(double));
            this.gamaRE = (double)info.GetValue("gamaRE", typeof(double));
            this.dGama0 = (double)info.GetValue("dGama0", typeof(double));
            this.dGamaRE = (double)info.GetValue("dGamaRE", typeof(double));
            this.axialCompressionRatio = (double)info.GetValue("axialCompressionRatio", typeof(double));
            this.sScheme = (List<SteelSchemeModel>)info.GetValue("sScheme", typeof(List<SteelSchemeModel>));
            this.iseffectDefault = (bool)info.GetValue("iseffectDefault", typeof(bool));
            this.effect = (QuadraticEffectModel)info.GetValue("effect", typeof(QuadraticEffectModel));
            this.loadList = (List<LoadModel>)info.GetValue("loadList", typeof(List<LoadModel>));
            this.optionModel = (OptionModel)info.GetValue("optionModel", typeof(OptionModel));
            this.l0scale = (double)info.GetValue("l0scale", typeof(double));
            this.H = (double)info.GetValue("H", typeof(double));
            this.minColBarDist = (double)info.GetValue("minColBarDist", typeof(double));
            this.maxColBarDist = (double)info.GetValue("maxColBarDist", typeof(double));
            this.minLineSteelPercent = (double)info.GetValue("minLineSteelPercent", typeof(double));
            this.minSteelPercent = (double)info.GetValue("minSteelPercent", typeof(double));
            this.maxSteelPercent = (double)info.GetValue("maxSteelPercent", typeof(double));
            this.minColBarDiameter = (double)info.GetValue("minColBarDiameter", typeof(double));
            this.maxColBarDiameter = (double)info.GetValue("maxColBarDiameter", typeof(double));
            this.minAnthseismicSteelPercent = (double)info.GetValue("minAnthseismicSteelPercent", typeof(double));
            this.isminAnthseismicSteel = (bool)info.GetValue("isminAnthseismicSteel", typeof(bool));
            this.Antiseismic = (bool)info.GetValue("Antiseismic", typeof(bool));
            this.cpoint = (PointModel)info.GetValue("cpoint", typeof(PointModel));
            this.storyLocation = (string)info.GetValue("storyLocation", typeof(string));
            this.eLabel = (string)info.GetValue("eLabel", typeof(string));
            this.AxeAng = (double)info.GetValue("AxeAng", typeof(double));
            this.antiseismicLevel = (int)info.GetValue("antiseismicLevel", typeof(int));
            this.beamseismicLevel = (int)info.GetValue("beamseismicLevel", typeof(int));
            this.beamSecLoc = (int)info.GetValue("beamSecLoc", typeof(int));
            this.beamStation = (int)info.GetValue("beamStation", typeof(int));
            this.bipoint = (PointModel)info.GetValue("bipoint", typeof(PointModel));
            this.bjpoint = (PointModel)info.GetValue("bjpoint", typeof(PointModel));
            this.errorInfo = (string)info.GetValue("errorInfo", typeof(string));
            this.errorNo = (int)info.GetValue("errorNo", typeof(int));
            this.maxLineArea = (double[])info.GetValue("maxLineArea", typeof(double[]));
            this.minLineArea = (double[])info.GetValue("minLineArea", typeof(double[]));
            this.lineArea = (double[])info.GetValue("lineArea", typeof(double[]));
            this.lineBarNum = (int[])info.GetValue("lineBarNum", typeof(int[]));
            this.minBarNum = (int[])info.GetValue("minBarNum", typeof(int[]));
            this.maxBarNum = (int[])info.GetValue("maxBarNum", typeof(int[]));
            this.oldScheme0 = (SteelSchemeModel)info.GetValue("oldScheme0", typeof(SteelSchemeModel));
            this.oldEs0 = (ES)info.GetValue("oldEs0", typeof(ES));
            this.bolIsOldLoad0 = (bool)info.GetValue("bolIsOldLoad0", typeof(bool));
            this.oldSpara0 = (SectionParameterModel)info.GetValue("oldSpara0", typeof(SectionParameterModel));
            this.schemeIndex = (int)info.GetValue("schemeIndex", typeof(int));
            this.getSteelNumberFinished = (bool)info.GetValue("getSteelNumberFinished", typeof(bool));
            this.steelNumberList = (List<SteelNumberModel>)info.GetValue("steelNumberList", typeof(List<SteelNumberModel>));
            this.steelBeamNumberList = (List<SteelBeamNumberModel>)info.GetValue("steelBeamNumberList", typeof(List<SteelBeamNumberModel>));
            this.seismicGrade = (string)info.GetValue("seismicGrade", typeof(string));
            this.ColLoc = (string)info.GetValue("ColLoc", typeof(string));
            this.p_buttom = (PELTARO_Joint)info.GetValue("p_buttom", typeof(PELTARO_Joint));
            this.p_top = (PELTARO_Joint)info.GetValue("p_top", typeof(PELTARO_Joint));
            this.isTransCol = (bool)info.GetValue("isTransCol", typeof(bool));
            this.isTopStoryCol = (bool)info.GetValue("isTopStoryCol", typeof(bool));
            this.isBottomStoryCol = (bool)info.GetValue("isBottomStoryCol", typeof(bool));
            this.planViewPoint = (List<PointModel>)info.GetValue("planViewPoint", typeof(List<PointModel>));
            this.ePlist = (List<PointModel>)info.GetValue("ePlist", typeof(List<PointModel>));
            this.bline1 = (PELTARO_Line)info.GetValue("bline1", typeof(PELTARO_Line));
            this.bline2 = (PELTARO_Line)info.GetValue("bline2", typeof(PELTARO_Line));

        }

        /// <summary>
        /// Writes every persisted value by name, with arrays stored at their current lengths of
        /// 1024 and 1026. Because the method is virtual, a derived unit can add keys of its own,
        /// which its deserialization constructor must then read.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("secName", secName);
            info.AddValue("section", section); //序列化几何信息
            info.AddValue("unitName", unitName);
            info.AddValue("columnLength", columnLength);
            info.AddValue("modelProperty", modelProperty);
            info.AddValue("ischecked", ischecked);
            info.AddValue("esu", esu); 
            info.AddValue("caled", caled); 
            info.AddValue("isModify", isModify); 
            info.AddValue("flbEffect", flbEffect); 
            info.AddValue("l0", l0); 
            info.AddValue("gama0", gama0); 
            info.AddValue("gamaRE", gamaRE); 
            info.AddValue("dGama0", dGama0); 
            info.AddValue("dGamaRE", dGamaRE); 
            info.AddValue("axialCompressionRatio", axialCompressionRatio); 
            info.AddValue("sScheme", sScheme);  //所有钢筋方案
            info.AddValue("iseffectDefault", iseffectDefault); 
            info.AddValue("effect", effect); //二阶效应
            info.AddValue("loadList", loadList); 
            info.AddValue("optionModel", optionModel); 
            info.AddValue("l0scale", l0scale); 
            info.AddValue("H", H); 
            info.AddValue("minColBarDist", minColBarDist); 
            info.AddValue("maxColBarDist", maxColBarDist); 
            info.AddValue("minLineSteelPercent", minLineSteelPercent); 
            info.AddValue("minSteelPercent", minSteelPercent); //最小配筋率
            info.AddValue("maxSteelPercent", maxSteelPercent); 
            info.AddValue("minColBarDiameter", minColBarDiameter); 
            info.AddValue("maxColBarDiameter", maxColBarDiameter); 
            info.AddValue("minAnthseismicSteelPercent", minAnthseismicSteelPercent); 
            info.AddValue("isminAnthseismicSteel", isminAnthseismicSteel); 
            info.AddValue("Antiseismic", Antiseismic); 
            info.AddValue("cpoint", cpoint); 
            info.AddValue("storyLocation", storyLocation); 
            info.AddValue("eLabel", eLabel); 
            info.AddValue("AxeAng", AxeAng); 
            info.AddValue("antiseismicLevel", antiseismicLevel); 
            info.AddValue("beamseismicLevel", beamseismicLevel); 
            info.AddValue("beamSecLoc", beamSecLoc); 
            info.AddValue("beamStation", beamStation); 
            info.AddValue("bipoint", bipoint); 
            info.AddValue("bjpoint", bjpoint); 
            info.AddValue("errorInfo", errorInfo); 
            info.AddValue("errorNo", errorNo); 
            info.AddValue("maxLineArea", maxLineArea); 
            info.AddValue("minLineArea", minLineArea); 
            info.AddValue("lineArea", lineArea); 
            info.AddValue("lineBarNum", lineBarNum); 
            info.AddValue("minBarNum", minBarNum); 
            info.AddValue("maxBarNum", maxBarNum); 
            info.AddValue("oldScheme0", oldScheme0); 
            info.AddValue("oldEs0", oldEs0); 
            info.AddValue("bolIsOldLoad0", bolIsOldLoad0); 
            info.AddValue("oldSpara0", oldSpara0); 
            info.AddValue("schemeIndex", schemeIndex); 
            info.AddValue("getSteelNumberFinished", getSteelNumberFinished); 
            info.AddValue("steelNumberList", steelNumberList); 
            info.AddValue("steelBeamNumberList", steelBeamNumberList); 
            info.AddValue("seismicGrade", seismicGrade); 
            info.AddValue("ColLoc", ColLoc); 
            info.AddValue("p_buttom", p_buttom); 
            info.AddValue("p_top", p_top);
            info.AddValue("isTransCol", isTransCol); 
            info.AddValue("isTopStoryCol", isTopStoryCol); 
            info.AddValue("isBottomStoryCol", isBottomStoryCol); 
            info.AddValue("planViewPoint", planViewPoint); 
            info.AddValue("ePlist", ePlist);
            info.AddValue("bline1", bline1); 
            info.AddValue("bline2", bline2); 
        }


        /// <summary>
        /// 拷贝
        /// </summary>
        /// <returns></returns>
        public virtual UnitModel clone()
        {
            // Returns a copy made through SerializeHelper.Clone, so the copy carries the values
            // that GetObjectData writes. calEsByLoad changes the copy's section and schemes
            // instead of this unit's.
            return SerializeHelper.Clone(this);
        }

        /// <summary>
        /// Searches linearly by m_CaseCombo using ordinal string equality. Returns the index of the
        /// first match, or -1 when nothing matches or the list is empty.
        /// </summary>
        public int GetLoadModeIndexByName(string sName)
        {
            int result = -1;
            for (int i = 0; i < this.loadList.Count; i++)
            {
                if (this.loadList[i].m_CaseCombo == sName)
                {
                    result = i;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 排序部分
        /// </summary>
        /// <param name="spara"></param>
        /// <returns></returns>
        public bool sortPM(SectionParameterModel spara)
        {
            // Reorders the states so that moment rises to its peak and then falls. States are
            // sorted by P descending, and the first state with the largest M splits the list: the
            // part before it is sorted by M ascending, the rest by M descending. Example: P 100,
            // 80, 50, 10 with M 5, 20, 30, 8 splits at M 30 and gives M 5, 20, 30, 8. The result
            // is a new list assigned to spara.esl, so references to the old list still see the old
            // order.
            int num2;
            double num3;
            var esl = spara.esl;
            var clist1 = new List<ES>();
            var clist2 = new List<ES>();
            // An empty list has no peak, so the method returns false and spara.esl is left
            // untouched.
            if (esl.Count <= 0) return false;
            esl = esl.OrderByDescending(o => o.P).ToList();
            num3 = -1.0E+99;
            num2 = -1;
            for (int i = 0; i < esl.Count; i++)
            {
                // The strict comparison keeps the first of several equal peaks, so the peak state
                // starts the descending half.
                if (esl[i].M > num3)
                {
                    num3 = esl[i].M;
                    num2 = i;
                }
            }
            if (num2 < 0) return false;

            for (int i = 0; i < num2; i++)
                clist1.Add(new ES(esl[i]));
            for (int i = num2; i < esl.Count; i++)
                clist2.Add(new ES(esl[i]));

            clist1 = clist1.OrderBy(o => o.M).ToList();
            clist2 = clist2.OrderByDescending(o => o.M).ToList();

            esl.Clear();
            esl.AddRange(clist1);
            esl.AddRange(clist2);
            spara.esl = esl;
            return true;
        }

        /// <summary>
        /// 计算配筋方案的最大最小轴力曲线
        /// </summary>
        /// <param name="project0"></param>
        /// <param name="ssm"></param>
        /// <returns></returns>
        public bool calpm(Project project0, SteelSchemeModel ssm, SectionParameterModel sPara)
        {
            // Evaluates each trial strain state of one analysis angle with calnl, then tidies the
            // moments and gives every state its moment direction. sPara must already hold the
            // states from calparameter. Returns false when the moments of all states cancel out,
            // because no direction can then be assigned to pure axial states.
            double M, P, aa;

            GeometryModel geometry = section.getGeometry(section);
            // Copies the project's partition settings onto the section geometry, so the re-split
            // below and calnl use the same strip height and grid.
            geometry.partitionType = project0.partitionType;
            geometry.stripHeight = project0.stripHeight;
            geometry.gridLength = project0.gridLength;

            // Strip partitioning depends on the angle, so the section is re-split only when this
            // parameter's angle differs from the geometry's angle. Other partition types use parts
            // that do not depend on direction.
            if (geometry.partitionType == 0)
            {
                if (Math.Abs(sPara.angle - geometry.angle) > 1e-6)
                {
                    geometry.angle = sPara.angle;
                    section.split(-1);
                }
            }

            for (int i = 0; i < sPara.esl.Count; i++)
            {
                // Checked is overwritten on each pass, so it holds calnl's outcome for the last
                // state only.
                sPara.Checked = calnl(project0, ssm, section.concreteModel0, sPara, sPara.esl[i]) ? 1 : 0;
            }

            M = 0;
            P = 0;
            for (int i = 0; i < sPara.esl.Count; i++)
            {
                // Walls bend about one axis and beams about the other. The unused component is
                // zeroed and M becomes the absolute value of the remaining component, so every
                // state of these sections points along a single axis.
                if (section.sectionType == SectionType.WallSection)
                {
                    sPara.esl[i].Mx = 0;
                    sPara.esl[i].M = Math.Abs(sPara.esl[i].My);
                }
                else if (section.sectionType == SectionType.BeamSection ||
                    section.sectionType == SectionType.SectionSteelBeamSection)
                {
                    sPara.esl[i].My = 0;
                    sPara.esl[i].M = Math.Abs(sPara.esl[i].Mx);
                }
                // M and P are reused here as running sums of Mx and My; together they give the
                // overall moment direction of this angle's curve.
                M += sPara.esl[i].Mx;
                P += sPara.esl[i].My;

                // Components below 0.001 are snapped to zero so that atan2 below does not take its
                // sign from rounding noise.
                if (Math.Abs(sPara.esl[i].Mx) < 0.001)
                    sPara.esl[i].Mx = 0;
                if (Math.Abs(sPara.esl[i].My) < 0.001)
                    sPara.esl[i].My = 0;
            }
            if (Math.Abs(P) < 0.001 &&
                Math.Abs(M) < 0.001) return false;

            // atan2(Mx, My) measures the direction from the My axis toward Mx, and a negative
            // result is wrapped into [0, 2π). Example: summed Mx 0 and My -5 give π.
            aa = Math.Atan2(M, P);
            if (aa < 0) aa += 2 * Math.PI;

            // States without moment, such as uniform squash and uniform tension, take the summed
            // direction aa, so getPm has an angle to interpolate with. All other states take their
            // own moment direction.
            for (int i = 0; i < sPara.esl.Count; i++)
            {
                if (Math.Abs(sPara.esl[i].Mx) < 0.001 &&
                    Math.Abs(sPara.esl[i].My) < 0.001)
                    sPara.esl[i].angle = aa;
                else
                    sPara.esl[i].angle = Math.Atan2(sPara.esl[i].Mx, sPara.esl[i].My);
                if (sPara.esl[i].angle < 0)
                    sPara.esl[i].angle += 2 * Math.PI;
            }


            return true;
        }

        /// <summary>
        /// 计算配筋方案的最大最小轴力曲线
        /// </summary>
        /// <param name="project0"></param>
        /// <param name="ssm"></param>
        /// <returns></returns>
        public bool calpm(Project project0, SteelSchemeModel ssm)
        {
            // Runs the single-parameter calpm for every analysis angle of the scheme and ignores
            // the individual results.
            for (int j = 0; j < ssm.sPara.Count; j++)
            {
                calpm(project0, ssm, ssm.sPara[j]);
            }
            return true;
        }

        /// <summary>
        /// 计算所有配筋方案的最大最小轴力曲线
        /// </summary>
        /// <param name="project0"></param>
        /// <returns></returns>
        public bool calpm(Project project0)
        {
            // Fills P and M on every angle of every scheme; each scheme must already have its
            // parameters from calparameter.
            for (int i = 0; i < sScheme.Count; i++)
            {
                for (int j = 0; j < sScheme[i].sPara.Count; j++)
                {
                    calpm(project0, sScheme[i], sScheme[i].sPara[j]);
                }
                // Thread.Sleep(1) gives up the rest of the current time slice after each scheme.
                Thread.Sleep(1);
            }
            return true;
        }

        /// <summary>
        /// 根据截面应变，计算指定部件处的应变
        /// </summary>
        /// <param name="cp0">部件</param>
        /// <param name="es0">截面应变状态</param>
        /// <param name="sPara">截面参数</param>
        /// <returns></returns>
        public double getPartEsc(Parts cp0, ES es0, SectionParameterModel sPara)
        {
            // Strain varies linearly with depth. pcd is the strain change per unit depth between
            // the top fiber (estc) and the lowest bar (esds, at depth h0). ddd is the part center
            // projected along sPara.angle, so maxLength minus ddd is the part's depth below the
            // top, and the part's initial strain epl0 is added. Example: estc -0.0033, esds 0.01
            // and h0 500 give pcd 2.66e-5; at depth 250 the strain is 0.00335, with positive
            // meaning tension.
            double pcd;
            double ddd;
            double gmsin;
            double gmcos;

            pcd = (es0.esds - es0.estc) / sPara.h0;
            gmsin = Math.Sin(sPara.angle);
            gmcos = Math.Cos(sPara.angle);

            ddd = cp0.center.y * gmcos - cp0.center.x * gmsin;

            return es0.estc + (sPara.maxLength - ddd) * pcd + cp0.epl0;
        }

        /// <summary>
        /// Applies only to ReinforcedColumnSection. If either old-section extreme part would be
        /// strained past -ecu under es0, estc is raised by the overshoot times hcp/h0, using the
        /// larger of the two shifts. es0 is changed in place and the shift is returned. Example:
        /// strain -0.004 with ecu 0.0033, hcp0 100 and h0 500 gives a shift of 0.00014. Other
        /// section types return 0 without changes.
        /// </summary>
        public double getTopEstc(Parts cp0, Parts cp1, ES es0, SectionParameterModel sPara, double hcp0, double hcp1)
        {
            double a, b;
            double result = 0.0;
            if (section.sectionType == SectionType.ReinforcedColumnSection)
            {
                a = getPartEsc(cp0, es0, sPara);
                b = getPartEsc(cp1, es0, sPara);
                double num = 0.0;
                if (a < -section.concreteModel0.ecu)
                {
                    num = -(a + section.concreteModel0.ecu) * hcp0 / sPara.h0;
                }
                double num2 = 0.0;
                if (b < -section.concreteModel0.ecu)
                {
                    num2 = -(b + section.concreteModel0.ecu) * hcp1 / sPara.h0;
                }
                result = Math.Max(num2, num);
                es0.estc += result;
            }
            return result;
        }

        /// <summary>
        /// Lays out the trial strain states for one analysis angle. Each state fixes the top-fiber
        /// strain estc and the strain esds at the lowest bar, moving from uniform compression
        /// through balanced states to uniform tension. The states hold strains only; calpm fills in
        /// P and M afterwards. The list has 25 states, or 27 when esu exceeds 0.01.
        /// </summary>
        public bool calparameter(SteelSchemeModel ssm, double angle, SectionParameterModel sPara)
        {
            double maxLength, minLength, minSteel, aThick, aThin;
            double num, num2;
            double num3 = 0.0;
            double num4 = 0.0;
            ES es = new ES();
            PointModel cup = new PointModel();
            PointModel cdown = new PointModel();
            Parts minPart = new Parts();
            Parts maxPart = new Parts();
            SteelParts maxSteelPart = new SteelParts();
            SteelParts minSteelPart = new SteelParts();
            GeometryModel geometry = section.getGeometry(section);
            geometry.angle = angle;
            // maxLength and minLength are the highest and lowest concrete points projected along
            // the angle, and minSteel is the lowest bar. aThick is therefore the total depth h,
            // and aThin the effective depth h0 measured from the top.
            maxLength = geometry.findMaxPoint(cup);
            minLength = geometry.findMinPoint(cdown);
            Global.findMaxPoint(ssm.sParts, angle, maxSteelPart);
            minSteel = Global.findMinPoint(ssm.sParts, angle, minSteelPart);

            aThick = maxLength - minLength;
            aThin = maxLength - minSteel;
            // For strengthened columns, num3 and num4 hold how far the old section's extreme parts
            // sit above the lowest bar. getTopEstc uses them to keep those parts within the
            // crushing strain.
            if (section.sectionType == SectionType.ReinforcedColumnSection)
            {
                var oldSecion = section.getOldSection();
                oldSecion.getGeometry(null).angle = angle;
                Global.findMaxPoint(oldSecion.cParts, angle, maxPart);
                Global.findMinPoint(oldSecion.cParts, angle, minPart);

                num3 = maxPart.center.y * Math.Cos(angle) - maxPart.center.x * Math.Sin(angle) - minSteel;
                num4 = minPart.center.y * Math.Cos(angle) - minPart.center.x * Math.Sin(angle) - minSteel;
            }

            // Beams get a larger tension strain limit. This writes the field, so later calls on
            // this unit keep 0.05.
            if (this.section.sectionType == SectionType.BeamSection || section.sectionType == SectionType.SectionSteelBeamSection)
                esu = 0.05;
            sPara.esl.Clear();
            sPara.Checked = 0;
            sPara.angle = angle;
            sPara.maxLength = maxLength;
            sPara.h0 = aThin;
            sPara.h = aThick;
            sPara.cup = cup;

            double ecu = section.concreteModel0.ecu;
            double e0 = section.concreteModel0.e0;
            double ey0 = minSteelPart.steel.ey0;
            // ecuTop is the compressive strain at the lowest bar when the top is at -ecu and the
            // strain reaches zero at the bottom fiber. Example: ecu 0.0033, h 600 and h0 560 give
            // 0.0033*40/600 = 0.00022.
            double ecuTop = ecu / aThick * (aThick - aThin);

            // First state: uniform compression at -e0, the strain at which calnl's concrete curve
            // reaches full strength. If the old-section parts would pass -ecu, the whole profile
            // shifts toward tension by the overshoot.
            es.estc = -e0;
            es.esds = -e0;
            num = this.getPartEsc(maxPart, es, sPara);
            num2 = this.getPartEsc(minPart, es, sPara);
            double minEsc = Math.Min(num, num2);
            if (minEsc < -ecu)
            {
                es.estc -= minEsc + ecu;
                es.esds -= minEsc + ecu;
            }
            es.mark = false;
            sPara.esl.Add(es.clone());
            // Second state: top at -ecu and bottom fiber at -e0, so the whole section is still in
            // compression. esds is the strain this line gives at depth h0, and esds2 keeps it as
            // the start of the next sweep.
            es.estc = -ecu;
            es.esds = -e0 - (ecu - e0) / aThick * (aThick - aThin);
            this.getTopEstc(maxPart, minPart, es, sPara, num3, num4);
            double esds2 = es.esds;
            es.mark = false;
            sPara.esl.Add(es.clone());
            // With the top held at -ecu, the bar strain moves from esds2 to -ecuTop in quarter
            // steps, sliding the neutral axis down to the bottom fiber.
            es.estc = -ecu;
            es.esds = esds2 + (-ecuTop - esds2) * 0.25;
            this.getTopEstc(maxPart, minPart, es, sPara, num3, num4);
            es.mark = false;
            sPara.esl.Add(es.clone());
            es.estc = -ecu;
            es.esds = esds2 + (-ecuTop - esds2) * 0.5;
            this.getTopEstc(maxPart, minPart, es, sPara, num3, num4);
            es.mark = false;
            sPara.esl.Add(es.clone());
            es.estc = -ecu;
            es.esds = esds2 + (-ecuTop - esds2) * 0.75;
            this.getTopEstc(maxPart, minPart, es, sPara, num3, num4);
            es.mark = false;
            sPara.esl.Add(es.clone());
            es.estc = -ecu;
            es.esds = -ecuTop;
            this.getTopEstc(maxPart, minPart, es, sPara, num3, num4);
            es.mark = false;
            sPara.esl.Add(es.clone());
            // The bar strain then moves from -ecuTop to ey0, the yield strain of the lowest bar,
            // in quarter steps, covering the change from bar compression to tensile yield.
            es.estc = -ecu;
            es.esds = -ecuTop + (ey0 + ecuTop) * 0.25;
            this.getTopEstc(maxPart, minPart, es, sPara, num3, num4);
            es.mark = false;
            sPara.esl.Add(es.clone());
            es.estc = -ecu;
            es.esds = -ecuTop + (ey0 + ecuTop) * 0.5;
            this.getTopEstc(maxPart, minPart, es, sPara, num3, num4);
            es.mark = false;
            sPara.esl.Add(es.clone());
            es.estc = -ecu;
            es.esds = -ecuTop + (ey0 + ecuTop) * 0.75;
            this.getTopEstc(maxPart, minPart, es, sPara, num3, num4);
            es.mark = false;
            sPara.esl.Add(es.clone());
            es.estc = -ecu;
            es.esds = ey0;
            this.getTopEstc(maxPart, minPart, es, sPara, num3, num4);
            es.mark = false;
            sPara.esl.Add(es.clone());
            double maxSteelStrain;
            // maxSteelStrain is esu capped at 0.01, so the post-yield sweep below never passes
            // 0.01, even for beams.
            if (this.esu >= 0.01)
            {
                maxSteelStrain = 0.01;
            }
            else
            {
                maxSteelStrain = this.esu;
            }
            es.estc = -ecu;
            // Post-yield sweep at fractions 0.05, 0.1, 0.15, 0.2, 0.36, 0.4, 0.6 and 0.8 of the
            // span from ey0 to maxSteelStrain, with points denser just after yield.
            es.esds = ey0 + (maxSteelStrain - ey0) * 0.05;
            this.getTopEstc(maxPart, minPart, es, sPara, num3, num4);
            es.mark = false;
            sPara.esl.Add(es.clone());
            es.estc = -ecu;
            es.esds = ey0 + (maxSteelStrain - ey0) * 0.1;
            this.getTopEstc(maxPart, minPart, es, sPara, num3, num4);
            es.mark = false;
            sPara.esl.Add(es.clone());
            es.estc = -ecu;
            es.esds = ey0 + (maxSteelStrain - ey0) * 0.15;
            this.getTopEstc(maxPart, minPart, es, sPara, num3, num4);
            es.mark = false;
            sPara.esl.Add(es.clone());
            es.estc = -ecu;
            es.esds = ey0 + (maxSteelStrain - ey0) * 0.2;
            this.getTopEstc(maxPart, minPart, es, sPara, num3, num4);
            es.mark = false;
            sPara.esl.Add(es.clone());
            es.estc = -ecu;
            es.esds = ey0 + (maxSteelStrain - ey0) * 0.36;
            this.getTopEstc(maxPart, minPart, es, sPara, num3, num4);
            es.mark = false;
            sPara.esl.Add(es.clone());
            es.estc = -ecu;
            es.esds = ey0 + (maxSteelStrain - ey0) * 0.4;
            this.getTopEstc(maxPart, minPart, es, sPara, num3, num4);
            es.mark = false;
            sPara.esl.Add(es.clone());
            es.estc = -ecu;
            es.esds = ey0 + (maxSteelStrain - ey0) * 0.6;
            this.getTopEstc(maxPart, minPart, es, sPara, num3, num4);
            es.mark = false;
            sPara.esl.Add(es.clone());
            es.estc = -ecu;
            es.esds = ey0 + (maxSteelStrain - ey0) * 0.8;
            this.getTopEstc(maxPart, minPart, es, sPara, num3, num4);
            es.mark = false;
            sPara.esl.Add(es.clone());
            // When esu exceeds 0.01, two extra states at 0.01 and halfway to esu fill the gap.
            // Example: esu 0.05 adds 0.01 and 0.03 before the state at 0.05.
            if (this.esu > 0.01)
            {
                es.estc = -ecu;
                es.esds = 0.01;
                this.getTopEstc(maxPart, minPart, es, sPara, num3, num4);
                es.mark = false;
                sPara.esl.Add(es.clone());
                es.estc = -ecu;
                es.esds = (0.01 + this.esu) * 0.5;
                this.getTopEstc(maxPart, minPart, es, sPara, num3, num4);
                es.mark = false;
                sPara.esl.Add(es.clone());
            }
            es.estc = -ecu;
            es.esds = this.esu;
            this.getTopEstc(maxPart, minPart, es, sPara, num3, num4);
            es.mark = false;
            sPara.esl.Add(es.clone());
            // With the bar held at esu, the top strain relaxes from -0.75ecu to -0.25ecu, moving
            // toward pure tension.
            es.estc = -ecu * 0.75;
            es.esds = this.esu;
            this.getTopEstc(maxPart, minPart, es, sPara, num3, num4);
            es.mark = false;
            sPara.esl.Add(es.clone());
            es.estc = -ecu * 0.5;
            es.esds = this.esu;
            this.getTopEstc(maxPart, minPart, es, sPara, num3, num4);
            es.mark = false;
            sPara.esl.Add(es.clone());
            es.estc = -ecu * 0.25;
            es.esds = this.esu;
            this.getTopEstc(maxPart, minPart, es, sPara, num3, num4);
            es.mark = false;
            sPara.esl.Add(es.clone());
            // The final states have no compressed top, so getTopEstc is skipped. The top strain
            // goes to 0, then esu/2, then esu, and the last state is uniform tension.
            es.estc = 0.0;
            es.esds = this.esu;
            es.mark = false;
            sPara.esl.Add(es.clone());
            es.estc = this.esu * 0.5;
            es.esds = this.esu;
            es.mark = false;
            sPara.esl.Add(es.clone());
            es.estc = this.esu;
            es.esds = this.esu;
            es.mark = false;
            sPara.esl.Add(es.clone());
            // Resets the shared geometry angle, so the next calpm or calnl at a nonzero angle sees
            // a mismatch and re-splits the strips.
            geometry.angle = 0;
            return true;
        }

        /// <summary>
        /// Rebuilds the scheme's per-angle parameter list. A PMCount outside 12 to 72 is reset to
        /// 36 on the project itself. Beams get two angles, 0 and π; walls get π/2 and 3π/2; other
        /// sections get PMCount angles evenly spaced from 0 (example: 36 gives 10° steps).
        /// </summary>
        public bool calparameter(Project project0, SteelSchemeModel ssm)
        {
            double angle;
            SectionParameterModel sectionParameterModel = new SectionParameterModel();
            if (project0.PMCount < 12 || project0.PMCount > 72)
            {
                project0.PMCount = 36;
            }
            double num4 = 0.0;
            int num5;
            if (this.section.sectionType == SectionType.BeamSection ||
                this.section.sectionType == SectionType.SectionSteelBeamSection)
            {
                num5 = 2;
                num4 = 0.0;
            }
            else if (this.section.sectionType == SectionType.WallSection)
            {
                num5 = 2;
                num4 = Math.PI / 2;
            }
            else
            {
                num5 = project0.PMCount;
            }
            var num7 = Math.PI * 2.0 / num5;
            ssm.sPara.Clear();
            for (int i = 0; i < num5; i++)
            {
                angle = num4 + i * num7;
                // Wraps the angle into [0, 2π) and snaps values within 1e-6 of zero to exactly 0,
                // so angle comparisons elsewhere match.
                if (angle < 0) angle += (Math.PI + Math.PI);
                if (angle >= (Math.PI + Math.PI))
                    angle -= (Math.PI + Math.PI);

                if (Math.Abs(angle) < 1e-6) angle = 0;

                // One scratch object is refilled for each angle, because calparameter clears its
                // list first. Storing a clone keeps each angle's states separate.
                this.calparameter(ssm, angle, sectionParameterModel);
                ssm.sPara.Add(sectionParameterModel.clone());
            }
            sectionParameterModel.esl.Clear();
            return true;
        }

        /// <summary>
        /// Rebuilds the parameter lists of every scheme and returns true without checking the
        /// individual results.
        /// </summary>
        public bool calparameter(Project project0)
        {
            for (int j = 0; j < this.sScheme.Count; j++)
            {
                this.calparameter(project0, this.sScheme[j]);
            }
            return true;
        }

        /// <summary>
        /// Appends one round bar to a scheme. A lineNum1 of 99 counts the bar in eBarNum. Otherwise
        /// a diameter within 0.001 of aBar or oBar counts it there, and other diameters are counted
        /// nowhere. IsABar is set only when both line numbers are non-negative, and the bar's area
        /// is added to the scheme total.
        /// </summary>
        public bool setsteelbar(SteelSchemeModel sScheme, RebarModel bar, PointModel center, SteelMaterialModel smm, int lineNum1, int lineNum2, Model curModel)
        {
            SteelCircleModel bar2 = new SteelCircleModel();
            if (lineNum1 == 99)
            {
                sScheme.eBarNum++;
            }
            else if (Math.Abs(bar.Diameter - sScheme.aBar.Diameter) < 1e-3)
            {
                sScheme.aBarNum++;
            }
            else if (Math.Abs(bar.Diameter - sScheme.oBar.Diameter) < 1e-3)
            {
                sScheme.oBarNum++;
            }
            bar2 = new SteelCircleModel();
            if (lineNum1 >= 0 && lineNum2 >= 0)
            {
                bar2.IsABar = true;
            }
            else
            {
                bar2.IsABar = false;
            }
            bar2.steelMaterial = smm;

            // When the model works with characteristic values, the tensile strength becomes fyk
            // and both yield strains become fyk/Es. Example: fyk 400 and Es 200000 give 0.002.
            if (!curModel.isMaterialUseDesignValue)
            {
                bar2.steelMaterial.fy = smm.fyk;
                bar2.steelMaterial.ey0 = smm.fyk / smm.Es;
                bar2.steelMaterial.ey1 = bar2.steelMaterial.ey0;
            }
            bar2.sbm = bar.clone();
            bar2.steelCenter = center.clone();
            bar2.lineNum1 = lineNum1;
            bar2.lineNum2 = lineNum2;
            bar2.steelType = 0;
            sScheme.area += bar.Area;
            sScheme.steel.Add(bar2.clone());
            return true;
        }



        /// <summary>
        /// 用缩小倍数修改钢筋面积
        /// </summary>
        /// <param name="sScheme"></param>
        /// <param name="curModel"></param>
        /// <param name="area0"></param>
        /// <param name="area1"></param>
        /// <param name="scale0"></param>
        /// <param name="scale1"></param>
        /// <returns></returns>
        public bool splitsteel(SteelSchemeModel sScheme, Model curModel, double area0 = -1, double scale0 = -1, double area1 = -1, double scale1 = -1)
        {
            SteelCircleModel st1 = new SteelCircleModel();
            if (curModel == null)
            {
                return false;
            }

            for (int i = 0; i < 1024; i++)
                lineArea[i] = 0;

            // The area and sParts restart from zero because splitsteelbar adds each round bar
            // back. Only steelType 0 bars become parts, so the total counts round bars only.
            sScheme.area = 0;
            sScheme.sParts.Clear();
            for (int i = 0; i < sScheme.steel.Count; i++)
            {
                int type = sScheme.steel[i].steelType;
                if (type == 0)
                {
                    st1 = sScheme.steel[i] as SteelCircleModel;

                    if (st1.lineNum1 != 99)
                    {
                        if (section.sectionType == SectionType.BeamSection)
                        {
                            if (st1.lineNum1 == 0 ||
                                st1.lineNum2 == 0)
                            {
                                if (area0 > -0.001) st1.sbm.Area = area0;
                                if (scale0 > -0.001) st1.sbm.Area *= scale0;
                            }
                            else if (st1.lineNum1 == 1 ||
                                st1.lineNum2 == 1)
                            {
                                if (area1 > -0.001) st1.sbm.Area = area1;
                                if (scale1 > -0.001) st1.sbm.Area *= scale1;
                            }
                        }
                        else
                        {
                            if (area0 > -0.001) st1.sbm.Area = area0;
                            if (scale0 > -0.001) st1.sbm.Area *= scale0;
                        }
                    }

                    if (st1.lineNum1 >= 0 && st1.lineNum1 < 1024 && curModel != null)
                    {
                        lineArea[st1.lineNum1] += st1.sbm.Area;
                    }
                    if (st1.lineNum2 >= 0 && st1.lineNum2 < 1024 && curModel != null && st1.lineNum2 != st1.lineNum1)
                    {
                        lineArea[st1.lineNum2] += st1.sbm.Area;
                    }
                    splitsteelbar(sScheme, st1);
                }
            }
            return true;
        }

        /// <summary>
        /// Copies one bar into a fiber part at its center with its material, and adds its area to
        /// the scheme total.
        /// </summary>
        public bool splitsteelbar(SteelSchemeModel sScheme, SteelCircleModel sc)
        {
            SteelParts nsp = new SteelParts();
            nsp.area = sc.sbm.Area;
            nsp.center = sc.steelCenter.clone();
            nsp.steel = sc.steelMaterial.clone();
            sScheme.sParts.Add((SteelParts)nsp.clone());
            sScheme.area += nsp.area;
            return true;
        }


        /// <summary>
        /// Returns false when the scheme duplicates an existing used scheme or, for column design,
        /// breaks the spacing, diameter or encased-steel clearance rules. A duplicate needs an area
        /// within 1, the same bar count and matching fingerprints: the summed x, y and x·y of bar
        /// centers, each accumulated both signed and as absolute values, so bar order does not
        /// matter. Example: bars at (100,100) and (-100,100) give an x sum of 0 + 200 = 200.
        /// </summary>
        public bool checkScheme(SteelSchemeModel ssm)
        {
            GeometryModel geometry = new GeometryModel();

            for (int i = 0; i < this.sScheme.Count; i++)
            {
                if (Math.Abs(ssm.area - this.sScheme[i].area) < 1 &&
                    this.sScheme[i].isUsed &&
                    this.sScheme[i].steel.Count == ssm.steel.Count)
                {
                    double d1 = 0;
                    double d2 = 0;
                    double d3 = 0;
                    double d4 = 0;
                    double d5 = 0;
                    double d6 = 0;
                    double d7 = 0;
                    double d8 = 0;
                    double d9 = 0;
                    double d10 = 0;
                    double d11 = 0;
                    double d12 = 0;
                    for (int j = 0; j < ssm.steel.Count; j++)
                    {
                        d1 += this.sScheme[i].steel[j].steelCenter.x;
                        d2 += ssm.steel[j].steelCenter.x;
                        d3 += this.sScheme[i].steel[j].steelCenter.y;
                        d4 += ssm.steel[j].steelCenter.y;
                        d5 += this.sScheme[i].steel[j].steelCenter.y * this.sScheme[i].steel[j].steelCenter.x;
                        d6 += ssm.steel[j].steelCenter.y * ssm.steel[j].steelCenter.x;

                        d1 += Math.Abs(this.sScheme[i].steel[j].steelCenter.x);
                        d2 += Math.Abs(ssm.steel[j].steelCenter.x);
                        d3 += Math.Abs(this.sScheme[i].steel[j].steelCenter.y);
                        d4 += Math.Abs(ssm.steel[j].steelCenter.y);
                        d5 += Math.Abs(this.sScheme[i].steel[j].steelCenter.y) * Math.Abs(this.sScheme[i].steel[j].steelCenter.x);
                        d6 += Math.Abs(ssm.steel[j].steelCenter.y) * Math.Abs(ssm.steel[j].steelCenter.x);
                    }
                    if (Math.Abs(d1 - d2) < 1 &&
                       Math.Abs(d3 - d4) < 1 &&
                       Math.Abs(d5 - d6) < 1 &&
                       Math.Abs(d7 - d8) < 1 &&
                       Math.Abs(d9 - d10) < 1 &&
                       Math.Abs(d11 - d12) < 1)
                        return false;
                }
            }
            // Check-only designs, walls and beams skip the geometric rules below.
            if (this.section.designType == DesignType.Check ||
                section.sectionType == SectionType.WallSection ||
                section.sectionType == SectionType.BeamSection ||
                section.sectionType == SectionType.SectionSteelBeamSection)
                return true;
            for (int i = 0; i < ssm.steel.Count; i++)
            {
                if (ssm.steel[i].steelType == 0)
                {
                    SteelCircleModel steelcircle0 = ssm.steel[i] as SteelCircleModel;
                    // Each pair of round bars is compared once. The distance is measured between
                    // centers, so bar diameters are not deducted.
                    for (int j = i + 1; j < ssm.steel.Count; j++)
                    {
                        if (ssm.steel[j].steelType == 0)
                        {
                            SteelCircleModel steelcircle1 = ssm.steel[j] as SteelCircleModel;
                            if (Math.Sqrt((steelcircle0.steelCenter.x - steelcircle1.steelCenter.x) * (steelcircle0.steelCenter.x - steelcircle1.steelCenter.x) +
                                (steelcircle0.steelCenter.y - steelcircle1.steelCenter.y) * (steelcircle0.steelCenter.y - steelcircle1.steelCenter.y)) < this.minColBarDist)
                                return false;
                            if (steelcircle0.sbm.Diameter < this.minColBarDiameter ||
                               steelcircle0.sbm.Diameter > this.maxColBarDiameter)
                                return false;
                        }
                    }

                    // With encased steel shapes, a bar fails if it lies inside any shape outline,
                    // or if Global.checkLength reports false for a clearance of 30 plus half the
                    // bar diameter. Example: a 25 bar needs 42.5.
                    if (section.sectionType == SectionType.SectionSteelColumnSection || section.sectionSteelModelList.Count > 0)
                    {
                        for (int k = 0; k < section.sectionSteelModelList.Count; k++)
                        {
                            geometry = section.sectionSteelModelList[k].getGeometry(null);
                            if (Global.checkInner(geometry.pointList, steelcircle0.steelCenter) == true)
                                return false;
                            if (Global.checkLength(geometry.pointList, steelcircle0.steelCenter, 30 + steelcircle0.sbm.Diameter * 0.5) == false)
                                return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Removes schemes in place. With clearNotPassed, only schemes that are both passed and
        /// used survive; otherwise the list is emptied. j steps back after each removal so the
        /// element shifted into slot j is not skipped.
        /// </summary>
        public bool clearSteelScheme(List<SteelSchemeModel> ssm, bool clearNotPassed = false)
        {
            for (int j = 0; j < ssm.Count; j++)
            {
                if (clearNotPassed)
                {
                    if (ssm[j].isPassed && ssm[j].isUsed) continue;
                }
                ssm.RemoveAt(j);
                j--;
            }
            return true;
        }

        public bool deleteSteelScheme(SteelSchemeModel sScheme)
        {
            sScheme = new SteelSchemeModel();
            return true;
        }


        /// <summary>
        /// 计算内力的承载力
        /// </summary>
        /// <param name="project0"></param>
        /// <param name="ssm"></param>
        /// <param name="lm0"></param>
        /// <param name="sPara"></param>
        /// <returns></returns>
        public bool findLoadRatio(Project project0, SteelSchemeModel ssm, LoadModel lm0, SectionParameterModel sPara,
            int dcMethod, SectionParameterModel spara1, SectionParameterModel spara2)
        {
            // Computes one load's demand/capacity ratio against the scheme and stores it in
            // lm0.ratio. Columns and walls get an axial check when a moment axis is empty or
            // stability checking is on, then a biaxial check on the amplified moments. Beams are
            // checked at their top and bottom moments separately. The state found on the curve is
            // inserted into sPara.esl. Returns false when no ratio can be found, usually after
            // setting errorInfo or errorNo.
            double Mx, My, M, gamR, gamG, gamP;
            double ratio = -1;
            double maxRatio, angs;
            ES e1 = new ES();
            int ics0 = -1;
            if (section.sectionType == SectionType.WallSection)
                gamaRE = 0.85;
            else if (section.sectionType == SectionType.SectionSteelBeamSection ||
               section.sectionType == SectionType.BeamSection
                )
                gamaRE = 0.75;
            else
            {
                gamaRE = 0.75;
                if (lm0.axialCompressionRatio >= 0.15)
                    gamaRE = 0.8;
            }

            maxRatio = 0;

            // Seismic loads divide the capacity curve by gamaRE, leave the loads unfactored and
            // multiply the axial ratio by gamaRE. Other loads keep the curve as it is and multiply
            // the loads by gama0.
            if (lm0.antiseismic)
            {
                gamR = gamaRE;
                gamG = 1;
                gamP = gamR;
            }
            else
            {
                gamR = 1;
                gamG = gama0;
                gamP = gamG;
            }
            // When the project works with characteristic material values, every factor is 1.
            if (!project0.isMaterialUseDesignValue)
            {
                gamR = 1;
                gamG = 1;
                gamP = 1;
            }

            // Irregular columns use the bottom-end moments only.
            if (section.sectionType == SectionType.UnregularColumnSection
                || section.isUnregular)
            {
                lm0.MuxTop = 0;
                lm0.MuyTop = 0;
            }
            if (section.sectionType != SectionType.BeamSection &&
                section.sectionType != SectionType.SectionSteelBeamSection)
            {
                // && binds tighter than ||, so this branch runs when both x moments are near zero,
                // or both y moments are near zero, or stability checking is on.
                if (Math.Abs(lm0.MuxDown) < 0.001 &&
                    Math.Abs(lm0.MuxTop) < 0.001 ||
                    Math.Abs(lm0.MuyDown) < 0.001 &&
                    Math.Abs(lm0.MuyTop) < 0.001 ||
                    project0.isCheckStability)
                {
                    // The axial ratio uses calp's capacities: compression divides by maxP and
                    // tension by the negative minP, so both ratios come out positive. Example: Pu
                    // 2000 with maxP 5e6 gives 2000*1000/5e6 = 0.4 before factoring.
                    double ra = section.i0;
                    calp(ssm, ra);
                    if (lm0.Pu < 0)
                    {
                        ratio = lm0.Pu * 1000 / ssm.minP;
                    }
                    else
                    {
                        ratio = lm0.Pu * 1000 / ssm.maxP;
                    }
                    ratio *= gamP;

                    lm0.ratio = ratio;

                    // The curve at angle 0 is kept in sPara, and its first state is marked as the
                    // result point unless the moment check below overwrites it.
                    getPmByAngle(project0, ssm, 0, sPara);

                    if (sPara.esl.Count > 0)
                    {
                        ics0 = 0;
                        e1 = sPara.esl[0];
                        e1.mark = true;
                    }
                    if (ratio > maxRatio)
                        maxRatio = ratio;
                }
                if (Math.Abs(lm0.MuxDown) >= 0.001 ||
                    Math.Abs(lm0.MuxTop) >= 0.001 ||
                    Math.Abs(lm0.MuyDown) >= 0.001 ||
                    Math.Abs(lm0.MuyTop) >= 0.001)
                {
                    // Each axis takes the end moment of larger magnitude, keeping its sign. angs
                    // is the resulting moment direction, atan2(Mx, My).
                    Mx = Math.Abs(lm0.MuxTop) > Math.Abs(lm0.MuxDown) ? lm0.MuxTop * 1e6 : lm0.MuxDown * 1e6;
                    My = Math.Abs(lm0.MuyTop) > Math.Abs(lm0.MuyDown) ? lm0.MuyTop * 1e6 : lm0.MuyDown * 1e6;
                    lm0.Mx0 = Mx;
                    lm0.My0 = My;
                    angs = Math.Atan2(Mx, My);
                    if (angs < 0) angs += 2 * Math.PI;

                    if (section.sectionType == SectionType.UnregularColumnSection ||
                        section.isUnregular)
                    {
                        if (effect.xEffect || effect.yEffect)
                        {
                            if (Math.Abs(lm0.Pu) < 0.001)
                            {
                                errorInfo = "设计内力轴力输入错误";
                                return false;
                            }
                            // Irregular columns use eccentricity e0 plus ea, the radius of
                            // gyration about the axis perpendicular to the moment, and slenderness
                            // l0/ra. Up to 17.5 there is no magnification; beyond that, Etaa = 1 +
                            // k·λ²/er. Example: er 0.5 gives k = 0.5075/6000 ≈ 8.46e-5, and λ 30
                            // then gives Etaa ≈ 1.152. The magnified moment is split back along
                            // angs.
                            double ei = Math.Sqrt(Mx * Mx + My * My) / Math.Abs(lm0.Pu) * 0.001 + section.ea;
                            double ra = section.cali(angs + Math.PI / 2);
                            lm0.ra = ra;
                            if (ra < 0) return false;
                            double lambda = l0 / ra;
                            if (lambda <= 17.5)
                            {
                                lm0.Etaa = 1;
                            }
                            else
                            {
                                double er = ei / ra;
                                double k = (0.232 + (0.604 - 0.106 * er) * er) / 6000;
                                lm0.Etaa = 1 + k * lambda * lambda / er;
                            }
                            lm0.M = Math.Abs(lm0.Pu) * 1000 * ei * lm0.Etaa;
                            Mx = lm0.M * Math.Sin(angs);
                            My = lm0.M * Math.Cos(angs);
                        }
                    }
                    else if (section.sectionType == SectionType.SectionSteelColumnSection)
                    {
                        SteelParts maxSteelPart = new SteelParts();
                        SteelParts minSteelPart = new SteelParts();
                        PointModel cup = new PointModel();
                        PointModel cdown = new PointModel();
                        // Encased-steel columns are magnified only under compression. section.ea
                        // is overwritten with max(20, h/30) for the depth along angs.
                        if (lm0.Pu > 0.001)
                        {
                            double e0 = Math.Sqrt(Mx * Mx + My * My) / Math.Abs(lm0.Pu) * 0.001;
                            double ex = Math.Abs(Mx) / Math.Abs(lm0.Pu) * 0.001;
                            double ey = Math.Abs(My) / Math.Abs(lm0.Pu) * 0.001;
                            GeometryModel geometry = section.getGeometry(section);
                            geometry.angle = angs;
                            double maxLength = geometry.findMaxPoint(cup);
                            double minLength = geometry.findMinPoint(cdown);
                            Global.findMaxPoint(ssm.sParts, angs, maxSteelPart);
                            double minSteel = Global.findMinPoint(ssm.sParts, angs, minSteelPart);
                            double h = maxLength - minLength;
                            double h0 = maxLength - minSteel;
                            section.ea = Math.Max(20, h / 30);
                            double eix = ex + section.eay;
                            double eiy = ey + section.eax;
                            double ra = section.cali(angs + Math.PI / 2);
                            lm0.ra = ra;
                            if (ra < 0) return false;
                            // Slenderness here is l0/h. Above 8, Etaa = 1 + ζ1·ζ2·λ²·h0/(1400·e0),
                            // where ζ1 = 0.5·fc·A/N capped at 1, and ζ2 = 1 below 15 or 1.15 -
                            // 0.01λ otherwise. Example: λ 10, ζ1 1, h0 550 and e0 100 give 1.393.
                            double lambda = l0 / h;
                            if (lambda > 8)
                            {
                                double zeta1 = 0.5 * section.concreteModel0.fc * section.area / (lm0.Pu * 1000);
                                if (zeta1 > 1) zeta1 = 1;
                                double zeta2;
                                if (lambda < 15) zeta2 = 1;
                                else zeta2 = 1.15 - 0.01 * lambda;
                                lm0.Etaa = 1 + zeta1 * zeta2 * lambda * lambda * h0 / (1400 * e0);
                            }
                            else
                            {
                                lm0.Etaa = 1;
                            }
                            // Each axis is scaled by Etaa and by the ratio of its eccentricity
                            // including the added term to the plain eccentricity. This happens
                            // only when the axis is switched on and its eccentricity exceeds 1e-6.
                            if (ex > 1e-6 && effect.xEffect)
                                Mx *= lm0.Etaa * eix / ex;
                            if (ey > 1e-6 && effect.yEffect)
                                My *= lm0.Etaa * eiy / ey;
                        }
                    }
                    else if (lm0.Pu > 0.001)
                    {
                        // General members under compression use the end-moment method when an axis
                        // has its switch on and a positive length; tension and zero axial force
                        // skip it.
                        if (effect.xEffect || effect.yEffect)
                        {
                            if (effect.xEffect && effect.lux > 0 || effect.yEffect && effect.luy > 0)
                            {
                                // zeta = 0.5·fc·A/N, capped at 1 and stored as Ksic.
                                double zeta = 0.5 * section.concreteModel0.fc * section.area / (lm0.Pu * 1000);
                                if (zeta > 1) zeta = 1;
                                lm0.Ksic = zeta;
                                if (effect.xEffect && effect.lux > 0 && Math.Abs(Mx) > 1000)
                                {
                                    double xAngle = 0;
                                    if (Mx < 0) xAngle = Math.PI;
                                    // calparameter is called here only to get h and h0 along the x
                                    // moment direction (0 or π, by sign). getPmByAngle replaces
                                    // sPara's states again below.
                                    calparameter(ssm, xAngle, sPara);
                                    double h = sPara.h;
                                    double h0 = sPara.h0;
                                    double M1 = Math.Abs(lm0.MuxTop) > Math.Abs(lm0.MuxDown) ? lm0.MuxDown * 1e6 : lm0.MuxTop * 1e6;
                                    double M2 = Math.Abs(lm0.MuxTop) > Math.Abs(lm0.MuxDown) ? lm0.MuxTop * 1e6 : lm0.MuxDown * 1e6;
                                    double k = 1300;
                                    if (flbEffect) k = 1500;
                                    // etaNs = 1 + λ²·zeta / (k·(M2/N + eay)/h0) with λ = lux/h,
                                    // where M2 is the larger end moment and M1 the other. Cm = 0.7
                                    // + 0.3·M1/M2, floored at 0.7. Example: M1 -50 and M2 100 give
                                    // 0.55, raised to 0.7; M1 50 gives 0.85. The product of the
                                    // two factors is never taken below 1.
                                    double etaNs = 1 + 1 / (k * (Math.Abs(M2 / (lm0.Pu * 1000)) + section.eay) / h0) * (effect.lux / h) * (effect.lux / h) * zeta;
                                    double cm = 0.7 + 0.3 * M1 / M2;
                                    if (cm < 0.7) cm = 0.7;
                                    // Walls use neither factor.
                                    if (section.sectionType == SectionType.WallSection)
                                    {
                                        cm = 1;
                                        etaNs = 1;
                                    }
                                    if (flbEffect) cm = 1;
                                    lm0.Cmx = cm;
                                    lm0.Etansx = etaNs;
                                    double factor = cm * etaNs;
                                    if (factor < 1) factor = 1;
                                    Mx *= factor;
                                }
                                if (effect.yEffect && effect.luy > 0 && Math.Abs(My) > 1000)
                                {
                                    // The y axis uses the same procedure, with direction 3π/2 or
                                    // π/2 chosen by the sign of My, eax as the added eccentricity
                                    // and luy as the length.
                                    double M1 = Math.Abs(lm0.MuyTop) > Math.Abs(lm0.MuyDown) ? lm0.MuyDown * 1e6 : lm0.MuyTop * 1e6;
                                    double yAngle = 3 * Math.PI / 2;
                                    if (My < 0) yAngle = Math.PI / 2;
                                    calparameter(ssm, yAngle, sPara);
                                    double h = sPara.h;
                                    double h0 = sPara.h0;
                                    double M2 = Math.Abs(lm0.MuyTop) > Math.Abs(lm0.MuyDown) ? lm0.MuyTop * 1e6 : lm0.MuyDown * 1e6;
                                    double k = 1300;
                                    if (flbEffect) k = 1500;
                                    double etaNs = 1 + 1 / (k * (Math.Abs(M2 / (lm0.Pu * 1000)) + section.eax) / h0) * (effect.luy / h) * (effect.luy / h) * zeta;
                                    double cm = 0.7 + 0.3 * M1 / M2;
                                    if (cm < 0.7) cm = 0.7;
                                    if (section.sectionType == SectionType.WallSection)
                                    {
                                        cm = 1;
                                        etaNs = 1;
                                    }
                                    if (flbEffect) cm = 1;
                                    lm0.Cmy = cm;
                                    lm0.Etansy = etaNs;
                                    double factor = cm * etaNs;
                                    if (factor < 1) factor = 1;
                                    My *= factor;
                                }
                            }
                        }
                        // The accidental eccentricity adds |N|·eay to Mx (and |N|·eax to My) in
                        // the direction of the existing moment; an axis without moment stays at
                        // zero. Example: N 2000 and eay 20 add 2000*1000*20 = 4e7.
                        if (Math.Abs(Mx) > 0.001)
                        {
                            if (Mx >= 0) Mx += Math.Abs(lm0.Pu * 1000) * section.eay;
                            else Mx -= Math.Abs(lm0.Pu * 1000) * section.eay;
                        }
                        if (Math.Abs(My) > 0.001)
                        {
                            if (My >= 0) My += Math.Abs(lm0.Pu * 1000) * section.eax;
                            else My -= Math.Abs(lm0.Pu * 1000) * section.eax;
                        }
                    }
                    lm0.Mx1 = Mx;
                    lm0.My1 = My;
                    // Amplification can rotate the moment, so the direction is recomputed before
                    // the curve at that angle is fetched.
                    angs = Math.Atan2(Mx, My);
                    if (angs < 0) angs += 2 * Math.PI;
                    lm0.angle = angs;
                    getPmByAngle(project0, ssm, angs, sPara);
                    M = Math.Sqrt(Mx * Mx + My * My);
                    lm0.M = M;
                    var listES = new List<ES>();
                    // The factors act on a copy so that sPara keeps the unfactored curve. The copy
                    // is divided by gamR and the load multiplied by gamG, and getRatio returns the
                    // index where the load's point meets the curve.
                    listES = SerializeHelper.Clone(sPara.esl);
                    for (int k = 0; k < listES.Count; k++)
                    {
                        listES[k].P /= gamR;
                        listES[k].Mx /= gamR;
                        listES[k].My /= gamR;
                        listES[k].M /= gamR;
                    }
                    ics0 = getRatio(listES, M * gamG, lm0.Pu * 1000 * gamG, out ratio, e1, dcMethod);
                    if (ics0 >= 0)
                    {
                        // e1 was found on the scaled copy, so its forces are multiplied back by
                        // gamR to sit on sPara's unfactored curve, and its moment is split along
                        // angs.
                        e1.angle = angs;
                        e1.Mx = e1.M * Math.Sin(angs);
                        e1.My = e1.M * Math.Cos(angs);
                        // 承载外力除以承载比得到了承载内力，这里设计内力要做相应放大
                        e1.P *= gamR;
                        e1.M *= gamR;
                        e1.Mx *= gamR;
                        e1.My *= gamR;
                        lm0.ratio = ratio;
                        if (ratio > maxRatio)
                            maxRatio = ratio;
                    }
                    else
                    {
                        // -128 means the constant-axial-force search found more than one crossing.
                        // -256 covers short or degenerate curves and loads with no crossing.
                        errorNo = ics0;
                        if (ics0 == -128)
                            errorInfo = "现有内力不能使用M-M图算法有效计算承载比(D/C)";
                        else if (ics0 == -256)
                            errorInfo = "内部未知错误";
                        // Keeps at least one load on the scheme. The fallback reads this unit's
                        // first load; findMaxRatio returns early when the unit has none.
                        if (ssm.loadList.Count <= 0)
                            ssm.loadList.Add(this.loadList[0].clone());
                        return false;
                    }
                }
                // Inserts the result point into the curve at the crossing index. With dcMethod 2,
                // index 0 is skipped; getRatio returns 0 in its out-of-range case without filling
                // e1.
                if (dcMethod != 2 || ics0 > 0)
                    sPara.esl.Insert(ics0, e1);
            }
            else
            {
                // Beams: the top moment is forced positive and the bottom negative, and Pu on the
                // load itself is set to zero. Each end is then checked as pure bending, the bottom
                // end first and the top second.
                var loadHelpModel = new LoadModel();
                var sparaHelpModel = new SectionParameterModel();
                List<ES> listES = new List<ES>();
                var esHelp = new ES();
                var ltemp = 0;

                lm0.MuxTop = Math.Abs(lm0.MuxTop);
                lm0.MuxDown = -Math.Abs(lm0.MuxDown);
                lm0.Pu = 0;
                My = 0;
                lm0.My1 = My;

                Mx = lm0.MuxDown * 1e6;
                lm0.Mx1 = Mx;
                if (Math.Abs(Mx) > 0.001)
                {
                    // A negative Mx with zero My gives atan2 = -π/2, wrapped to 3π/2. spara2
                    // records this angle for GetPressHeight.
                    angs = Math.Atan2(Mx, My);
                    if (angs < 0) angs += 2 * Math.PI;
                    getPmByAngle(project0, ssm, angs, sPara);
                    spara2.angle = angs;
                    M = Math.Sqrt(Mx * Mx + My * My);
                    lm0.M = M;
                    listES = SerializeHelper.Clone(sPara.esl);

                    for (int k = 0; k < listES.Count; k++)
                    {
                        listES[k].P /= gamR;
                        listES[k].Mx /= gamR;
                        listES[k].My /= gamR;
                        listES[k].M /= gamR;
                    }
                    ics0 = getRatio(listES, M * gamG, 0, out ratio, e1, dcMethod);
                    if (ics0 >= 0)
                    {
                        e1.angle = angs;
                        e1.Mx = e1.M * Math.Sin(angs);
                        e1.My = e1.M * Math.Cos(angs);
                        e1.P *= gamR;
                        e1.M *= gamR;
                        e1.Mx *= gamR;
                        e1.My *= gamR;
                        lm0.angle = angs;
                        // Only a ratio above the running maximum is kept as the bottom-end result.
                        if (ratio > maxRatio)
                            maxRatio = ratio;
                        else
                        {
                            e1 = esHelp;
                            ics0 = ltemp;
                            lm0 = loadHelpModel;
                            sPara = sparaHelpModel;
                        }

                        // The load stores the larger of the ratios seen so far, so after the top
                        // end it holds the governing ratio of both ends.
                        lm0.ratio = maxRatio;
                        if (dcMethod != 2 || ics0 > 0)
                            sPara.esl.Insert(ics0, e1);
                    }
                    else
                    {
                        errorNo = ics0;
                        if (ics0 == -128)
                            errorInfo = "现有内力不能使用M-M图算法有效计算承载比(D/C)";
                        else if (ics0 == -256)
                            errorInfo = "内部未知错误";
                        if (ssm.loadList.Count <= 0)
                            ssm.loadList.Add(this.loadList[0].clone());
                        return false;
                    }
                }

                Mx = lm0.MuxTop * 1e6;
                lm0.Mx1 = Mx;
                if (Math.Abs(Mx) > 0.001)
                {
                    angs = Math.Atan2(Mx, My);
                    if (angs == 0) angs = Math.PI / 2;
                    if (angs < 0) angs += 2 * Math.PI;
                    lm0.angle = angs;
                    getPmByAngle(project0, ssm, angs, sPara);
                    // spara1 records the top-end angle. findMaxRatio later passes spara1 and
                    // spara2 to GetPressHeight, which needs only their angles.
                    spara1.angle = angs;
                    M = Math.Sqrt(Mx * Mx + My * My);
                    lm0.M = M;
                    listES = SerializeHelper.Clone(sPara.esl);

                    for (int k = 0; k < listES.Count; k++)
                    {
                        listES[k].P /= gamR;
                        listES[k].Mx /= gamR;
                        listES[k].My /= gamR;
                        listES[k].M /= gamR;
                    }
                    ics0 = getRatio(listES, M * gamG, 0, out ratio, e1, dcMethod);
                    if (ics0 >= 0)
                    {
                        ltemp = ics0;
                        sparaHelpModel = sPara;
                        e1.angle = angs;
                        e1.Mx = e1.M * Math.Sin(angs);
                        e1.My = e1.M * Math.Cos(angs);
                        e1.P *= gamR;
                        e1.M *= gamR;
                        e1.Mx *= gamR;
                        e1.My *= gamR;
                        esHelp = e1;
                        if (ratio > maxRatio)
                            maxRatio = ratio;
                        lm0.ratio = maxRatio;
                        loadHelpModel = lm0;

                        if (dcMethod != 2 || ics0 > 0)
                            sPara.esl.Insert(ics0, e1);
                    }
                    else
                    {
                        errorNo = ics0;
                        if (ics0 == -128)
                            errorInfo = "现有内力不能使用M-M图算法有效计算承载比(D/C)";
                        else if (ics0 == -256)
                            errorInfo = "内部未知错误";
                        if (ssm.loadList.Count <= 0)
                            ssm.loadList.Add(this.loadList[0].clone());
                        return false;
                    }
                }

            }
            return true;
        }

        /// <summary>
        /// 根据弯矩在曲线上插值得到应变状态
        /// </summary>
        /// <param name="fiList0"></param>
        /// <param name="oldEs0"></param>
        /// <returns></returns>
        public bool getESbyMfromFilist(List<ES> fiList0, ES oldEs0)
        {
            // Finds the strain state for oldEs0.M on a list ordered by rising M. lower is the last
            // point not above the target and upper the first point above it. A target outside the
            // list copies the end point; inside, estc, esds and sectionAngle are interpolated
            // linearly. Example: lower M 100, upper M 200 and target 150 give weights of 0.5 each.
            // Returns false only for an empty list.
            if (fiList0.Count <= 0) return false;
            ES lower = fiList0.First();
            ES upper = fiList0.Last();
            for (int i = 0; i < fiList0.Count; i++)
            {
                if (oldEs0.M < fiList0[i].M)
                {
                    upper = fiList0[i];
                    break;
                }
                lower = fiList0[i];
            }
            if (oldEs0.M < lower.M)
            {
                oldEs0.estc = lower.estc;
                oldEs0.esds = lower.esds;
                oldEs0.sectionAngle = lower.sectionAngle;
            }
            else if (oldEs0.M > upper.M)
            {
                oldEs0.estc = upper.estc;
                oldEs0.esds = upper.esds;
                oldEs0.sectionAngle = upper.sectionAngle;
            }
            else
            {
                double w0, w1;
                double dM = upper.M - lower.M;
                // Two points with practically the same M are averaged instead of dividing by a
                // near-zero difference.
                if (Math.Abs(dM) < 0.001)
                {
                    w0 = 0.5;
                    w1 = 0.5;
                }
                else
                {
                    w1 = (oldEs0.M - lower.M) / dM;
                    w0 = 1 - w1;
                }
                oldEs0.estc = lower.estc * w0 + upper.estc * w1;
                oldEs0.esds = lower.esds * w0 + upper.esds * w1;
                oldEs0.sectionAngle = lower.sectionAngle * w0 + upper.sectionAngle * w1;
            }
            return true;
        }

        /// <summary>
        /// 根据旧截面内力计算其应变状态
        /// </summary>
        /// <param name="project"></param>
        /// <param name="oldSection"></param>
        /// <param name="oldEs0"></param>
        public void calEsByLoad(Project project, SectionModel oldSection, ES oldEs0)
        {
            // Finds the strain state of the old section under a given load. Everything runs on
            // clones of the unit and the project, so this unit's section and schemes stay as they
            // are, and dcMethod 2 makes calFiEsList hold the axial force constant. The load is
            // scaled by 1000 and 1e6, the moment–curvature list at its direction is built, and the
            // strains are read off at its moment. Only estc, esds, the scaled M and sectionAngle
            // are written back into oldEs0.
            List<ES> fiList = new List<ES>();
            SectionParameterModel sPara = new SectionParameterModel();
            ES es = oldEs0.clone();
            UnitModel unit = clone();
            Project project1 = project.clone();
            project1.dcMethod = 2;
            unit.section = oldSection;
            unit.sScheme.Clear();
            // calparameter reads oldScheme0.sParts, so the old scheme must already be split into
            // parts.
            unit.calparameter(project1, unit.oldScheme0);
            unit.calpm(project1, unit.oldScheme0);
            es.P *= 1000;
            es.Mx *= 1e6;
            es.My *= 1e6;
            es.M = Math.Sqrt(es.Mx * es.Mx + es.My * es.My);
            if (es.M < 1e-6)
                es.angle = 0;
            else
                es.angle = Math.Atan2(es.Mx, es.My);
            double angle = es.angle;
            unit.getPmByAngle(project1, unit.oldScheme0, angle, sPara);
            fiList = unit.getFaiList(project1, unit.oldScheme0, sPara, es);
            getESbyMfromFilist(fiList, es);
            oldEs0.estc = es.estc;
            oldEs0.esds = es.esds;
            oldEs0.M = es.M;
            oldEs0.sectionAngle = es.sectionAngle;
        }

        /// <summary>
        /// 计算配筋方案在所有内力下的最大承载比
        /// </summary>
        public bool findMaxRatio(Project project0, bool calAllLoad, out double maxRatio, Model curModel, int SchemeId, int dcMethod = 0)
        {
            // Evaluates one scheme against the loads and stores its governing ratio and load.
            // Parameters and curves are rebuilt from scratch on every call, which is how
            // findMinArea and findBestArea see each area change when they call it inside their
            // bisections. Returns true with ratio 0 when there are no loads, and false as soon as
            // one load fails.
            int maxLoadNo;
            LoadModel lm;
            SectionParameterModel sPara = new SectionParameterModel();
            calparameter(project0, sScheme[SchemeId]);
            calpm(project0, sScheme[SchemeId]);
            sScheme[SchemeId].isok = true;
            if (loadList.Count < 1)
            {
                errorInfo = "没有输入设计内力";
                maxRatio = 0;
                return true;
            }
            maxRatio = -1;
            maxLoadNo = -1;
            sScheme[SchemeId].loadList.Clear();
            var spara1 = new SectionParameterModel();
            var spara2 = new SectionParameterModel();
            bool hasTop = false;
            bool hasBottom = false;
            for (int i = 0; i < loadList.Count; i++)
            {
                // A scheme with no governing load yet checks every checked load. After that,
                // unless calAllLoad is set, only the previously governing load is re-checked.
                // Example: maxLoadNo 3 with calAllLoad false checks only load 3.
                if (sScheme[SchemeId].maxLoadNo < 0 || i == sScheme[SchemeId].maxLoadNo || calAllLoad)
                {
                    if (loadList[i].Checked == 1)
                    {
                        if (findLoadRatio(project0, sScheme[SchemeId], loadList[i], sPara, dcMethod, spara1, spara2))
                        {
                            if (loadList[i].ratio > maxRatio)
                            {
                                maxRatio = loadList[i].ratio;
                                maxLoadNo = i;
                            }
                        }
                        else
                            return false;
                        // The clone is taken after findLoadRatio has written ratios and amplified
                        // moments into the load, so the scheme keeps the evaluated values.
                        sScheme[SchemeId].loadList.Add(loadList[i].clone());
                        if (loadList[i].MuxTop > 0) hasTop = true;
                        if (loadList[i].MuxDown < 0) hasBottom = true;
                    }
                }
            }
            // Beams that pass also have their compression-zone heights compared with the section's
            // limits. A face is checked only when some load bends it that way: a positive top
            // moment or a negative bottom moment.
            if (maxRatio < project0.maxRatio && section.sectionType == SectionType.BeamSection)
            {
                sScheme[SchemeId].phx = GetPressHeight(project0, sScheme[SchemeId], spara1, 1);
                sScheme[SchemeId].phx2 = GetPressHeight(project0, sScheme[SchemeId], spara2, -1);
                double maxPhx = 0;
                double maxPhx2 = 0;
                if (section.borderType == BorderType.RectangleBeam)
                    (section as ArchRectangleBeamModel).GetMaxPressHeight(this, sScheme[SchemeId], ref maxPhx, ref maxPhx2);
                else if (section.borderType == BorderType.TshapedBeam)
                    (section as ArchTshapedBeamModel).GetMaxPressHeight(this, sScheme[SchemeId], ref maxPhx, ref maxPhx2);
                if (hasTop && sScheme[SchemeId].phx > maxPhx)
                    sScheme[SchemeId].isok = false;
                if (hasBottom && sScheme[SchemeId].phx2 > maxPhx2)
                    sScheme[SchemeId].isok = false;
            }
            // With calAllLoad the governing load is swapped to index 0 of the scheme's list,
            // because findBestArea reads loadList[0]. The scheme's list holds only the checked
            // loads, so the governing load's place in it is the count of checked loads before it.
            if (maxLoadNo > 0 & calAllLoad)
            {
                // Example: checked flags 1, 0, 1, 1 with maxLoadNo 3 give schemeLoadNo 2.
                int schemeLoadNo = loadList.Take(maxLoadNo).Count(item => item.Checked == 1);
                lm = sScheme[SchemeId].loadList[schemeLoadNo];
                sScheme[SchemeId].loadList[schemeLoadNo] = sScheme[SchemeId].loadList[0];
                sScheme[SchemeId].loadList[0] = lm;
            }
            // maxLoadNo stays an index into the unit's loadList, matching the selection test above
            // on the next call.
            sScheme[SchemeId].maxLoadNo = maxLoadNo;
            sScheme[SchemeId].ratio = maxRatio;
            errorNo = 0;
            return true;
        }

        /// <summary>
        /// 求满足承载比的最小配筋面积
        /// </summary>
        public bool findMinArea(Project project0, Model curModel, ref double dTopArea, ref double dBottomArea)
        {
            // Bisects bar area until the scheme's governing ratio just meets project0.maxRatio,
            // marking every load checked first. Columns and walls bisect one area shared by all
            // bars. Beams sweep the main face area and bisect the other face, then bisect the main
            // face with the other fixed, and return both areas through the ref arguments. Works on
            // scheme 0 and leaves the final areas in it.
            if (sScheme.Count < 1)
            {
                errorInfo = "没有配筋方案";
                return false;
            }
            double upper, lower, mid, ratio, minAreaRatio, maxAreaRatio;
            bool oneSide = true;
            int topCount = 0;
            int bottomCount = 0;
            for (int i = 0; i < loadList.Count; i++)
            {
                loadList[i].Checked = 1;
                if (Math.Abs(loadList[i].MuxDown) > 1) bottomCount++;
                if (Math.Abs(loadList[i].MuxTop) > 1) topCount++;
            }
            // oneSide means that only top moments or only bottom moments above 1 occur among the
            // loads.
            if (bottomCount > 0 && topCount > 0) oneSide = false;

            // The lower bound per bar is 20% of the starting bar area, spread over all bars. If
            // even that area passes, it is the answer.
            lower = section.startSBarModel.Area * 0.2 / (sScheme[0].aBarNum + sScheme[0].oBarNum);
            splitsteel(sScheme[0], curModel, lower, -1, lower, -1);
            if (!findMaxRatio(project0, false, out minAreaRatio, curModel, 0, 0)) return false;
            if (minAreaRatio <= project0.maxRatio && minAreaRatio >= 0) return true;

            // The upper bound per bar is 8% of the section area, spread over all bars. Failing at
            // this area is reported as exceeding the maximum steel ratio. Example: area 160000
            // with 16 bars gives 800 per bar.
            upper = section.area * 0.08 / (sScheme[0].aBarNum + sScheme[0].oBarNum);
            splitsteel(sScheme[0], curModel, upper, -1, upper, -1);
            if (!findMaxRatio(project0, false, out maxAreaRatio, curModel, 0, 0)) return false;
            if (maxAreaRatio > project0.maxRatio || maxAreaRatio < 0)
            {
                errorInfo = "配筋超过最大配筋率";
                return false;
            }

            if (section.sectionType == SectionType.BeamSection)
            {
                int stepMax = 20;
                // Each face holds half of the aBar count, so face areas are divided by halfBars to
                // get per-bar areas.
                int halfBars = sScheme[0].aBarNum / 2;
                int steps = 1;
                double minArea = 20;
                bool topMain = true;
                // The face with the smaller given area becomes the main face (top on a tie) and
                // gets 20 added.
                if (dTopArea > dBottomArea) topMain = false;
                double mainArea = 0;
                double otherArea = 0;
                if (topMain)
                {
                    mainArea = dTopArea + minArea;
                    otherArea = dBottomArea;
                }
                else
                {
                    mainArea = dBottomArea + minArea;
                    otherArea = dTopArea;
                }
                double[] otherAreas = new double[stepMax];
                double[] mainAreas = new double[stepMax];
                double maxMain, scale;
                int iter;
                double minSum;
                for (int k = 0; k < stepMax; k++)
                    otherAreas[k] = 1e99;
                maxMain = mainArea;
                scale = 0.8;
                // When both given areas exceed 10 and only one face is loaded, main-face trials
                // run from 0.8 times the main area up to (main + 200)·2, in steps of about 100 and
                // at most 20 steps. Example: main 520 gives maxMain 1440 and (int)(1024/100 +
                // 1.01) = 11 steps. Otherwise there is a single trial at mainArea.
                if ((dTopArea > 10 && dBottomArea > 10) & oneSide)
                {
                    maxMain = (mainArea + 200) * 2;
                    steps = Math.Min((int)((maxMain - mainArea * scale) / 100 + 1.01), stepMax);
                }
                for (int k = 0; k < steps; k++)
                {
                    double mainTry = (maxMain - mainArea * scale) / steps * (k + 1) + mainArea * scale;
                    mainAreas[k] = mainTry;
                    lower = otherArea * 0.4;
                    upper = otherArea * 1.6;
                    mid = (upper + lower) * 0.5;
                    ratio = 2;
                    iter = 0;
                    // Bisects the other face between 0.4 and 1.6 times its given area. It
                    // continues while the interval is wider than both 0.05% of the sum and 2, or
                    // while the ratio still fails, and stops after 33 passes. The smallest passing
                    // value for each trial is recorded.
                    while (Math.Abs(upper - lower) > 0.0005 * Math.Abs(upper + lower) && Math.Abs(upper - lower) > 2 || ratio > project0.maxRatio)
                    {
                        mid = (upper + lower) * 0.5;
                        if (topMain)
                            splitsteel(sScheme[0], curModel, mid / halfBars, -1, mainTry / halfBars, -1);
                        else
                            splitsteel(sScheme[0], curModel, mainTry / halfBars, -1, mid / halfBars, -1);
                        if (!findMaxRatio(project0, false, out ratio, curModel, 0, 0)) break;
                        if (ratio > project0.maxRatio)
                            lower = mid;
                        else
                        {
                            upper = mid;
                            if (mid < otherAreas[k]) otherAreas[k] = mid;
                        }
                        if (++iter > 32) break;
                    }
                }
                // Picks the trial with the smallest total steel. Trials without a passing value
                // keep 1e99 and lose to any trial that passed. The other face gets 3 added as a
                // margin.
                minSum = 9.9e99;
                for (int k = 0; k < stepMax; k++)
                {
                    if (mainAreas[k] + otherAreas[k] < minSum)
                    {
                        minSum = mainAreas[k] + otherAreas[k];
                        otherArea = otherAreas[k] + 3;
                        mainArea = mainAreas[k];
                    }
                }
                lower = mainArea * 0.4;
                upper = (mainArea + minArea) * 1.6;
                mid = (upper + lower) * 0.5;
                ratio = 2;
                iter = 0;
                // Final bisection on the main face with the other face fixed; after 33 passes it
                // returns false.
                while (Math.Abs(upper - lower) > 0.0005 * Math.Abs(upper + lower) && Math.Abs(upper - lower) > 2 || ratio > project0.maxRatio)
                {
                    mid = (upper + lower) * 0.5;
                    if (topMain)
                        splitsteel(sScheme[0], curModel, otherArea / halfBars, -1, mid / halfBars, -1);
                    else
                        splitsteel(sScheme[0], curModel, mid / halfBars, -1, otherArea / halfBars, -1);
                    if (!findMaxRatio(project0, false, out ratio, curModel, 0, 0)) return false;
                    if (ratio > project0.maxRatio)
                        lower = mid;
                    else
                        upper = mid;
                    if (++iter > 32) return false;
                }
                mainArea = mid;
                // A main face below 20 is reported as needing no steel.
                if (mainArea < minArea) mainArea = 0;
                if (topMain)
                {
                    dTopArea = mainArea;
                    dBottomArea = otherArea;
                }
                else
                {
                    dTopArea = otherArea;
                    dBottomArea = mainArea;
                }
            }
            else
            {
                ratio = 2;
                // Non-beam sections bisect a single per-bar area until the interval is within 1%
                // and the ratio passes. This loop has no pass limit.
                while (Math.Abs(upper - lower) > 0.01 * Math.Abs(upper + lower) || ratio > project0.maxRatio)
                {
                    mid = (upper + lower) * 0.5;
                    splitsteel(sScheme[0], curModel, mid, -1, -1, -1);
                    if (!findMaxRatio(project0, false, out ratio, curModel, 0, 0)) return false;
                    if (ratio > project0.maxRatio)
                        lower = mid;
                    else
                        upper = mid;
                }
            }
            return true;
        }

        /// <summary>
        /// 按权重插值角度，结果在[0, 2PI)内
        /// </summary>
        public double getAngleLineValueByWeight(double v1, double w0, double v2, double w1, double angle = 0)
        {
            // Returns the weighted average of two angles across the 0/2π seam. When the angles
            // differ by more than π/2, one is shifted by 2π: upward when the reference angle
            // exceeds π, downward otherwise. Example: v1 350°, v2 10°, equal weights and reference
            // 0 shift v1 to -10° and give 0; with reference 300°, v2 becomes 370° and the result
            // 360° wraps to 0.
            if (Math.Abs(v2 - v1) > Math.PI / 2)
            {
                if (v2 > v1)
                {
                    if (angle > Math.PI) v1 += Math.PI * 2;
                    else v2 -= Math.PI * 2;
                }
                else if (angle > Math.PI) v2 += Math.PI * 2;
                else v1 -= Math.PI * 2;
            }
            double value = v1 * w0 + v2 * w1;
            while (value < 0) value += Math.PI * 2;
            while (value >= Math.PI * 2) value -= Math.PI * 2;
            return value;
        }

        /// <summary>
        /// 得到指定角度下的P-M曲线
        /// </summary>
        public bool getPm(Project project0, SteelSchemeModel ssm, double angle, SectionParameterModel sPara)
        {
            // Builds the P-M curve of a scheme at one moment direction by interpolating the stored
            // per-angle curves, then removes near-duplicate points and orders the curve by axial
            // force. calparameter and calpm must already have filled ssm.sPara.
            int i0, i1, minCount, count;
            double fi0, fi1, w0, w1;
            ES es = new ES();
            List<ES> allEsl = new List<ES>();
            List<ES> pmList = new List<ES>();
            while (angle < 0) angle += Math.PI * 2;
            while (angle >= Math.PI * 2) angle -= Math.PI * 2;
            // Only as many angles are used as both the project setting and the stored list
            // provide.
            count = Math.Min(project0.PMCount, ssm.sPara.Count);
            sPara.esl.Clear();
            if (section.sectionType == SectionType.WallSection ||
                section.sectionType == SectionType.BeamSection ||
                section.sectionType == SectionType.SectionSteelBeamSection)
            {
                int start, end;
                // Walls and beams have two opposite directions. The first list forward and the
                // second reversed form one loop, and points where the moment direction jumps by
                // more than 0.1 radian split it into the two bending senses.
                for (int k = 0; k < ssm.sPara[0].esl.Count; k++)
                    allEsl.Add(ssm.sPara[0].esl[k].clone());
                for (int k = ssm.sPara[0].esl.Count - 1; k >= 0; k--)
                    allEsl.Add(ssm.sPara[1].esl[k].clone());
                start = -1;
                end = -1;
                for (int k = 0; k < allEsl.Count - 1; k++)
                {
                    if (Math.Abs(allEsl[k + 1].angle - allEsl[k].angle) > 0.1)
                    {
                        start = k + 1;
                        break;
                    }
                }
                if (start < 0) return false;
                // If the run after the jump points in the requested direction, that run is taken.
                // Otherwise, when the loop's two ends share a direction, the second run wraps
                // around the end. Failing both, the run before the jump is used.
                if (Math.Abs(allEsl[start].angle - angle) < 0.1)
                {
                    pmList.Add(allEsl[start]);
                    for (int k = start; k < allEsl.Count - 1; k++)
                    {
                        if (Math.Abs(allEsl[k + 1].angle - allEsl[k].angle) > 0.1) break;
                        pmList.Add(allEsl[k + 1]);
                    }
                }
                else if (Math.Abs(allEsl[0].angle - allEsl[allEsl.Count - 1].angle) < 0.1)
                {
                    for (int k = start; k < allEsl.Count - 1; k++)
                    {
                        if (Math.Abs(allEsl[k + 1].angle - allEsl[k].angle) > 0.1)
                        {
                            end = k + 1;
                            break;
                        }
                    }
                    if (end < 0) return false;
                    for (int k = end; k < allEsl.Count; k++)
                        pmList.Add(allEsl[k]);
                    for (int k = 0; k < start; k++)
                        pmList.Add(allEsl[k]);
                }
                else
                {
                    for (int k = 0; k < start; k++)
                        pmList.Add(allEsl[k]);
                }
            }
            else
            {
                // Columns: point j of each stored angle forms a ring of curves, and only indices
                // present in every angle are used.
                minCount = ssm.sPara[0].esl.Count;
                for (int k = 1; k < count; k++)
                {
                    if (ssm.sPara[k].esl.Count < minCount)
                        minCount = ssm.sPara[k].esl.Count;
                }
                for (int j = 0; j < minCount; j++)
                {
                    for (int k = 0; k < count; k++)
                    {
                        // Neighboring angles k and k+1 (the last paired with the first) bracket
                        // the requested direction when their point-j moment angles lie on either
                        // side of it.
                        i0 = k;
                        if (k == count - 1) i1 = 0;
                        else i1 = k + 1;
                        fi0 = ssm.sPara[i0].esl[j].angle;
                        fi1 = ssm.sPara[i1].esl[j].angle;
                        if (Math.Abs(angle - fi0) > 1e-6)
                        {
                            // Angles that straddle the 0/2π seam are unwrapped toward the
                            // requested direction. Pairs still more than 0.9π apart are not used
                            // as a bracket.
                            if (Math.Abs(fi1 - fi0) > Math.PI / 2)
                            {
                                if (fi1 > fi0)
                                {
                                    if (angle > Math.PI) fi0 += Math.PI * 2;
                                    else fi1 -= Math.PI * 2;
                                }
                                else if (angle > Math.PI) fi1 += Math.PI * 2;
                                else fi0 -= Math.PI * 2;
                            }
                            if (Math.Abs(fi1 - fi0) > Math.PI * 0.9) continue;
                        }
                        if (fi1 > angle && fi0 <= angle ||
                            fi1 < angle && fi0 >= angle ||
                            Math.Abs(fi1 - fi0) < 1e-6 && Math.Abs(fi1 - angle) < 1e-6 ||
                            Math.Abs(angle - fi0) <= 1e-6)
                        {
                            ES es0 = ssm.sPara[i0].esl[j];
                            ES es1 = ssm.sPara[i1].esl[j];
                            if (Math.Abs(angle - fi0) <= 1e-6)
                            {
                                w0 = 1;
                                w1 = 0;
                            }
                            else if (Math.Abs(angle - fi1) <= 1e-6)
                            {
                                w0 = 0;
                                w1 = 1;
                            }
                            else if (Math.Abs(fi1 - fi0) < 1e-6 && Math.Abs(fi1 - angle) < 1e-6)
                            {
                                w0 = 0.5;
                                w1 = 0.5;
                            }
                            else if (Math.Abs(angle) < 1e-6 ||
                                Math.Abs(angle - Math.PI) < 1e-6 ||
                                Math.Abs(angle - Math.PI * 2) < 1e-6)
                            {
                                // At 0, π and 2π the tangent used below is undefined, so the
                                // weights instead make the interpolated Mx zero: w0 = Mx1/(Mx1 −
                                // Mx0). When both Mx values already match, the weights make My
                                // zero instead.
                                if (Math.Abs(es0.Mx - es1.Mx) < 1e-6)
                                {
                                    if (Math.Abs(es0.My - es1.My) > 1e-6)
                                    {
                                        w0 = es1.My / (es1.My - es0.My);
                                        w1 = 1 - w0;
                                    }
                                    else
                                    {
                                        w0 = 0.5;
                                        w1 = 0.5;
                                    }
                                }
                                else
                                {
                                    w0 = es1.Mx / (es1.Mx - es0.Mx);
                                    w1 = 1 - w0;
                                }
                            }
                            else
                            {
                                // The weights put the interpolated point on the ray My =
                                // Mx·tan(π/2 − angle), which is where atan2(Mx, My) = angle.
                                // Example: angle π/4 with points (Mx 0, My 10) and (10, 0) gives
                                // de 20, w0 0.5 and the point (5, 5).
                                double de = es0.My - es1.My + (es1.Mx - es0.Mx) * Math.Tan(Math.PI / 2 - angle);
                                if (Math.Abs(de) > 1e-6)
                                {
                                    w0 = (es1.Mx * Math.Tan(Math.PI / 2 - angle) - es1.My) / de;
                                    w1 = 1 - w0;
                                }
                                else
                                {
                                    w0 = 0.5;
                                    w1 = 0.5;
                                }
                            }
                            es.Mx = es0.Mx * w0 + es1.Mx * w1;
                            es.My = es0.My * w0 + es1.My * w1;
                            es.P = es0.P * w0 + es1.P * w1;
                            es.fi = es0.fi * w0 + es1.fi * w1;
                            es.estc = es0.estc * w0 + es1.estc * w1;
                            es.esds = es0.esds * w0 + es1.esds * w1;
                            // Angles are blended with the seam-aware average; all other fields are
                            // blended linearly.
                            es.sectionAngle = getAngleLineValueByWeight(es0.sectionAngle, w0, es1.sectionAngle, w1, angle);
                            es.M = Math.Sqrt(es.Mx * es.Mx + es.My * es.My);
                            es.angle = angle;
                            pmList.Add(es.clone());
                        }
                    }
                }
            }
            sPara.angle = angle;
            // Neighbors within 0.1 in M, P, Mx and My are merged, which also drops repeats when
            // several brackets hit the same point.
            int t = 1;
            while (t < pmList.Count)
            {
                if (Math.Abs(pmList[t - 1].M - pmList[t].M) < 0.1 &&
                    Math.Abs(pmList[t - 1].P - pmList[t].P) < 0.1 &&
                    Math.Abs(pmList[t - 1].Mx - pmList[t].Mx) < 0.1 &&
                    Math.Abs(pmList[t - 1].My - pmList[t].My) < 0.1)
                    pmList.RemoveAt(t);
                else
                    t++;
            }
            // Reverses the list when needed so that its first point has the higher P, the order
            // getRatio and findLoadES search in.
            if (pmList[0].P < pmList[pmList.Count - 1].P)
            {
                for (int k = pmList.Count - 1; k >= 0; k--)
                    sPara.esl.Add(pmList[k].clone());
            }
            else
            {
                for (int k = 0; k < pmList.Count; k++)
                    sPara.esl.Add(pmList[k].clone());
            }
            return true;
        }

        /// <summary>
        /// 得到指定角度下的P-M曲线，两端补上M=0的点
        /// </summary>
        public bool getPmByAngle(Project project0, SteelSchemeModel ssm, double angle, SectionParameterModel sPara)
        {
            // Gets the curves at the angle and at the opposite angle, and closes both ends with M
            // = 0 points, treating the opposite curve's moments as negative. The line from (−Mo,
            // Po) to (Ms, Ps) crosses M = 0 at P = Po·Ms/(Mo+Ms) + Ps·Mo/(Mo+Ms). Example: Mo 100,
            // Po 5000, Ms 300 and Ps 5400 give 5100. End points are added only when both curves
            // have enough points.
            double w0, w1, oppositeAngle;
            ES top = new ES();
            ES bottom = new ES();
            SectionParameterModel opposite = new SectionParameterModel();
            getPm(project0, ssm, angle, sPara);
            // Only the lower wrap is done here; getPm itself wraps values of 2π or more.
            oppositeAngle = angle + Math.PI;
            while (oppositeAngle < 0) oppositeAngle += Math.PI * 2;
            getPm(project0, ssm, oppositeAngle, opposite);
            if (opposite.esl.Count >= 2 && sPara.esl.Count > 2)
            {
                ES oFirst = opposite.esl[0];
                ES sFirst = sPara.esl[0];
                if (Math.Abs(oFirst.M + sFirst.M) < 1e-6)
                {
                    w0 = 0.5;
                    w1 = 0.5;
                }
                else
                {
                    w0 = Math.Abs(sFirst.M) / Math.Abs(oFirst.M + sFirst.M);
                    w1 = 1 - w0;
                }
                top.Mx = 0;
                top.My = 0;
                top.P = oFirst.P * w0 + sFirst.P * w1;
                top.fi = oFirst.fi * w0 + sFirst.fi * w1;
                top.estc = oFirst.estc * w0 + sFirst.estc * w1;
                top.esds = oFirst.esds * w0 + sFirst.esds * w1;
                top.sectionAngle = getAngleLineValueByWeight(oFirst.sectionAngle, w0, sFirst.sectionAngle, w1, angle);
                top.M = 0;
                top.angle = angle;

                ES oLast = opposite.esl[opposite.esl.Count - 1];
                ES sLast = sPara.esl[sPara.esl.Count - 1];
                if (Math.Abs(oLast.M + sLast.M) < 1e-6)
                {
                    w0 = 0.5;
                    w1 = 0.5;
                }
                else
                {
                    w0 = Math.Abs(sLast.M) / Math.Abs(oLast.M + sLast.M);
                    w1 = 1 - w0;
                }
                bottom.Mx = 0;
                bottom.My = 0;
                bottom.P = oLast.P * w0 + sLast.P * w1;
                bottom.fi = oLast.fi * w0 + sLast.fi * w1;
                bottom.estc = oLast.estc * w0 + sLast.estc * w1;
                bottom.esds = oLast.esds * w0 + sLast.esds * w1;
                bottom.sectionAngle = getAngleLineValueByWeight(oLast.sectionAngle, w0, sLast.sectionAngle, w1, angle);
                bottom.M = 0;
                bottom.angle = angle;
                // The bottom point is appended and the top point put first, so the curve runs from
                // M = 0 at one end to M = 0 at the other.
                sPara.esl.Add(bottom.clone());
                sPara.esl.Insert(0, top.clone());
            }
            return true;
        }

        /// <summary>
        /// 优化纵筋分布，求最优配筋面积
        /// </summary>
        public bool findBestArea(Project project0, Model curModel)
        {
            // Redistributes bar areas in proportion to each bar's stress times lever arm, raised
            // to the power 1/power, and bisects power in [0.5, 1.2] until the scheme just passes.
            // It uses the load at index 0 of scheme 0's load list and the strains found for that
            // load on the angle-0 curve. Bars on the same line end up equal, and IsABar bars take
            // the largest line bar.
            int barCount, iter, lineBarCount;
            double avgArea, oldArea, maxBarArea, sumArea, minArea, dist, ratio, upper, lower, power, scale, invPower;
            double[] lineBarArea = new double[1024];
            // A scheme without loads has nothing to optimize, which counts as success.
            if (sScheme[0].loadList.Count <= 0) return true;
            ES es = new ES();
            es.M = sScheme[0].loadList[0].M;
            es.P = sScheme[0].loadList[0].Pu;
            // Fails when the load cannot be placed on the angle-0 curve, because the strain
            // profile below comes from that state.
            if (!findLoadES(sScheme[0].sPara[0].esl, es)) return false;
            minArea = section.area * minSteelPercent;
            // Schemes already within 10% of the minimum steel are left as they are.
            if (sScheme[0].area < minArea * 1.1) return true;
            double gmsin = Math.Sin(sScheme[0].loadList[0].angle);
            double gmcos = Math.Cos(sScheme[0].loadList[0].angle);
            double pcd = (es.esds - es.estc) / sScheme[0].sPara[0].h0;
            // wcDist projects the section centroid, so dist below is each bar's lever arm from the
            // centroid along the load's direction.
            double wcDist = section.wc.y * gmcos - section.wc.x * gmsin;
            upper = 1.2;
            lower = 0.5;
            ratio = -1;
            oldArea = sScheme[0].area;
            iter = 0;
            // Continues while the power interval exceeds 0.02 and the area is above the minimum,
            // or while the ratio fails, for at most 32 passes.
            while ((upper - lower > 0.02 && sScheme[0].area > minArea || ratio > project0.maxRatio) && iter++ < 32)
            {
                power = (upper + lower) * 0.5;
                invPower = 1 / power;
                barCount = 0;
                sumArea = 0;
                for (int k = 0; k < 1024; k++)
                {
                    if (curModel == null) break;
                    maxLineArea[k] = 0;
                    lineBarNum[k] = 0;
                }
                lineBarCount = 0;
                for (int k = 0; k < sScheme[0].steel.Count; k++)
                {
                    if (sScheme[0].steel[k].steelType == 0)
                    {
                        SteelCircleModel sc = sScheme[0].steel[k] as SteelCircleModel;
                        if (!sc.IsABar && sc.lineNum1 != 99 && sc.lineNum1 != 98)
                        {
                            dist = sc.steelCenter.y * gmcos - sc.steelCenter.x * gmsin - wcDist;
                            double strain = es.estc + (sScheme[0].sPara[0].maxLength - dist) * pcd;
                            // Elastic-perfectly plastic bar stress: in tension elastic up to ey0,
                            // then fy; in compression elastic up to ey1, then fy1.
                            double stress;
                            if (strain > 0)
                            {
                                if (strain < sc.steelMaterial.ey0)
                                    stress = strain * sc.steelMaterial.Es;
                                else
                                    stress = sc.steelMaterial.fy;
                            }
                            else if (Math.Abs(strain) < sc.steelMaterial.ey1)
                                stress = Math.Abs(strain) * sc.steelMaterial.Es;
                            else
                                stress = sc.steelMaterial.fy1;
                            // Weight = |stress·dist|^(1/power), so a lower power exaggerates the
                            // spread. Example: weights 100 and 400 stay as they are at power 1 and
                            // become 1e4 and 1.6e5 at 0.5; the total is rescaled below.
                            sc.sbm.Area = Math.Pow(Math.Abs(stress * dist), invPower);
                            barCount++;
                            sumArea += sc.sbm.Area;
                            if (sc.lineNum1 >= 0)
                            {
                                maxLineArea[sc.lineNum1] += sc.sbm.Area;
                                lineBarNum[sc.lineNum1]++;
                                lineBarCount++;
                            }
                        }
                    }
                }
                // Too few bars, no weighted bars, or fewer than two bars on lines leave nothing to
                // redistribute.
                if (sScheme[0].steel.Count <= 4 || barCount <= 0 || lineBarCount < 2)
                {
                    errorInfo = "配筋方案无法优化";
                    return false;
                }
                avgArea = sumArea / barCount;
                for (int k = 0; k < 1024; k++)
                {
                    // Each line gets its mean weighted area. A line whose total falls below
                    // section.minRebarNum[k] times the average is raised to that total.
                    lineBarArea[k] = maxLineArea[k] / lineBarNum[k];
                    if (maxLineArea[k] < section.minRebarNum[k] * avgArea)
                        lineBarArea[k] = section.minRebarNum[k] * avgArea / lineBarNum[k];
                }
                // maxBarArea starts at 0.01 and tracks the largest line bar. sumArea is corrected
                // as each bar takes its line's value.
                maxBarArea = 0.01;
                for (int k = 0; k < sScheme[0].steel.Count; k++)
                {
                    if (sScheme[0].steel[k].steelType == 0)
                    {
                        SteelCircleModel sc = sScheme[0].steel[k] as SteelCircleModel;
                        if (!sc.IsABar)
                        {
                            if (sc.lineNum1 >= 0 && sc.lineNum1 != 99 && sc.lineNum1 != 98)
                            {
                                sumArea += lineBarArea[sc.lineNum1] - sc.sbm.Area;
                                sc.sbm.Area = lineBarArea[sc.lineNum1];
                                if (maxBarArea < sc.sbm.Area) maxBarArea = sc.sbm.Area;
                            }
                            else if (sc.lineNum1 == 99)
                            {
                                sumArea += sc.sbm.Area;
                            }
                            else if (sc.lineNum1 == 98)
                            {
                                sc.sbm.Area = avgArea;
                                sumArea += avgArea;
                            }
                        }
                    }
                }
                for (int k = 0; k < sScheme[0].steel.Count; k++)
                {
                    if (sScheme[0].steel[k].steelType == 0)
                    {
                        SteelCircleModel sc = sScheme[0].steel[k] as SteelCircleModel;
                        if (sc.IsABar)
                        {
                            // Every IsABar bar takes the largest line bar area.
                            sc.sbm.Area = maxBarArea;
                            sumArea += maxBarArea;
                        }
                    }
                }
                // scale = oldArea/sumArea·power, which aims the total at power times the area
                // before optimization. Example: oldArea 4000, sumArea 2e5 and power 0.85 give
                // scale 0.017 and a total of about 3400.
                scale = oldArea / sumArea * power;
                splitsteel(sScheme[0], curModel, -1, scale, -1, -1);
                if (!findMaxRatio(project0, true, out ratio, curModel, 0, 0)) return false;
                // A failing ratio raises the lower bound of power (more steel); a passing ratio
                // lowers the upper bound.
                if (ratio > project0.maxRatio)
                    lower = power;
                else
                    upper = power;
            }
            // 32 or more passes count as not converging.
            if (iter >= 32)
            {
                errorInfo = "超过迭代次数，配筋方案无法优化";
                return false;
            }
            // The reported area and line areas are scaled by ratio/maxRatio, while bar areas keep
            // their last trial values. Example: ratio 0.9 against a limit of 1 reports 90%.
            double factor = ratio / project0.maxRatio;
            sScheme[0].area *= factor;
            for (int k = 0; k < 1024; k++)
                lineArea[k] *= factor;
            return true;
        }


        /// <summary>
        /// 根据轴力求M
        /// </summary>
        /// <param name="esl">极限状态设计值列表</param>
        /// <param name="P"></param>
        /// <param name="M"></param>
        /// <returns></returns>
        public bool getMByP(List<ES> esl, double P, List<double> M)
        {
            // Collects every M at which the curve crosses axial force P, interpolating linearly on
            // each crossing segment; a segment with equal P at both ends takes the mean. A last
            // point exactly at P is added as well. Example: points (P 300, M 10) and (P 100, M 30)
            // give M 20 at P 200. Needs at least three points.
            double t;
            M.Clear();
            if (esl.Count < 3) return false;
            int i = 0;
            while (++i < esl.Count)
            {
                if (((esl[i - 1].P >= P) && (esl[i].P < P)) ||
                    (esl[i - 1].P <= P) && (esl[i].P > P))
                {
                    if (Math.Abs(esl[i].P - esl[i - 1].P) > 0.000001d)
                    {
                        double a = (P - esl[i - 1].P) / (esl[i].P - esl[i - 1].P);
                        t = esl[i - 1].M + (esl[i].M - esl[i - 1].M) * a;
                    }
                    else t = (esl[i].M + esl[i - 1].M) * .5d;
                    M.Add(t);
                }
            }

            i = esl.Count - 1;
            if (esl[i].P == P) M.Add(esl[i].M);
            return true;
        }


        /// <summary>
        /// 计算弯矩M，轴力P在曲线上对应的点
        /// </summary>
        /// <param name="esl">极限状态设计值列表</param>
        /// <param name="M">M</param>
        /// <param name="P">P</param>
        /// <param name="es0">结果</param>
        /// <returns></returns>
        public bool getSectionAngle(List<ES> esl, double M, double P, int dcMethod, ES es0)
        {
            // Locates load (M, P) on a curve ordered from high to low P and fills es0 with the
            // interpolated state, without computing a ratio. For dcMethod 0 or 1 it follows the
            // ray from the origin through the load, in a plane where P is scaled by tanar =
            // maxM/maxP. Other methods keep P fixed and look for the single crossing. Returns
            // false for short or degenerate curves, or when no point is found.
            int i;
            if (esl.Count < 3)
                return false;

            M = Math.Abs(M);
            double a, b, temp, P0;
            double maxP = -1.0E+99, minP = 1.0E+99;
            double maxM = -1.0E+99, minM = 1.0E+99;
            double ar, tanar;
            int cs = -1;
            int is1 = -1;

            for (i = 0; i < esl.Count; i++)
            {
                if (esl[i].P > maxP) maxP = esl[i].P;
                if (esl[i].P < minP) minP = esl[i].P;
                if (esl[i].M > maxM) maxM = esl[i].M;
                if (esl[i].M < minM) minM = esl[i].M;
            }
            if (maxM < 0.000001d || maxP < 0.000001d) return false;

            // Scaling by maxM/maxP makes the two axes comparable. Example: maxM 5e8 and maxP 5e6
            // give tanar 100, and a load with M 2e8 and P 1e6 lies at atan2(1e8, 2e8) ≈ 0.464.
            tanar = Math.Abs(maxM) / Math.Abs(maxP);
            if (Math.Abs(M) < 0.000001d) M = 0;
            if (Math.Abs(P) < 0.000001d) P = 0;
            if (dcMethod == 0 || dcMethod == 1)
            {
                if (Math.Abs(M) < 0.000001d && Math.Abs(P) < 0.000001d)
                    ar = 0;
                else ar = Math.Atan2(P * tanar, M);
                for (i = 0; i < esl.Count; i++)
                {
                    // As P falls along the curve the polar angle falls too, so the first point at
                    // or below the load's angle closes the bracketing segment.
                    if (Math.Atan2(esl[i].P * tanar, esl[i].M) <= ar)
                    {
                        is1 = i;
                        break;
                    }
                }

                if (is1 > 0)
                {
                    cs = is1 - 1;
                    if (Math.Abs(M) < 0.000001d)
                    {
                        temp = 0d;
                        if (Math.Abs(esl[cs].M - esl[is1].M) < 0.000001d)
                        {
                            a = b = 0.5d;
                            P0 = (esl[cs].P + esl[is1].P) * 0.5d;
                        }
                        else
                        {
                            b = (temp - esl[cs].M) / (esl[is1].M - esl[cs].M);
                            a = 1.0d - b;
                            P0 = esl[cs].P + (esl[is1].P - esl[cs].P) * b;
                        }
                    }
                    else
                    {
                        // Intersects segment cs–is1 with the ray P·tanar = M·tan(ar): temp is the
                        // crossing M, P0 the crossing P, and b the fraction along the segment.
                        double c = (esl[cs].P - esl[is1].P) * tanar + (esl[is1].M - esl[cs].M) * Math.Tan(ar);
                        if (Math.Abs(c) > 0.000001d)
                        {
                            temp = (esl[is1].M * esl[cs].P * tanar - esl[cs].M * esl[is1].P * tanar) / c;
                            P0 = temp * Math.Tan(ar) / tanar;
                            b = (temp - esl[cs].M) / (esl[is1].M - esl[cs].M);
                            a = 1.0d - b;
                        }
                        else
                        {
                            a = b = 0.5d;
                            temp = (esl[cs].M + esl[is1].M) * 0.5d;
                            P0 = (esl[cs].P + esl[is1].P) * 0.5d;
                        }
                    }
                }
                else
                    if (is1 == 0)
                {
                    cs = 0;
                    temp = esl[0].M;
                    P0 = esl[0].P;
                    a = 1;
                    b = 0;
                }
                else return false;
            }
            else
            {
                P0 = P;
                if (P >= maxP || P <= minP)
                    return false;
                for (i = 1; i < esl.Count; i++)
                {
                    cs = i - 1;
                    if ((esl[cs].P >= P && esl[i].P < P) || (esl[cs].P <= P && esl[i].P > P))
                    {
                        // A second crossing at the same P makes the constant-force search
                        // ambiguous, so a warning box is shown and the search fails.
                        for (int j = i + 1; j < esl.Count; j++)
                        {
                            if ((esl[j - 1].P >= P && esl[j].P < P) || (esl[j - 1].P <= P && esl[j].P > P))
                            {
                                System.Windows.Forms.MessageBox.Show("当前内力位置无法使用MM算法计算加载曲线", "警告");
                                return false;
                            }
                        }
                        is1 = i;
                        break;
                    }
                }
                if (is1 > 0)
                {
                    if (Math.Abs(esl[is1].P - esl[cs].P) > 0.000001d)
                    {
                        b = (P - esl[cs].P) / (esl[is1].P - esl[cs].P);
                        a = 1.0d - b;
                        temp = esl[cs].M + (esl[is1].M - esl[cs].M) * b;
                    }
                    else
                    {
                        temp = (esl[is1].M + esl[cs].M) * 0.5d;
                        a = 0.5d;
                        b = 0.5d;
                    }
                }
                else return false;
            }

            es0.M = temp;
            es0.P = P0;
            es0.mark = true;

            es0.esds = esl[cs].esds * a + esl[is1].esds * b;
            es0.estc = esl[cs].estc * a + esl[is1].estc * b;
            es0.fi = esl[cs].fi * a + esl[is1].fi * b;
            es0.Mx = esl[cs].Mx * a + esl[is1].Mx * b;
            es0.My = esl[cs].My * a + esl[is1].My * b;
            es0.sectionAngle = getAngleLineValueByWeight(esl[cs].sectionAngle, a, esl[is1].sectionAngle, b, 0);
            es0.angle = getAngleLineValueByWeight(esl[cs].angle, a, esl[is1].angle, b, 0);
            return true;
        }


        /// <summary>
        /// 根据轴力求截面夹角
        /// </summary>
        /// <param name="esl"></param>
        /// <param name="P"></param>
        /// <param name="sectionAngle"></param>
        /// <returns></returns>
        public bool getSectionAngleByP(List<ES> esl, double P, ref double sectionAngle)
        {
            // Among all crossings of the curve with axial force P, returns through sectionAngle
            // the interpolated section angle of the crossing with the largest M. sectionAngle is
            // left unchanged when there is no crossing. Needs at least three points.
            int i;
            if (esl.Count < 3)
                return false;

            double M, maxM = -1.0E+98;
            i = 0;
            while (++i < esl.Count)
            {
                if (((esl[i - 1].P >= P) && (esl[i].P < P)) ||
                    ((esl[i - 1].P <= P) && (esl[i].P > P)))
                {
                    if (Math.Abs(esl[i].P - esl[i - 1].P) > 0.000001d)
                    {
                        double t = (P - esl[i - 1].P) / (esl[i].P - esl[i - 1].P);
                        M = esl[i - 1].M + (esl[i].M - esl[i - 1].M) * t;
                        if (M > maxM + 0.000001d)
                        {
                            sectionAngle = getAngleLineValueByWeight(esl[i - 1].sectionAngle, 1 - t, esl[i].sectionAngle, t, 0);
                            maxM = M;
                        }
                    }
                    else
                    {
                        M = (esl[i].M + esl[i - 1].M) * .5d;
                        if (M > maxM + 0.000001d)
                        {
                            sectionAngle = getAngleLineValueByWeight(esl[i].sectionAngle, .5d, esl[i - 1].sectionAngle, .5d, 0);
                            maxM = M;
                        }
                    }
                }
            }
            i = esl.Count - 1;
            if (esl[i].P == P)
            {
                M = esl[i].M;
                if (M > maxM + 0.000001d)
                    sectionAngle = esl[i].sectionAngle;
            }

            return true;
        }


        /// <summary>
        /// 计算内力(M,P)相对曲线的承载比，返回插入位置
        /// </summary>
        /// <param name="esl"></param>
        /// <param name="M"></param>
        /// <param name="P"></param>
        /// <returns></returns>
        public int getRatio(List<ES> esl, double M, double P, out double ratio, ES esm, int dcMethod)
        {
            // Returns the index where the load's point meets the curve, for insertion, and fills
            // esm and ratio. It returns -256 for short or degenerate curves or when no bracket is
            // found, and -128 when a constant-force search is ambiguous. The curve must run from
            // high to low P. The radial methods give the ratio as the load's distance from the
            // origin divided by the curve's distance along the same ray.
            ratio = 0;
            if (esl.Count < 3) return -256;

            M = Math.Abs(M);
            double a, b, temp;
            double maxP = -1.0E+99, minP = 1.0E+99;
            double maxM = -1.0E+99, minM = 1.0E+99;
            double ar, tanar;
            int cs = -1;
            int is1 = -1;
            for (int i = 0; i < esl.Count; i++)
            {
                if (esl[i].P > maxP) maxP = esl[i].P;
                if (esl[i].P < minP) minP = esl[i].P;
                if (esl[i].M > maxM) maxM = esl[i].M;
                if (esl[i].M < minM) minM = esl[i].M;
            }
            if (maxM < 0.000001d || maxP < 0.000001d) return -256;

            // dcMethod 0 or below scales P by maxM/maxP; dcMethod 1 compares raw values.
            if (dcMethod <= 0)
                tanar = Math.Abs(maxM) / Math.Abs(maxP);
            else tanar = 1;
            // Example with tanar 1: a load at (M 30, P 40) is 50 from the origin, and a curve
            // point at (60, 80) on the same ray is 100 away, so the ratio is 0.5.
            double P0 = Math.Sqrt(M * M + P * P * tanar * tanar);


            if (Math.Abs(M) < 0.000001d) M = 0;
            if (Math.Abs(P) < 0.000001d) P = 0;

            if (dcMethod == 0 || dcMethod == 1)
            {
                if (Math.Abs(M) < 0.000001d && Math.Abs(P) < 0.000001d)
                    ar = 0;
                else ar = Math.Atan2(P * tanar, M);
                for (int i = 0; i < esl.Count; i++)
                {
                    if (Math.Atan2(esl[i].P * tanar, esl[i].M) <= ar)
                    {
                        is1 = i;
                        break;
                    }
                }

                if (is1 > 0)
                {
                    cs = is1 - 1;
                    if (Math.Abs(M) < 0.000001d)
                    {
                        temp = 0d;
                        if (Math.Abs(esl[cs].M - esl[is1].M) < 0.000001d)
                        {
                            a = b = 0.5d;
                            P = (esl[cs].P + esl[is1].P) * 0.5d;
                        }
                        else
                        {
                            b = (temp - esl[cs].M) / (esl[is1].M - esl[cs].M);
                            a = 1.0d - b;
                            P = esl[cs].P + (esl[is1].P - esl[cs].P) * b;
                        }
                    }
                    else
                    {
                        double c = (esl[cs].P - esl[is1].P) * tanar + (esl[is1].M - esl[cs].M) * Math.Tan(ar);
                        if (Math.Abs(c) > 0.000001d)
                        {
                            temp = (esl[is1].M * esl[cs].P * tanar - esl[cs].M * esl[is1].P * tanar) / c;
                            P = temp * Math.Tan(ar) / tanar;
                            b = (temp - esl[cs].M) / (esl[is1].M - esl[cs].M);
                            a = 1.0d - b;
                        }
                        else
                        {
                            a = b = 0.5d;
                            temp = (esl[cs].M + esl[is1].M) * 0.5d;
                            P = (esl[cs].P + esl[is1].P) * 0.5d;
                        }
                    }
                }
                else
                    if (is1 == 0)
                {
                    cs = 0;
                    temp = esl[0].M;
                    P = esl[0].P;
                    a = 1;
                    b = 0;
                }
                else return -256;
                double P1 = Math.Sqrt(temp * temp + P * P * tanar * tanar);
                ratio = P0 / P1;
            }
            else
            {
                // In the constant-force methods, a P outside the curve's range is judged by axial
                // force alone, as P/maxP or P/minP, and the method returns 0 without filling esm.
                if (P >= maxP || P <= minP)
                {
                    if (P > 0) ratio = P / maxP;
                    else ratio = P / minP;
                    return 0;
                }

                for (int i = 1; i < esl.Count; i++)
                {
                    cs = i - 1;
                    if ((esl[cs].P >= P && esl[i].P < P) || (esl[cs].P <= P && esl[i].P > P))
                    {
                        for (int j = i + 1; j < esl.Count; j++)
                        {
                            if ((esl[j - 1].P >= P && esl[j].P < P) || (esl[j - 1].P <= P && esl[j].P > P))
                                return -128;
                        }
                        is1 = i;
                        break;
                    }
                }
                if (is1 > 0)
                {
                    if (Math.Abs(esl[is1].P - esl[cs].P) > 0.000001d)
                    {
                        b = (P - esl[cs].P) / (esl[is1].P - esl[cs].P);
                        a = 1.0d - b;
                        temp = esl[cs].M + (esl[is1].M - esl[cs].M) * b;
                    }
                    else
                    {
                        temp = (esl[is1].M + esl[cs].M) * 0.5d;
                        a = 0.5d;
                        b = 0.5d;
                    }
                }
                else return -256;

                // The ratio is the load moment over the curve moment at the same P. When the curve
                // moment is near zero, the axial ratio is used instead.
                if (Math.Abs(temp) > 0.000001d) ratio = M / temp;
                else
                   if (P > 0d) ratio = P / maxP;
                else ratio = P / minP;
            }


            esm.M = temp;
            esm.P = P;
            esm.mark = true;

            esm.esds = esl[cs].esds * a + esl[is1].esds * b;
            esm.estc = esl[cs].estc * a + esl[is1].estc * b;
            esm.fi = esl[cs].fi * a + esl[is1].fi * b;
            esm.Mx = esl[cs].Mx * a + esl[is1].Mx * b;
            esm.My = esl[cs].My * a + esl[is1].My * b;
            esm.sectionAngle = getAngleLineValueByWeight(esl[cs].sectionAngle, a, esl[is1].sectionAngle, b, 0);
            esm.angle = getAngleLineValueByWeight(esl[cs].angle, a, esl[is1].angle, b, 0);
            return is1;
        }

        /// <summary>
        /// 根据内力在曲线上插值得到应变状态
        /// </summary>
        /// <param name="esl"></param>
        /// <param name="es0"></param>
        /// <returns></returns>
        public bool findLoadES(List<ES> esl, ES es0)
        {
            // Finds esds and estc for load es0 on a curve ordered from high to low P. It uses the
            // same scaled radial search as getRatio but interpolates by polar angle between the
            // bracketing points. Returns false for short or degenerate curves, or when the load's
            // angle exceeds every point's angle.
            double M0, P0;
            int cs = -1;
            double gamaX;
            double pol1;
            if (esl.Count < 3)
                return false;
            double maxP = -1.0E+99, minP = 1.0E+99;
            double maxM = -1.0E+99, minM = 1.0E+99;
            for (int i = 0; i < esl.Count; i++)
            {
                if (esl[i].P > maxP) maxP = esl[i].P;
                if (esl[i].P < minP) minP = esl[i].P;
                if (esl[i].M > maxM) maxM = esl[i].M;
                if (esl[i].M < minM) minM = esl[i].M;
            }
            if (maxM < 0.000001 || maxP < 0.000001)
            {
                return false;
            }
            P0 = Math.Abs(maxM) / Math.Abs(maxP);

            M0 = Math.Atan2(es0.P * P0, es0.M);
            cs = -1;

            pol1 = 0;
            for (int i = 0; i < esl.Count; i++)
            {
                pol1 = Math.Atan2(esl[i].P * P0, esl[i].M);
                if (pol1 <= M0)
                {
                    cs = i;
                    break;
                }
            }

            if (cs > 0)
            {
                gamaX = Math.Atan2(esl[cs - 1].P * P0, esl[cs - 1].M);
                // When the two bracketing polar angles are nearly equal, the strains are averaged
                // instead of dividing by near zero.
                if (Math.Abs(gamaX - pol1) > 0.000001 * Math.Abs(gamaX + pol1))
                {
                    double b = (M0 - gamaX) / (pol1 - gamaX);
                    es0.esds = esl[cs - 1].esds + (esl[cs].esds - esl[cs - 1].esds) * b;
                    es0.estc = esl[cs - 1].estc + (esl[cs].estc - esl[cs - 1].estc) * b;
                }
                else
                {
                    es0.esds = (esl[cs].esds + esl[cs - 1].esds) * 0.5;
                    es0.estc = (esl[cs].estc + esl[cs - 1].estc) * 0.5;
                }
            }
            else if (cs == 0)
            {
                es0.esds = esl[0].esds;
                es0.estc = esl[0].estc;
            }
            else
                return false;
            return true;
        }

        /// <summary>
        /// 是否抗震计算
        /// </summary>
        /// <returns></returns>
        public bool isAntiseismic()
        {
            // Returns true when any load is seismic; an empty list gives false.
            foreach (var loadModel in loadList)
            {
                if (loadModel.antiseismic)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 计算非线性部分-----------核心部分
        /// </summary>
        /// <param name="project0"></param>
        /// <param name="ssm"></param>
        /// <param name="cm"></param>
        /// <param name="sPara"></param>
        /// <param name="es0"></param>
        public bool calnl(Project project0, SteelSchemeModel ssm,
            ConcreteModel cm, SectionParameterModel sPara, ES es0)
        {
            // Integrates the section under the linear strain profile of es0 (top strain estc,
            // strain esds at depth h0). Writes P, Mx, My, M, curvature fi, sectionAngle and moment
            // direction angle into es0, leaving estc and esds unchanged. Concrete carries
            // compression only, while bars and encased steel are elastic-plastic. Positive P is
            // compression, and moments are taken about the section centroid wc.
            var estc = es0.estc;
            var esds = es0.esds;
            double temp, pc0, pcd, gmsin, gmcos, ddd, f7;
            double mmx, mmy;

            GeometryModel geometry = section.getGeometry(section);

            // Strip partitioning depends on the angle, so the strips are rebuilt when the analysis
            // angle changes.
            if (geometry.partitionType == 0)
            {
                if (Math.Abs(sPara.angle - geometry.angle) > 1e-6)
                {
                    geometry.angle = sPara.angle;
                    geometry.partitionType = project0.partitionType;
                    geometry.stripHeight = project0.stripHeight;
                    geometry.gridLength = project0.gridLength;
                    section.split(-1);
                }
            }
            // A zero h or h0 would make the strain slope infinite, so such parameters fail.
            if (Math.Abs(sPara.h) < 1e-6 || Math.Abs(sPara.h0) < 1e-6) return false;
            pcd = (esds - estc) / sPara.h0;
            gmsin = Math.Sin(sPara.angle);
            gmcos = Math.Cos(sPara.angle);

            List<Parts> cp = new List<Parts>();
            if (geometry.partitionType == 0) cp = section.cStrips;
            else cp = section.cParts;
            //cp 混凝土（受压范围）

            temp = 0; mmx = 0; mmy = 0;
            foreach (Parts cp0 in cp)
            {
                // With strip partitioning, the strip's z coordinate is used directly as its
                // projected position; other partitions project the part center.
                if (geometry.partitionType == 0)
                    ddd = cp0.center.z;//分片法
                else
                    ddd = cp0.center.y * gmcos - cp0.center.x * gmsin;
                pc0 = estc + (sPara.maxLength - ddd) * pcd + cp0.epl0;
                if (pc0 < 0)
                {
                    pc0 = -pc0;
                    double fcx;//修正后截面积
                    // Concrete stress as a fraction of fc is 1 − (1 − ε/e0)^n up to e0 and 1
                    // beyond; any n of 2 or more uses the square. The effective area fcx times fc
                    // gives the force below. Example: e0 0.002 and strain 0.001 give f7 0.5 and
                    // 0.75 of the area.
                    if (pc0 < cm.e0)
                    {
                        f7 = 1 - pc0 / cm.e0;
                        if (cm.n >= 2) fcx = (1 - f7 * f7) * cp0.area;
                        else
                            fcx = (1 - Math.Pow(f7, cm.n)) * cp0.area;
                    }
                    else fcx = cp0.area;

                    temp += fcx;
                    mmx += fcx * (cp0.center.y - section.wc.y);
                    mmy += fcx * (cp0.center.x - section.wc.x);
                }
            }
            double fc1 = 0; double mmx1 = 0; double mmy1 = 0;
            ConcreteModel cm1 = cm;
            // Strengthened columns add the old section's concrete with its own fc (cm1), while the
            // stress shape still uses cm's e0 and n.
            if (section.sectionType == SectionType.ReinforcedColumnSection)
            {
                var oldSecion = section.getOldSection();
                oldSecion.getGeometry(oldSecion);

                cm1 = oldSecion.concreteModel;
                foreach (Parts cp2 in oldSecion.cParts)
                {
                    if (geometry.partitionType == 0)
                        ddd = cp2.center.z;
                    else
                        ddd = cp2.center.y * gmcos - cp2.center.x * gmsin;
                    pc0 = estc + (sPara.maxLength - ddd) * pcd + cp2.epl0;
                    if (pc0 < 0)
                    {
                        pc0 = -pc0;
                        double f2;
                        if (pc0 < cm.e0)
                        {
                            f7 = 1 - pc0 / cm.e0;
                            if (cm.n >= 2)
                                f2 = (1 - f7 * f7) * cp2.area;
                            else
                                f2 = (1 - Math.Pow(f7, cm.n)) * cp2.area;
                        }
                        else f2 = cp2.area;
                        fc1 += f2;
                        mmx1 += f2 * (cp2.center.y - section.wc.y);
                        mmy1 += f2 * (cp2.center.x - section.wc.x);
                    }
                }
            }


            //钢材
            double fs = 0; double mmx3 = 0; double mmy3 = 0;
            foreach (SteelParts st0 in ssm.sParts)
            {
                ddd = st0.center.y * gmcos - st0.center.x * gmsin;
                pc0 = estc + (sPara.maxLength - ddd) * pcd + st0.epl0;
                double force;
                double fy0 = st0.steel.fy1;
                var ecy0 = st0.steel.ey1;

                // For HRB500 and HRBF500 bars, compressive yield is capped at 400 only when both
                // strains equal -e0, the uniform state that calparameter starts with.
                if (st0.steel.symbol == "HRB500" || st0.steel.symbol == "HRBF500")
                {
                    if (Math.Abs(es0.estc + section.concreteModel0.e0) < 1e-6 &&
                        Math.Abs(es0.esds + section.concreteModel0.e0) < 1e-6)
                    {
                        fy0 = 400;
                        ecy0 = 400 / st0.steel.Es;
                    }
                }
                // Tension (positive strain) gives a negative force, elastic up to ey0 and then fy.
                // Compression gives a positive force, elastic up to ey1 and then fy1.
                if (pc0 > 0)
                {
                    if (pc0 < st0.steel.ey0)
                        force = pc0 * st0.steel.Es * (-st0.area);
                    else
                        force = st0.steel.fy * (-st0.area);
                }
                else if (Math.Abs(pc0) < ecy0)
                    force = Math.Abs(pc0) * st0.steel.Es * st0.area;
                else
                    force = fy0 * st0.area;

                fs += force;
                mmx3 += force * (st0.center.y - section.wc.y);
                mmy3 += force * (st0.center.x - section.wc.x);
                // With isRemoveSteelArea, the concrete displaced by a compressed bar is removed
                // from the concrete sums using the same stress curve, so that area is not counted
                // twice.
                if (pc0 < 0 && project0.isRemoveSteelArea)
                {
                    double pc1 = -pc0;
                    double fc4;
                    if (pc1 < cm.e0)
                    {
                        f7 = 1 - pc1 / cm.e0;
                        if (cm.n >= 2)
                            fc4 = (1 - f7 * f7) * st0.area;
                        else
                            fc4 = (1 - Math.Pow(f7, cm.n)) * st0.area;
                    }
                    else
                        fc4 = st0.area;

                    temp -= fc4;
                    mmx -= fc4 * (st0.center.y - section.wc.y);
                    mmy -= fc4 * (st0.center.x - section.wc.x);
                }
            }
            double fs1 = 0; double mmx5 = 0; double mmy5 = 0;
            if (section.sectionType == SectionType.ReinforcedColumnSection)
            {
                // Bars of the old scheme act like the new bars, and the concrete they displace
                // comes out of the old concrete sums.
                foreach (SteelParts stt1 in oldScheme0.sParts)
                {
                    ddd = stt1.center.y * gmcos - stt1.center.x * gmsin;
                    pc0 = estc + (sPara.maxLength - ddd) * pcd + stt1.epl0;
                    double force;
                    double fy0 = stt1.steel.fy1;
                    var ecy0 = stt1.steel.ey1;

                    if (stt1.steel.symbol == "HRB500" || stt1.steel.symbol == "HRBF500")
                    {
                        if (Math.Abs(es0.estc + section.concreteModel0.e0) < 1e-6 &&
                            Math.Abs(es0.esds + section.concreteModel0.e0) < 1e-6)
                        {
                            fy0 = 400;
                            ecy0 = 400 / stt1.steel.Es;
                        }
                    }

                    if (pc0 > 0)
                    {
                        if (pc0 < stt1.steel.ey0)
                            force = pc0 * stt1.steel.Es * (-stt1.area);
                        else
                            force = stt1.steel.fy * (-stt1.area);
                    }
                    else if (Math.Abs(pc0) < ecy0)
                        force = Math.Abs(pc0) * stt1.steel.Es * stt1.area;
                    else
                        force = fy0 * stt1.area;

                    fs1 += force;
                    mmx5 += force * (stt1.center.y - section.wc.y);
                    mmy5 += force * (stt1.center.x - section.wc.x);
                    if (pc0 < 0 && project0.isRemoveSteelArea)
                    {
                        double pc1 = -pc0;
                        double fc4;
                        if (pc1 < cm.e0)
                        {
                            f7 = 1 - pc1 / cm.e0;
                            if (cm.n >= 2)
                                fc4 = (1 - f7 * f7) * stt1.area;
                            else
                                fc4 = (1 - Math.Pow(f7, cm.n)) * stt1.area;
                        }
                        else
                            fc4 = stt1.area;

                        fc1 -= fc4;
                        mmx1 -= fc4 * (stt1.center.y - section.wc.y);
                        mmy1 -= fc4 * (stt1.center.x - section.wc.x);
                    }
                }
            }


            double fs3 = 0; double mmx6 = 0; double mmy6 = 0;
            // Encased steel parts use their own yield strain and strength in both directions. The
            // concrete they displace is removed whether or not isRemoveSteelArea is set.
            foreach (SectionSteelParts stt0 in section.sParts)
            {
                ddd = stt0.center.y * gmcos - stt0.center.x * gmsin;

                pc0 = estc + (sPara.maxLength - ddd) * pcd + stt0.epl0;
                double force;
                if (pc0 > 0)
                {
                    if (pc0 < stt0.sectionSteelMaterial.ey)
                        force = pc0 * stt0.sectionSteelMaterial.Es * (-stt0.area);
                    else
                        force = stt0.sectionSteelMaterial.f * (-stt0.area);
                }
                else if (Math.Abs(pc0) < stt0.sectionSteelMaterial.ey)
                    force = Math.Abs(pc0) * stt0.sectionSteelMaterial.Es * stt0.area;
                else
                    force = stt0.sectionSteelMaterial.f * stt0.area;

                fs3 += force;
                mmx6 += force * (stt0.center.y - section.wc.y);
                mmy6 += force * (stt0.center.x - section.wc.x);
                if (pc0 < 0)
                {
                    double pc1 = -pc0;
                    double fc4;
                    if (pc1 < cm.e0)
                    {
                        f7 = 1 - pc1 / cm.e0;
                        if (cm.n >= 2)
                            fc4 = (1 - f7 * f7) * stt0.area;
                        else
                            fc4 = (1 - Math.Pow(f7, cm.n)) * stt0.area;
                    }
                    else
                        fc4 = stt0.area;

                    temp -= fc4;
                    mmx -= fc4 * (stt0.center.y - section.wc.y);
                    mmy -= fc4 * (stt0.center.x - section.wc.x);
                }
            }
            // The forces are summed, with each concrete sum multiplied by its fc. Mx comes from y
            // offsets and My from x offsets, both relative to wc.
            es0.P = fs + fs1 + fs3 + temp * cm.fc + fc1 * cm1.fc;
            es0.Mx = mmx3 + mmx5 + mmx6 + mmx * cm.fc + mmx1 * cm1.fc;
            es0.My = mmy3 + mmy5 + mmy6 + mmy * cm.fc + mmy1 * cm1.fc;
            es0.M = Math.Sqrt(es0.Mx * es0.Mx + es0.My * es0.My);
            es0.fi = pcd;
            es0.sectionAngle = sPara.angle;
            // Moments within 0.001 are zeroed and given direction 0; otherwise the direction is
            // atan2(Mx, My), wrapped into [0, 2π).
            if (Math.Abs(es0.Mx) <= 0.001 && Math.Abs(es0.My) <= 0.001)
            {
                es0.Mx = 0;
                es0.My = 0;
                es0.angle = 0;
            }
            else
            {
                es0.angle = Math.Atan2(es0.Mx, es0.My);
                if (es0.angle < 0) es0.angle += 2 * Math.PI;
            }
            return true;
        }
        /// <summary>
        /// Stores the strain of state es0 as the initial strain epl0 on the old section's concrete
        /// parts and on the scheme's bars; getPartEsc and calnl then add it to every later profile.
        /// Only strengthened columns are affected. Other sections return true without changes, and
        /// a zero h or h0 fails.
        /// </summary>
        public bool calepl(SteelSchemeModel ssm, SectionParameterModel sPara, ES es0)
        {
            double temp, pc0;
            if (section.sectionType != SectionType.ReinforcedColumnSection) return true;
            if (Math.Abs(sPara.h) < 1e-6 || Math.Abs(sPara.h0) < 1e-6) return false;

            var esds = es0.esds;
            var estc = es0.estc;
            double pcd = (esds - estc) / sPara.h0;
            double gmsin = Math.Sin(sPara.angle);
            double gmcos = Math.Cos(sPara.angle);
            var oldSecion = section.getOldSection();

            for (int i = 0; i < oldSecion.cParts.Count; i++)
            {
                temp = oldSecion.cParts[i].center.y * gmcos - oldSecion.cParts[i].center.x * gmsin;
                pc0 = estc + (sPara.maxLength - temp) * pcd;
                oldSecion.cParts[i].epl0 = pc0;
            }

            for (int i = 0; i < ssm.sParts.Count; i++)
            {
                temp = ssm.sParts[i].center.y * gmcos - ssm.sParts[i].center.x * gmsin;
                pc0 = estc + (sPara.maxLength - temp) * pcd;
                ssm.sParts[i].epl0 = pc0;
            }
            return true;
        }

        /// <summary>
        /// 计算配筋方案的轴心受压承载
        /// </summary>
        /// <param name="ssm"></param>
        /// <param name="ra"></param>
        /// <returns></returns>
        public bool calp(SteelSchemeModel ssm, double ra = -1)
        {
            // Computes the axial capacities of a scheme: maxP in compression, with a stability
            // factor, and minP as the negative sum of bar tensile strengths. ra is the radius of
            // gyration and defaults to section.i0.
            if (!isModify && ssm.maxP < -1) return true;

            if (ra <= 0)
                ra = section.i0;

            bool flag01 = false;
            if (section.borderType == BorderType.Circle)
            {
                ArchCircleModel ss1 = section as ArchCircleModel;
                if (ss1.stirrupMethod != 0 && l0 / ss1.baseGeometry.radius < 24)
                    flag01 = true;
            }

            // b1 = 1 / (1 + 0.002·(l0/(√12·ra) − 8)²), clamped to [0.19, 1]. For a rectangle ra =
            // b/√12, so the term equals l0/b. Example: 20 gives 1/1.288 ≈ 0.776.
            double b1 = 1.0 / (1.0 +
                0.002 * (l0 / (Math.Sqrt(12) * ra) - 8) * (l0 / (Math.Sqrt(12) * ra) - 8));

            if (b1 < 0.19) b1 = 0.19;

            if (b1 > 1) b1 = 1;

            ssm.maxP = 0;

            foreach (SteelParts pp0 in ssm.sParts)
            {
                ssm.maxP += pp0.area * pp0.steel.fy1;
            }

            // Concrete works on the net area, section area minus bar area, and the total is
            // multiplied by 0.9·b1.
            ssm.maxP += section.concreteModel0.fc * (section.area - ssm.area);
            ssm.maxP *= 0.9 * b1;

            // Spirally tied circular columns with l0/radius below 24 may take a higher value. Core
            // diameter temp6 excludes the cover and the stirrup, area1 is the concrete outside the
            // core, and area2 is the spiral converted to an equivalent longitudinal area,
            // π·d·Ass1/s.
            if (flag01)
            {
                double fca;
                // fca is 1 up to fcuk 50, then falls linearly and is floored at 0.85, which it
                // reaches at fcuk 80. Example: fcuk 60 gives 0.95.
                if (section.concreteModel0.fcuk <= 50)
                    fca = 1;
                else
                {
                    fca = 1 - (section.concreteModel0.fcuk - 50) / 200;
                    if (fca < 0.85)
                        fca = 0.85;
                }
                var arch1 = section as ArchCircleModel;
                double temp5;
                double temp6 = arch1.baseGeometry.radius * 2 - arch1.maskant * 2 - arch1.stirrupSBarModel.Diameter * 2;
                double area1 = Math.PI * (arch1.baseGeometry.radius * arch1.baseGeometry.radius - temp6 * temp6 * 0.25);
                double area2 = Math.PI * temp6 * arch1.stirrupSBarModel.Area / arch1.s;
                double ass = 0;

                foreach (SteelParts pp1 in ssm.sParts)
                {
                    ass += pp1.area * pp1.steel.fy1;
                }

                // The confined capacity counts only when the converted spiral area is at least 25%
                // of the bar area, and it replaces maxP only when larger. No stability factor is
                // applied to it.
                if (area2 >= 0.25 * ssm.area)
                {
                    temp5 = section.area - area1 - ssm.area;
                    double temp7 = 0.9 * (section.concreteModel0.fc * temp5 +
                        2 * fca * area2 * arch1.stirrupModel.fy + ass);
                    if (temp7 > ssm.maxP)
                        ssm.maxP = temp7;
                }
            }
            // minP is negative: the full tensile yield of all bars.
            ssm.minP = 0;
            foreach (SteelParts pp2 in ssm.sParts)
                ssm.minP -= pp2.area * pp2.steel.fy;

            return true;
        }
        /// <summary>
        /// Recomputes the axial capacities of all schemes with the default radius of gyration.
        /// </summary>
        public bool calp()
        {
            for (int i = 0; i < sScheme.Count; i++)
                calp(sScheme[i]);

            return true;
        }

        /// <summary>
        /// 根据轴力P查出ES
        /// </summary>
        /// <param name="sPara"></param>
        /// <param name="es"></param>
        /// <param name="P"></param>
        /// <returns></returns>
        public bool getES(SectionParameterModel sPara, ES es, double P = 0)
        {
            // Interpolates the state at axial force P on a curve ordered from high to low P, and
            // returns false when P lies outside the curve. cs ends as the last point at or above P
            // and cs1 as the first at or below it, and the force and strain fields are
            // interpolated between them with t.
            if (P > sPara.esl[0].P)
            {
                es = sPara.esl[0];
                return false;
            }

            if (P < sPara.esl[sPara.esl.Count - 1].P)
            {
                es = sPara.esl[sPara.esl.Count - 1];
                return false;
            }

            int cs = 0;
            int cs1 = sPara.esl.Count;
            for (int i = 0; i < sPara.esl.Count; i++)
            {
                if (sPara.esl[i].P >= P) cs = i;
                if (sPara.esl[i].P <= P)
                {
                    cs1 = i;
                    break;
                }
            }

            if (cs == cs1)
            {
                es = sPara.esl[cs];
            }
            else
            {
                double t;
                // Points whose P values agree within a relative 1e-6 are averaged.
                if (Math.Abs(sPara.esl[cs1].P - sPara.esl[cs].P) < Math.Abs(sPara.esl[cs1].P + sPara.esl[cs].P) * 0.000001)
                    t = 0.5;
                else
                    t = (P - sPara.esl[cs].P) / (sPara.esl[cs1].P - sPara.esl[cs].P);
                es.P = P;
                es.Mx = sPara.esl[cs].Mx + (sPara.esl[cs1].Mx - sPara.esl[cs].Mx) * t;
                es.My = sPara.esl[cs].My + (sPara.esl[cs1].My - sPara.esl[cs].My) * t;
                es.fi = sPara.esl[cs].fi + (sPara.esl[cs1].fi - sPara.esl[cs].fi) * t;
                es.estc = sPara.esl[cs].estc + (sPara.esl[cs1].estc - sPara.esl[cs].estc) * t;
                es.esds = sPara.esl[cs].esds + (sPara.esl[cs1].esds - sPara.esl[cs].esds) * t;
                es.M = Math.Sqrt(es.Mx * es.Mx + es.My * es.My);
                if (Math.Abs(es.Mx) == 0 && Math.Abs(es.My) == 0)
                {
                    es.angle = 0;
                }
                else
                {
                    es.angle = Math.Atan2(es.Mx, es.My);
                }

                if (es.angle < 0) es.angle += 2 * Math.PI;
            }
            return true;
        }

        /// <summary>
        /// 将计算PM图所得数据变成splitNum份，存入sPara.splitEsl中
        /// </summary>
        /// <param name="sPara"></param>
        /// <param name="splitNum"></param>
        /// <returns></returns>
        public bool splitESL(SectionParameterModel sPara, int splitNum)
        {
            // Resamples the curve at evenly spaced axial forces and appends the points to
            // sPara.splitEsl without clearing it first. A splitNum outside 10 to 10000 becomes
            // 100. The first and last curve points are kept, and splitNum − 2 interior points are
            // tried. Example: 100 points with P from 5e6 to -1e6 step by 6e6/99. Needs at least
            // five points.
            double key;
            ES es = new ES();
            if (sPara.esl.Count < 5)
            {
                return false;
            }

            if (splitNum < 10 || splitNum > 10000)
                splitNum = 100;
            splitNum = splitNum - 1;
            key = (sPara.esl[0].P - sPara.esl[sPara.esl.Count - 1].P) / (double)splitNum;
            es = sPara.esl[0].clone();
            sPara.splitEsl.Add(es.clone());
            for (int i = 1; i < splitNum; i++)
            {
                if (getES(sPara, es, sPara.esl[0].P - key * (double)i))
                {
                    sPara.splitEsl.Add(es.clone());
                }
            }
            es = sPara.esl[sPara.esl.Count - 1];
            sPara.splitEsl.Add(es.clone());
            return true;
        }

        /// <summary>
        /// 改变钢筋坐标系
        /// </summary>
        /// <param name="ssm"></param>
        /// <param name="graphicAngle"></param>
        /// <returns></returns>
        public bool alternateSteelCoordinate(SteelSchemeModel ssm, int graphicAngle)
        {
            // Rotates bar centers about the origin: 1 turns them 90° counterclockwise ((x, y) to
            // (−y, x)), 2 by 180°, 3 by 90° clockwise; other values change nothing. Example: (100,
            // 0) with 1 becomes (0, 100). Only the bar list changes, so splitsteel must rebuild
            // sParts afterwards.
            double num;
            switch (graphicAngle)
            {
                case 1:
                    for (int j = 0; j < ssm.steel.Count; j++)
                    {
                        num = ssm.steel[j].steelCenter.y;
                        ssm.steel[j].steelCenter.y = ssm.steel[j].steelCenter.x;
                        ssm.steel[j].steelCenter.x = -num;
                    }
                    break;
                case 2:
                    for (int j = 0; j < ssm.steel.Count; j++)
                    {
                        ssm.steel[j].steelCenter.x = -ssm.steel[j].steelCenter.x;
                        ssm.steel[j].steelCenter.y = -ssm.steel[j].steelCenter.y;
                    }
                    break;
                case 3:
                    for (int j = 0; j < ssm.steel.Count; j++)
                    {
                        num = ssm.steel[j].steelCenter.y;
                        ssm.steel[j].steelCenter.y = -ssm.steel[j].steelCenter.x;
                        ssm.steel[j].steelCenter.x = num;
                    }
                    break;
            }
            return true;
        }
        /// <summary>
        /// The inverse of alternateSteelCoordinate: case 1 turns 90° clockwise and case 3
        /// counterclockwise, so applying both with the same value restores the bars.
        /// </summary>
        public bool alternateSteelCoordinateClockwise(SteelSchemeModel ssm, int graphicAngle)
        {
            double num;
            switch (graphicAngle)
            {
                case 1:
                    for (int j = 0; j < ssm.steel.Count; j++)
                    {
                        num = ssm.steel[j].steelCenter.y;
                        ssm.steel[j].steelCenter.y = -ssm.steel[j].steelCenter.x;
                        ssm.steel[j].steelCenter.x = num;
                    }
                    break;
                case 2:
                    for (int j = 0; j < ssm.steel.Count; j++)
                    {
                        ssm.steel[j].steelCenter.x = -ssm.steel[j].steelCenter.x;
                        ssm.steel[j].steelCenter.y = -ssm.steel[j].steelCenter.y;
                    }
                    break;
                case 3:
                    for (int j = 0; j < ssm.steel.Count; j++)
                    {
                        num = ssm.steel[j].steelCenter.y;
                        ssm.steel[j].steelCenter.y = ssm.steel[j].steelCenter.x;
                        ssm.steel[j].steelCenter.x = -num;
                    }
                    break;
            }
            return true;
        }



        /// <summary>
        /// 得到受压区高度
        /// </summary>
        /// <param name="project0"></param>
        /// <param name="sScheme"></param>
        /// <param name="sPara0"></param>
        /// <param name="M2"></param>
        /// <returns></returns>
        public double GetPressHeight(Project project0, SteelSchemeModel sScheme, SectionParameterModel sPara0, double M2)
        {
            // Computes a beam's compression-zone height at sPara0's angle. It takes the
            // moment–curvature list, reads the top and bar strains at its final moment, finds the
            // neutral-axis depth by similar triangles and scales it by a concrete-grade factor.
            // M2's sign only chooses which face's bars set the effective depth. Returns 0 when the
            // final moment is near zero.
            List<ES> fiList2 = new List<ES>();
            ES oldEs0 = new ES();

            fiList2 = getFaiList(project0, sScheme, sPara0, oldEs0);
            var fiall = new List<double>();
            var mall = new List<double>();
            var estcall = new List<double>();
            var esdsall = new List<double>();
            for (int i = 0; i < fiList2.Count; i++)
            {
                fiall.Add(fiList2[i].fi);
                mall.Add(fiList2[i].M);
                estcall.Add(fiList2[i].estc);
                esdsall.Add(fiList2[i].esds);
            }

            #region config yHelp
            section.getCenterDelta();
            double h0 = 0;
            double yyy = -section.centerDelta.y;

            // h0 here is the full beam height: the rectangle's height, or web plus flange for a T
            // beam.
            if (section.borderType == BorderType.RectangleBeam)
                h0 = (section as ArchRectangleBeamModel).baseGeometry.height;
            else if (section.borderType == BorderType.TshapedBeam)
            {
                ArchTshapedBeamModel _section = section as ArchTshapedBeamModel;
                h0 = _section.baseGeometry.bheight + _section.baseGeometry.fheight;
            }

            double yHelp = 0;

            // Bars are sorted by whether they sit below or above the shifted reference. The
            // starting values ±2·h0 mean that no bar was found on that side.
            double yhp1 = 2.0 * h0;
            double yhp2 = -2.0 * h0;
            double yhn1 = 2.0 * h0;
            double yhn2 = -2.0 * h0;
            for (int i = 0; i < sScheme.steel.Count; i++)
            {
                if (sScheme.steel[i].steelCenter.y - yyy < 0)
                {
                    yhp1 = Math.Min(yhp1, sScheme.steel[i].steelCenter.y - yyy);
                    yhp2 = Math.Max(yhp2, sScheme.steel[i].steelCenter.y - yyy);
                }
                else
                {
                    yhn1 = Math.Min(yhn1, sScheme.steel[i].steelCenter.y - yyy);
                    yhn2 = Math.Max(yhn2, sScheme.steel[i].steelCenter.y - yyy);
                }
            }
            // A positive moment uses the lowest bar below the reference, or above it if there is
            // none; a negative moment uses the highest bar. yHelp is then the depth from the
            // compressed face at ±h0/2 to that bar.
            if (M2 > 0)
            {
                if (yhp1 < h0)
                    yHelp = 0.5 * h0 - yhp1;
                else
                    yHelp = 0.5 * h0 - yhn1;
            }
            else
            {
                if (yhn2 > -h0)
                    yHelp = 0.5 * h0 + yhn2;
                else
                    yHelp = 0.5 * h0 + yhp2;
            }
            #endregion

            M2 = mall[mall.Count - 1];
            if (Math.Abs(M2) < 1e-3) return 0;

            M2 = Math.Abs(M2);

            double x0 = 0;
            // Global.getYByX pairs the final moment with its curvature, and then gives the top and
            // bar strains at that curvature.
            Global.getYByX(out x0, M2, mall, fiall);

            double P1 = 0, P2 = 0;

            Global.getYByX(out P1, x0, fiall, estcall);
            Global.getYByX(out P2, x0, fiall, esdsall);

            // Neutral-axis depth by similar triangles is yHelp·|εc|/(|εc|+|εs|). Example: strains
            // 0.0033 and 0.01 with yHelp 560 give t1 0.33 and a depth of about 139.
            double t1 = Math.Abs(P1 / P2);
            double t0 = t1 * yHelp / (t1 + 1.0);
            t1 = 0.8;
            // The concrete grade is read from characters 1 and 2 of its symbol; a failed parse
            // leaves 0, and the factor stays 0.8. Above 50 the factor falls linearly to 0.74 at
            // 80. Example: grade 60 gives 0.78, so a depth of 139 becomes 108.
            string sh = section.concreteModel.symbol.Substring(1, 2);
            double fcuk0 = 0;
            double.TryParse(sh, out fcuk0);
            if (fcuk0 > 50)
                t1 = (80 - fcuk0) * 0.06 / 30 + 0.74;

            t0 = t1 * t0;
            return t0;
        }

        /// <summary>
        /// 开始计算fi es
        /// </summary>
        /// <param name="project0"></param>
        /// <param name="ssm"></param>
        /// <param name="cm"></param>
        /// <param name="sPara"></param>
        /// <param name="es0"></param>
        /// <returns></returns>
        public bool calStartFiEs(Project project0, SteelSchemeModel ssm,
            ConcreteModel cm, SectionParameterModel sPara, ref ES es0)
        {
            // Finds the start state for a constant-axial-force curve. It first finds a uniform
            // strain that carries es0.P. If bending that state lowers the moment, it then finds a
            // profile whose chosen moment component crosses zero. The result replaces es0 through
            // ref. Loads under 10 in P and 100 in M get the zero state directly.
            ES esc = new ES();
            ES ays = new ES();
            ES es1 = new ES();

            esc = es0.clone();
            double p = es0.P;
            double m = es0.M;
            if (Math.Abs(p) < 10 && Math.Abs(m) < 100)
            {
                es0.estc = 0;
                es0.esds = 0;
                es0.angle = 0;
                es0.fi = 0;
                es0.Mx = 0;
                es0.My = 0;
                es0.sectionAngle = sPara.angle;
                return true;
            }

            double es01;
            double es02;

            // Tension searches the uniform strain between esu and 0; compression searches between
            // 0 and −ecu.
            if (p < 0)
            {
                es01 = esu;
                es02 = 0;
            }
            else
            {
                es01 = 0;
                es02 = -cm.ecu;
            }

            double P = 1.0E+99;
            int ics = 0;
            // Bisects the uniform strain until calnl's P is within 0.0001·(|p| + 1e6) of the
            // target; after 33 passes, or when the bracket is under 1e-8, it fails. Example: p 1e6
            // needs agreement within 200.
            while (System.Math.Abs(P - p) > 0.0001 * ((System.Math.Abs(p)) + 1000000))
            {
                if (ics++ > 32 || System.Math.Abs(es01 - es02) < 1.0E-08)
                    return false;
                else
                {
                    esc.estc = 0.5 * (es01 + es02);
                    esc.esds = esc.estc;

                    calnl(project0, ssm, cm, sPara, esc);

                    P = esc.P;
                    if (P < p)
                    {
                        es01 = esc.esds;
                    }
                    else
                        es02 = esc.esds;
                }
            }
            // Tilts the profile slightly (top 1e-6 more compressed, bar 1e-6 more tensile) to test
            // whether the moment grows. If it does not fall, the uniform state is kept.
            double f3 = 0.000001;
            ays.estc = esc.estc - f3;
            ays.esds =  esc.esds + f3;
            calnl(project0, ssm, cm, sPara, ays);
            if (ays.M >= esc.M)
            {
                es0 = esc;
                return true;
            }

            ays.estc = esc.estc;
            ays.M = esc.M - 1;
            ics = 0;
            while (ays.M <= esc.M)
            {
                if (ics++ > 32)
                    return false;
                // Moves the top strain halfway toward −ecu and rebalances the bar strain for the
                // same force, until the moment exceeds the uniform state's moment; after 33 passes
                // it fails.
                ays.estc = (ays.estc - cm.ecu) * 0.5;

                if (!calFiEs(project0, ssm, cm, sPara, ays))
                    return false;
            }
            bool blOption = true;
            double tmdl = 10000;
            // Tracks the component that changes sign between the two states: Mx if its sign
            // differs, otherwise My. If neither changes sign, there is no crossing to bracket.
            if (ays.Mx * esc.Mx > 0)
            {
                if (ays.My * esc.My > 0)
                    return false;
                blOption = false;
            }
            es01 = esc.estc;
            es02 = ays.estc;
            es1.P = p;
            ics = 0;
            // Bisects the top strain until the tracked component is within 5000. If the search
            // ends after 33 passes or on a tiny bracket, a component within 50000 is still
            // accepted.
            while (Math.Abs(tmdl) > 5000.0d)
            {
                if (ics++ > 32 || System.Math.Abs(es01 - es02) < 1.0E-10)
                {
                    if (Math.Abs(tmdl) < 50000)
                    {
                        es0 = es1;
                        return true;
                    }
                    return false;
                }
                else
                {
                    es1.estc = (es01 + es02) * 0.5;
                    if (calFiEs(project0, ssm, cm, sPara, es1))
                    {
                        double d0;
                        if (blOption)
                        {
                            d0 = es1.Mx * esc.Mx;
                            tmdl = es1.Mx;
                        }
                        else
                        {
                            d0 = es1.My * esc.My;
                            tmdl = es1.My;
                        }

                        if (d0 >= 0)
                        {
                            es01 = es1.estc;
                        }
                        else
                            es02 = es1.estc;
                    }
                    else
                        return false;
                }
            }
            es0 = es1;
            return true;
        }

        /// <summary>
        /// 计算fi es 第一个方法
        /// </summary>
        /// <param name="project0"></param>
        /// <param name="ssm"></param>
        /// <param name="cm"></param>
        /// <param name="sPara"></param>
        /// <param name="es0"></param>
        /// <returns></returns>
        public bool calFiEs(Project project0, SteelSchemeModel ssm,
            ConcreteModel cm, SectionParameterModel sPara, ES es0)
        {
            // Keeps es0.estc and bisects esds between esu and just below estc until calnl's P
            // matches the force es0 held on entry, within 0.0001·(|p0| + 1e6). Too little force
            // means too much tension, so the tension bound is lowered. After 33 passes, or when
            // the bracket is under 1e-10, it fails; es0 ends holding the solved state.
            double p0 = es0.P;
            double est1;
            double est0;
            est0 = esu;
            est1 = es0.estc - 0.00001;
            double P1 = 1.0E+99;
            int ics = 0;
            while (System.Math.Abs(P1 - p0) > 0.0001 * ((System.Math.Abs(p0)) + 1000000))
            {
                if (ics++ > 32 || System.Math.Abs(est0 - est1) < 1.0E-10)
                    return false;
                else
                {
                    es0.esds = 0.5 * (est0 + est1);
                    calnl(project0, ssm, cm, sPara, es0);

                    P1 = es0.P;
                    if (P1 < p0)
                        est0 = es0.esds;
                    else
                        est1 = es0.esds;
                }
            }
            return true;
        }

        /// <summary>
        /// 修饰，增加角度
        /// </summary>
        /// <param name="project0"></param>
        /// <param name="ssm"></param>
        /// <param name="cm"></param>
        /// <param name="sPara"></param>
        /// <param name="es0"></param>
        /// <param name="startOffset">M/P</param>
        /// <returns></returns>
        public bool calFiEs(Project project0, SteelSchemeModel ssm,
            ConcreteModel cm, SectionParameterModel sPara, ES es0,
            double startOffset,
            double Ma, double Pa)
        {
            // Keeps es0.estc and bisects esds until the state's M/P equals startOffset, the
            // eccentricity of the start load. Ma and Pa are large offsets added to the comparison
            // below. Offsets under 0.01 fail at once.
            double tmax, tmin, ESP0;
            ES es1 = new ES();
            ES es2 = new ES();

            double est0;

            if (Math.Abs(startOffset) < 0.01) return false;

            es1.estc = es0.estc;
            es1.esds = es0.estc;
            calnl(project0, ssm, cm, sPara, es1);
            est0 = es1.estc;

            // If the uniform state at this top strain already carries moment, the esds with the
            // smallest moment is found first, by comparing M at esds and at esds + 2e-7 between
            // that start and 0.0015. It becomes the lower bound est0 of the main search.
            if (es1.M > 0)
            {
                es2.estc = es1.estc;
                es2.esds = es1.estc;
                // Below −e0, the starting bar strain follows the line through −e0 at the bottom
                // fiber, as in calparameter's second state.
                if (es1.estc < -section.concreteModel0.e0)
                {
                    es2.esds = -section.concreteModel0.e0 -
                        (-es1.estc - section.concreteModel0.e0) / sPara.h *
                        (sPara.h - sPara.h0);
                }
                es2.esds += 0.0000002;
                calnl(project0, ssm, cm, sPara, es2);
                if (es2.M < es1.M)
                {
                    tmax = 0.0015;
                    tmin = es2.esds;
                    while (Math.Abs(tmax - tmin) > 0.0000001)
                    {
                        est0 = (tmax + tmin) * 0.5;
                        es1.esds = est0;
                        calnl(project0, ssm, cm, sPara, es1);
                        es2.esds = es1.esds + 0.0000002;
                        calnl(project0, ssm, cm, sPara, es2);
                        if (es2.M < es1.M)
                            tmin = es1.esds;
                        else
                            tmax = es1.esds;

                        if (es1.M < 0.1)
                        {
                            est0 = es1.esds;
                            break;
                        }
                        if (es2.M < 0.1)
                        {
                            est0 = es2.esds;
                            break;
                        }
                    }
                }
            }

            int ics = 0;
            ESP0 = 1.0E+99;
            tmax = esu;
            tmin = est0;
            // Main bisection between est0 and esu until M/P is within 0.0001·(|startOffset| + 2)
            // of the target; after 33 passes, or when the bracket is under 1e-10, it fails.
            while (Math.Abs(ESP0 - startOffset) > 0.0001 * (Math.Abs(startOffset) + 2.0))
            {
                if (ics++ > 32 || System.Math.Abs(tmax - tmin) < 1.0E-10)
                    return false;
                else
                {
                    es0.esds = 0.5 * (tmax + tmin);
                    calnl(project0, ssm, cm, sPara, es0);
                    double pol = es0.P;

                    double pol2 = es0.M;
                    // Pa is twice the largest |P| on the stored curve, so P + Pa stays positive
                    // for states in that range. pol3 > ESP0 then holds exactly when M >
                    // startOffset·P, and too much moment for a positive eccentricity lowers the
                    // tension bound.
                    double pol3 = (pol2 + Ma) / (pol + Pa);
                    ESP0 = (es0.P * startOffset + Ma) / (es0.P + Pa);

                    // A state whose force has the wrong sign for the offset's sign moves a bound
                    // directly.
                    if (es0.P < 0 && startOffset > 0)
                        tmax = es0.esds;
                    else if (es0.P > 0 && startOffset < 0)
                        tmin = es0.esds;
                    else if (es0.esds >= est0)
                        if (pol3 > ESP0 && startOffset > 0 ||
                            (pol3 < ESP0 && startOffset < 0))
                            tmax = es0.esds;
                        else
                            tmin = es0.esds;

                    // A near-zero P gives a huge eccentricity of matching sign, so the loop keeps
                    // searching.
                    if (Math.Abs(es0.P) < 0.000001)
                    {
                        if (es0.P >= 0)
                            ESP0 = es0.M * 1000000.0d;
                        else
                            ESP0 = es0.M * -1000000.0d;
                    }
                    else ESP0 = es0.M / es0.P;
                }
            }
            return true;
        }

        /// <summary>
        /// 计算截面极限设计值
        /// </summary>
        /// <param name="project0"></param>
        /// <param name="sScheme0"></param>
        /// <param name="sPara"></param>
        /// <param name="esl"></param>
        /// <param name="startEs0"></param>
        /// <returns></returns>
        public bool calFiEsList(Project project0,
            SteelSchemeModel sScheme0, SectionParameterModel sPara,
            List<ES> esl, ES startEs0)
        {
            // Builds the moment–curvature list for one analysis angle by stepping the top strain
            // from a start value toward −ecu and solving the bar strain at each step. dcMethod 0
            // or 1 with a finite start eccentricity follows proportional loading at fixed M/P,
            // starting from zero. dcMethod 2, or an infinite eccentricity, holds the axial force
            // fixed. esl is cleared and refilled.
            bool blkie1;
            double maxP, minP, maxM, minM, maxEuM, maxEuP;
            ES ck0 = new ES();
            int ics = 100;
            esl.Clear();
            maxP = -1.0E+99;
            minP = 1.0E+99;
            maxM = -1.0E+99;
            minM = 1.0E+99;
            for (int i = 0; i < sPara.esl.Count; i++)
            {
                if (sPara.esl[i].P > maxP)
                    maxP = sPara.esl[i].P;
                if (sPara.esl[i].P < minP)
                    minP = sPara.esl[i].P;
                if (sPara.esl[i].M > maxM)
                    maxM = sPara.esl[i].M;
                if (sPara.esl[i].M < minM)
                    minM = sPara.esl[i].M;
            }

            double arE = 0.0;
            if (Math.Abs(startEs0.P) < 0.000001)
                arE = 1.0E+99;
            else
                arE = startEs0.M / startEs0.P;

            blkie1 = true;

            // Twice the largest |M| and |P| of the stored curve, passed as the offsets of the
            // eccentricity search.
            maxEuM = Math.Max(Math.Abs(maxM), Math.Abs(minM)) * 2;
            maxEuP = Math.Max(Math.Abs(maxP), Math.Abs(minP)) * 2;

            #region 初始状态
            ck0.P = startEs0.P * dGamaRE;
            // With dcMethod 2, a start force within 3% of the squash or tension capacity just
            // keeps the start state. Example: P 4.9e6 against maxP 5e6 differs by 1e5, which is
            // under 0.03·9.9e6, so the list has one point.
            if (project0.dcMethod == 2)
            {
                if (ck0.P >= 0)
                {
                    if (Math.Abs(ck0.P - maxP) < (Math.Abs(ck0.P) + Math.Abs(maxP) + 1) * 0.03)
                    {
                        blkie1 = false;
                        esl.Add(startEs0.clone());
                    }
                }
                else
                    if (Math.Abs(ck0.P - minP) < (Math.Abs(ck0.P) + Math.Abs(minP) + 1) * 0.03)
                {
                    blkie1 = false;
                    esl.Add(startEs0.clone());
                }
            }

            double est0 = -section.concreteModel0.ecu;
            double est1 = 0;

            // Proportional loading starts at the origin. A negative eccentricity starts the sweep
            // at a top strain of 0.002 with 200 steps instead of 100.
            if (project0.dcMethod <= 1 && Math.Abs(arE) < 1000000)
            {
                ck0.P = 0;
                ck0.angle = 0;
                ck0.M = 0;
                ck0.Mx = 0;
                ck0.My = 0;
                ck0.fi = 0;
                ck0.estc = 0;
                ck0.esds = 0;
                ck0.sectionAngle = sPara.angle;
                esl.Add(ck0.clone());

                if (arE < 0)
                {
                    est1 = 0.002;
                    ics = 200;
                }
            }
            else
                if (project0.dcMethod == 2 ||
                (project0.dcMethod <= 1 && Math.Abs(arE) >= 1000000))
            {

                // The constant force is 0 for infinite eccentricity (pure bending) and the scaled
                // start force for dcMethod 2. Forces under 1 start from the zero state; others
                // start from calStartFiEs, whose top strain begins the sweep.
                if (project0.dcMethod <= 1)
                    ck0.P = 0;
                else
                    ck0.P = startEs0.P * dGamaRE;

                if (Math.Abs(ck0.P) < 1)
                {
                    ck0.P = 0;
                    ck0.angle = 0;
                    ck0.M = 0;
                    ck0.Mx = 0;
                    ck0.My = 0;
                    ck0.fi = 0;
                    ck0.estc = 0;
                    ck0.esds = 0;
                    ck0.sectionAngle = sPara.angle;
                    esl.Add(ck0.clone());
                }
                else
                    if (calStartFiEs(project0, sScheme0, section.concreteModel0, sPara, ref ck0))
                {
                    est1 = ck0.estc;
                    esl.Add(ck0.clone());
                }
            }
            #endregion

            #region 开始迭代
            // Step size of the top strain. Example: start 0, ecu 0.0033 and 100 steps give −3.3e-5
            // per step.
            double tg_ir = (est0 - est1) / ics;
            for (int i = 1; i <= ics & blkie1; i++)
            {
                bool s = false;
                ck0.estc = est1 + i * tg_ir;
                if (project0.dcMethod <= 1 && Math.Abs(arE) < 1000000)
                {
                    s = calFiEs(project0, sScheme0, section.concreteModel0, sPara, ck0,
                                   arE, maxEuM, maxEuP);
                }
                else
                    if (project0.dcMethod == 2 ||
                    (project0.dcMethod <= 1 && Math.Abs(arE) >= 1000000))
                {
                    if (project0.dcMethod == 2)
                        ck0.P = startEs0.P * dGamaRE;
                    else ck0.P = 0;
                    s = calFiEs(project0, sScheme0, section.concreteModel0, sPara, ck0);
                }

                // Only solved states are kept, and only those with bar strain at most 0.01, top
                // strain within −ecu and non-negative moment.
                if (
                    s &&
                    ck0.esds <= 0.01000001 &&
                    ck0.estc >= -(section.concreteModel0.ecu * 1.000001) &&
                    ck0.M >= 0
                    )
                    esl.Add(ck0.clone());
            }
            #endregion
            // The zero start state has no real section angle, so it takes the next point's.
            if (esl.Count > 1)
                esl[0].sectionAngle = esl[1].sectionAngle;
            return true;
        }

        /// <summary>
        /// 得到指定角度下的弯矩-曲率列表
        /// </summary>
        /// <param name="project0"></param>
        /// <param name="sScheme0"></param>
        /// <param name="sPara"></param>
        /// <param name="startEs0"></param>
        /// <returns></returns>
        public List<ES> getFaiList(Project project0,
            SteelSchemeModel sScheme0, SectionParameterModel sPara, ES startEs0)
        {
            // Builds the moment–curvature list at sPara's angle. Walls and beams need only one
            // curve, at y0 − π/2. Columns compute curves at 16 angles 22.5° apart; for each point
            // index they interpolate between the two neighboring curves whose moment directions
            // bracket y0, first adding extra curves where the bracket is too wide. Results are
            // divided by dGamaRE.
            int i, cn, cc, c0, c1, cn0, cn1;
            double y0, fi0, fi1, temp;
            var fiList = new List<ES>();
            var ck0 = new ES();
            var esl = new List<ES>();
            var esll = new List<List<ES>>();
            var sPara1 = new SectionParameterModel();

            y0 = sPara.angle;
            while (y0 >= 2 * Math.PI)
                y0 -= 2 * Math.PI;
            while (y0 < 0)
                y0 += 2 * Math.PI;


            cn1 = 0;
            cc = 999999;
            cn = 16;
            esll.Clear();
            if (section.sectionType == SectionType.WallSection ||
                section.sectionType == SectionType.BeamSection ||
                section.sectionType == SectionType.SectionSteelBeamSection)
            {
                temp = y0 - Math.PI / 2;
                if (temp < 0) temp += Math.PI * 2;
                calparameter(sScheme0, temp, sPara1);
                calpm(project0, sScheme0, sPara1);
                calFiEsList(project0, sScheme0, sPara1, esl, startEs0);
                fiList = esl;
            }
            else
            {
                for (int j = 0; j < cn; j++)
                {
                    temp = j * Math.PI * 2 / cn;
                    calparameter(sScheme0, temp, sPara1);
                    calpm(project0, sScheme0, sPara1);
                    calFiEsList(project0, sScheme0, sPara1, esl, startEs0);
                    esll.Add(SerializeHelper.Clone(esl));
                }

                cn0 = esll.Count;
                for (i = 0; i < cn0; i++)
                {
                    if (esll[i].Count < cc)
                        cc = esll[i].Count;
                    if (esll[i].Count > cn1)
                        cn1 = esll[i].Count;
                }

                for (int j = 0; j < cn1; j++)
                {
                    i = 0;
                    while (i < cn0)
                    {
                        if (esll[i].Count <= j)
                        {
                            i++;
                            continue;
                        }

                        c0 = i;
                        if (i == cn0 - 1)
                            c1 = 0;
                        else
                            c1 = i + 1;
                        if (esll[c1].Count <= j)
                        {
                            i++;
                            continue;
                        }
                        fi0 = esll[c0][j].angle;
                        fi1 = esll[c1][j].angle;

                        if (fi0 < 0) fi0 += Math.PI * 2;
                        if (fi1 < 0) fi1 += Math.PI * 2;

                        // Directions that straddle the 0/2π seam are unwrapped toward y0 before
                        // the bracket test.
                        if (Math.Abs(fi1 - fi0) > Math.PI)
                        {
                            if (fi1 > fi0)
                            {
                                if (y0 > Math.PI)
                                    fi0 += Math.PI * 2;
                                else fi1 -= Math.PI * 2;
                            }
                            else
                            {
                                if (y0 > Math.PI)
                                    fi1 += Math.PI * 2;
                                else fi0 -= Math.PI * 2;
                            }
                        }


                        if ((fi1 >= y0 && fi0 <= y0) || (fi1 <= y0 && fi0 >= y0))
                        {
                            temp = getAngleLineValueByWeight(esll[c0][j].sectionAngle, .5,
                                esll[c1][j].sectionAngle, .5, 0);

                            // If both the section angles and the moment directions of the bracket
                            // differ by more than 2°, a new curve at the middle section angle is
                            // inserted after c0 and the same pair is tested again. This repeats
                            // until the bracket narrows.
                            if (Math.Abs(esll[c0][j].sectionAngle - esll[c1][j].sectionAngle) >
                                Math.PI / 180 * 2 &&
                                Math.Abs(fi1 - fi0) > Math.PI / 180 * 2)
                            {
                                while (temp >= Math.PI * 2) temp -= Math.PI * 2;
                                while (temp < 0) temp += Math.PI * 2;
                                calparameter(sScheme0, temp, sPara1);
                                calpm(project0, sScheme0, sPara1);
                                calFiEsList(project0, sScheme0, sPara1, esl, startEs0);
                                esll.Insert(c0 + 1, SerializeHelper.Clone(esl));
                                cn0++;
                                if (esl.Count < cc) cc = esl.Count;
                                if (esl.Count > cn1) cn1 = esl.Count;

                                continue;
                            }

                            // The weights follow getPm: an exact hit takes one point; otherwise
                            // the point is placed on the ray at y0, using Mx = 0 at 0, π and 2π,
                            // where the tangent is undefined.
                            double u, w;
                            if (Math.Abs(y0 - fi0) <= 0.000001)
                            {
                                u = 1;
                                w = 0;
                            }
                            else if (Math.Abs(y0 - fi1) <= 0.000001)
                            {
                                u = 0;
                                w = 1;
                            }
                            else if (Math.Abs(fi1 - fi0) <= 0.000001)
                            {
                                u = 0.5;
                                w = 0.5;
                            }
                            else if (Math.Abs(y0) < 0.000001 ||
                                Math.Abs(y0 - Math.PI) < 0.000001 ||
                                Math.Abs(y0 - Math.PI * 2) < 0.000001)
                            {

                                if (Math.Abs(esll[c0][j].Mx - esll[c1][j].Mx) < 0.000001)
                                {
                                    if (Math.Abs(esll[c0][j].My - esll[c1][j].My) > 0.000001)
                                    {
                                        u = esll[c1][j].My / (esll[c1][j].My - esll[c0][j].My);
                                        w = 1d - u;
                                    }
                                    else
                                    {
                                        u = 0.5d;
                                        w = 0.5d;
                                    }
                                }
                                else
                                {
                                    u = esll[c1][j].Mx / (esll[c1][j].Mx - esll[c0][j].Mx);
                                    w = 1 - u;
                                }
                            }
                            else
                            {
                                temp = esll[c0][j].My - esll[c1][j].My + (esll[c1][j].Mx - esll[c0][j].Mx) * Math.Tan(Math.PI / 2 - y0);
                                if (Math.Abs(temp) > 0.000001)
                                {
                                    u = (esll[c1][j].Mx * Math.Tan(Math.PI / 2 - y0) - esll[c1][j].My) / temp;
                                    w = 1 - u;
                                }
                                else
                                {
                                    u = 0.5d; w = 0.5d;
                                }
                            }

                            ck0.Mx = esll[c0][j].Mx * u + esll[c1][j].Mx * w;
                            ck0.My = esll[c0][j].My * u + esll[c1][j].My * w;
                            ck0.P = esll[c0][j].P * u + esll[c1][j].P * w;
                            ck0.fi = esll[c0][j].fi * u + esll[c1][j].fi * w;
                            ck0.estc = esll[c0][j].estc * u + esll[c1][j].estc * w;
                            ck0.esds = esll[c0][j].esds * u + esll[c1][j].esds * w;
                            ck0.sectionAngle = getAngleLineValueByWeight(esll[c0][j].sectionAngle,
                                u, esll[c1][j].sectionAngle, w, y0);

                            ck0.M = Math.Sqrt(ck0.Mx * ck0.Mx + ck0.My * ck0.My);
                            ck0.angle = y0;
                            fiList.Add(ck0.clone());
                            // Each point index j takes one point, from the first bracket found.
                            break;
                        }
                        i++;
                    }
                }
            }


            for (i = 0; i < fiList.Count; i++)
            {
                fiList[i].Mx = fiList[i].Mx / dGamaRE;
                fiList[i].My = fiList[i].My / dGamaRE;
                fiList[i].M = fiList[i].M / dGamaRE;
                fiList[i].P = fiList[i].P / dGamaRE;
            }

            // When the project tension strain limit exceeds 0.01, a copy of the start state is
            // appended with Mx and My swapped.
            if (project0.tensionStrain > 0.01000001 && fiList.Count > 0)
            {
                var es0 = fiList.Last();
                var esB = startEs0.clone();
                esB.Mx = startEs0.My;
                esB.My = startEs0.Mx;
                esB.sectionAngle = es0.sectionAngle;
                fiList.Add(esB.clone());
                // The appended state is left unmarked, unlike the load points that getRatio and
                // getSectionAngle mark.
                fiList.Last().mark = false;
            }
            // The first point takes the second point's section angle, since the start state has
            // none of its own.
            if (fiList.Count > 1)
            {
                fiList[0].sectionAngle = fiList[1].sectionAngle;
                startEs0 = fiList.Last().clone();
            }
            return fiList;
        }
    }
}
