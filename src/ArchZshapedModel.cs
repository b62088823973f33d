/*
 * Models a Z-shaped column section, with top and bottom flanges at opposite ends of a central web,
 * and turns its dimensions into longitudinal rebar layouts. setRebarCount derives eight count
 * limits from the geometry and the bar diameter range. getSteel reads those limits, enumerates
 * count combinations per bar size into c0.steelNumberList sorted by area, and hands them to
 * makeScheme. makeScheme turns each combination into bar coordinates in a SteelSchemeModel and
 * stores the accepted ones in c0.sScheme. getMaxSteel builds one scheme directly from the current
 * limits. Generation can resume across calls through c0.lineBarNum[0] and
 * c0.getSteelNumberFinished.
 */
using System;
using System.Linq;

namespace ValvoTec
{
    /// <summary>
    /// The eight counts form four inclusive ranges that getSteel loops over. a is the end column of
    /// the top flange and b the bars per side of the top box, the part of the top flange directly
    /// over the web. c is the bars per side of the bottom box below the web, and d the end column
    /// of the bottom flange. makeScheme stores one value of each as lineBarNum[0], [1], [2] and
    /// [3].
    /// </summary>
    [Serializable]
    public class ArchZshapedModel : SectionModel, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Range for the top-flange end column; setRebarCount doubles its upper bound because
        /// makeScheme can place a second row beside the first.
        /// </summary>
        public int aStartSBarCount { get; set; }
        public int aEndSBarCount { get; set; }      // 上冀云筋个数

        /// <summary>
        /// Bars per side of the top box, which spans bwidth by tfheight; a value n yields 4n-4
        /// bars: 2n in the top and bottom rows plus 2(n-2) in the side columns.
        /// </summary>
        public int bStartSBarCount { get; set; }
        public int bEndSBarCount { get; set; }      // 腹板云筋个数

        /// <summary>
        /// Bars per side of the bottom box, which spans bwidth by dfheight; counted as 4n-4 bars in
        /// the same way as the b group.
        /// </summary>
        public int cStartSBarCount { get; set; }
        public int cEndSBarCount { get; set; }

        /// <summary>
        /// Range for the bottom-flange end column; like the a range, its upper bound is doubled for
        /// a second row.
        /// </summary>
        public int dStartSBarCount { get; set; }
        public int dEndSBarCount { get; set; }      // 下翼缘云筋个数

        /// <summary>
        /// Coordinates used by the placement code put the web centred on the origin. The top flange
        /// runs from y = bheight/2 upward by tfheight and from x = bwidth/2 leftward by tfwidth.
        /// The bottom flange runs from y = -bheight/2 downward by dfheight and from x = -bwidth/2
        /// rightward by dfwidth.
        /// </summary>
        public ZshapedModel baseGeometry { get; set; } = new ZshapedModel();

        #region 序列化反序列化方法
        /// <summary>
        /// 反序列化函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected ArchZshapedModel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            // Each key and type read here must match one written in GetObjectData; base-class
            // state has already been restored by the base constructor.
            this.aStartSBarCount = (int)info.GetValue("aStartSBarCount", typeof(int));
            this.aEndSBarCount = (int)info.GetValue("aEndSBarCount", typeof(int));
            this.bStartSBarCount = (int)info.GetValue("bStartSBarCount", typeof(int));
            this.bEndSBarCount = (int)info.GetValue("bEndSBarCount", typeof(int));
            this.cStartSBarCount = (int)info.GetValue("cStartSBarCount", typeof(int));
            this.cEndSBarCount = (int)info.GetValue("cEndSBarCount", typeof(int));
            this.dStartSBarCount = (int)info.GetValue("dStartSBarCount", typeof(int));
            this.dEndSBarCount = (int)info.GetValue("dEndSBarCount", typeof(int));
            this.baseGeometry = (ZshapedModel)info.GetValue("baseGeometry", typeof(ZshapedModel));
        }

        /// <summary>
        /// 序列化函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Base state is written first and each key below is read back by the protected
            // constructor, so a key renamed on one side alone makes loading fail.
            base.GetObjectData(info, context);
            info.AddValue("aStartSBarCount", this.aStartSBarCount);
            info.AddValue("aEndSBarCount", this.aEndSBarCount);
            info.AddValue("bStartSBarCount", this.bStartSBarCount);
            info.AddValue("bEndSBarCount", this.bEndSBarCount);
            info.AddValue("cStartSBarCount", this.cStartSBarCount);
            info.AddValue("cEndSBarCount", this.cEndSBarCount);
            info.AddValue("dStartSBarCount", this.dStartSBarCount);
            info.AddValue("dEndSBarCount", this.dEndSBarCount);
            info.AddValue("baseGeometry", this.baseGeometry);
        }

        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="topStartSBarCount_"></param>
        /// <param name="topEndSBarCount_"></param>
        /// <param name="webRStartSBarCount_"></param>
        /// <param name="webREndSBarCount_"></param>
        /// <param name="rightStartSBarCount_"></param>
        /// <param name="rightEndSBarCount_"></param>
        /// <param name="downStartSBarCount_"></param>
        /// <param name="downEndSBarCount_"></param>
        private ArchZshapedModel(int topStartSBarCount_ = 2, int topEndSBarCount_ = 6,
                int webRStartSBarCount_ = 2, int webREndSBarCount_ = 6,
                int rightStartSBarCount_ = 2, int rightEndSBarCount_ = 6,
                int downStartSBarCount_ = 2, int downEndSBarCount_ = 6)
        {
            // Each group defaults to a range of 2 to 6. Unlike the public constructor, this one
            // does not assign startSBarModel and endSBarModel.
            aStartSBarCount = topStartSBarCount_;
            aEndSBarCount = topEndSBarCount_;
            bStartSBarCount = webRStartSBarCount_;
            bEndSBarCount = webREndSBarCount_;
            cStartSBarCount = rightStartSBarCount_;
            cEndSBarCount = rightEndSBarCount_;
            dStartSBarCount = downStartSBarCount_;
            dEndSBarCount = downEndSBarCount_;
            // These three flags are set identically in both constructors that do not copy, marking
            // the section as irregular and Z-shaped.
            this.isUnregular = true;
            this.borderType = BorderType.Zshaped;
            this.sectionType = SectionType.UnregularColumnSection;
        }

        /// <summary>
        /// The count ranges keep their int default of zero until setRebarCount fills them.
        /// </summary>
        public ArchZshapedModel()
        {
            this.isUnregular = true;
            this.borderType = BorderType.Zshaped;
            this.sectionType = SectionType.UnregularColumnSection;

            // The two bars looked up by symbol bound the diameters getSteel will try.
            // setRebarCount uses their diameters for the count limits, and getMaxSteel places
            // every main bar as startSBarModel.
            this.startSBarModel = Model.getCurModel().getRebarBySymbol("d14");
            this.endSBarModel = Model.getCurModel().getRebarBySymbol("d25");
        }

        /// <summary>
        /// 克隆函数
        /// </summary>
        /// <returns></returns>
        public override SectionModel clone()
        {
            // Cloning goes through SerializeHelper rather than the copy constructor below, so it
            // relies on GetObjectData and the protected constructor staying in step.
            return SerializeHelper.Clone(this);
        }

        /// <summary>
        /// baseGeometry is rebuilt with the ZshapedModel copy constructor, so the copy and cModel
        /// do not hold the same ZshapedModel instance.
        /// </summary>
        public ArchZshapedModel(ArchZshapedModel cModel) : base(cModel)
        {
            this.aStartSBarCount = cModel.aStartSBarCount;
            this.aEndSBarCount = cModel.aEndSBarCount;
            this.bStartSBarCount = cModel.bStartSBarCount;
            this.bEndSBarCount = cModel.bEndSBarCount;
            this.cStartSBarCount = cModel.cStartSBarCount;
            this.cEndSBarCount = cModel.cEndSBarCount;
            this.dStartSBarCount = cModel.dStartSBarCount;
            this.dEndSBarCount = cModel.dEndSBarCount;
            this.baseGeometry = new ZshapedModel(cModel.baseGeometry);
        }
        #endregion

        #region 方法函数
        /// <summary>
        /// Builds one scheme with startSBarModel at fixed counts: bStartSBarCount and
        /// cStartSBarCount per side of the two boxes, and dEndSBarCount and aEndSBarCount in the
        /// flange end columns. It also places project0.extraBar along both faces of each flange
        /// overhang. It records those counts in minRebarNum[1..4], adds the scheme to c0.sScheme
        /// without any area check, and returns false when a box cannot take two bars on a side.
        /// </summary>
        public override bool getMaxSteel(Project project0, UnitModel c0, Model curModel)//求极限截面配筋
        {
            int m, n, o, l, q;
            double point_x, point_y, xAdd1, yAdd1, t11;
            double testout;
            RebarModel aBarM = new RebarModel(), oBarM = new RebarModel();
            PointModel aPoint = new PointModel();
            SteelSchemeModel steel1 = new SteelSchemeModel();
            aBarM = startSBarModel;
            oBarM = project0.extraBar;

            // The scheme starts with zero area and empty bar lists and counters; each setsteelbar
            // call below adds to it.
            steel1.isUsed = true;
            steel1.area = 0;
            steel1.isPassed = false;
            steel1.steel.Clear();
            steel1.sParts.Clear();
            steel1.sPara.Clear();
            steel1.oBarNum = 0;
            steel1.aBarNum = 0;
            steel1.eBarNum = 0;

            steel1.aBar = aBarM;
            steel1.oBar = oBarM;

            this.minRebarNum[1] = aEndSBarCount;
            this.minRebarNum[2] = bStartSBarCount;
            this.minRebarNum[3] = cStartSBarCount;
            this.minRebarNum[4] = dEndSBarCount;

            // xAdd1 and yAdd1 are the top-left inner corner of the top box, inside the cover
            // (maskant) and stirrup; every bar centre is set half a bar diameter in from such a
            // corner line.
            xAdd1 = -1 * this.baseGeometry.bwidth / 2 + maskant + stirrupSBarModel.Diameter;
            yAdd1 = this.baseGeometry.bheight / 2 + this.baseGeometry.tfheight - maskant - stirrupSBarModel.Diameter;
            // point_x is the clear gap between neighbouring bars. For example, with bwidth 400,
            // maskant 30, stirrup 10, diameter 20 and 3 bars, the gap is (400-60-20-60)/2 = 130.
            // xAdd1 is -160, so the centres fall at -150, 0 and 150. A count of at least 2 is
            // needed for the division.
            point_x = (this.baseGeometry.bwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - bStartSBarCount * aBarM.Diameter) / (bStartSBarCount - 1);
            // l and q are how many bars fit along the box width and height at minColBarDist
            // spacing. For example, height 600, maskant 30, stirrup 10, diameter 20 and spacing 50
            // give (600-60-20-40-50)/70 + 2 = 8.14, truncated to 8; 8 bars take 8*20 + 7*50 = 510
            // of the 520 available.
            l = (int)((this.baseGeometry.bwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - aBarM.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + aBarM.Diameter) + 2);
            q = (int)((this.baseGeometry.tfheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - aBarM.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + aBarM.Diameter) + 2);
            // Check mode doubles the capacities, so sizes that fail the bar-fit test in design
            // mode still pass here.
            if (designType == DesignType.Check)
            {
                l = l * 2;
                q = q * 2;
            }

            if (l < 2 || q < 2)
            {
                return false;
            }
            // Each pass places one bar in the top row and one directly below it in the bottom row
            // of the top box, so the corners are covered here.
            for (int i = 0; i < bStartSBarCount; i++)
            {
                aPoint.x = xAdd1 + point_x * i + aBarM.Diameter * (i + 0.5);
                aPoint.y = yAdd1 - aBarM.Diameter * 0.5;
                c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 98, -1, curModel);
                aPoint.x = xAdd1 + point_x * i + aBarM.Diameter * (i + 0.5);
                aPoint.y = this.baseGeometry.bheight / 2 + maskant + stirrupSBarModel.Diameter + aBarM.Diameter * 0.5;
                c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 98, -1, curModel);
            }
            // The side columns skip index 0 and n-1, which are the corner bars already placed, and
            // mirror x through -xAdd1 because the box is symmetric about x = 0.
            point_y = (this.baseGeometry.tfheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - bStartSBarCount * aBarM.Diameter) / (bStartSBarCount - 1);
            for (int i = 1; i < bStartSBarCount - 1; i++)
            {
                aPoint.x = xAdd1 + aBarM.Diameter * 0.5;
                aPoint.y = yAdd1 - point_y * i - aBarM.Diameter * (i + 0.5);
                c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 98, -1, curModel);
                aPoint.x = -xAdd1 - aBarM.Diameter * 0.5;
                aPoint.y = yAdd1 - point_y * i - aBarM.Diameter * (i + 0.5);
                c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 98, -1, curModel);
            }
            // The same corner and spacing scheme is repeated for the bottom box, starting from the
            // inner edge just below the web.
            xAdd1 = -1 * this.baseGeometry.bwidth / 2 + maskant + stirrupSBarModel.Diameter;
            yAdd1 = -1 * this.baseGeometry.bheight / 2 - maskant - stirrupSBarModel.Diameter;
            point_x = (this.baseGeometry.bwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - cStartSBarCount * aBarM.Diameter) / (cStartSBarCount - 1);
            l = (int)((this.baseGeometry.bwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - aBarM.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + aBarM.Diameter) + 2);
            q = (int)((this.baseGeometry.dfheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - aBarM.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + aBarM.Diameter) + 2);
            if (l < 2 || q < 2)
            {
                return false;
            }
            for (int i = 0; i < cStartSBarCount; i++)
            {
                aPoint.x = xAdd1 + point_x * i + aBarM.Diameter * (i + 0.5);
                aPoint.y = yAdd1 - aBarM.Diameter * 0.5;
                c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 98, -1, curModel);
                aPoint.x = xAdd1 + point_x * i + aBarM.Diameter * (i + 0.5);
                aPoint.y = -this.baseGeometry.bheight / 2 - this.baseGeometry.dfheight + maskant + stirrupSBarModel.Diameter + aBarM.Diameter * 0.5;
                c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 98, -1, curModel);
            }
            point_y = (this.baseGeometry.dfheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - cStartSBarCount * aBarM.Diameter) / (cStartSBarCount - 1);
            for (int i = 1; i < cStartSBarCount - 1; i++)
            {
                aPoint.x = xAdd1 + aBarM.Diameter * 0.5;
                aPoint.y = yAdd1 - point_y * i - aBarM.Diameter * (i + 0.5);
                c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 98, -1, curModel);
                aPoint.x = -xAdd1 - aBarM.Diameter * 0.5;
                aPoint.y = yAdd1 - point_y * i - aBarM.Diameter * (i + 0.5);
                c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 98, -1, curModel);
            }
            // m is how many bars one column can hold along dfheight at minimum spacing; any bars
            // beyond that go into a second row.
            m = (int)((this.baseGeometry.dfheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - aBarM.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + aBarM.Diameter) + 2);
            if (designType == DesignType.Check)
            {
                m = m * 2;
            }
            // xAdd1 is the inner right edge of the bottom flange; its end-column bars are set
            // leftward from it.
            xAdd1 = -1 * this.baseGeometry.bwidth / 2 + this.baseGeometry.dfwidth - maskant - stirrupSBarModel.Diameter;
            yAdd1 = -1 * this.baseGeometry.bheight / 2 - maskant - stirrupSBarModel.Diameter;
            // Bars up to m go in the first row and the rest in the second, capped at m. For
            // example, a count of 7 with m 5 gives n 5 and o 2; a count of 12 gives o 7, cut to 5.
            n = m;
            o = dEndSBarCount - m;
            if (o < 0)
            {
                n = dEndSBarCount;
                o = 0;
            }
            if (o > m)
            {
                o = m;
            }
            // A lone bar in the second row is avoided. With count 6 and m 5, o is 1, so one bar
            // moves over to give n 4 and o 2; when n is 2 or less the extra bar is dropped
            // instead.
            if (o == 1)
            {
                if (n > 2)
                {
                    n -= 1;
                    o += 1;
                }
                else
                {
                    o = 0;
                }
            }
            // For instance, n 4 and o 3 becomes o 2 here, since an even first row offers no centre
            // position for the odd bar.
            if (project0.unRegularSteelType != 0 && n % 2 == 0 && o % 2 != 0)
            {
                o -= 1;
            }
            // The first row spreads n bars over the clear flange height, measured from yAdd1
            // downward, using the same gap formula as the box rows.
            point_y = (this.baseGeometry.dfheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - n * aBarM.Diameter) / (n - 1);
            for (int i = 0; i < n; i++)
            {
                aPoint.x = xAdd1 - aBarM.Diameter * 0.5;
                aPoint.y = yAdd1 - point_y * i - aBarM.Diameter * (i + 0.5);
                c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 2, -1, curModel);
            }
            // Layout 0 gives the second row its own spacing over o bars and sets it one bar plus
            // minColBarDist further inward than the first row.
            if (project0.unRegularSteelType == 0)
            {
                point_y = (this.baseGeometry.dfheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - o * aBarM.Diameter) / (o - 1);
                for (int i = 0; i < o; i++)
                {
                    aPoint.x = xAdd1 - aBarM.Diameter * 1.5 - c0.minColBarDist;
                    aPoint.y = yAdd1 - point_y * i - aBarM.Diameter * (i + 0.5);
                    c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 2, -1, curModel);
                }
            }
            else
            {
                // In the other layout the second row sits 1.5 diameters inward, beside first-row
                // bars, reusing their y positions. It takes the first o/2 and last o/2 indices,
                // plus the centre when both counts are odd. For example, n 5 and o 3 give indices
                // 0, 2 and 4.
                for (int i = 0; i < n; i++)
                {
                    if (i < o / 2 || i >= n - o / 2 || (i == n / 2 && (o % 2 != 0 && n % 2 != 0)))
                    {
                        aPoint.x = xAdd1 - aBarM.Diameter * 1.5;
                        aPoint.y = yAdd1 - point_y * i - aBarM.Diameter * (i + 0.5);
                        c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 2, -1, curModel);
                    }
                }
            }

            // testout is the length along the flange between the box's stirrup line and the inner
            // face of the end-column bars. It is reduced by one bar diameter for the first row and
            // by another diameter, plus minColBarDist in layout 0, when a second row exists.
            if (o <= 0)
            {
                testout = this.baseGeometry.dfwidth - this.baseGeometry.bwidth - aBarM.Diameter;
            }
            else if (project0.unRegularSteelType == 0)
            {
                testout = this.baseGeometry.dfwidth - this.baseGeometry.bwidth - aBarM.Diameter * 2 - c0.minColBarDist;
            }
            else
            {
                testout = this.baseGeometry.dfwidth - this.baseGeometry.bwidth - aBarM.Diameter * 2;
            }
            // l starts as testout divided by maxColBarDist and drops by one when testout exceeds l
            // spacings by no more than l-1 extra-bar diameters. For example, testout 605, spacing
            // 200 and diameter 12 give l 3; 605-24 = 581 ≤ 600, so l becomes 2.
            l = (int)(testout / c0.maxColBarDist);
            if (l > 1 && (testout - (l - 1) * oBarM.Diameter) <= l * c0.maxColBarDist)
            {
                l -= 1;
            }
            // Extra bars start at the right inner edge of the bottom box and step rightward, each
            // placed twice: under the flange's top face (yAdd1) and above its bottom face (t11).
            xAdd1 = this.baseGeometry.bwidth / 2 - maskant - stirrupSBarModel.Diameter;
            yAdd1 = -1 * this.baseGeometry.bheight / 2 - maskant - stirrupSBarModel.Diameter;
            t11 = -1 * this.baseGeometry.bheight / 2 - this.baseGeometry.dfheight + maskant + stirrupSBarModel.Diameter;
            // The l bars leave l+1 equal gaps. For example, testout 605, l 2 and diameter 12 give
            // (605-24)/3 ≈ 193.7, and the first centre falls 193.7 + 6 to the right of xAdd1.
            point_x = (testout - l * oBarM.Diameter) / (l + 1);
            for (int i = 1; i <= l; i++)
            {
                aPoint.x = xAdd1 + point_x * i + oBarM.Diameter * (i - 0.5);
                aPoint.y = yAdd1 - oBarM.Diameter * 0.5;
                c0.setsteelbar(steel1, oBarM, aPoint, steelMaterial, 99, -1, curModel);
                aPoint.x = xAdd1 + point_x * i + oBarM.Diameter * (i - 0.5);
                aPoint.y = t11 + oBarM.Diameter * 0.5;
                c0.setsteelbar(steel1, oBarM, aPoint, steelMaterial, 99, -1, curModel);
            }

            // 上翼缘
            m = (int)((this.baseGeometry.tfheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - aBarM.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + aBarM.Diameter) + 2);
            if (designType == DesignType.Check)
            {
                m = m * 2;
            }
            // xAdd1 is the inner left edge of the top flange, so first-row x values add half a
            // diameter and the second row lies further right.
            xAdd1 = this.baseGeometry.bwidth / 2 - this.baseGeometry.tfwidth + maskant + stirrupSBarModel.Diameter;
            yAdd1 = this.baseGeometry.bheight / 2 + this.baseGeometry.tfheight - maskant - stirrupSBarModel.Diameter;

            n = m;
            o = aEndSBarCount - m;
            if (o < 0)
            {
                n = aEndSBarCount;
                o = 0;
            }
            if (o > m)
            {
                o = m;
            }
            if (o == 1)
            {
                if (n > 2)
                {
                    n -= 1;
                    o += 1;
                }
                else
                {
                    o = 0;
                }
            }
            if (project0.unRegularSteelType != 0 && n % 2 == 0 && o % 2 != 0)
            {
                o -= 1;
            }
            point_y = (this.baseGeometry.tfheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - n * aBarM.Diameter) / (n - 1);
            for (int i = 0; i < n; i++)
            {
                aPoint.x = xAdd1 + aBarM.Diameter * 0.5;
                aPoint.y = yAdd1 - point_y * i - aBarM.Diameter * (i + 0.5);
                c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 1, -1, curModel);
            }

            if (project0.unRegularSteelType == 0)
            {
                point_y = (this.baseGeometry.tfheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - o * aBarM.Diameter) / (o - 1);
                for (int i = 0; i < o; i++)
                {
                    // The layout-0 second row here is offset to the right by 1.5 diameters plus
                    // minColBarDist, inward from the top flange's left end.
                    aPoint.x = xAdd1 + aBarM.Diameter * 1.5 + c0.minColBarDist;
                    aPoint.y = yAdd1 - point_y * i - aBarM.Diameter * (i + 0.5);
                    c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 1, -1, curModel);
                }
            }
            else
            {
                for (int i = 0; i < n; i++)
                {
                    if (i < o / 2 || i >= n - o / 2 || (i == n / 2 && (o % 2 != 0 && n % 2 != 0)))
                    {
                        aPoint.x = xAdd1 + aBarM.Diameter * 1.5;
                        aPoint.y = yAdd1 - point_y * i - aBarM.Diameter * (i + 0.5);
                        c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 1, -1, curModel);
                    }
                }
            }

            if (o <= 0)
            {
                testout = this.baseGeometry.tfwidth - this.baseGeometry.bwidth - aBarM.Diameter;
            }
            else if (project0.unRegularSteelType == 0)
            {
                testout = this.baseGeometry.tfwidth - this.baseGeometry.bwidth - aBarM.Diameter * 2 - c0.minColBarDist;
            }
            else
            {
                testout = this.baseGeometry.tfwidth - this.baseGeometry.bwidth - aBarM.Diameter * 2;
            }
            l = (int)(testout / c0.maxColBarDist);
            if (l > 1 && (testout - ((l - 1) * oBarM.Diameter)) <= l * c0.maxColBarDist)
            {
                l -= 1;
            }
            // Top-flange extra bars step leftward from the left inner edge of the top box, each
            // placed twice: below the flange's top face and above its lower face (t11).
            xAdd1 = -1 * this.baseGeometry.bwidth / 2 + maskant + stirrupSBarModel.Diameter;
            yAdd1 = this.baseGeometry.bheight / 2 + this.baseGeometry.tfheight - maskant - stirrupSBarModel.Diameter;
            point_x = (testout - l * oBarM.Diameter) / (l + 1);
            t11 = this.baseGeometry.bheight / 2 + maskant + stirrupSBarModel.Diameter;
            for (int i = 1; i <= l; i++)
            {
                aPoint.x = xAdd1 - point_x * i - oBarM.Diameter * (i - 0.5);
                aPoint.y = yAdd1 - oBarM.Diameter * 0.5;
                c0.setsteelbar(steel1, oBarM, aPoint, steelMaterial, 99, -1, curModel);
                aPoint.x = xAdd1 - point_x * i - oBarM.Diameter * (i - 0.5);
                aPoint.y = t11 + oBarM.Diameter * 0.5;
                c0.setsteelbar(steel1, oBarM, aPoint, steelMaterial, 99, -1, curModel);
            }

            // Coordinates are transformed with the section's geometryAngle before splitsteel, and
            // a clone is stored so that steel1 is not held by c0.sScheme.
            c0.alternateSteelCoordinate(steel1, baseGeometry.geometryAngle);
            c0.splitsteel(steel1, curModel, -1, -1, -1, -1);
            c0.sScheme.Add(steel1.clone());                    //正截面不需要检查
            return true;
        }

        /// <summary>
        /// Z形截面配筋方案函数
        /// </summary>
        /// <param name="project0"></param>
        /// <param name="c0"></param>
        /// <param name="curModel"></param>
        /// <returns></returns>
        public bool makeScheme(Project project0, UnitModel c0, Model curModel)
        {
            // Consumes c0.steelNumberList from the front, building one scheme per combination with
            // lineBarNum[0..3] as the counts for the top end column, top box, bottom box and
            // bottom end column. It also adds extra bars along both web sides and flange faces.
            // Returns true while combinations remain and false once the list is empty or a box
            // proves too small.
            int j;
            RebarModel aBarM = new RebarModel(), oBarM = new RebarModel();
            SteelSchemeModel steel1 = new SteelSchemeModel();
            int m, n;
            double point_x, point_y, xAdd1, yAdd1, t11;
            int l, o, p, q;
            PointModel aPoint = new PointModel();
            double testout;
            // The accepted area window is the section area times the minimum and maximum steel
            // ratios of c0, applied below only when designType is 0.
            double minArea = c0.section.area * c0.minSteelPercent, maxArea = c0.section.area * c0.maxSteelPercent;
            // j counts only accepted schemes, while every pass removes one combination; the loop
            // ends at 10000 accepted schemes or an empty list.
            for (j = 0; j < 10000 && c0.steelNumberList.Count > 0;)
            {
                // aBar holds the index into curModel.steelBarList that getSteel stored for this
                // combination.
                aBarM = curModel.steelBarList[c0.steelNumberList[0].aBar];
                oBarM = project0.extraBar;

                // A new scheme is made each pass because accepted ones are cloned into c0.sScheme
                // and rejected ones are passed to deleteSteelScheme.
                steel1 = new SteelSchemeModel();

                steel1.isUsed = true;
                steel1.area = 0;
                steel1.isPassed = false;
                steel1.steel.Clear();
                steel1.sParts.Clear();
                steel1.sPara.Clear();
                steel1.oBarNum = 0;
                steel1.aBarNum = 0;
                steel1.eBarNum = 0;

                steel1.aBar = aBarM;
                steel1.oBar = oBarM;

                xAdd1 = -1 * this.baseGeometry.bwidth / 2 + maskant + stirrupSBarModel.Diameter;
                yAdd1 = this.baseGeometry.bheight / 2 + this.baseGeometry.tfheight - maskant - stirrupSBarModel.Diameter;
                // lineBarNum[1] sets the top box's bars per side; the gap formula matches
                // getMaxSteel's.
                point_x = (this.baseGeometry.bwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - c0.steelNumberList[0].lineBarNum[1] * aBarM.Diameter) / (c0.steelNumberList[0].lineBarNum[1] - 1);
                l = (int)((this.baseGeometry.bwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - aBarM.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + aBarM.Diameter) + 2);
                q = (int)((this.baseGeometry.tfheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - aBarM.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + aBarM.Diameter) + 2);
                if (designType == DesignType.Check)
                {
                    l = l * 2;
                    q = q * 2;
                }

                // Returning here leaves the current combination at the head of the list, since
                // RemoveAt runs only at the end of a completed pass.
                if (l < 2 || q < 2)
                {
                    return false;
                }
                for (int i = 0; i < c0.steelNumberList[0].lineBarNum[1]; i++)
                {
                    aPoint.x = xAdd1 + point_x * i + aBarM.Diameter * (i + 0.5);
                    aPoint.y = yAdd1 - aBarM.Diameter * 0.5;
                    c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 98, -1, curModel);
                    aPoint.x = xAdd1 + point_x * i + aBarM.Diameter * (i + 0.5);
                    aPoint.y = this.baseGeometry.bheight / 2 + maskant + stirrupSBarModel.Diameter + aBarM.Diameter * 0.5;
                    c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 98, -1, curModel);
                }
                // The side columns again skip the two corner indices and mirror x about the web's
                // centre line.
                point_y = (this.baseGeometry.tfheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - c0.steelNumberList[0].lineBarNum[1] * aBarM.Diameter) / (c0.steelNumberList[0].lineBarNum[1] - 1);
                for (int i = 1; i < c0.steelNumberList[0].lineBarNum[1] - 1; i++)
                {
                    aPoint.x = xAdd1 + aBarM.Diameter * 0.5;
                    aPoint.y = yAdd1 - point_y * i - aBarM.Diameter * (i + 0.5);
                    c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 98, -1, curModel);
                    aPoint.x = -xAdd1 - aBarM.Diameter * 0.5;
                    aPoint.y = yAdd1 - point_y * i - aBarM.Diameter * (i + 0.5);
                    c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 98, -1, curModel);
                }
                xAdd1 = -1 * this.baseGeometry.bwidth / 2 + maskant + stirrupSBarModel.Diameter;
                yAdd1 = -1 * this.baseGeometry.bheight / 2 - maskant - stirrupSBarModel.Diameter;
                // lineBarNum[2] sets the bottom box's bars per side.
                point_x = (this.baseGeometry.bwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - c0.steelNumberList[0].lineBarNum[2] * aBarM.Diameter) / (c0.steelNumberList[0].lineBarNum[2] - 1);
                l = (int)((this.baseGeometry.bwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - aBarM.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + aBarM.Diameter) + 2);
                q = (int)((this.baseGeometry.dfheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - aBarM.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + aBarM.Diameter) + 2);
                if (l < 2 || q < 2)
                {
                    return false;
                }
                for (int i = 0; i < c0.steelNumberList[0].lineBarNum[2]; i++)
                {
                    aPoint.x = xAdd1 + point_x * i + aBarM.Diameter * (i + 0.5);
                    aPoint.y = yAdd1 - aBarM.Diameter * 0.5;
                    c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 98, -1, curModel);
                    aPoint.x = xAdd1 + point_x * i + aBarM.Diameter * (i + 0.5);
                    aPoint.y = -this.baseGeometry.bheight / 2 - this.baseGeometry.dfheight + maskant + stirrupSBarModel.Diameter + aBarM.Diameter * 0.5;
                    c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 98, -1, curModel);
                }
                point_y = (this.baseGeometry.dfheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - c0.steelNumberList[0].lineBarNum[2] * aBarM.Diameter) / (c0.steelNumberList[0].lineBarNum[2] - 1);
                for (int i = 1; i < c0.steelNumberList[0].lineBarNum[2] - 1; i++)
                {
                    aPoint.x = xAdd1 + aBarM.Diameter * 0.5;
                    aPoint.y = yAdd1 - point_y * i - aBarM.Diameter * (i + 0.5);
                    c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 98, -1, curModel);
                    aPoint.x = -xAdd1 - aBarM.Diameter * 0.5;
                    aPoint.y = yAdd1 - point_y * i - aBarM.Diameter * (i + 0.5);
                    c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 98, -1, curModel);
                }
                // testout spans the web between the inner faces of the two boxes plus one bar
                // diameter. For example, bheight 1000, maskant 30, stirrup 10 and diameter 20 give
                // 1100; with spacing 200 and extra-bar diameter 12, p is 5, since 1100-48 = 1052
                // exceeds 1000, and the step is 1100/6 ≈ 183.3.
                testout = this.baseGeometry.bheight + (maskant + stirrupSBarModel.Diameter) * 2 + aBarM.Diameter;
                p = (int)(testout / c0.maxColBarDist);
                if (p > 1 && (testout - (p - 1) * oBarM.Diameter) <= p * c0.maxColBarDist)
                {
                    p -= 1;
                }

                xAdd1 = -1 * this.baseGeometry.bwidth / 2 + maskant + stirrupSBarModel.Diameter;
                yAdd1 = this.baseGeometry.bheight / 2 + maskant + stirrupSBarModel.Diameter;
                point_y = testout / (p + 1);
                // The loop runs only when designType is 0, so other modes get no extra bars on the
                // web sides even though p is still computed.
                for (int i = 1; i <= p && designType == 0; i++)
                {
                    aPoint.x = xAdd1 + oBarM.Diameter * 0.5;
                    // Subtracting oBarM.Diameter * (-0.5) raises each bar by half an extra-bar
                    // diameter from its division point.
                    aPoint.y = yAdd1 - point_y * i - oBarM.Diameter * (-0.5);
                    c0.setsteelbar(steel1, oBarM, aPoint, steelMaterial, 99, -1, curModel);
                    aPoint.x = -xAdd1 - oBarM.Diameter * 0.5;
                    aPoint.y = yAdd1 - point_y * i - oBarM.Diameter * (-0.5);
                    c0.setsteelbar(steel1, oBarM, aPoint, steelMaterial, 99, -1, curModel);
                }

                // 下翼缘
                m = (int)((this.baseGeometry.dfheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - aBarM.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + aBarM.Diameter) + 2);
                if (designType == DesignType.Check)
                {
                    m = m * 2;
                }
                xAdd1 = -1 * this.baseGeometry.bwidth / 2 + this.baseGeometry.dfwidth - maskant - stirrupSBarModel.Diameter;
                yAdd1 = -1 * this.baseGeometry.bheight / 2 - maskant - stirrupSBarModel.Diameter;

                n = m;
                o = c0.steelNumberList[0].lineBarNum[3] - m;
                if (o < 0)
                {
                    n = c0.steelNumberList[0].lineBarNum[3];
                    o = 0;
                }
                if (o > m)
                {
                    o = m;
                }
                if (o == 1)
                {
                    if (n > 2)
                    {
                        n -= 1;
                        o += 1;
                    }
                    else
                    {
                        o = 0;
                    }
                }
                // In the non-0 layout the second row mirrors positions of the first from both
                // ends. With an even first row, an odd o is reduced by one, because there is no
                // middle position to take the odd bar.
                if (project0.unRegularSteelType != 0 && n % 2 == 0 && o % 2 != 0)
                {
                    o -= 1;
                }
                point_y = (this.baseGeometry.dfheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - n * aBarM.Diameter) / (n - 1);
                for (int i = 0; i < n; i++)
                {
                    aPoint.x = xAdd1 - aBarM.Diameter * 0.5;
                    aPoint.y = yAdd1 - point_y * i - aBarM.Diameter * (i + 0.5);
                    c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 2, -1, curModel);
                }

                if (project0.unRegularSteelType == 0)
                {
                    // In layout 0 the second row is spaced independently at one bar plus
                    // minColBarDist inward. When o is 0 the loop below does not run, so this
                    // spacing is never used.
                    point_y = (this.baseGeometry.dfheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - o * aBarM.Diameter) / (o - 1);
                    for (int i = 0; i < o; i++)
                    {
                        aPoint.x = xAdd1 - aBarM.Diameter * 1.5 - c0.minColBarDist;
                        aPoint.y = yAdd1 - point_y * i - aBarM.Diameter * (i + 0.5);
                        c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 2, -1, curModel);
                    }
                }
                else
                {
                    for (int i = 0; i < n; i++)
                    {
                        if (i < o / 2 || i >= n - o / 2 || (i == n / 2 && (o % 2 != 0 && n % 2 != 0)))
                        {
                            aPoint.x = xAdd1 - aBarM.Diameter * 1.5;
                            aPoint.y = yAdd1 - point_y * i - aBarM.Diameter * (i + 0.5);
                            c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 2, -1, curModel);
                        }
                    }
                }

                // Unlike getMaxSteel, the length here keeps the first-row diameter, and bars are
                // centred half a diameter before each division point. For example, testout 600,
                // spacing 200 and diameter 12 give p 3, reduced to 2 because 576 ≤ 600, so the
                // centres fall 194 and 394 from xAdd1.
                if (o <= 0)
                {
                    testout = this.baseGeometry.dfwidth - this.baseGeometry.bwidth;
                }
                else if (project0.unRegularSteelType == 0)
                {
                    testout = this.baseGeometry.dfwidth - this.baseGeometry.bwidth - aBarM.Diameter - c0.minColBarDist;
                }
                else
                {
                    testout = this.baseGeometry.dfwidth - this.baseGeometry.bwidth - aBarM.Diameter;
                }
                p = (int)(testout / c0.maxColBarDist);
                if (p > 1 && (testout - ((p - 1) * oBarM.Diameter)) <= p * c0.maxColBarDist)
                {
                    p -= 1;
                }
                xAdd1 = this.baseGeometry.bwidth / 2 - maskant - stirrupSBarModel.Diameter;
                yAdd1 = -1 * this.baseGeometry.bheight / 2 - maskant - stirrupSBarModel.Diameter;
                t11 = -1 * this.baseGeometry.bheight / 2 - this.baseGeometry.dfheight + maskant + stirrupSBarModel.Diameter;
                point_x = testout / (p + 1);
                for (int i = 1; i <= p; i++)
                {
                    aPoint.x = xAdd1 + point_x * i + oBarM.Diameter * (-0.5);
                    aPoint.y = yAdd1 - oBarM.Diameter * 0.5;
                    c0.setsteelbar(steel1, oBarM, aPoint, steelMaterial, 99, -1, curModel);
                    aPoint.x = xAdd1 + point_x * i + oBarM.Diameter * (-0.5);
                    aPoint.y = t11 + oBarM.Diameter * 0.5;
                    c0.setsteelbar(steel1, oBarM, aPoint, steelMaterial, 99, -1, curModel);
                }

                // 上翼缘
                m = (int)((this.baseGeometry.tfheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - aBarM.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + aBarM.Diameter) + 2);
                if (designType == DesignType.Check)
                {
                    m = m * 2;
                }
                xAdd1 = this.baseGeometry.bwidth / 2 - this.baseGeometry.tfwidth + maskant + stirrupSBarModel.Diameter;
                yAdd1 = this.baseGeometry.bheight / 2 + this.baseGeometry.tfheight - maskant - stirrupSBarModel.Diameter;

                n = m;
                // lineBarNum[0] is the requested count for the top-flange end column.
                o = c0.steelNumberList[0].lineBarNum[0] - m;
                if (o < 0)
                {
                    n = c0.steelNumberList[0].lineBarNum[0];
                    o = 0;
                }
                if (o > m)
                {
                    o = m;
                }
                if (o == 1)
                {
                    if (n > 2)
                    {
                        n -= 1;
                        o += 1;
                    }
                    else
                    {
                        o = 0;
                    }
                }
                if (project0.unRegularSteelType != 0 && n % 2 == 0 && o % 2 != 0)
                {
                    o -= 1;
                }
                point_y = (this.baseGeometry.tfheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - n * aBarM.Diameter) / (n - 1);
                for (int i = 0; i < n; i++)
                {
                    aPoint.x = xAdd1 + aBarM.Diameter * 0.5;
                    aPoint.y = yAdd1 - point_y * i - aBarM.Diameter * (i + 0.5);
                    c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 1, -1, curModel);
                }

                if (project0.unRegularSteelType == 0)
                {
                    point_y = (this.baseGeometry.tfheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - o * aBarM.Diameter) / (o - 1);
                    for (int i = 0; i < o; i++)
                    {
                        aPoint.x = xAdd1 + aBarM.Diameter * 1.5 + c0.minColBarDist;
                        aPoint.y = yAdd1 - point_y * i - aBarM.Diameter * (i + 0.5);
                        c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 1, -1, curModel);
                    }
                }
                else
                {
                    for (int i = 0; i < n; i++)
                    {
                        if (i < o / 2 || i >= n - o / 2 || (i == n / 2 && (o % 2 != 0 && n % 2 != 0)))
                        {
                            aPoint.x = xAdd1 + aBarM.Diameter * 1.5;
                            aPoint.y = yAdd1 - point_y * i - aBarM.Diameter * (i + 0.5);
                            c0.setsteelbar(steel1, aBarM, aPoint, steelMaterial, 1, -1, curModel);
                        }
                    }
                }

                if (o <= 0)
                {
                    testout = this.baseGeometry.tfwidth - this.baseGeometry.bwidth;
                }
                else if (project0.unRegularSteelType == 0)
                {
                    testout = this.baseGeometry.tfwidth - this.baseGeometry.bwidth - aBarM.Diameter - c0.minColBarDist;
                }
                else
                {
                    testout = this.baseGeometry.tfwidth - this.baseGeometry.bwidth - aBarM.Diameter;
                }
                p = (int)(testout / c0.maxColBarDist);
                if (p > 1 && (testout - ((p - 1) * oBarM.Diameter)) <= p * c0.maxColBarDist)
                {
                    p -= 1;
                }
                xAdd1 = -1 * this.baseGeometry.bwidth / 2 + maskant + stirrupSBarModel.Diameter;
                yAdd1 = this.baseGeometry.bheight / 2 + this.baseGeometry.tfheight - maskant - stirrupSBarModel.Diameter;
                t11 = this.baseGeometry.bheight / 2 + maskant + stirrupSBarModel.Diameter;
                point_x = testout / (p + 1);
                for (int i = 1; i <= p; i++)
                {
                    // Subtracting both terms moves the bars leftward from the top box along the
                    // top flange, each half a diameter short of its division point.
                    aPoint.x = xAdd1 - point_x * i - oBarM.Diameter * (-0.5);
                    aPoint.y = yAdd1 - oBarM.Diameter * 0.5;
                    c0.setsteelbar(steel1, oBarM, aPoint, steelMaterial, 99, -1, curModel);
                    aPoint.x = xAdd1 - point_x * i - oBarM.Diameter * (-0.5);
                    aPoint.y = t11 + oBarM.Diameter * 0.5;
                    c0.setsteelbar(steel1, oBarM, aPoint, steelMaterial, 99, -1, curModel);
                }

                // Schemes outside the area window are dropped only when designType is 0; in other
                // modes every built scheme is kept.
                if (steel1.area > maxArea && designType == 0)
                {
                    steel1.isUsed = false;
                }
                if (steel1.area < minArea && designType == 0)
                {
                    steel1.isUsed = false;
                }
                if (steel1.isUsed == true)
                {
                    j++;
                    c0.alternateSteelCoordinate(steel1, baseGeometry.geometryAngle);
                    c0.splitsteel(steel1, curModel, -1, -1, -1, -1);
                    c0.sScheme.Add(steel1.clone());
                }
                if (steel1.isUsed == false)
                {
                    c0.deleteSteelScheme(steel1);
                }
                // The head entry is removed whether or not its scheme was accepted, so each
                // combination is processed once.
                c0.steelNumberList.RemoveAt(0);

            }
            // True means combinations are still queued, which happens when the loop stopped at
            // 10000 accepted schemes.
            if (c0.steelNumberList.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds count combinations for successive bar sizes to c0.steelNumberList, up to about
        /// 10000 per call, then sorts the list and runs makeScheme. Filters on fit, parity, the
        /// tdSame link and area apply mostly when designType is 0. Returns false only when
        /// generation is finished and makeScheme reports nothing left.
        /// </summary>
        public override bool getSteel(Project project0, UnitModel c0, Model curModel, double bestArea, double minArea, double maxArea)
        {
            bool isOK;
            int m, n, o, p, l, t12;
            int j1;
            double t11, t5, t6;
            RebarModel aBarM = new RebarModel();

            isOK = true;

            j1 = 0;

            /// 获取纵筋个数组合
            if (c0.steelNumberList.Count < Macro.MAX_GET_NUMBER_NUM && c0.getSteelNumberFinished == false)
            {
                // t11 is the minimum area for one flange column, a share of the section area; t5
                // and t6 bound the total combination area.
                t11 = this.area * c0.minLineSteelPercent;
                t5 = minArea;
                t6 = maxArea;
                // isOK turns true only when the 10000 cap is hit; if every bar size is tried
                // without reaching it, it stays false and marks generation finished.
                isOK = false;
                // The loop resumes from the bar index saved in c0.lineBarNum[0] by an earlier call
                // and skips bars outside the startSBarModel to endSBarModel diameter range.
                for (int i = c0.lineBarNum[0]; i < curModel.steelBarList.Count && isOK == false; i++)
                {
                    aBarM = curModel.steelBarList[i];
                    if (aBarM.Diameter >= startSBarModel.Diameter && aBarM.Diameter <= endSBarModel.Diameter)
                    {
                        // o, p and l are how many bars of this size fit across bwidth, down
                        // tfheight and down dfheight at minColBarDist spacing, doubled in Check
                        // mode.
                        o = (int)((baseGeometry.bwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - aBarM.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + aBarM.Diameter) + 2);
                        p = (int)((baseGeometry.tfheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - aBarM.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + aBarM.Diameter) + 2);
                        l = (int)((baseGeometry.dfheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - aBarM.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + aBarM.Diameter) + 2);

                        if (designType == DesignType.Check)
                        {
                            o = o * 2;
                            p = p * 2;
                            l = l * 2;
                        }
                        if (o >= 2 && p >= 2 && l >= 2)
                        {
                            // m is the top-flange end-column count, rejected in design mode when
                            // its area falls below t11.
                            for (m = aStartSBarCount; m <= (aEndSBarCount); m++)
                            {
                                if (!(m * aBarM.Area < t11 && designType == 0))
                                {
                                    // At most two columns of p bars fit in the top flange end.
                                    if ((m <= p * 2 || designType != 0))
                                    {
                                        // With p of 2 or less, an odd m would leave a single bar
                                        // for the second row, which makeScheme drops. For example,
                                        // m 3 and p 2 give n 2 and o 1, and o then becomes 0.
                                        if (p > 2 || m % 2 != 1)  //跨数大于2跨或者为偶数
                                        {
                                            for (n = bStartSBarCount; n <= (bEndSBarCount); n++)
                                            {
                                                // n is used on all four sides of the top box, so it
                                                // must fit both bwidth and tfheight.
                                                if ((n <= o && n <= p || designType != 0))
                                                {
                                                    for (t12 = cStartSBarCount; t12 <= (cEndSBarCount); t12++)
                                                    {
                                                        if ((t12 <= o && t12 <= l || designType != 0))
                                                        {
                                                            // When tdSame is set, design mode keeps only
                                                            // combinations where the bottom box matches the top
                                                            // box; further down, the bottom end column must also
                                                            // match the top one.
                                                            if (!(baseGeometry.tdSame == true && t12 != n) || designType != 0)
                                                            {
                                                                for (int q = dStartSBarCount; q <= (dEndSBarCount); q++)
                                                                {
                                                                    SteelNumberModel temSteelNumber = new SteelNumberModel();
                                                                    if (!(q * aBarM.Area < t11 && designType == 0))
                                                                    {
                                                                        if ((q <= l * 2 || designType != 0))
                                                                        {
                                                                            if (l > 2 || q % 2 != 1)  //跨数大于2跨或者为偶数
                                                                            {
                                                                                if (!(baseGeometry.tdSame == true && q != m) || designType != 0)
                                                                                {

                                                                                    // The total counts 4n-4 and 4t12-4 for the boxes
                                                                                    // plus m and q. For example, m 4, n 3, t12 3 and q 4
                                                                                    // give 4 + 24 - 8 + 4 = 24 bars; extra bars are not
                                                                                    // counted.
                                                                                    temSteelNumber.area = (m + (n + t12) * 4 - 8 + q) * aBarM.Area;

                                                                                    if ((!(temSteelNumber.area > t6) || designType != 0))
                                                                                    {
                                                                                        if (!(temSteelNumber.area < t5) || designType != 0)
                                                                                        {
                                                                                            temSteelNumber.lineBarNum[0] = m;
                                                                                            temSteelNumber.lineBarNum[1] = n;
                                                                                            temSteelNumber.lineBarNum[2] = t12;
                                                                                            temSteelNumber.lineBarNum[3] = q;
                                                                                            // The bar is stored as its index in
                                                                                            // curModel.steelBarList, which makeScheme reads
                                                                                            // back.
                                                                                            temSteelNumber.aBar = i;
                                                                                            j1++;
                                                                                            c0.steelNumberList.Add(temSteelNumber.clone());
                                                                                        }
                                                                                    }

                                                                                }
                                                                            }
                                                                        }
                                                                    }

                                                                }
                                                            }
                                                        }
                                                    }
                                                }

                                            }

                                        }
                                    }
                                }

                            }
                        }
                        // j1 counts combinations from every bar size in this call and is checked
                        // after a whole size is done, so it can pass 10000. The next size index is
                        // saved so the following call resumes there.
                        if (j1 >= 10000)
                        {
                            c0.lineBarNum[0] = i + 1;
                            isOK = true;
                            break;
                        }
                    }
                }
            }

            // When the generation block is skipped because the list is full or already finished,
            // isOK stays true and the flag is left unchanged.
            if (isOK == false)
            {
                c0.getSteelNumberFinished = true;
            }
            // Sorting by area makes makeScheme take the combinations with the smallest total bar
            // area first.
            c0.steelNumberList = c0.steelNumberList.OrderBy(num => num.area).ToList();
            // A false from makeScheme alone does not end the search; getSteel returns false only
            // when no more combinations can be generated.
            if (makeScheme(project0, c0, curModel) == false && c0.getSteelNumberFinished == true)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets the offset to half the difference in flange widths in x and half the difference in
        /// flange heights in y, then passes it to baseGeometry.alternatePointCoordinate. For
        /// example, tfwidth 800, dfwidth 600, tfheight 300 and dfheight 400 give (100, 50) before
        /// that call.
        /// </summary>
        public override bool getCenterDelta()
        {
            centerDelta.x = 0;
            centerDelta.y = 0;
            centerDelta.z = 0;

            centerDelta.x = 0.5 * (baseGeometry.tfwidth - baseGeometry.dfwidth);
            centerDelta.y = 0.5 * (baseGeometry.dfheight - baseGeometry.tfheight);

            baseGeometry.alternatePointCoordinate(centerDelta);
            return true;
        }

        public override void setRebarCount(Model curModel)
        {
            double testout1, testout2, t11, t12, testout3;
            SectionModel t22 = this;
            testout1 = t22.startSBarModel.Diameter;
            testout2 = t22.endSBarModel.Diameter;

            // The stirrup diameter and cover are floored at 6 and 10 for this estimate, so smaller
            // values do not loosen the limits.
            t11 = (t22.stirrupSBarModel.Diameter > 6 ? t22.stirrupSBarModel.Diameter : 6);
            t12 = (t22.maskant > 10 ? t22.maskant : 10);

            testout3 = baseGeometry.tfheight;
            // The start count uses the largest bar and maxColBarDist, rounded up, giving the
            // fewest bars that keep spacing within the maximum. For example, height 600, cover 30,
            // stirrup 10, diameter 25 and spacing 200 give 270/225 + 2 = 3.2, raised to 4.
            this.aStartSBarCount = (int)Math.Ceiling((testout3 - t12 * 2 - t11 * 2 - testout2 * 2 - curModel.maxColBarDist) / (testout2 + curModel.maxColBarDist) + 2);
            this.aStartSBarCount = this.aStartSBarCount < 2 ? 2 : this.aStartSBarCount;
            // The end count uses the smallest bar and minColBarDist, truncated, giving the most
            // bars that fit. For example, with diameter 14 and spacing 50, the same section gives
            // 442/64 + 2 = 8.9, cut to 8.
            this.aEndSBarCount = (int)((testout3 - t12 * 2 - t11 * 2 - testout1 * 2 - curModel.minColBarDist) / (testout1 + curModel.minColBarDist) + 2);
            this.aEndSBarCount = this.aEndSBarCount < 2 ? 2 : this.aEndSBarCount;
            // Doubling allows for the second row that makeScheme can place in a flange end column,
            // so the example above ends at 16.
            this.aEndSBarCount = this.aEndSBarCount * 2;

            testout3 = baseGeometry.dfheight;
            this.dStartSBarCount = (int)Math.Ceiling((testout3 - t12 * 2 - t11 * 2 - testout2 * 2 - curModel.maxColBarDist) / (testout2 + curModel.maxColBarDist) + 2);
            this.dStartSBarCount = this.dStartSBarCount < 2 ? 2 : this.dStartSBarCount;
            this.dEndSBarCount = (int)((testout3 - t12 * 2 - t11 * 2 - testout1 * 2 - curModel.minColBarDist) / (testout1 + curModel.minColBarDist) + 2);
            this.dEndSBarCount = this.dEndSBarCount < 2 ? 2 : this.dEndSBarCount;
            this.dEndSBarCount = this.dEndSBarCount * 2;

            // Each box uses one count on all four sides, so the limit comes from the shorter of
            // bwidth and the flange height.
            testout3 = baseGeometry.bwidth < baseGeometry.tfheight ? baseGeometry.bwidth : baseGeometry.tfheight;
            this.bStartSBarCount = (int)Math.Ceiling((testout3 - t12 * 2 - t11 * 2 - testout2 * 2 - curModel.maxColBarDist) / (testout2 + curModel.maxColBarDist) + 2);
            this.bStartSBarCount = this.bStartSBarCount < 2 ? 2 : this.bStartSBarCount;
            this.bEndSBarCount = (int)((testout3 - t12 * 2 - t11 * 2 - testout1 * 2 - curModel.minColBarDist) / (testout1 + curModel.minColBarDist) + 2);
            this.bEndSBarCount = this.bEndSBarCount < 2 ? 2 : this.bEndSBarCount;

            testout3 = baseGeometry.bwidth < baseGeometry.dfheight ? baseGeometry.bwidth : baseGeometry.dfheight;
            this.cStartSBarCount = (int)Math.Ceiling((testout3 - t12 * 2 - t11 * 2 - testout2 * 2 - curModel.maxColBarDist) / (testout2 + curModel.maxColBarDist) + 2);
            this.cStartSBarCount = this.cStartSBarCount < 2 ? 2 : this.cStartSBarCount;
            this.cEndSBarCount = (int)((testout3 - t12 * 2 - t11 * 2 - testout1 * 2 - curModel.minColBarDist) / (testout1 + curModel.minColBarDist) + 2);
            this.cEndSBarCount = this.cEndSBarCount < 2 ? 2 : this.cEndSBarCount;

            // Check mode widens every range down to 2 and doubles the upper bounds.
            if (t22.designType == DesignType.Check)
            {
                this.bStartSBarCount = 2;
                this.bEndSBarCount = this.bEndSBarCount * 2;

                this.cStartSBarCount = 2;
                this.cEndSBarCount = this.cEndSBarCount * 2;

                // The a and d upper bounds were already doubled above, so in Check mode they end
                // at four times the single-column limit.
                this.aStartSBarCount = 2;
                this.aEndSBarCount = this.aEndSBarCount * 2;

                this.dStartSBarCount = 2;
                this.dEndSBarCount = this.dEndSBarCount * 2;
            }
        }
    }
    #endregion
}
