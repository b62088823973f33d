/*
 * Models a circular column section whose longitudinal bars lie on one ring, and generates
 * reinforcement schemes for it. getSteel lists candidate (bar size, bar count) pairs from
 * curModel.steelBarList into c0.steelNumberList, in batches it can resume, then sorts them by area
 * and hands them to makeScheme. makeScheme takes candidates off the head of that list and lays
 * each out as a scheme in c0.sScheme. getMaxSteel builds a single scheme directly from
 * startSBarModel. setRebarCount sets the bar-count range from the radius, and the serialization
 * constructor and GetObjectData must use the same keys.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace ValvoTec
{
    [Serializable]
    public class ArchCircleModel : SectionModel, ISerializable
    {
        /// <summary>
        /// Angle in degrees of the first bar, measured from the +x axis about
        /// baseGeometry.geometryCenter. Placement converts it to radians by dividing by 180 and
        /// multiplying by π.
        /// </summary>
        public double startAngle { get; set; }
        /// <summary>
        /// Lower end of the inclusive bar-count range that getSteel tries. setRebarCount overwrites
        /// it.
        /// </summary>
        public int startSBarCount { get; set; }
        /// <summary>
        /// Upper end of the inclusive bar-count range. getMaxSteel also uses it as a cap, and in
        /// Check mode as the exact count.
        /// </summary>
        public int endSBarCount { get; set; }
        public int stirrupMethod { get; set; }
        public int s { get; set; }
        /// <summary>
        /// Whichever constructor runs replaces this initializer. The optional-parameter constructor
        /// stores stirrupModel_ as given, including its null default.
        /// </summary>
        public SteelMaterialModel stirrupModel { get; set; } = new SteelMaterialModel();
        /// <summary>
        /// Supplies the outer radius and the centre used for every bar position.
        /// </summary>
        public CircleModel baseGeometry { get; set; } = new CircleModel();

        ////Constructor Method
        protected ArchCircleModel(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Each key must match a name written in GetObjectData. GetValue throws
            // SerializationException when a key is absent.
            this.startAngle = (double)info.GetValue("startAngle", typeof(double));
            this.startSBarCount = (int)info.GetValue("startSBarCount", typeof(int));
            this.endSBarCount = (int)info.GetValue("endSBarCount", typeof(int));
            this.stirrupMethod = (int)info.GetValue("stirrupMethod", typeof(int));
            this.s = (int)info.GetValue("s", typeof(int));
            this.stirrupModel = (SteelMaterialModel)info.GetValue("stirrupModel", typeof(SteelMaterialModel));
            this.baseGeometry = (CircleModel)info.GetValue("baseGeometry", typeof(CircleModel));
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base data goes first so the base deserialization constructor finds its own keys.
            base.GetObjectData(info, context);
            info.AddValue("startAngle", startAngle);
            info.AddValue("startSBarCount", startSBarCount);
            info.AddValue("endSBarCount", endSBarCount);
            info.AddValue("stirrupMethod", stirrupMethod);
            info.AddValue("s", s);
            info.AddValue("stirrupModel", stirrupModel);
            info.AddValue("baseGeometry", baseGeometry);
        }

        /// <summary>
        /// A call with no arguments binds to the parameterless constructor, not this one, because
        /// C# prefers the overload that omits no defaults.
        /// </summary>
        public ArchCircleModel(double startAngle_ = 0.0, int startSBarCount_ = 8, int endSBarCount_ = 16, int stirrupMethod_ = 0, int s_ = 150, SteelMaterialModel stirrupModel_ = null)
        {
            this.startAngle = startAngle_;
            this.startSBarCount = startSBarCount_;
            this.endSBarCount = endSBarCount_;
            this.stirrupMethod = stirrupMethod_;
            this.s = s_;
            this.stirrupModel = stirrupModel_;
            this.borderType = BorderType.Circle;
            this.sectionType = SectionType.NormalColumnSection;
        }
        #region newly added
        public ArchCircleModel(ArchCircleModel cModel) : base(cModel)
        {
            this.startAngle = cModel.startAngle;
            this.startSBarCount = cModel.startSBarCount;
            this.endSBarCount = cModel.endSBarCount;
            this.stirrupMethod = cModel.stirrupMethod;
            this.s = cModel.s;
            this.stirrupModel = cModel.stirrupModel;
            // baseGeometry is rebuilt through CircleModel's copy constructor rather than assigned
            // from the source.
            this.baseGeometry = new CircleModel(cModel.baseGeometry);
        }
        /// <summary>
        /// Sets the same defaults as the optional-parameter constructor, except that stirrupModel
        /// gets a new instance.
        /// </summary>
        public ArchCircleModel()
        {
            this.startAngle = 0.0;
            this.startSBarCount = 8;
            this.endSBarCount = 16;
            this.stirrupMethod = 0;
            this.s = 150;
            this.stirrupModel = new SteelMaterialModel();
            this.borderType = BorderType.Circle;
            this.sectionType = SectionType.NormalColumnSection;
        }
        public override SectionModel clone()
        {
            return SerializeHelper.Clone<ArchCircleModel>(this);
        }
        #endregion

        /// <summary>
        /// Builds a single scheme that places as many startSBarModel bars as fit on the ring. It
        /// adds the scheme to c0.sScheme and always returns true.
        /// </summary>
        public override bool getMaxSteel(Project project0, UnitModel c0, Model curModel)
        {
            // Only one ring is used, so every per-layer array has one slot.
            int n = 1;      //层数
            int[] maxSBarNum = new int[1];
            int[] maxSBarCount = new int[1];
            double[] radius = new double[1];        //半径
            double[] perimeter = new double[1];     //圆周
            RebarModel bar = new RebarModel();
            PointModel p = new PointModel();
            SteelSchemeModel TSteelScheme = new SteelSchemeModel();
            //打底
            bar = this.startSBarModel;

            // Radius of the circle through the bar centres: outer radius minus cover, stirrup
            // diameter and half a bar diameter. Example: radius 400, maskant 30, stirrup 10, bar
            // 20 gives 350.
            radius[0] = baseGeometry.radius - this.maskant - this.stirrupSBarModel.Diameter - bar.Diameter * 0.5 - 0 * (c0.minColBarDist + bar.Diameter);
            perimeter[0] = 2.0 * Math.PI * radius[0];
            // Number of bar-plus-gap pitches that fit on the circumference. Example: 2π·350 ≈
            // 2199.1, and with minColBarDist 50 the pitch is 70, so floor(31.4) = 31.
            maxSBarCount[0] = (int)Math.Floor(perimeter[0] / (c0.minColBarDist + bar.Diameter));
            // Design mode takes the smaller of the fit and endSBarCount. For 31 and 16 this gives
            // 16.
            maxSBarNum[0] = Math.Min(maxSBarCount[0], this.endSBarCount);
            
            if (designType == DesignType.Check)
            {   //Check取最大
                // Check mode ignores the fit and places endSBarCount bars.
                maxSBarNum[0] = this.endSBarCount;
            }

            // Every bar is the same size, so aBar and oBar both take it.
            TSteelScheme.aBar = bar;
            TSteelScheme.oBar = bar;
            TSteelScheme.isUsed = true;
            TSteelScheme.isPassed = false;
            TSteelScheme.area = 0;
            TSteelScheme.steel.Clear();
            TSteelScheme.sParts.Clear();
            TSteelScheme.sPara.Clear();
            TSteelScheme.aBarNum = 0;

            for (int tmp = 0; tmp < n; ++tmp)
            {
                for (int tmpJ = 0; tmpJ < maxSBarNum[tmp]; ++tmpJ)
                {
                    // Bar j sits at startAngle plus j/N of a full turn. With N = 4 and startAngle
                    // 0, the bars fall at 0°, 90°, 180° and 270°. When N is 0 the loop places
                    // nothing.
                    p.x = radius[tmp] * Math.Cos(this.startAngle / 180.0 * Math.PI + 2 * tmpJ * Math.PI / maxSBarNum[tmp]) + baseGeometry.geometryCenter.x;
                    p.y = radius[tmp] * Math.Sin(this.startAngle / 180.0 * Math.PI + 2 * tmpJ * Math.PI / maxSBarNum[tmp]) + baseGeometry.geometryCenter.y;
                    // Passes -1 for both integer arguments; the rectangle model passes side
                    // indices in these positions.
                    c0.setsteelbar(TSteelScheme, bar, p, this.steelMaterial, -1, -1, curModel);
                }
            }
            c0.splitsteel(TSteelScheme, curModel);
            // A clone is stored, so later changes to TSteelScheme do not reach c0.sScheme.
            c0.sScheme.Add(TSteelScheme.clone());
            return true;
        }

        /// <summary>
        /// Consumes candidates from the head of c0.steelNumberList. Each candidate's aBar indexes
        /// curModel.steelBarList, and its lineBarNum[0] gives the bar count on the ring. Returns
        /// true while candidates remain.
        /// </summary>
        public bool makeScheme(Project project0, UnitModel c0, Model curModel)
        {
            int count = 0, k;
            int[] maxSBarCount = new int[1];
            double[] radius = new double[1];
            RebarModel bar = new RebarModel();
            PointModel p = new PointModel();
            SteelSchemeModel TSteelScheme = new SteelSchemeModel();

            // count grows only for kept schemes, so one call stops after 10000 kept schemes or
            // when the list is empty.
            while (count < 10000 && c0.steelNumberList.Count > 0)
            {
                bar = curModel.steelBarList[c0.steelNumberList[0].aBar];
                k = 1;
                radius[0] = this.baseGeometry.radius - this.maskant - this.stirrupSBarModel.Diameter - bar.Diameter * 0.5 - 0 * (c0.minColBarDist + bar.Diameter);
                // Uses the candidate's stored count, not a recomputed fit; getSteel has already
                // filtered counts in Design mode.
                maxSBarCount[0] = c0.steelNumberList[0].lineBarNum[0];

                TSteelScheme = new SteelSchemeModel();
                TSteelScheme.aBar = bar;
                TSteelScheme.oBar = bar;
                TSteelScheme.isUsed = true;
                TSteelScheme.isPassed = false;
                TSteelScheme.area = 0;
                TSteelScheme.steel.Clear();
                TSteelScheme.sParts.Clear();
                TSteelScheme.sPara.Clear();
                TSteelScheme.aBarNum = 0;
                for (int tmp = 0; tmp < k; ++tmp)
                {
                    for (int tmpJ = 0; tmpJ < maxSBarCount[tmp]; ++tmpJ)
                    {
                        p.x = radius[tmp] * Math.Cos(this.startAngle / 180.0 * Math.PI + 2 * tmpJ * Math.PI / maxSBarCount[tmp]) + baseGeometry.geometryCenter.x;
                        p.y = radius[tmp] * Math.Sin(this.startAngle / 180.0 * Math.PI + 2 * tmpJ * Math.PI / maxSBarCount[tmp]) + baseGeometry.geometryCenter.y;
                        c0.setsteelbar(TSteelScheme, bar, p, this.steelMaterial, -1, -1, curModel);
                    }
                }
                // isUsed was set true above, so it can be false here only if the c0 calls cleared
                // it.
                if (TSteelScheme.isUsed)
                {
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
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds candidate pairs to c0.steelNumberList and then lays them out through makeScheme.
        /// c0.lineBarNum[0] holds the steelBarList index where the previous call stopped. Nothing
        /// new is listed when the list is already at MAX_GET_NUMBER_NUM or listing has finished.
        /// </summary>
        public override bool getSteel(Project project0, UnitModel c0, Model curModel, double bestArea, double minArea, double maxArea)
        {
            bool keyBreak = true;
            int count, tempCount;
            double minSteelArea, maxSteelArea;

            int[] fit = new int[1];
            double[] radiu = new double[1];
            double[] tempgeo = new double[1];
            RebarModel oBarM;


            tempCount = 0;
            keyBreak = true;

            if (!(c0.steelNumberList.Count >= Macro.MAX_GET_NUMBER_NUM || c0.getSteelNumberFinished))
            {
                minSteelArea = minArea;
                maxSteelArea = maxArea;

                keyBreak = false;
                for (int oBarI = c0.lineBarNum[0]; oBarI < curModel.steelBarList.Count; oBarI++)
                {
                    if (keyBreak)
                    {
                        break;
                    }
                    oBarM = curModel.steelBarList[oBarI];
                    // Diameters must fall between startSBarModel and endSBarModel. Design mode
                    // accepts any symbol, while Check mode requires startSBarModel's symbol.
                    if (oBarM.Diameter >= this.startSBarModel.Diameter && oBarM.Diameter <= this.endSBarModel.Diameter
                        && (designType == DesignType.Design || oBarM.symbol.Equals(this.startSBarModel.symbol)))
                    {
                        for (count = startSBarCount; count <= endSBarCount; ++count)
                        {
                            if (keyBreak)
                            {
                                break;
                            }
                            SteelNumberModel sfm = new SteelNumberModel();
                            // In Design mode a count is rejected when it is below
                            // minCircleSteelNum, when count × bar area falls outside [minArea,
                            // maxArea], or when it exceeds the ring fit computed below. Check mode
                            // keeps every count in range.
                            if (count < curModel.minCircleSteelNum && designType == DesignType.Design)
                            {
                                continue;
                            }
                            sfm.area = count * oBarM.Area;
                            if (sfm.area > maxSteelArea && designType == DesignType.Design)
                            {
                                continue;
                            }
                            if (sfm.area < minSteelArea && designType == DesignType.Design)
                            {
                                continue;
                            }
                            radiu[0] = this.baseGeometry.radius - this.maskant - this.stirrupSBarModel.Diameter - oBarM.Diameter * 0.5 - 0 * (c0.minColBarDist + oBarM.Diameter);
                            tempgeo[0] = 2.0 * Math.PI * radiu[0];
                            // Same fit formula as getMaxSteel, evaluated for this bar size.
                            fit[0] = (int)Math.Floor(tempgeo[0] / (c0.minColBarDist + oBarM.Diameter));
                            if ((count < curModel.minCircleSteelNum || count > fit[0]) && designType == DesignType.Design)
                            {
                                continue;
                            }
                            sfm.lineBarNum[0] = count;
                            sfm.aBar = oBarI;
                            tempCount++;
                            c0.steelNumberList.Add(sfm.clone());
                        }
                    }
                    // The limit is checked only after a bar size's whole count loop, so tempCount
                    // can pass 10000. The next index is saved and keyBreak stops
                    // getSteelNumberFinished from being set, so the next call resumes there.
                    if (tempCount >= 10000)
                    {       //由于需要钢筋个数大于1000万，故正式计算的时候才会出现else情况
                        c0.lineBarNum[0] = oBarI + 1;
                        keyBreak = true;
                        break;
                    }
                }
            }

            // keyBreak is false only when the listing loop ran through every bar. When the listing
            // block was skipped it stays true and the flag is left as it was.
            if (!keyBreak)
            {
                c0.getSteelNumberFinished = true;
            }
            // Sorted by ascending area, so makeScheme handles the lightest candidates first.
            c0.steelNumberList = c0.steelNumberList.OrderBy(o => o.area).ToList();
            // Returns false only when makeScheme has emptied the list and listing has finished,
            // meaning nothing is left to generate.
            if (!this.makeScheme(project0, c0, curModel) && c0.getSteelNumberFinished)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Derives the count range from the radius. The upper end uses the smallest bar with the
        /// minimum spacing; the lower end uses the largest bar with the maximum spacing. Stirrup
        /// diameter is raised to at least 6 and cover to at least 10. A radius of 0 or less leaves
        /// both counts unchanged.
        /// </summary>
        public override void setRebarCount(Model curModel)
        {
            double d = startSBarModel.Diameter, e = endSBarModel.Diameter;
            double stirrupDiameter = stirrupSBarModel.Diameter > 6.0 ? stirrupSBarModel.Diameter : 6.0;
            double s0 = maskant > 10.0 ? maskant : 10.0;
            if (this.baseGeometry.radius > 0)
            {
                double R = 2.0 * Math.PI * (this.baseGeometry.radius - s0 - stirrupDiameter - d * 0.5);
                // Truncation gives whole pitches. Example: radius 300, cover 30, stirrup 8, d 16
                // gives 2π·254 ≈ 1595.9; divided by 66 this is 24.18, so 24.
                this.endSBarCount = (int)(R / (curModel.minColBarDist + d));
                this.endSBarCount = this.endSBarCount < curModel.minCircleSteelNum ? curModel.minCircleSteelNum : this.endSBarCount;
                R = 2.0 * Math.PI * (this.baseGeometry.radius - s0 - stirrupDiameter - e * 0.5);
                // Adding 1 − 1e-12 before truncating rounds up. Example: e 25 gives 2π·249.5 ≈
                // 1567.7; divided by 325 this is 4.82, so 5. An exact 5.0 stays 5.
                this.startSBarCount = (int)(R / (curModel.maxColBarDist + e) + 1 - 0.000000000001);
                this.startSBarCount = this.startSBarCount < curModel.minCircleSteelNum ? curModel.minCircleSteelNum : this.startSBarCount;
                if (this.designType == DesignType.Check)
                {
                    // Check mode widens the range to 4 bars up to twice the computed maximum.
                    this.startSBarCount = 4;
                    this.endSBarCount *= 2;
                }
            }
        }
    }
}
