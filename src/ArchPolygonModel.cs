/*
 * Models a polygonal column section whose edges may be straight or arched, and searches for
 * longitudinal rebar layouts for it. getSteel enumerates per-edge bar counts for pairs of bar
 * sizes into c0.steelNumberList, using the recursive getLineSteel. makeScheme then turns those
 * counts into bar positions, checks them and stores the passing ones in c0.sScheme. getMaxSteel
 * builds one scheme directly from each edge's allowed count range. The search cursor lives in
 * c0.lineBarNum and c0.getSteelNumberFinished, so repeated getSteel calls resume where the last
 * one stopped. setRebarCount and setRebarLimit derive or clamp the per-edge count ranges kept in
 * archPointList, which the search reads back.
 */
using SAP2000v1;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValvoTec
{
    /// <summary>
    /// Entry i of archPointList describes the edge from vertex i of baseGeometry.pointList to
    /// vertex i+1, with the last edge wrapping to vertex 0. Its bulge chooses a straight or arched
    /// layout, and startRebarCount/endRebarCount hold that edge's allowed bar-count range. The
    /// local scratch arrays are 1024 long, so outlines with more vertices are rejected.
    /// </summary>
    [Serializable]
    public class ArchPolygonModel : SectionModel, System.Runtime.Serialization.ISerializable
    {
        #region 属性定义
        /// <summary>
        /// 拱起点 
        /// </summary>
        public List<ArchPoint> archPointList { get; set; } = new List<ArchPoint>();
        /// <summary>
        /// 边开始起点 
        /// </summary>
        public int spacingStart { get; set; }
        /// <summary>
        /// 边结束起点 
        /// </summary>
        public int spacingEnd { get; set; }
        /// <summary>
        /// 平均边开始起点 
        /// </summary>
        public bool averageSpacing { get; set; }
        /// <summary>
        /// 多边形最小几何描述 
        /// </summary>
        public PolygonModel baseGeometry { get; set; } = new PolygonModel();
        /// <summary>
        /// 记录每边钢筋数量
        /// </summary>
        public List<ArchPoint> lineBarNum { get; set; } = new List<ArchPoint>();
        /// <summary>
        /// 开始钢筋
        /// </summary>
        public RebarModel startSBarModel0 { get; set; } = new RebarModel();
        /// <summary>
        /// 结束钢筋
        /// </summary>
        public RebarModel endSBarModel0 { get; set; } = new RebarModel();
        /// <summary>
        /// 箍筋
        /// </summary>
        public RebarModel stirrupSBarModel0 { get; set; } = new RebarModel();
        /// <summary>
        ///保护层厚
        /// </summary>
        public double maskant0 { get; set; }
        /// <summary>
        /// 记录每边钢筋数量
        /// </summary>
        public int[] tLineBarNum { get; set; } = new int[1024];
        #endregion

        #region 构造函数
        /// <summary>
        /// Reads every value under the same nameof key that GetObjectData writes. A key added to
        /// one method must be added to the other, or SerializationInfo.GetValue throws for the
        /// missing name.
        /// </summary>
        protected ArchPolygonModel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            spacingStart = (int)info.GetValue(nameof(spacingStart), typeof(int));
            spacingEnd = (int)info.GetValue(nameof(spacingEnd), typeof(int));
            averageSpacing = (bool)info.GetValue(nameof(averageSpacing), typeof(bool));
            archPointList = (List<ArchPoint>)info.GetValue(nameof(archPointList), typeof(List<ArchPoint>));
            baseGeometry = (PolygonModel)info.GetValue(nameof(baseGeometry), typeof(PolygonModel));
            lineBarNum = (List<ArchPoint>)info.GetValue(nameof(lineBarNum), typeof(List<ArchPoint>));
            startSBarModel0 = (RebarModel)info.GetValue(nameof(startSBarModel0), typeof(RebarModel));
            endSBarModel0 = (RebarModel)info.GetValue(nameof(endSBarModel0), typeof(RebarModel));
            stirrupSBarModel0 = (RebarModel)info.GetValue(nameof(stirrupSBarModel0), typeof(RebarModel));
            maskant0 = (double)info.GetValue(nameof(maskant0), typeof(double));
            tLineBarNum = (int[])info.GetValue(nameof(tLineBarNum), typeof(int[]));
        }
        /// <summary>
        /// Base data is written first, then each property under its own name. Lists, bar models and
        /// the count array are stored as whole objects, so their types must be serializable as
        /// well.
        /// </summary>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(nameof(spacingStart), spacingStart);
            info.AddValue(nameof(spacingEnd), spacingEnd);
            info.AddValue(nameof(averageSpacing), averageSpacing);
            info.AddValue(nameof(archPointList), archPointList);
            info.AddValue(nameof(baseGeometry), baseGeometry);
            info.AddValue(nameof(lineBarNum), lineBarNum);
            info.AddValue(nameof(startSBarModel0), startSBarModel0);
            info.AddValue(nameof(endSBarModel0), endSBarModel0);
            info.AddValue(nameof(stirrupSBarModel0), stirrupSBarModel0);
            info.AddValue(nameof(maskant0), maskant0);
            info.AddValue(nameof(tLineBarNum), tLineBarNum);
        }
        /// <summary>
        /// Starts from an empty polygon and tags the section as a polygon border of the polygon
        /// column type. Every other property keeps its initializer.
        /// </summary>
        public ArchPolygonModel()
        {
            baseGeometry = new PolygonModel();
            borderType = BorderType.Polygon;
            sectionType = SectionType.PolygonColumnSection;
        }
        /// <summary>
        /// Delegates to SerializeHelper.Clone rather than to the private copy constructor below,
        /// which copies only a few members.
        /// </summary>
        public override SectionModel clone()
        {
            return SerializeHelper.Clone(this);
        }
        /// <summary>
        /// Copies the spacing settings, averageSpacing and the geometry. archPointList is assigned
        /// by reference, so both objects share one list, while baseGeometry gets a new PolygonModel
        /// built from the source.
        /// </summary>
        private ArchPolygonModel(ArchPolygonModel cModel)
            : base(cModel)
        {
            spacingStart = cModel.spacingStart;
            spacingEnd = cModel.spacingEnd;
            archPointList = cModel.archPointList;
            averageSpacing = cModel.averageSpacing;
            baseGeometry = new PolygonModel(cModel.baseGeometry);
        }
        #endregion

        #region 公共属性及方法
        /// <summary>
        /// 计算当前方案钢筋数量最小
        /// </summary> 
        /// <returns></returns>
        public override bool getMaxSteel(Project project0, UnitModel c0, Model curModel)
        {
            int[] barCount = new int[1024];
            // barDistance[i] holds the length of edge i measured along the line of
            // intermediate-bar centres.
            double[] barDistance = new double[1024];
            double currentSpacing;
            List<PointModel> outPointList = new List<PointModel>();
            List<PointModel> inPointList = new List<PointModel>();
            PointModel point = new PointModel();
            PointModel nextPoint = new PointModel();
            RebarModel endSBar;
            RebarModel startSBar;
            PointModel inSetRebarCenter = new PointModel();
            SteelSchemeModel sScheme = new SteelSchemeModel();
            //真实截面
            ArchPolygonModel curSection = c0.section as ArchPolygonModel;
            // A closed outline needs at least three vertices, and the edge-indexed scratch arrays
            // hold 1024. Anything outside [3,1024] stops here with a message in c0.errorInfo.
            if (baseGeometry.pointList.Count > 1024 || baseGeometry.pointList.Count < 3)
            {
                c0.errorInfo = string.Format("多边形边的数量超出了合理的范围[3-{0:D}]", 1024);
                return false;
            }
            // In this method endSBar is the corner bar and startSBar the bar placed between
            // corners. The first inset (cover + stirrup + half the corner bar) reaches corner-bar
            // centres. The second adds half the difference of the two diameters, which gives cover
            // + stirrup + half the intermediate bar, so both kinds of bar bear on the same stirrup
            // face.
            endSBar = endSBarModel;
            startSBar = startSBarModel;
            //外边缩的距离
            currentSpacing = maskant + stirrupSBarModel.Diameter + endSBar.Diameter * 0.5;
            //计算外边缘点
            outPointList = curModel.shrinkPolygon(baseGeometry.pointList, currentSpacing);
            //计算内边缘点
            inPointList = curModel.shrinkPolygon(baseGeometry.pointList, (currentSpacing + startSBar.Diameter * 0.5 - endSBar.Diameter * 0.5));
            #region 计算钢筋最小允许布置数量
            // curSection is c0.section cast to this type; its designType and archPointList drive
            // this block, while the geometry comes from this object. Design derives each edge's
            // range from the spacing limits, and Check takes the stored counts as they are.
            if (curSection.designType == DesignType.Design)
            {
                for (int i = 0; i < baseGeometry.pointList.Count; i++)
                {
                    // The last edge closes the polygon by pairing the final inset vertex with
                    // vertex 0.
                    if (i >= inPointList.Count - 1)
                    {
                        barDistance[i] = Math.Sqrt((inPointList[i].x - inPointList[0].x) * (inPointList[i].x - inPointList[0].x) + (inPointList[i].y - inPointList[0].y) * (inPointList[i].y - inPointList[0].y));
                    }
                    else
                    {
                        barDistance[i] = Math.Sqrt((inPointList[i].x - inPointList[i + 1].x) * (inPointList[i].x - inPointList[i + 1].x) + (inPointList[i].y - inPointList[i + 1].y) * (inPointList[i].y - inPointList[i + 1].y));
                    }
                    // An edge's count is its two corners plus the bars that fit between them: (L -
                    // Dc - s)/(Db + s) + 2 for edge length L, corner diameter Dc, bar diameter Db
                    // and clear spacing s. Rounding up at the largest spacing gives the fewest
                    // bars, and truncating at the smallest spacing gives the most. For example, L
                    // 500, Dc 25 and Db 20 give ceil(3.91) = 4 at s 150 and (int)8.07 = 8 at s 50.
                    c0.minBarNum[i] = (int)Math.Ceiling((barDistance[i] - endSBar.Diameter - c0.maxColBarDist) / (startSBar.Diameter + c0.maxColBarDist) + 2);
                    c0.maxBarNum[i] = (int)((barDistance[i] - endSBar.Diameter - c0.minColBarDist) / (startSBar.Diameter + c0.minColBarDist) + 2);

                    // Stored counts can only tighten the range: the minimum rises to
                    // startRebarCount and the maximum falls to endRebarCount. A computed 4..8 with
                    // stored 5..7 becomes 5..7. The final minimum is also kept in minRebarNum.
                    c0.minBarNum[i] = Math.Max(c0.minBarNum[i], curSection.archPointList[i].startRebarCount);
                    c0.maxBarNum[i] = Math.Min(c0.maxBarNum[i], curSection.archPointList[i].endRebarCount);
                    minRebarNum[i] = c0.minBarNum[i];
                }
            }
            else
            {
                // Check mode uses the stored counts unchanged, one per archPointList entry, so
                // that list must line up with the outline's vertices.
                for (int i = 0; i < curSection.archPointList.Count; i++)
                {
                    c0.minBarNum[i] = curSection.archPointList[i].startRebarCount;
                    c0.maxBarNum[i] = curSection.archPointList[i].endRebarCount;
                }
            }
            #endregion
            #region 生成最小钢筋配筋方案
            // The scheme starts empty, with aBar as the corner bar and oBar as the intermediate
            // bar. Its area and bar counts stay zero until getBarNum fills them.
            sScheme.aBar = endSBar;
            sScheme.oBar = startSBar;
            sScheme.isUsed = true;
            sScheme.isPassed = false;
            sScheme.area = 0;
            sScheme.steel.Clear();
            sScheme.sParts.Clear();
            sScheme.sPara.Clear();
            sScheme.aBarNum = 0;
            sScheme.oBarNum = 0;

            // curPointList is the raw outline, used only for arched edges; straight edges work
            // from the inset lists.
            List<PointModel> curPointList = baseGeometry.pointList;
            for (int i = 0; i < outPointList.Count; i++)
            {
                int preIndex, nextIndex;
                // preIndex and nextIndex wrap, so the first and last vertices treat each other as
                // neighbours.
                if (i == 0)
                {
                    preIndex = outPointList.Count - 1;
                }
                else
                {
                    preIndex = i - 1;
                }
                nextIndex = i + 1;
                if (nextIndex >= outPointList.Count)
                {
                    nextIndex = 0;
                }
                // A bulge equal to zero within Global.isEqual means a straight edge; any other
                // value lays the bars along an arc.
                if (Global.isEqual(archPointList[i].bulge, 0.0))
                {
                    // An edge with two or more bars places the corner bar at its own start vertex,
                    // passing i and preIndex as the edge arguments. When the next edge has fewer
                    // than two bars it will not place its start corner, so this edge places that
                    // corner too.
                    if (c0.maxBarNum[i] >= 2)
                    {
                        inSetRebarCenter = outPointList[i].clone();
                        c0.setsteelbar(sScheme, endSBar, inSetRebarCenter, steelMaterial, i, preIndex, curModel);
                        if (c0.maxBarNum[nextIndex] < 2)
                        {
                            inSetRebarCenter = outPointList[nextIndex].clone();
                            c0.setsteelbar(sScheme, endSBar, inSetRebarCenter, steelMaterial, nextIndex, i, curModel);
                        }
                    }

                    // Intermediate bars are measured from this corner centre towards the next
                    // vertex on the intermediate-bar line.
                    point = outPointList[i];
                    if (i != inPointList.Count - 1)
                    {
                        nextPoint = inPointList[i + 1];
                    }
                    else
                    {
                        nextPoint = inPointList[0];
                    }
                    // On each axis, one corner diameter and the n-2 intermediate diameters are
                    // removed from the offset, and the rest is split into n-1 equal gaps.
                    double dx = nextPoint.x - point.x - sScheme.aBar.Diameter;
                    double dy = nextPoint.y - point.y - sScheme.aBar.Diameter;
                    double disx = (dx - (c0.maxBarNum[i] - 2) * sScheme.oBar.Diameter) / (c0.maxBarNum[i] - 1);
                    double disy = (dy - (c0.maxBarNum[i] - 2) * sScheme.oBar.Diameter) / (c0.maxBarNum[i] - 1);

                    // With a count below 3 this loop places nothing, and the edge keeps only its
                    // corners.
                    for (int j = 1; j < c0.maxBarNum[i] - 1; j++)
                    {
                        // The centre of bar j is the corner centre + half the corner diameter + j
                        // gaps + (j-0.5) bar diameters. For example, with a corner at x 0, the
                        // next point at 500, Dc 25, Db 20 and n 4, the gap is (475-40)/3 = 145 and
                        // the bars sit at 167.5 and 332.5, each 145 clear of its neighbour.
                        inSetRebarCenter.x = point.x + sScheme.aBar.Diameter * 0.5 + disx * j + sScheme.oBar.Diameter * (j - 0.5);
                        inSetRebarCenter.y = point.y + sScheme.aBar.Diameter * 0.5 + disy * j + sScheme.oBar.Diameter * (j - 0.5);
                        c0.setsteelbar(sScheme, startSBar, inSetRebarCenter, steelMaterial, i, -1, curModel);
                    }
                }
                else
                {
                    //拱起
                    PointModel point1 = curPointList[i].clone();
                    PointModel point2;
                    if (i == curPointList.Count() - 1)
                    {
                        point2 = curPointList[0].clone();
                    }
                    else
                    {
                        point2 = curPointList[i + 1].clone();
                    }
                    // The raw end vertices are flipped in y before shrinkPolygonArch, and its
                    // returned points are flipped back afterwards, so that routine works in the
                    // opposite y sense. It receives the corner inset and this edge's maximum
                    // count.
                    point1.y = -point1.y;
                    point2.y = -point2.y;
                    List<PointModel> tempPointList = curModel.shrinkPolygonArch(curPointList, currentSpacing, point1, point2, c0.maxBarNum[i]);
                    // The first arc point becomes the start corner. The last becomes the end
                    // corner only when the next edge has fewer than two bars, and the points in
                    // between get intermediate bars. An empty result places no bars.
                    if (tempPointList.Count() > 0)
                    {
                        for (int j = 0; j < tempPointList.Count(); j++)
                        {
                            tempPointList[j].y = -tempPointList[j].y;
                        }
                        inSetRebarCenter = tempPointList[0].clone();
                        c0.setsteelbar(sScheme, endSBar, tempPointList[0], steelMaterial, i, preIndex, curModel);
                        if (c0.maxBarNum[nextIndex] < 2)
                        {
                            inSetRebarCenter = tempPointList[tempPointList.Count() - 1];
                            c0.setsteelbar(sScheme, endSBar, inSetRebarCenter, steelMaterial, nextIndex, i, curModel);
                        }
                    }
                    for (int j = 1; j < tempPointList.Count() - 1; j++)
                    {
                        c0.setsteelbar(sScheme, startSBar, tempPointList[j], steelMaterial, i, -1, curModel);
                    }
                }
            }
            #endregion
            // Bars already on the section are added before counting, so getBarNum and splitsteel
            // see them too.
            sScheme.steel.AddRange(steelModelList);
            // getBarNum re-derives aBar, oBar and their counts from every circular bar; the scheme
            // is then split, and a clone of it is stored in c0.sScheme.
            getBarNum(sScheme);
            c0.splitsteel(sScheme, curModel, -1, -1, -1, -1);
            c0.sScheme.Add(sScheme.clone());
            return true;
        }
        /// <summary>
        /// 寻找重复出现的钢筋 
        /// </summary>
        public bool findDuplicateSteel(Model curModel, RebarModel bar, PointModel center)
        {
            bool isFound = false;
            // Only Design mode searches. In Check the loop never runs, so the result is always
            // false, and non-circular bars (steelType other than 0) are skipped.
            for (int i = 0; i < steelModelList.Count && designType == DesignType.Design; i++)
            {
                double dia;
                SteelCircleModel steelToPolyLineModel = new SteelCircleModel();
                if (steelModelList[i].steelType == 0)
                {
                    steelToPolyLineModel = steelModelList[i] as SteelCircleModel;
                    double dx = steelToPolyLineModel.steelCenter.x - center.x;
                    dia = steelToPolyLineModel.steelCenter.y - center.y;
                    double distance = Math.Sqrt(dx * dx + dia * dia);
                    // Two bars clash when the distance between their centres is below
                    // minColBarDist plus both radii, meaning the clear gap is under the minimum
                    // spacing. An existing 20 bar at (0,0) and a new 25 bar at (80,0), with
                    // minColBarDist 50, give a limit of 72.5, so there is no clash.
                    if (distance < (curModel.minColBarDist + steelToPolyLineModel.sbm.Diameter * 0.5 + bar.Diameter * 0.5))
                    {
                        isFound = true;
                        break;
                    }
                }
            }
            return isFound;
        }
        /// <summary>
        /// Enumerates every per-edge count combination recursively. lineNo counts down from the
        /// last edge; each level tries every count in c0.minBarNum..c0.maxBarNum for its edge,
        /// writes it to tLineBarNum and recurses. At lineNo below 0 a full combination is ready,
        /// and the number of leaves is the product of all edge range sizes.
        /// </summary>
        public bool getLineSteel(Project project0, UnitModel c0, Model curModel, List<PointModel> spla, List<PointModel> splo,
            SteelSchemeModel sScheme, int lineNo, bool finished, bool checkLineArea, double minSteelArea, double maxSteelArea, int schemeNum, double bestArea)
        {
            RebarModel oldbar = new RebarModel();
            RebarModel maxbar = new RebarModel();
            // oldbar is the scheme's corner bar and maxbar its intermediate bar; together they
            // price each combination.
            oldbar = sScheme.aBar;
            maxbar = sScheme.oBar;
            if (lineNo < 0)
            {
                int totalNum;
                SteelNumberModel steelNumber = new SteelNumberModel();
                // aBar and oBar record bar-list indices taken from the cursor: lineBarNum[1] is
                // the corner size and lineBarNum[0] the intermediate size.
                steelNumber.aBar = c0.lineBarNum[1];
                steelNumber.oBar = c0.lineBarNum[0];
                totalNum = 0;
                for (int i = 0; i < spla.Count; i++)
                {
                    steelNumber.lineBarNum[i] = tLineBarNum[i];
                    totalNum += steelNumber.lineBarNum[i];
                }
                // Each edge count includes both of its corners, so with E edges and total T there
                // are E corner bars and T - 2E intermediate bars. The expression expands to (T -
                // 2E) times the intermediate area plus E times the corner area. Four edges of 4
                // bars give 16 in total, 8 intermediate bars and 4 corners.
                steelNumber.area = (totalNum - spla.Count) * maxbar.Area + spla.Count * (oldbar.Area - maxbar.Area);
                // A combination is kept only when its area lies within [minSteelArea,
                // maxSteelArea], except in Check, where every combination is kept. schemeNum is a
                // value parameter, so the caller counts additions from the list length instead.
                if ((steelNumber.area >= minSteelArea && steelNumber.area <= maxSteelArea) || designType == DesignType.Check)
                {
                    schemeNum++;
                    c0.steelNumberList.Add(steelNumber.clone());
                }
                return true;
            }
            // Each count is written before recursing and overwritten by the next one, so
            // tLineBarNum always holds the current path from the last edge down to lineNo.
            for (int i = c0.minBarNum[lineNo]; i <= c0.maxBarNum[lineNo] && !finished; i++)
            {
                tLineBarNum[lineNo] = i;
                getLineSteel(project0, c0, curModel, spla, splo, sScheme, lineNo - 1, finished, checkLineArea, minSteelArea, maxSteelArea, schemeNum, bestArea);
            }
            return false;
        }
        /// <summary>
        /// 获取钢筋数量
        /// </summary>
        /// <param name="sScheme">钢筋数量</param>
        public bool getBarNum(SteelSchemeModel sScheme)
        {
            // eBarNum is reset here and not counted afterwards.
            sScheme.aBarNum = 0;
            sScheme.oBarNum = 0;
            sScheme.eBarNum = 0;
            // Both candidates start as a zero-diameter bar, so the first circular bar always
            // becomes bar1. If every bar shares one diameter, oBar stays this zero bar.
            RebarModel bar1 = new RebarModel("d0", 0, 0);
            RebarModel bar2 = new RebarModel("d0", 0, 0);
            SteelCircleModel steelTemp;
            //主筋和次筋比较
            for (int i = 0; i < sScheme.steel.Count; i++)
            {
                if (sScheme.steel[i].steelType == 0)
                {
                    steelTemp = sScheme.steel[i] as SteelCircleModel;
                    // Diameters within 0.1 of each other count as equal. A clearly larger bar
                    // pushes bar1 down to bar2, and one strictly between bar2 and bar1 replaces
                    // bar2. The sequence 20, 25, 20, 25 ends with bar1 25 and bar2 20.
                    if ((steelTemp.sbm.Diameter - bar1.Diameter) > 0.1)
                    {
                        bar2 = bar1;
                        bar1 = steelTemp.sbm;
                        continue;
                    }
                    if (steelTemp.sbm.Diameter - bar2.Diameter > 0.1 && steelTemp.sbm.Diameter - bar1.Diameter < -0.1)
                    {
                        bar2 = steelTemp.sbm;
                        continue;
                    }
                }
            }
            sScheme.aBar = bar1;
            sScheme.oBar = bar2;
            // Each circular bar adds to aBarNum if it matches the largest size, otherwise to
            // oBarNum if it matches the second. Bars of any third size are counted in neither.
            for (int i = 0; i < sScheme.steel.Count; i++)
            {
                if (sScheme.steel[i].steelType == 0)
                {
                    steelTemp = sScheme.steel[i] as SteelCircleModel;
                    if (Math.Abs(steelTemp.sbm.Diameter - sScheme.aBar.Diameter) < 0.1)
                    {
                        sScheme.aBarNum++;
                    }
                    else if (Math.Abs(steelTemp.sbm.Diameter - sScheme.oBar.Diameter) < 0.1)
                    {
                        sScheme.oBarNum++;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 进一步精细选择钢筋配筋并生成待选方案
        /// </summary>
        public bool makeScheme(Project project0, UnitModel c0, Model curModel)
        {
            // i counts accepted schemes, not iterations. The loop drains c0.steelNumberList from
            // the front until 10000 schemes pass or the list is empty.
            int i;
            double currentSpacing;
            List<PointModel> outPointList = new List<PointModel>();
            List<PointModel> inPointList = new List<PointModel>();
            PointModel point = new PointModel();
            PointModel nPoint = new PointModel();
            PointModel inSetRebarCenter = new PointModel();
            SteelCircleModel steelToPolyLineTemp = new SteelCircleModel();
            RebarModel endSBar = new RebarModel();
            RebarModel startSBar = new RebarModel();
            SteelSchemeModel sScheme = new SteelSchemeModel();
            i = 0;

            while (i < 10000 && c0.steelNumberList.Count > 0)
            {
                // Candidate entries hold bar-list indices: aBar selects the corner bar (endSBar
                // here) and oBar the intermediate bar (startSBar). The insets are recomputed for
                // each entry because they depend on these diameters.
                endSBar = curModel.steelBarList[c0.steelNumberList[0].aBar];
                startSBar = curModel.steelBarList[c0.steelNumberList[0].oBar];
                currentSpacing = maskant + stirrupSBarModel.Diameter + endSBar.Diameter * 0.5;
                outPointList = curModel.shrinkPolygon(baseGeometry.pointList, currentSpacing);
                inPointList = curModel.shrinkPolygon(baseGeometry.pointList, (currentSpacing + startSBar.Diameter * 0.5 - endSBar.Diameter * 0.5));
                sScheme = new SteelSchemeModel();
                sScheme.isUsed = true;
                sScheme.aBar = endSBar;
                sScheme.oBar = startSBar;
                // Design lays out the candidate counts edge by edge and skips any position that
                // clashes with a bar already in steelModelList. This branch treats every edge as a
                // straight segment; only the Check branch below reads bulge.
                for (int j = 0; j < outPointList.Count && designType == DesignType.Design; j++)
                {
                    int preIndex;
                    if (j == 0)
                    {
                        preIndex = outPointList.Count - 1;
                    }
                    else
                    {
                        preIndex = j - 1;
                    }
                    if (!findDuplicateSteel(curModel, endSBar, outPointList[j]))
                    {
                        // A vertex gets a corner bar when either adjacent edge has two or more
                        // bars, so a corner between an empty edge and a populated one is still
                        // set.
                        if ((c0.steelNumberList[0].lineBarNum[j] >= 2) || (c0.steelNumberList[0].lineBarNum[preIndex] >= 2))
                        {  //外围布置
                            c0.setsteelbar(sScheme, endSBar, outPointList[j], steelMaterial, j, preIndex, curModel);
                        }
                    }
                    // Intermediate bars here start from inPointList. lineBarNum[j] - 2 of them are
                    // placed, because the edge count includes both corners, and they are spaced
                    // with the same equal-gap formula as in getMaxSteel.
                    point = inPointList[j];

                    if (j != inPointList.Count - 1)
                    {
                        nPoint = inPointList[j + 1];
                    }
                    else
                    {
                        nPoint = inPointList[0];
                    }
                    double dx = nPoint.x - point.x - endSBar.Diameter;
                    double dy = nPoint.y - point.y - endSBar.Diameter;
                    double disx = (dx - (c0.steelNumberList[0].lineBarNum[j] - 2) * startSBar.Diameter) / (c0.steelNumberList[0].lineBarNum[j] - 1);
                    double disy = (dy - (c0.steelNumberList[0].lineBarNum[j] - 2) * startSBar.Diameter) / (c0.steelNumberList[0].lineBarNum[j] - 1);
                    for (int k = 1; k <= c0.steelNumberList[0].lineBarNum[j] - 2; k++)
                    {
                        inSetRebarCenter.x = point.x + endSBar.Diameter * 0.5 + disx * k + startSBar.Diameter * (k - 0.5);
                        inSetRebarCenter.y = point.y + endSBar.Diameter * 0.5 + disy * k + startSBar.Diameter * (k - 0.5);
                        if (!findDuplicateSteel(curModel, startSBar, inSetRebarCenter))
                        {
                            c0.setsteelbar(sScheme, startSBar, inSetRebarCenter, steelMaterial, j, -1, curModel);
                        }
                    }
                }
                // Check rebuilds the layout from c0.maxBarNum exactly as getMaxSteel does. It then
                // re-adds every circular bar already on the section with no edge attached (-1,
                // -1).
                if (designType == DesignType.Check)
                {
                    List<PointModel> curPointList = baseGeometry.pointList;
                    for (int j = 0; j < outPointList.Count; j++)
                    {
                        int preIndex, nextIndex;
                        if (j == 0)
                        {
                            preIndex = outPointList.Count - 1;
                        }
                        else
                        {
                            preIndex = j - 1;
                        }
                        nextIndex = j + 1;
                        if (nextIndex >= outPointList.Count)
                        {
                            nextIndex = 0;
                        }
                        if (Global.isEqual(archPointList[j].bulge, 0.0))
                        {
                            if (c0.maxBarNum[j] >= 2)
                            {
                                inSetRebarCenter = outPointList[j].clone();
                                c0.setsteelbar(sScheme, endSBar, inSetRebarCenter, steelMaterial, j,preIndex, curModel);
                                if (c0.maxBarNum[nextIndex] < 2)
                                {
                                    inSetRebarCenter = outPointList[nextIndex].clone();
                                    c0.setsteelbar(sScheme, endSBar, inSetRebarCenter, steelMaterial, nextIndex, j, curModel);
                                }
                            }
                            point = outPointList[j];
                            if (j != inPointList.Count - 1)
                            {
                                nPoint = inPointList[j + 1];
                            }
                            else
                            {
                                nPoint = inPointList[0];
                            }
                            double dx = nPoint.x - point.x - sScheme.aBar.Diameter;
                            double dy = nPoint.y - point.y - sScheme.aBar.Diameter;
                            double disx = (dx - (c0.maxBarNum[j] - 2) * sScheme.oBar.Diameter) / (c0.maxBarNum[j] - 1);
                            double disy = (dy - (c0.maxBarNum[j] - 2) * sScheme.oBar.Diameter) / (c0.maxBarNum[j] - 1);
                            for (int k = 1; k < c0.maxBarNum[j] - 1; k++)
                            {
                                inSetRebarCenter.x = point.x + sScheme.aBar.Diameter * 0.5 + disx * k + sScheme.oBar.Diameter * (k - 0.5);
                                inSetRebarCenter.y = point.y + sScheme.aBar.Diameter * 0.5 + disy * k + sScheme.oBar.Diameter * (k - 0.5);
                                c0.setsteelbar(sScheme, startSBar, inSetRebarCenter, steelMaterial, j, -1, curModel);
                            }
                        }
                        else
                        {
                            //拱起
                            PointModel point1 = curPointList[j].clone();
                            PointModel point2;
                            if (j == curPointList.Count() - 1)
                            {
                                point2 = curPointList[0].clone();
                            }
                            else
                            {
                                point2 = curPointList[j + 1].clone();
                            }
                            point1.y = -point1.y;
                            point2.y = -point2.y;
                            List<PointModel> tempPointList = curModel.shrinkPolygonArch(curPointList, currentSpacing, point1, point2, c0.maxBarNum[j]);
                            if (tempPointList.Count() > 0)
                            {
                                for (int ia = 0; ia < tempPointList.Count(); ia++)
                                {
                                    tempPointList[ia].y = -tempPointList[ia].y;
                                }
                                inSetRebarCenter = tempPointList[0].clone();
                                c0.setsteelbar(sScheme, endSBar, tempPointList[0], steelMaterial, j, preIndex, curModel);
                                if (c0.maxBarNum[nextIndex] < 2)
                                {
                                    inSetRebarCenter = tempPointList[tempPointList.Count() - 1];
                                    c0.setsteelbar(sScheme, endSBar, inSetRebarCenter, steelMaterial, nextIndex, j, curModel);
                                }
                            }
                            for (int ia = 1; ia < tempPointList.Count() - 1; ia++)
                            {
                                c0.setsteelbar(sScheme, startSBar, tempPointList[ia], steelMaterial, j, -1, curModel);
                            }
                        }
                    }
                    for (int k = 0; k < steelModelList.Count; k++)
                    {
                        if (steelModelList[k].steelType == 0)
                        {
                            steelToPolyLineTemp = steelModelList[k] as SteelCircleModel;
                            c0.setsteelbar(sScheme, steelToPolyLineTemp.sbm, steelToPolyLineTemp.steelCenter, steelToPolyLineTemp.steelMaterial, -1, -1, curModel);
                        }
                    }
                }
                // Counts are refreshed before c0.checkScheme judges the scheme. A failing scheme
                // goes to deleteSteelScheme and does not count towards the 10000.
                getBarNum(sScheme);
                if (!c0.checkScheme(sScheme))
                {
                    sScheme.isUsed = false;
                }
                if (sScheme.isUsed)
                {
                    i += 1;
                    #region 拆分钢筋
                    c0.splitsteel(sScheme, curModel);
                    #endregion
                    c0.sScheme.Add(sScheme.clone());
                }
                if (!sScheme.isUsed)
                {
                    c0.deleteSteelScheme(sScheme);
                }
                // The front entry is removed whether it passed or not, so each candidate is tried
                // only once.
                c0.steelNumberList.RemoveAt(0);
            }
            // true means candidates remain for a later call; false means the list has been
            // drained.
            if (c0.steelNumberList.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获得一种典型形状边界下的方案
        /// </summary>
        public override bool getSteel(Project project0, UnitModel c0, Model curModel, double bestArea, double minArea, double maxArea)
        {
            bool checkLineArea, singleLine;
            int schemeNum, maxLevel;
            double[] tempSl = new double[1024];
            double[] tempSl2 = new double[1024];
            double spacing;
            double minSteelArea, maxSteelArea;
            List<PointModel> outPointList = new List<PointModel>();
            List<PointModel> inPointList = new List<PointModel>();
            RebarModel startSBar = new RebarModel();
            RebarModel endSBar = new RebarModel();
            int[,] maxTwo = new int[3, 2];
            int[] minBarNumTemp = new int[3];
            int[] maxBarNumTemp = new int[3];
            SteelSchemeModel sScheme = new SteelSchemeModel();
            // singleLine doubles as the stop flag. It starts true, so when neither search branch
            // runs the search is not marked finished.
            schemeNum = 0;
            singleLine = true;
            // Same vertex-count limits as getMaxSteel, but failure is silent here.
            if (baseGeometry.pointList.Count > 1024 || baseGeometry.pointList.Count < 3)
            {
                return false;
            }

            // maxLevel caps how far past the intermediate index the corner index may go: one step
            // at most, or none when project0.maxBarLevel is 0.
            maxLevel = Math.Min(project0.maxBarLevel, 1);
            minSteelArea = minArea;
            maxSteelArea = maxArea;
            // Average-spacing design rebuilds the candidate list in one pass, using a single
            // spacing for all edges. Every other case goes to a resumable search that enumerates
            // counts edge by edge.
            if (averageSpacing && designType == DesignType.Design && !c0.getSteelNumberFinished)
            {
                c0.steelNumberList.Clear();
                singleLine = false;
                // Here i indexes the intermediate bar (endSBar) and j, from i upward, the corner
                // bar (startSBar). Both diameters must lie between startSBarModel and
                // endSBarModel, and the corner may not be thinner than the intermediate bar.
                for (int i = 0; i < curModel.steelBarList.Count; i++)
                {
                    endSBar = curModel.steelBarList[i];
                    if (designType == DesignType.Design && (endSBar.Diameter < startSBarModel.Diameter || endSBar.Diameter > endSBarModel.Diameter))
                    {
                        continue;
                    }
                    for (int j = i; j < curModel.steelBarList.Count; j++)
                    {
                        startSBar = curModel.steelBarList[j];
                        if (designType == DesignType.Design && (startSBar.Diameter < startSBarModel.Diameter || startSBar.Diameter > endSBarModel.Diameter || startSBar.Diameter < endSBar.Diameter))/*大于当前指定的主筋要小*/
                        {
                            continue;
                        }
                        if (designType == DesignType.Design && (j > (i + maxLevel)))
                        {
                            break;
                        }
                        // Corner centres lie at cover + stirrup + half the corner bar, and
                        // intermediate centres at cover + stirrup + half their own diameter.
                        spacing = maskant + stirrupSBarModel.Diameter + startSBar.Diameter * 0.5;
                        outPointList = curModel.shrinkPolygon(baseGeometry.pointList, spacing);
                        inPointList = curModel.shrinkPolygon(baseGeometry.pointList, (spacing + endSBar.Diameter * 0.5 - startSBar.Diameter * 0.5));
                        /*outPointList：钢筋中心点，inPointList：断面中心点*/
                        int minSteelNum = 0;
                        // The spacing steps down by 5 from maxColBarDist to minColBarDist, and
                        // each step applies that spacing to every edge. A candidate is added only
                        // when the total count changes from the previous step. On one edge of 500
                        // with corner 25 and bar 20, spacings 150 and 145 both give 4 bars (3.91
                        // and 4.00 rounded up), and 140 gives 5.
                        for (double steelDistance = c0.maxColBarDist; steelDistance >= c0.minColBarDist; steelDistance -= 5)/*找钢筋间距5mm*/
                        {
                            int tempSteelNum = 0;
                            for (int k = 0; k < outPointList.Count; k++)/*遍历该多边形每一个点*/
                            {
                                if (k >= inPointList.Count - 1)
                                {//该点为最后一个点
                                    tempSl[k] = Math.Sqrt((inPointList[k].x - inPointList[0].x) * (inPointList[k].x - inPointList[0].x) + (inPointList[k].y - inPointList[0].y) * (inPointList[k].y - inPointList[0].y));
                                }
                                else
                                {
                                    tempSl[k] = Math.Sqrt((inPointList[k].x - inPointList[k + 1].x) * (inPointList[k].x - inPointList[k + 1].x) + (inPointList[k].y - inPointList[k + 1].y) * (inPointList[k].y - inPointList[k + 1].y));
                                }
                                // c0.minBarNum serves as scratch for the per-edge counts at this
                                // spacing.
                                c0.minBarNum[k] = (int)Math.Ceiling((tempSl[k] - startSBar.Diameter - steelDistance) / (endSBar.Diameter + steelDistance) + 2);
                                tempSteelNum += c0.minBarNum[k];
                            }
                            if (tempSteelNum != minSteelNum)
                            {
                                SteelNumberModel tempSteelNumberModel = new SteelNumberModel();
                                minSteelNum = tempSteelNum;
                                // aBar stores the corner index j and oBar the intermediate index
                                // i, which is how makeScheme reads them back.
                                tempSteelNumberModel.aBar = j;
                                tempSteelNumberModel.oBar = i;
                                for (int k = 0; k < outPointList.Count; k++)
                                {
                                    tempSteelNumberModel.lineBarNum[k] = c0.minBarNum[k];
                                }
                                // Same area formula as in getLineSteel: corner area for each
                                // vertex plus intermediate area for the remaining bars.
                                tempSteelNumberModel.area = (tempSteelNum - outPointList.Count) * endSBar.Area + outPointList.Count * (startSBar.Area - endSBar.Area);
                                if ((tempSteelNumberModel.area >= minSteelArea && tempSteelNumberModel.area <= maxSteelArea) || designType == DesignType.Check)
                                {
                                    c0.steelNumberList.Add(tempSteelNumberModel.clone());
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // The resumable search runs only while the list is below Macro.MAX_GET_NUMBER_NUM
                // and the search has not finished. c0.lineBarNum[0..5] hold the cursor every loop
                // restarts from: intermediate size, corner size, the total of the three pinned
                // edges, and each pinned edge's count.
                if (c0.steelNumberList.Count < Macro.MAX_GET_NUMBER_NUM && !c0.getSteelNumberFinished)
                {
                    checkLineArea = false;
                    singleLine = false;
                    for (int i = c0.lineBarNum[0]; i < curModel.steelBarList.Count && !singleLine; i++)
                    {
                        endSBar = curModel.steelBarList[i];
                        if (designType == DesignType.Design && (endSBar.Diameter < startSBarModel.Diameter || endSBar.Diameter > endSBarModel.Diameter))
                        {/*大于指定的弯起筋断面*/
                            continue;
                        }
                        // In Check the intermediate size must equal startSBarModel and the corner
                        // size endSBarModel exactly.
                        if (designType == DesignType.Check && endSBar.Diameter != startSBarModel.Diameter)
                        {/*大于指定的弯起筋断面*/
                            continue;
                        }
                        int j;
                        if (designType == DesignType.Design)
                        {
                            // The corner loop resumes at the saved index, but never below i.
                            j = Math.Max(c0.lineBarNum[1], i);
                        }
                        else
                        {
                            j = c0.lineBarNum[1];
                        }
                        for (; j < curModel.steelBarList.Count && !singleLine; j++)
                        {
                            startSBar = curModel.steelBarList[j];
                            if (designType == DesignType.Design && (startSBar.Diameter < startSBarModel.Diameter || startSBar.Diameter > endSBarModel.Diameter || startSBar.Diameter < endSBar.Diameter))/*大于当前指定的主筋要小*/
                            {/*大于当前指定的主筋要小*/
                                continue;
                            }
                            if (designType == DesignType.Check && startSBar.Diameter != endSBarModel.Diameter)
                            {/*大于当前指定的主筋要小*/
                                continue;
                            }
                            if (designType == DesignType.Design && j > (i + maxLevel))
                            {
                                break;
                            }
                            // maxTwo is cleared for each size pair. It will hold the three edges
                            // with the widest count ranges as (range size, edge index), largest
                            // first.
                            for (int k = 0; k < 3; k++)
                            {
                                for (int l = 0; l < 2; l++)
                                {
                                    maxTwo[k, l] = 0;
                                }
                            }
                            spacing = maskant + stirrupSBarModel.Diameter + startSBar.Diameter * 0.5;
                            outPointList = curModel.shrinkPolygon(baseGeometry.pointList, spacing);
                            inPointList = curModel.shrinkPolygon(baseGeometry.pointList, (spacing + endSBar.Diameter * 0.5 - startSBar.Diameter * 0.5));
                            for (int k = 0; k < outPointList.Count; k++)
                            {
                                if (k >= inPointList.Count - 1)
                                {
                                    tempSl[k] = Math.Sqrt((inPointList[k].x - inPointList[0].x) * (inPointList[k].x - inPointList[0].x) + (inPointList[k].y - inPointList[0].y) * (inPointList[k].y - inPointList[0].y));
                                }
                                else
                                {
                                    tempSl[k] = Math.Sqrt((inPointList[k].x - inPointList[k + 1].x) * (inPointList[k].x - inPointList[k + 1].x) + (inPointList[k].y - inPointList[k + 1].y) * (inPointList[k].y - inPointList[k + 1].y));
                                }
                                c0.minBarNum[k] = (int)Math.Ceiling((tempSl[k] - startSBar.Diameter - c0.maxColBarDist) / (endSBar.Diameter + c0.maxColBarDist) + 2);//若最大间距钢筋数量满足要求，则是包含
                                c0.maxBarNum[k] = (int)((tempSl[k] - startSBar.Diameter - c0.minColBarDist) / (endSBar.Diameter + c0.minColBarDist) + 2);//若最小间距钢筋数量满足要求，则是包含

                                if (designType == DesignType.Check)
                                {
                                    // In Check an edge's count is fixed to its stored
                                    // startRebarCount when that lies in 2..99. Otherwise the edge
                                    // gets no bars, and the stored count is overwritten with 0.
                                    if (archPointList[k].startRebarCount >= 2 && archPointList[k].startRebarCount <= 99)
                                    {
                                        c0.minBarNum[k] = archPointList[k].startRebarCount;
                                        c0.maxBarNum[k] = archPointList[k].startRebarCount;
                                    }
                                    else
                                    {
                                        c0.minBarNum[k] = 0;
                                        c0.maxBarNum[k] = 0;
                                        archPointList[k].startRebarCount = 0;
                                    }
                                }
                                else
                                {
                                    // In Design a stored count narrows the computed range only
                                    // when it falls inside that range; values outside it are
                                    // ignored.
                                    if (archPointList[k].startRebarCount >= c0.minBarNum[k] && archPointList[k].startRebarCount <= c0.maxBarNum[k])
                                    {
                                        c0.minBarNum[k] = archPointList[k].startRebarCount;
                                    }
                                    if (archPointList[k].endRebarCount >= c0.minBarNum[k] && archPointList[k].endRebarCount <= c0.maxBarNum[k])
                                    {
                                        c0.maxBarNum[k] = archPointList[k].endRebarCount;
                                    }
                                }
                                // This edge goes into the first maxTwo row whose range is smaller,
                                // and the rows below shift down; ties keep the earlier edge.
                                // Ranges 3, 5, 2, 5 on edges 0..3 end as rows (5,1), (5,3), (3,0).
                                int tempi = c0.maxBarNum[k] - c0.minBarNum[k] + 1;//该边允许布置钢筋数量有多少种
                                for (int l = 0; l < 3; l++)
                                {
                                    if (tempi > maxTwo[l, 0])
                                    {
                                        for (int m = 2; m > l; m--)
                                        {
                                            for (int n = 0; n < 2; n++)
                                            {
                                                maxTwo[m, n] = maxTwo[m - 1, n];
                                            }
                                        }
                                        maxTwo[l, 0] = tempi;
                                        maxTwo[l, 1] = k;
                                        break;
                                    }
                                }
                            }
                            // aBar is the corner size and oBar the intermediate size, which
                            // getLineSteel reads to compute areas.
                            sScheme.aBar = startSBar;
                            sScheme.oBar = endSBar;
                            int tempMinBarNum = 0;
                            int tempMaxBarNum = 0;
                            for (int k = 0; k < 3; k++)
                            {
                                minBarNumTemp[k] = c0.minBarNum[maxTwo[k, 1]];
                                maxBarNumTemp[k] = c0.maxBarNum[maxTwo[k, 1]];
                                tempMinBarNum += minBarNumTemp[k];
                                tempMaxBarNum += maxBarNumTemp[k];
                            }
                            // The three widest edges are pinned to single counts, so getLineSteel
                            // only enumerates the narrower ones. Their combined total runs from
                            // the sum of minima to the sum of maxima, and m, n and o are bounded
                            // by their own maxima and the remaining slack. Minima 4,4,4 and maxima
                            // 6,6,6 give totals 12..18, and total 13 yields (4,4,5), (4,5,4) and
                            // (5,4,4).
                            for (int lineBarNumIn0 = Math.Max(c0.lineBarNum[2], tempMinBarNum); lineBarNumIn0 <= tempMaxBarNum && !singleLine; lineBarNumIn0++)/*3边总的钢筋数量*/
                            {
                                int lineBarNumIn1 = Math.Max(c0.lineBarNum[3], minBarNumTemp[0]);
                                int maxM = Math.Min(maxBarNumTemp[0], minBarNumTemp[0] + lineBarNumIn0 - tempMinBarNum);
                                for (int m = lineBarNumIn1; m <= maxM && !singleLine; m++)
                                {
                                    int lineBarNumIn2 = Math.Max(c0.lineBarNum[4], minBarNumTemp[1]);
                                    int maxN = Math.Min(maxBarNumTemp[1], minBarNumTemp[1] + lineBarNumIn0 - tempMinBarNum - (m - minBarNumTemp[0]));
                                    for (int n = lineBarNumIn2; n <= maxN && !singleLine; n++)
                                    {
                                        int lineBarNumIn3 = Math.Max(c0.lineBarNum[5], minBarNumTemp[2]);
                                        int maxO = Math.Min(maxBarNumTemp[2], minBarNumTemp[2] + lineBarNumIn0 - tempMinBarNum - (m - minBarNumTemp[0]) - (n - minBarNumTemp[1]));
                                        for (int o = lineBarNumIn3; o <= maxO && !singleLine; o++)
                                        {
                                            if (lineBarNumIn0 == (m + n + o))
                                            {
                                                // Pinning sets min = max for those edges, while
                                                // minBarNumTemp and maxBarNumTemp keep the original
                                                // bounds for the loop limits.
                                                c0.minBarNum[maxTwo[0, 1]] = m;
                                                c0.maxBarNum[maxTwo[0, 1]] = m;
                                                c0.minBarNum[maxTwo[1, 1]] = n;
                                                c0.maxBarNum[maxTwo[1, 1]] = n;
                                                c0.minBarNum[maxTwo[2, 1]] = o;
                                                c0.maxBarNum[maxTwo[2, 1]] = o;
                                                c0.lineBarNum[0] = i;
                                                c0.lineBarNum[1] = j;
                                                int countBefore = c0.steelNumberList.Count;
                                                // schemeNum grows by how much c0.steelNumberList
                                                // grew, because getLineSteel only changes its own
                                                // copy of the counter.
                                                getLineSteel(project0, c0, curModel, outPointList, inPointList, sScheme, outPointList.Count - 1, singleLine, checkLineArea, minSteelArea, maxSteelArea, schemeNum, bestArea);
                                                schemeNum += c0.steelNumberList.Count - countBefore;
                                                // When the list exceeds MAX_GET_NUMBER_NUM and more
                                                // than 100000 candidates were added in this call,
                                                // the cursor is saved with o + 1, so the next call
                                                // starts at the following combination. singleLine
                                                // then stops every enclosing loop.
                                                if (c0.steelNumberList.Count > Macro.MAX_GET_NUMBER_NUM && schemeNum > 100000)
                                                {
                                                    c0.lineBarNum[0] = i;
                                                    c0.lineBarNum[1] = j;
                                                    c0.lineBarNum[2] = lineBarNumIn0;
                                                    c0.lineBarNum[3] = m;
                                                    c0.lineBarNum[4] = n;
                                                    c0.lineBarNum[5] = o + 1;
                                                    singleLine = true;
                                                    break;
                                                }
                                            }
                                        }
                                        // When a level finishes normally its cursor entry is reset
                                        // to 0, so the next value of the enclosing loop starts
                                        // from its own minimum rather than the saved one.
                                        if (!singleLine) c0.lineBarNum[5] = 0;
                                    }
                                    if (!singleLine) c0.lineBarNum[4] = 0;
                                }
                                if (!singleLine) c0.lineBarNum[3] = 0;
                            }
                            if (!singleLine) c0.lineBarNum[2] = 0;
                        }
                        if (!singleLine) c0.lineBarNum[1] = 0;
                    }
                }
            }
            // A search that ran to the end is marked finished. Later calls then skip both branches
            // and only drain the existing list.
            if (!singleLine)
            {
                c0.getSteelNumberFinished = true;
            }

            // Candidates are ordered by ascending area, so makeScheme tries the lightest layouts
            // first; OrderBy keeps equal areas in insertion order.
            c0.steelNumberList = c0.steelNumberList.OrderBy(o => o.area).ToList();
            // false is returned only when the list is drained and the search is finished, so
            // nothing more can be produced. Otherwise the caller may call again for more schemes.
            if (!(makeScheme(project0, c0, curModel)))
            {
                if (c0.getSteelNumberFinished)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 钢筋布置数量设置
        /// </summary>
        public override void setRebarCount(Model curModel)
        {
            int[] barCount = new int[1024];
            int[] minBarCount = new int[1024];
            double[] barDistance = new double[1024];
            double currentSpacing;
            List<PointModel> inPointList = new List<PointModel>();

            // The arch points are inset by cover + stirrup + half of startSBarModel, and each edge
            // is measured on that line, with the last edge wrapping to vertex 0.
            currentSpacing = maskant + stirrupSBarModel.Diameter + startSBarModel.Diameter * 0.5;
            inPointList = curModel.shrinkPolygon(archPointList, currentSpacing);
            for (int i = 0; i < inPointList.Count; i++)
            {
                if (i >= inPointList.Count - 1)
                {
                    barDistance[i] = Math.Sqrt((inPointList[i].x - inPointList[0].x) * (inPointList[i].x - inPointList[0].x) + (inPointList[i].y - inPointList[0].y) * (inPointList[i].y - inPointList[0].y));
                }
                else
                {
                    barDistance[i] = Math.Sqrt((inPointList[i].x - inPointList[i + 1].x) * (inPointList[i].x - inPointList[i + 1].x) + (inPointList[i].y - inPointList[i + 1].y) * (inPointList[i].y - inPointList[i + 1].y));
                }
                // startRebarCount is the fewest bars at the largest spacing, using endSBarModel
                // for both diameters and rounding up. endRebarCount is the most bars at the
                // smallest spacing, using startSBarModel and truncating. An edge of 500 with both
                // diameters 20 and spacings 150..50 gives ceil(330/170 + 2) = 4 and (int)(430/70 +
                // 2) = 8.
                archPointList[i].startRebarCount = (int)Math.Ceiling((barDistance[i] - endSBarModel.Diameter - curModel.maxColBarDist) / (endSBarModel.Diameter + curModel.maxColBarDist) + 2);
                archPointList[i].endRebarCount = (int)((barDistance[i] - startSBarModel.Diameter - curModel.minColBarDist) / (startSBarModel.Diameter + curModel.minColBarDist) + 2);
            }
            return;
        }
        /// <summary>
        /// 钢筋布置数量设置
        /// </summary>
        public void setRebarLimit(Model curModel)
        {
            int[] barCount = new int[1024];
            int[] minBarCount = new int[1024];
            double[] barDistance = new double[1024];
            double currentSpacing, ratio;
            List<PointModel> inPointList = new List<PointModel>();
            // Check mode leaves the stored counts untouched.
            if (designType == DesignType.Check)
            {
                return;
            }
            // The inset uses maskant0 rather than maskant.
            currentSpacing = maskant0 + stirrupSBarModel.Diameter + startSBarModel.Diameter * 0.5;
            inPointList = curModel.shrinkPolygon(archPointList, currentSpacing);
            ratio = 1;
            for (int i = 0; i < inPointList.Count; i++)
            {
                if (i >= inPointList.Count - 1)
                {
                    barDistance[i] = Math.Sqrt((inPointList[i].x - inPointList[0].x) * (inPointList[i].x - inPointList[0].x) + (inPointList[i].y - inPointList[0].y) * (inPointList[i].y - inPointList[0].y));
                }
                else
                {
                    barDistance[i] = Math.Sqrt((inPointList[i].x - inPointList[i + 1].x) * (inPointList[i].x - inPointList[i + 1].x) + (inPointList[i].y - inPointList[i + 1].y) * (inPointList[i].y - inPointList[i + 1].y));
                }
                // barCount is the lower bound (largest spacing, rounded up) and minBarCount the
                // upper bound (smallest spacing, truncated), using the same formulas as
                // setRebarCount.
                barCount[i] = (int)Math.Ceiling((barDistance[i] - endSBarModel.Diameter - curModel.maxColBarDist) / (endSBarModel.Diameter + curModel.maxColBarDist) + 2);
                minBarCount[i] = (int)((barDistance[i] - startSBarModel.Diameter - curModel.minColBarDist) / (startSBarModel.Diameter + curModel.minColBarDist) + 2);
                // Both stored counts are clamped into [barCount, minBarCount], and then end is
                // raised to start if needed, so every edge ends with a range of at least one
                // count.
                if (archPointList[i].startRebarCount < barCount[i])
                {
                    archPointList[i].startRebarCount = barCount[i];
                }
                else if (archPointList[i].startRebarCount > minBarCount[i])
                {
                    archPointList[i].startRebarCount = minBarCount[i];
                }
                if (archPointList[i].endRebarCount < barCount[i])
                {
                    archPointList[i].endRebarCount = barCount[i];
                }
                else if (archPointList[i].endRebarCount > minBarCount[i])
                {
                    archPointList[i].endRebarCount = minBarCount[i];
                }
                if (archPointList[i].endRebarCount < archPointList[i].startRebarCount)
                {
                    archPointList[i].endRebarCount = archPointList[i].startRebarCount;
                }
                // ratio is the product of all edge range sizes, which is the number of per-edge
                // count combinations.
                ratio *= (archPointList[i].endRebarCount - archPointList[i].startRebarCount + 1);
            }
            int tempi0 = 0, tempj0 = 0;
            // tempi0 and tempj0 become the last bar-list indices whose diameter exactly equals
            // startSBarModel and endSBarModel (0 when none does). tempj0 is then raised to at
            // least tempi0.
            for (int i = 0; i < curModel.steelBarList.Count; i++)
            {
                if (curModel.steelBarList[i].Diameter == startSBarModel.Diameter)
                {
                    tempi0 = i;
                }
            }
            for (int i = 0; i < curModel.steelBarList.Count; i++)
            {
                if (curModel.steelBarList[i].Diameter == endSBarModel.Diameter)
                {
                    tempj0 = i;
                }
            }
            if (tempj0 < tempi0)
            {
                tempj0 = tempi0;
            }
            // The width of the size range, times 2, completes the estimate of the search size.
            ratio = ratio * (tempj0 - tempi0 + 1) * 2;
            // Above 50000 the excess is spread over edges+1 factors: ratioTemp is the integer part
            // of (ratio/50000)^(1/(edges+1)), at least 1 because the base exceeds 1. Four edges of
            // 10..49 with sizes 2..6 give ratio 40^4·5·2 = 25,600,000 and ratioTemp (int)512^0.2 =
            // 3. That leads to corner index (int)(2 + 4/3 + 1) = 4 and end counts (int)(10 + 40/3)
            // = 23.
            if (ratio > 50000)
            {
                int tempj;
                double ratioTemp = (int)Math.Pow(ratio / 50000, 1.0 / (inPointList.Count + 1));
                tempj = (int)(tempi0 + (tempj0 - tempi0) / ratioTemp + 1);
                // The new corner index is clamped to the bar list and can only lower tempj0.
                // endSBarModel is then reassigned from tempj0 even when it did not change.
                if (tempj >= curModel.steelBarList.Count)
                {
                    tempj = curModel.steelBarList.Count - 1;
                }
                if (tempj < tempj0)
                {
                    tempj0 = tempj;
                }
                endSBarModel = curModel.steelBarList[tempj0];
                for (int i = 0; i < inPointList.Count; i++)
                {
                    archPointList[i].endRebarCount = (int)(archPointList[i].startRebarCount + (archPointList[i].endRebarCount - archPointList[i].startRebarCount + 1) / ratioTemp);
                }
            }
            return;
        }
        #endregion
    }
}
