/*
 * Models a rectangular column section with four corner bars of type aBar and intermediate bars of
 * type oBar along each side. td bars run along the width (top and bottom) and lr bars along the
 * height (left and right), both counts including the corners. getSteel lists candidate (oBar,
 * aBar, td, lr) combinations into c0.steelNumberList, keeping its resume position in
 * c0.lineBarNum[0] and [1], then sorts them by area and calls makeScheme. makeScheme lays out each
 * candidate and adds the accepted ones to c0.sScheme. getMaxSteel builds the densest single
 * layout, and setRebarCount derives the td and lr ranges from width and height.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace ValvoTec
{
    [Serializable]
    public class ArchRectangleModel : SectionModel, ISerializable
    {
        /// <summary>
        /// Inclusive range of bar counts along the width, corners included; setRebarCount
        /// overwrites it.
        /// </summary>
        public int tdStartSBarCount { get; set; } = 2;
        public int tdEndSBarCount { get; set; } = 6;
        /// <summary>
        /// Inclusive range of bar counts along the height, corners included.
        /// </summary>
        public int lrStartSBarCount { get; set; } = 2;
        public int lrEndSBarCount { get; set; } = 6;
        /// <summary>
        /// When nonzero, getSteel keeps only combinations where td equals lr.
        /// </summary>
        public int sameCount { get; set; }
        /// <summary>
        /// The code reads rect1 from findRect as the maximum corner and rect2 as the minimum
        /// corner.
        /// </summary>
        public RectangleModel baseGeometry { get; set; } = new RectangleModel();

        ////Constructor Method
        protected ArchRectangleModel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            // Each key must match a name written in GetObjectData. GetValue throws
            // SerializationException when a key is absent.
            this.tdStartSBarCount = (int)info.GetValue("tdStartSBarCount", typeof(int));
            this.tdEndSBarCount = (int)info.GetValue("tdEndSBarCount", typeof(int));
            this.lrStartSBarCount = (int)info.GetValue("lrStartSBarCount", typeof(int));
            this.lrEndSBarCount = (int)info.GetValue("lrEndSBarCount", typeof(int));
            this.sameCount = (int)info.GetValue("sameCount", typeof(int));
            this.baseGeometry = (RectangleModel)info.GetValue("baseGeometry", typeof(RectangleModel));
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // The base data goes first so the base deserialization constructor finds its own keys.
            base.GetObjectData(info, context);
            info.AddValue("tdStartSBarCount", tdStartSBarCount);
            info.AddValue("tdEndSBarCount", tdEndSBarCount);
            info.AddValue("lrStartSBarCount", lrStartSBarCount);
            info.AddValue("lrEndSBarCount", lrEndSBarCount);
            info.AddValue("sameCount", sameCount);
            info.AddValue("baseGeometry", baseGeometry);
        }

        public ArchRectangleModel()
        {
            this.tdStartSBarCount = 2;
            this.tdEndSBarCount = 6;
            this.lrStartSBarCount = 2;
            this.lrEndSBarCount = 6;
            this.sameCount = 0;
            this.baseGeometry = new RectangleModel();
            this.borderType = BorderType.Rectangle;
            this.sectionType = SectionType.NormalColumnSection;
        }

        public override SectionModel clone()
        {
            return SerializeHelper.Clone<ArchRectangleModel>(this);
        }
        #region newly added
        public ArchRectangleModel(ArchRectangleModel c0) : base(c0)
        {
            this.tdStartSBarCount = c0.tdStartSBarCount;
            this.tdEndSBarCount = c0.tdEndSBarCount;
            this.lrStartSBarCount = c0.lrStartSBarCount;
            this.lrEndSBarCount = c0.lrEndSBarCount;
            this.sameCount = c0.sameCount;
            // baseGeometry is rebuilt through RectangleModel's copy constructor rather than
            // assigned from the source.
            this.baseGeometry = new RectangleModel(c0.baseGeometry);
        }

        #endregion

        /// <summary>
        /// Each count uses n = (L + g)/(bar + g), written as (L − 2·bar − g)/(bar + g) + 2, where L
        /// is the side minus twice the cover and twice the stirrup diameter. Minimum counts use the
        /// largest bar e with maxColBarDist, rounded up. Maximum counts use the smallest bar d with
        /// minColBarDist, truncated. Every count is at least 2, and a side below 1.0 leaves all
        /// four unchanged.
        /// </summary>
        public override void setRebarCount(Model curModel)
        {
            double d = startSBarModel.Diameter, e = endSBarModel.Diameter;
            double stirrupDiameter = stirrupSBarModel.Diameter > 6.0 ? stirrupSBarModel.Diameter : 6.0;
            double s0 = maskant > 10.0 ? maskant : 10.0;
            if (this.baseGeometry.height >= 1.0 && this.baseGeometry.width >= 1.0)
            {
                double hd = baseGeometry.height;
                // Example: height 500, cover 25, stirrup 8, e 25, maxColBarDist 300 give L = 434
                // and (434 − 50 − 300)/325 + 2 = 2.26, so the ceiling is 3.
                this.lrStartSBarCount = (int)Math.Ceiling((hd - s0 * 2.0 - stirrupDiameter * 2.0 - e * 2 - curModel.maxColBarDist) / (e + curModel.maxColBarDist) + 2.0);
                this.lrStartSBarCount = this.lrStartSBarCount < 2 ? 2 : this.lrStartSBarCount;
                // Example: d 16 and minColBarDist 50 give (434 − 32 − 50)/66 + 2 = 7.33, so 7.
                // Seven 16 bars leave gaps of (434 − 112)/6 ≈ 53.7, which is at least 50.
                this.lrEndSBarCount = (int)((hd - s0 * 2.0 - stirrupDiameter * 2.0 - d * 2 - curModel.minColBarDist) / (d + curModel.minColBarDist) + 2.0);
                this.lrEndSBarCount = this.lrEndSBarCount < 2 ? 2 : this.lrEndSBarCount;
                double bd = baseGeometry.width;
                this.tdStartSBarCount = (int)Math.Ceiling((bd - s0 * 2.0 - stirrupDiameter * 2.0 - e * 2 - curModel.maxColBarDist) / (e + curModel.maxColBarDist) + 2.0);
                this.tdStartSBarCount = this.tdStartSBarCount < 2 ? 2 : this.tdStartSBarCount;
                this.tdEndSBarCount = (int)((bd - s0 * 2.0 - stirrupDiameter * 2.0 - d * 2 - curModel.minColBarDist) / (d + curModel.minColBarDist) + 2.0);
                this.tdEndSBarCount = this.tdEndSBarCount < 2 ? 2 : this.tdEndSBarCount;
                if (this.designType == DesignType.Check)
                {
                    // Check mode widens every range to 2 bars up to twice the computed maximum.
                    this.lrStartSBarCount = 2;
                    this.lrEndSBarCount *= 2;
                    this.tdStartSBarCount = 2;
                    this.tdEndSBarCount *= 2;
                }
            }
        }

        /// <summary>
        /// Builds one scheme with the most bars that fit at minColBarDist on each side. It returns
        /// false, adding nothing, when fewer than two bars fit along either dimension.
        /// </summary>
        public override bool getMaxSteel(Project project0, UnitModel c0, Model curModel)
        {
            PointModel rect1 = new PointModel(),
                rect2 = new PointModel();

            //获取左下角点
            baseGeometry.findRect(rect1, rect2);

            //配筋占位
            double xMin = rect2.x + this.maskant + this.stirrupSBarModel.Diameter,
                xMax = rect1.x - this.maskant - this.stirrupSBarModel.Diameter,
                yMax = rect1.y - this.maskant - this.stirrupSBarModel.Diameter,
                yMin = rect2.y + this.maskant + this.stirrupSBarModel.Diameter;

            RebarModel aBarM, oBarM;

            if (c0.section.designType == DesignType.Check)
            {   //Check 按最大长宽算
                // Check mode uses the largest bar at the corners and the smallest along the sides.
                aBarM = endSBarModel;
                oBarM = startSBarModel;
            }
            else
            { //Design 角筋最小
                aBarM = startSBarModel;
                oBarM = startSBarModel;
            }

            // Same n = (L + g)/(bar + g) fit as setRebarCount, with aBarM at both ends and oBarM
            // in between.
            int tmpTD = (int)((baseGeometry.width - maskant * 2.0 - stirrupSBarModel.Diameter * 2.0 - aBarM.Diameter * 2.0 - c0.minColBarDist) / (c0.minColBarDist + oBarM.Diameter) + 2.0);
            if (tmpTD < 2)
            {
                return false;
            }

            int tmpLR = (int)((baseGeometry.height - maskant * 2.0 - stirrupSBarModel.Diameter * 2.0 - aBarM.Diameter * 2.0 - c0.minColBarDist) / (c0.minColBarDist + oBarM.Diameter) + 2.0);
            if (tmpLR < 2)
            {
                return false;
            }

            // Indices follow the side numbering passed to setsteelbar below: 0 right, 1 bottom, 2
            // left, 3 top.
            minRebarNum[0] = this.lrStartSBarCount;
            minRebarNum[2] = this.lrStartSBarCount;
            minRebarNum[1] = this.tdStartSBarCount;
            minRebarNum[3] = this.tdStartSBarCount;

            // Design mode caps each fit by the configured maximum. Check mode then replaces both
            // with the maxima.
            tmpTD = Math.Min(this.tdEndSBarCount, tmpTD);
            tmpLR = Math.Min(this.lrEndSBarCount, tmpLR);

            if (designType == DesignType.Check)
            {
                tmpTD = this.tdEndSBarCount;
                tmpLR = this.lrEndSBarCount;
            }

            // Clear gap between adjacent bars on a side: the inner length minus two corner bars
            // and n − 2 intermediate bars, divided by n − 1. Example: width 400, maskant 25,
            // stirrup 10, bars 20 and n 4 give (330 − 40 − 40)/3 ≈ 83.3.
            double tmpTDSpacing = (baseGeometry.width - maskant * 2.0 - stirrupSBarModel.Diameter * 2.0 - aBarM.Diameter * 2.0 - (tmpTD - 2) * oBarM.Diameter) / (tmpTD - 1),
                tmpLRSpacing = (baseGeometry.height - maskant * 2.0 - stirrupSBarModel.Diameter * 2.0 - aBarM.Diameter * 2.0 - (tmpLR - 2) * oBarM.Diameter) / (tmpLR - 1);

            SteelSchemeModel TSteelScheme = new SteelSchemeModel();
            TSteelScheme.isUsed = true;
            TSteelScheme.area = 0;
            TSteelScheme.isPassed = false;
            TSteelScheme.steel.Clear();
            TSteelScheme.sParts.Clear();
            TSteelScheme.sPara.Clear();
            TSteelScheme.oBarNum = 0;
            TSteelScheme.aBarNum = 0;
            TSteelScheme.aBar = aBarM;
            TSteelScheme.oBar = oBarM;

            SteelCircleModel s1 = new SteelCircleModel();

            PointModel p = new PointModel();
            //角筋
            p.x = xMin + aBarM.Diameter / 2;
            // Corner bar centres sit half a corner diameter in from each inner stirrup face; the
            // two integers name the sides that meet at that corner.
            p.y = yMax - aBarM.Diameter / 2;
            c0.setsteelbar(TSteelScheme, aBarM, p, steelMaterial, 2, 3, curModel);

            p.x = xMax - aBarM.Diameter / 2;
            p.y = yMax - aBarM.Diameter / 2;
            c0.setsteelbar(TSteelScheme, aBarM, p, steelMaterial, 0, 3, curModel);

            p.x = xMin + aBarM.Diameter / 2;
            p.y = yMin + aBarM.Diameter / 2;
            c0.setsteelbar(TSteelScheme, aBarM, p, steelMaterial, 1, 2, curModel);

            p.x = xMax - aBarM.Diameter / 2;
            p.y = yMin + aBarM.Diameter / 2;
            c0.setsteelbar(TSteelScheme, aBarM, p, steelMaterial, 0, 1, curModel);

            //非角筋
            for (int i = 1; i < tmpTD - 1; ++i)
            {
                // Past the corner bar come i gaps, i − 1 whole intermediate bars and half of the
                // i-th bar. Example with the numbers above: i = 1 gives xMin + 20 + 83.3 + 10.
                p.x = xMin + aBarM.Diameter + tmpTDSpacing * i + oBarM.Diameter * (i - 0.5);
                p.y = yMax - oBarM.Diameter / 2;
                c0.setsteelbar(TSteelScheme, oBarM, p, steelMaterial, 3, -1, curModel);
                p.x = xMin + aBarM.Diameter + tmpTDSpacing * i + oBarM.Diameter * (i - 0.5);
                p.y = yMin + oBarM.Diameter / 2;
                c0.setsteelbar(TSteelScheme, oBarM, p, steelMaterial, 1, -1, curModel);
            }
            for (int i = 1; i < tmpLR - 1; ++i)
            {
                p.x = xMin + oBarM.Diameter / 2;
                // Left and right bars are placed downward from yMax, using the same offsets as
                // along the width.
                p.y = yMax - aBarM.Diameter - tmpLRSpacing * i - oBarM.Diameter * (i - 0.5);
                c0.setsteelbar(TSteelScheme, oBarM, p, steelMaterial, 2, -1, curModel);
                p.x = xMax - oBarM.Diameter / 2;
                p.y = yMax - aBarM.Diameter - tmpLRSpacing * i - oBarM.Diameter * (i - 0.5);
                c0.setsteelbar(TSteelScheme, oBarM, p, steelMaterial, 0, -1, curModel);
            }
            c0.splitsteel(TSteelScheme, curModel);
            // A clone is stored, so later changes to TSteelScheme do not reach c0.sScheme.
            c0.sScheme.Add(TSteelScheme.clone());
            return true;
        }

        /// <summary>
        /// Takes candidates from the head of c0.steelNumberList. Each one is laid out as in
        /// getMaxSteel, using its own aBar and oBar indices and lineBarNum[0] (width count) and
        /// lineBarNum[1] (height count). Returns true while candidates remain.
        /// </summary>
        public virtual bool makeScheme(Project project0, UnitModel c0, Model curModel)
        {
            int count = 0;
            RebarModel aBarM = new RebarModel();
            RebarModel oBarM = new RebarModel();
            SteelSchemeModel TSteelScheme = new SteelSchemeModel();
            PointModel rect1 = new PointModel(),
                rect2 = new PointModel();

            //获取左下角点
            baseGeometry.findRect(rect1, rect2);

            PointModel p = new PointModel();

            //配筋占位
            double xMin = rect2.x + this.maskant + this.stirrupSBarModel.Diameter,
                xMax = rect1.x - this.maskant - this.stirrupSBarModel.Diameter,
                yMax = rect1.y - this.maskant - this.stirrupSBarModel.Diameter,
                yMin = rect2.y + this.maskant + this.stirrupSBarModel.Diameter;

            while (count < 10000 && c0.steelNumberList.Count > 0)
            {   //在c0.steelNumberList中删除获取10000个

                aBarM = curModel.steelBarList[c0.steelNumberList[0].aBar];  //顶部配筋
                oBarM = curModel.steelBarList[c0.steelNumberList[0].oBar];  //底部配筋

                TSteelScheme = new SteelSchemeModel();
                TSteelScheme.isUsed = true;
                TSteelScheme.area = 0;
                TSteelScheme.isPassed = false;
                TSteelScheme.steel.Clear();
                TSteelScheme.sParts.Clear();
                TSteelScheme.sPara.Clear();
                TSteelScheme.oBarNum = 0;
                TSteelScheme.aBarNum = 0;
                TSteelScheme.aBar = aBarM;
                TSteelScheme.oBar = oBarM;

                //角筋
                p.x = xMin + aBarM.Diameter / 2;
                p.y = yMax - aBarM.Diameter / 2;
                c0.setsteelbar(TSteelScheme, aBarM, p, steelMaterial, 2, 3, curModel);

                p.x = xMax - aBarM.Diameter / 2;
                p.y = yMax - aBarM.Diameter / 2;
                c0.setsteelbar(TSteelScheme, aBarM, p, steelMaterial, 0, 3, curModel);

                p.x = xMin + aBarM.Diameter / 2;
                p.y = yMin + aBarM.Diameter / 2;
                c0.setsteelbar(TSteelScheme, aBarM, p, steelMaterial, 1, 2, curModel);

                p.x = xMax - aBarM.Diameter / 2;
                p.y = yMin + aBarM.Diameter / 2;
                c0.setsteelbar(TSteelScheme, aBarM, p, steelMaterial, 0, 1, curModel);


                // Gap formula as in getMaxSteel. getSteel only lists counts of 2 or more, so the
                // divisor is at least 1.
                double temp0 = (baseGeometry.width - maskant * 2.0 - stirrupSBarModel.Diameter * 2.0 - aBarM.Diameter * 2.0 - (c0.steelNumberList[0].lineBarNum[0] - 2) * oBarM.Diameter) / (c0.steelNumberList[0].lineBarNum[0] - 1);
                double temp1 = (baseGeometry.height - maskant * 2.0 - stirrupSBarModel.Diameter * 2.0 - aBarM.Diameter * 2.0 - (c0.steelNumberList[0].lineBarNum[1] - 2) * oBarM.Diameter) / (c0.steelNumberList[0].lineBarNum[1] - 1);

                //非角筋
                for (int i = 1; i < c0.steelNumberList[0].lineBarNum[0] - 1; ++i)
                {
                    p.x = xMin + aBarM.Diameter + temp0 * i + oBarM.Diameter * (i - 0.5);
                    p.y = yMax - oBarM.Diameter / 2;
                    c0.setsteelbar(TSteelScheme, oBarM, p, steelMaterial, 3, -1, curModel);

                    p.x = xMin + aBarM.Diameter + temp0 * i + oBarM.Diameter * (i - 0.5);
                    p.y = yMin + oBarM.Diameter / 2;
                    c0.setsteelbar(TSteelScheme, oBarM, p, steelMaterial, 1, -1, curModel);
                }
                for (int i = 1; i < c0.steelNumberList[0].lineBarNum[1] - 1; ++i)
                {
                    p.x = xMin + oBarM.Diameter / 2;
                    p.y = yMax - aBarM.Diameter - temp1 * i - oBarM.Diameter * (i - 0.5);
                    c0.setsteelbar(TSteelScheme, oBarM, p, steelMaterial, 2, -1, curModel);

                    p.x = xMax - oBarM.Diameter / 2;
                    p.y = yMax - aBarM.Diameter - temp1 * i - oBarM.Diameter * (i - 0.5);
                    c0.setsteelbar(TSteelScheme, oBarM, p, steelMaterial, 0, -1, curModel);
                }
                // A scheme that fails checkScheme is discarded in Design mode but kept in Check
                // mode.
                if (!c0.checkScheme(TSteelScheme))
                {
                    if (designType == DesignType.Design)
                    {
                        TSteelScheme.isUsed = false;
                    }
                }

                if (TSteelScheme.isUsed)
                {
                    // count grows only for kept schemes, so one call stops after 10000 kept
                    // schemes or when the list is empty.
                    count++;
                    c0.splitsteel(TSteelScheme, curModel);
                    c0.sScheme.Add(TSteelScheme.clone());
                }
                if (!TSteelScheme.isUsed)
                {
                    c0.deleteSteelScheme(TSteelScheme);
                }
                // Every processed candidate is removed, kept or not, so the next pass starts at
                // the following one.
                c0.steelNumberList.RemoveAt(0);
            }
            if (c0.steelNumberList.Count > 0)
            {   //获取完10000个后，c0.getSteelNumberFinished没有变为true继续上面进行，直到全部完成
                return true;
            }
            return false;
        }

        /// <summary>
        /// Lists candidates through nested loops over oBar index, aBar index, td and lr. It resumes
        /// from c0.lineBarNum[0] (oBar) and c0.lineBarNum[1] (aBar), then sorts the list and passes
        /// it to makeScheme. Nothing new is listed when the list is already at MAX_GET_NUMBER_NUM
        /// or listing has finished.
        /// </summary>
        public override bool getSteel(Project project0, UnitModel c0, Model curModel, double bestArea, double minArea, double maxArea)
        {
            bool keyBreak = true;
            int count = 0, td, lr;
            int fit, fitLR;
            double minLineSum;
            double[] tempArea = new double[5];
            RebarModel aBarM, oBarM;

            count = 0;
            keyBreak = true;

            double tempMinSteelNumberArea, tempMaxSteelNumberArea;

            if (!(c0.steelNumberList.Count >= Macro.MAX_GET_NUMBER_NUM || c0.getSteelNumberFinished))
            {
                // Minimum steel area per side: the section area multiplied by
                // c0.minLineSteelPercent.
                minLineSum = area * c0.minLineSteelPercent;
                tempMinSteelNumberArea = minArea;
                tempMaxSteelNumberArea = maxArea;

                keyBreak = false;
                //计算底部钢筋，c0.lineBarNum有上次计算的上下部钢筋信息
                for (int oBarI = c0.lineBarNum[0]; oBarI < curModel.steelBarList.Count; oBarI++)
                {
                    //对不同钢筋直径进行判断
                    if (keyBreak)
                    {
                        break;
                    }

                    oBarM = curModel.steelBarList[oBarI];

                    if (designType == DesignType.Design && (oBarM.Diameter < startSBarModel.Diameter || oBarM.Diameter > endSBarModel.Diameter))
                    {
                        continue;
                    }

                    // Check mode accepts only bars exactly matching startSBarModel for oBar and
                    // endSBarModel for aBar.
                    if (designType == DesignType.Check && oBarM.Diameter != startSBarModel.Diameter)
                    {
                        continue;
                    }

                    // In Design mode aBar indices start no lower than oBarI. Together with the
                    // maxBarLevel test below, aBarI stays within [oBarI, oBarI + maxBarLevel].
                    int tmpLow = designType == DesignType.Design ? Math.Max(c0.lineBarNum[1], oBarI) : c0.lineBarNum[1];
                    //计算上部钢筋
                    for (int aBarI = tmpLow; aBarI < curModel.steelBarList.Count; aBarI++)
                    {
                        if (keyBreak)
                        {
                            break;
                        }

                        aBarM = curModel.steelBarList[aBarI];

                        if (designType == DesignType.Design && (aBarM.Diameter < startSBarModel.Diameter || aBarM.Diameter > endSBarModel.Diameter))
                        {
                            continue;
                        }

                        // Design mode also rejects corner bars thinner than the side bars.
                        if (designType == DesignType.Design && aBarM.Diameter < oBarM.Diameter)
                        {
                            continue;
                        }

                        if (designType == DesignType.Check && aBarM.Diameter != endSBarModel.Diameter)
                        {
                            continue;
                        }

                        if (designType == DesignType.Design && aBarI > oBarI + project0.maxBarLevel)
                        {
                            continue;
                        }

                        // Largest td and lr that fit at minColBarDist, as in getMaxSteel. A fit
                        // below 2 skips this aBar in both modes.
                        fit = (int)((baseGeometry.width - maskant * 2.0 - stirrupSBarModel.Diameter * 2.0 - aBarM.Diameter * 2.0 - c0.minColBarDist) / (c0.minColBarDist + oBarM.Diameter) + 2.0);

                        if (fit < 2)
                        {
                            continue;
                        }

                        fitLR = (int)((baseGeometry.height - maskant * 2.0 - stirrupSBarModel.Diameter * 2.0 - aBarM.Diameter * 2.0 - c0.minColBarDist) / (c0.minColBarDist + oBarM.Diameter) + 2.0);
                        if (fitLR < 2)
                        {
                            continue;
                        }

                        for (td = this.tdStartSBarCount; td <= this.tdEndSBarCount; ++td)
                        {
                            // Counts below 2 cannot hold the two corner bars, so the loop stops at
                            // once.
                            if (td < 2)
                            {
                                break;
                            }
                            if (keyBreak)
                            {
                                break;
                            }
                            // Clear gap along the width for this td. It depends only on td, so
                            // when it exceeds a limit below every lr for that td is skipped.
                            double temp0 = (baseGeometry.width - (maskant * 2.0 + stirrupSBarModel.Diameter * 2.0 + aBarM.Diameter * 2.0 + (td - 2) * oBarM.Diameter)) / (td - 1);
                            //左右配筋
                            for (lr = this.lrStartSBarCount; lr <= this.lrEndSBarCount; ++lr)
                            {
                                if (lr < 2)
                                {
                                    break;
                                }
                                if (keyBreak)
                                {
                                    break;
                                }
                                SteelNumberModel sfm = new SteelNumberModel();

                                // When sameCount is set, only the square pairing with lr equal to
                                // td survives.
                                if (this.sameCount != 0)
                                {   //此时td==lr
                                    if (lr != td)
                                    {
                                        continue;
                                    }
                                }
                                if (!(td <= fit && lr <= fitLR) && designType == DesignType.Design)
                                {   //不满足td，lr<=fit且为Design模式下跳过
                                    continue;
                                }
                                // Four corner bars plus the intermediates on four sides. Example:
                                // td 4 and lr 3 give (4 + 3)·2 − 8 = 6 side bars.
                                sfm.area = aBarM.Area * 4.0 + ((td + lr) * 2 - 8) * oBarM.Area;

                                if (sfm.area > tempMaxSteelNumberArea && designType == DesignType.Design)
                                {
                                    continue;
                                }
                                if (sfm.area < tempMinSteelNumberArea && designType == DesignType.Design)
                                {
                                    continue;
                                }
                                // Each side carries its two corners and n − 2 intermediates. In
                                // Design mode any side below minLineSum rejects the combination.
                                tempArea[0] = 2.0 * aBarM.Area + (lr - 2) * oBarM.Area;
                                tempArea[1] = 2.0 * aBarM.Area + (td - 2) * oBarM.Area;
                                tempArea[2] = tempArea[0];
                                tempArea[3] = tempArea[1];
                                bool reContinue = false;
                                for (int tempI = 0; tempI < 4; tempI++)
                                {
                                    if (tempArea[tempI] < minLineSum)
                                    {
                                        reContinue = true;
                                    }
                                }
                                if (reContinue && designType == DesignType.Design)
                                {
                                    continue;
                                }
                                double temp1 = (baseGeometry.height - (maskant * 2.0 + stirrupSBarModel.Diameter * 2.0 + aBarM.Diameter * 2.0 + (lr - 2) * oBarM.Diameter)) / (lr - 1);
                                // && binds tighter than ||, so Design mode requires both counts
                                // within MAX_ARRAY_BARS, while every other mode passes.
                                if (td <= Macro.MAX_ARRAY_BARS && lr <= Macro.MAX_ARRAY_BARS || designType != DesignType.Design)
                                {
                                    // In Design mode gaps over 300 are rejected. When
                                    // c0.isAntiseismic() is true and either dimension exceeds 400,
                                    // the limit becomes 200.
                                    if (c0.isAntiseismic())
                                    {
                                        if (baseGeometry.height > 400.0 || baseGeometry.width > 400.0)
                                        {
                                            if (temp0 > 200.0 && designType == DesignType.Design)
                                            {
                                                continue;
                                            }
                                        }
                                    }
                                    if (temp0 > 300.0 && designType == DesignType.Design)
                                    {
                                        continue;
                                    }
                                    if (c0.isAntiseismic())
                                    {
                                        if (baseGeometry.height > 400.0 || baseGeometry.width > 400.0)
                                        {
                                            if (temp1 > 200.0 && designType == DesignType.Design)
                                            {
                                                continue;
                                            }
                                        }
                                    }
                                    if (temp1 > 300.0 && designType == DesignType.Design)
                                    {
                                        continue;
                                    }
                                    // Stores the counts with the steelBarList indices of both
                                    // bars, so makeScheme can rebuild the layout.
                                    sfm.lineBarNum[0] = td;
                                    sfm.lineBarNum[1] = lr;
                                    sfm.aBar = aBarI;
                                    sfm.oBar = oBarI;
                                    count++;
                                    c0.steelNumberList.Add(sfm.clone());
                                }
                            }
                        }
                        //符合的结果满足10万
                        if (c0.steelNumberList.Count > Macro.MAX_GET_NUMBER_NUM && count > 100000.0)
                        {
                            // Checked only after all td and lr for one aBar. The saved point is
                            // the same oBar and the next aBar, so the next call resumes exactly
                            // after this one.
                            c0.lineBarNum[0] = oBarI;
                            c0.lineBarNum[1] = aBarI + 1;
                            keyBreak = true;
                            break;
                        }
                    }
                    // After one oBar completes, the aBar start resets. In Design mode the next
                    // oBar then starts from its own lower bound, and in Check mode from index 0.
                    if (!keyBreak) c0.lineBarNum[1] = 0;
                }
            }

            if (!keyBreak)
            {
                // Set only when the loops ran to the end without a break, so later calls skip
                // listing and only drain the list.
                c0.getSteelNumberFinished = true;
            }
            //根据面积对钢筋进行排序
            c0.steelNumberList = c0.steelNumberList.OrderBy(o => o.area).ToList();
            // Returns false only when makeScheme has emptied the list and listing has finished.
            if (!this.makeScheme(project0, c0, curModel) && c0.getSteelNumberFinished)
            {
                return false;
            }
            return true;
        }
    }
}
