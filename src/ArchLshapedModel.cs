/*
 * Lays out longitudinal bars for an L-shaped wall section: a rectangular corner block (lwidth by
 * dheight) with an upper leg reaching lheight and a right leg reaching dwidth. setRebarCount
 * derives a range of bar counts for each face from the geometry and the bar library. getSteel
 * enumerates bar sizes and count combinations within those ranges into c0.steelNumberList, sorts
 * them by area and calls makeScheme. makeScheme turns each entry into bar coordinates on a
 * SteelSchemeModel and appends the accepted ones to c0.sScheme. getMaxSteel builds a single layout
 * from the largest counts. All coordinates use the corner block's centre as origin, and
 * getCenterDelta gives that origin's offset from the centre of the bounding rectangle.
 */
using System;
using System.Linq;
using System.Windows;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.Windows.Markup;
using System.Runtime.Serialization;

namespace ValvoTec
{
    #region 上下不对称L形墙
    /// <summary>
    /// 上下不对称L形墙数据域
    /// </summary>
    [Serializable()]
    public class ArchLshapedModel : SectionModel, ISerializable
    {
        #region XML属性
        /// <summary>
        /// 上外侧起点筋根数
        /// </summary>
        public int upStartSBarCount { get; set; }
        /// <summary>
        /// 上外侧终点筋根数
        /// </summary>
        public int upEndSBarCount { get; set; }
        /// <summary>
        /// 下外侧起点筋根数
        /// </summary>
        public int C_leftdownStartSBarCount { get; set; }
        /// <summary>
        /// 下外侧终点筋根数
        /// </summary>
        public int C_leftdownEndSBarCount { get; set; }
        /// <summary>
        /// 左外侧起点筋根数 
        /// </summary>
        public int C_rightupStartSBarCount { get; set; }
        /// <summary>
        /// 左外侧终点筋根数
        /// </summary>
        public int C_rightupEndSBarCount { get; set; }
        /// <summary>
        /// 右外侧起点筋根数
        /// </summary>
        public int rightStartSBarCount { get; set; }
        /// <summary>
        /// 右外侧终点筋根数
        /// </summary>
        public int rightEndSBarCount { get; set; }
        /// <summary>
        /// 所基于的几何尺寸
        /// </summary>
        public LshapedModel baseGeometry { get; set; } = new LshapedModel();
        #endregion

        #region 初始化
        /// <summary>
        /// Restores what GetObjectData wrote: the base fields through the base constructor first,
        /// then each count and the geometry, read under the same key strings. A key renamed on only
        /// one side makes GetValue throw for that key when loading.
        /// </summary>
        protected ArchLshapedModel(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            upStartSBarCount = (int)info.GetValue("upStartSBarCount", typeof(int));
            upEndSBarCount = (int)info.GetValue("upEndSBarCount", typeof(int));
            C_leftdownStartSBarCount = (int)info.GetValue("C_leftdownStartSBarCount", typeof(int));
            C_leftdownEndSBarCount = (int)info.GetValue("C_leftdownEndSBarCount", typeof(int));
            C_rightupStartSBarCount = (int)info.GetValue("C_rightupStartSBarCount", typeof(int));
            C_rightupEndSBarCount = (int)info.GetValue("C_rightupEndSBarCount", typeof(int));
            rightStartSBarCount = (int)info.GetValue("rightStartSBarCount", typeof(int));
            rightEndSBarCount = (int)info.GetValue("rightEndSBarCount", typeof(int));
            // The geometry is stored and read back as an object graph, so LshapedModel must itself
            // be serializable for both directions to work.
            baseGeometry = (LshapedModel)info.GetValue("baseGeometry", typeof(LshapedModel));
        }
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base state is written before the derived values, and every key here must match the
            // one read in the serialization constructor above.
            base.GetObjectData(info, context);
            info.AddValue("upStartSBarCount", upStartSBarCount);
            info.AddValue("upEndSBarCount", upEndSBarCount);
            info.AddValue("C_leftdownStartSBarCount", C_leftdownStartSBarCount);
            info.AddValue("C_leftdownEndSBarCount", C_leftdownEndSBarCount);
            info.AddValue("C_rightupStartSBarCount", C_rightupStartSBarCount);
            info.AddValue("C_rightupEndSBarCount", C_rightupEndSBarCount);
            info.AddValue("rightStartSBarCount", rightStartSBarCount);
            info.AddValue("rightEndSBarCount", rightEndSBarCount);
            info.AddValue("baseGeometry", baseGeometry);
        }
        /// <summary>
        /// 初始化，需要对基础属性初始化
        /// </summary>
        public ArchLshapedModel()
        {
            // The flags and type tags are set in this constructor, so every new instance is marked
            // irregular, L-shaped and of the irregular column section type.
            isUnregular = true;

            baseGeometry = new LshapedModel();

            borderType = BorderType.Lshaped;
            sectionType = SectionType.UnregularColumnSection;

            // The two bars looked up by symbol bound the diameters used later. getSteel skips any
            // library bar smaller than startSBarModel or larger than endSBarModel. setRebarCount
            // uses the larger bar for its widest-spacing estimate and the smaller bar for its
            // tightest.
            startSBarModel = Model.getCurModel().getRebarBySymbol("d14");
            endSBarModel = Model.getCurModel().getRebarBySymbol("d25");
        }

        /// <summary>
        /// 复制构造函数，需要对派生类定义的对象进行深复制
        /// </summary>
        /// <returns>克隆的对象</returns>
        public override SectionModel clone()
        {
            // Cloning is delegated to SerializeHelper and does not go through the copy constructor
            // below, so a field added to the class has to be handled on both paths.
            return SerializeHelper.Clone(this);
        }

        /// <summary>
        /// 复制构造函数，需要对派生类定义的对象进行深复制
        /// </summary>
        /// <param name="cModel">被克隆的对象</param>
        public ArchLshapedModel(ArchLshapedModel cModel) : base(cModel)
        {
            // Counts are plain value copies. baseGeometry gets a new LshapedModel built from
            // cModel's, so the two models do not hold the same geometry object.
            upStartSBarCount = cModel.upStartSBarCount;
            upEndSBarCount = cModel.upEndSBarCount;
            C_leftdownStartSBarCount = cModel.C_leftdownStartSBarCount;
            C_leftdownEndSBarCount = cModel.C_leftdownEndSBarCount;
            C_rightupStartSBarCount = cModel.C_rightupStartSBarCount;
            C_rightupEndSBarCount = cModel.C_rightupEndSBarCount;
            rightStartSBarCount = cModel.rightStartSBarCount;
            rightEndSBarCount = cModel.rightEndSBarCount;
            baseGeometry = new LshapedModel(cModel.baseGeometry);
        }
        #endregion

        #region 配筋计算
        /// <summary>
        /// 设置配筋方案
        /// </summary>
        /// <param name="project0">项目概要信息</param>
        /// <param name="c0">当前材料信息</param>
        /// <param name="curModel">材料筋库</param>
        /// <returns></returns>
        public override bool getMaxSteel(Project project0, UnitModel c0, Model curModel)
        {
            int leftdownSteelUpperBound, upSteelUpperBound, rightdownSteelUpperBound, leftupSteelUpperBound;
            double leftdownCoordX, leftdownCoordY;
            RebarModel outSBarModel = new RebarModel();
            RebarModel sBarModel = new RebarModel();
            PointModel steelS = new PointModel();
            SteelSchemeModel sScheme = new SteelSchemeModel();

            // minRebarNum receives the largest counts for the bottom/left corner zone, the upper
            // leg and the right leg before any placement. It therefore holds them even when the
            // method returns false further down.
            minRebarNum[0] = C_leftdownEndSBarCount;
            minRebarNum[1] = upEndSBarCount;
            minRebarNum[2] = rightEndSBarCount;

            // The maximum layout uses the smallest allowed bar for every counted bar, and the
            // project's extra bar for the intermediate bars between zones.
            sBarModel = startSBarModel;
            outSBarModel = project0.extraBar;

            // The scheme starts with zero area and empty bar, part and parameter lists, and
            // records which bar serves as the main bar (aBar) and which as the extra bar (oBar).
            sScheme.isUsed = true;
            sScheme.area = 0;
            sScheme.isPassed = false;
            sScheme.steel.Clear();
            sScheme.sParts.Clear();
            sScheme.sPara.Clear();
            sScheme.oBarNum = 0;
            sScheme.aBarNum = 0;
            sScheme.eBarNum = 0;
            sScheme.aBar = sBarModel;
            sScheme.oBar = outSBarModel;

            //左边墙最大配筋
            //右侧墙配筋
            leftdownCoordX = baseGeometry.lwidth * 0.5 - maskant - stirrupSBarModel.Diameter;
            // The point (leftdownCoordX, leftdownCoordY) is the top-right inner corner of cover
            // plus stirrup in the corner block, with the block's centre as origin. For example,
            // lwidth 400, maskant 20 and a 10 stirrup give x = 200 - 20 - 10 = 170.
            leftdownCoordY = baseGeometry.dheight * 0.5 - maskant - stirrupSBarModel.Diameter;
            // This is the clear gap when n bars of diameter d span the clear width: (lwidth -
            // 2·maskant - 2·stirrup - n·d)/(n - 1). With 400, 20, 10, n = 4 and d = 20 it is (400
            // - 40 - 20 - 80)/3 ≈ 86.7. The loop below then puts the first and last centres at 160
            // and -160, each touching the cover line.
            double upspace = (baseGeometry.lwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - C_rightupEndSBarCount * sBarModel.Diameter) / (C_rightupEndSBarCount - 1);
            // The same count is used on the block's height, so the top face and the right face of
            // this zone both carry C_rightupEndSBarCount positions.
            double rightspace = (baseGeometry.dheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - C_rightupEndSBarCount * sBarModel.Diameter) / (C_rightupEndSBarCount - 1);

            //检查该截面配筋是否满足最小钢筋根数7.26
            int rightSteelUpperBound = (int)((baseGeometry.lwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - sBarModel.Diameter * 2 - c0.minColBarDist) /
                (c0.minColBarDist + sBarModel.Diameter) + 2);//右侧配筋数
            // This is the largest number of bars a face can hold at the minimum clear spacing: two
            // end bars plus the truncated value of (clear - 2d - minColBarDist)/(minColBarDist +
            // d). For example, clear 340, d 20 and min 50 give (340 - 40 - 50)/70 ≈ 3.57, so 5
            // bars.
            leftdownSteelUpperBound = (int)((baseGeometry.dheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - sBarModel.Diameter * 2 - c0.minColBarDist) /
                (c0.minColBarDist + sBarModel.Diameter) + 2);//左下侧配筋数
            // If either dimension of the corner block cannot hold two bars, the whole layout is
            // abandoned before anything is added to c0.sScheme.
            if (rightSteelUpperBound < 2 || leftdownSteelUpperBound < 2)
                return false;

            //右侧
            for (int i = 0; i < C_rightupEndSBarCount; i++)
            {
                // Bars on the top face of the zone run from right to left. Bar i lies i gaps plus
                // i full diameters from the first bar, whose centre is half a diameter inside the
                // cover line.
                steelS.x = leftdownCoordX - upspace * i - sBarModel.Diameter * (i + 0.5);
                steelS.y = leftdownCoordY - sBarModel.Diameter * 0.5;

                c0.setsteelbar(sScheme, sBarModel, steelS, steelMaterial, 0, -1, curModel);
            }

            // The right face starts at i = 1 because the loop above already placed the top-right
            // corner bar. Its last bar lands on the bottom-right corner.
            for (int i = 1; i < C_rightupEndSBarCount; i++)
            {
                steelS.x = leftdownCoordX - sBarModel.Diameter * 0.5;
                steelS.y = leftdownCoordY - rightspace * i - sBarModel.Diameter * (i + 0.5);

                c0.setsteelbar(sScheme, sBarModel, steelS, steelMaterial, 0, -1, curModel);
            }

            //左边墙配筋
            upspace = (baseGeometry.lwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - C_leftdownEndSBarCount * sBarModel.Diameter) / (C_leftdownEndSBarCount - 1);
            rightspace = (baseGeometry.dheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - C_leftdownEndSBarCount * sBarModel.Diameter) / (C_leftdownEndSBarCount - 1);
            // The second zone fills the bottom and left faces with C_leftdownEndSBarCount. The
            // bottom loop starts at 1 because the bottom-right corner bar already exists. Its end
            // points always fall on ±(leftdownCoordX - d/2), so the two zones meet at the same
            // corners even when their counts differ.
            for (int i = 1; i < C_leftdownEndSBarCount; i++)
            {
                steelS.x = leftdownCoordX - upspace * i - sBarModel.Diameter * (i + 0.5);
                steelS.y = -leftdownCoordY + sBarModel.Diameter * 0.5;
                c0.setsteelbar(sScheme, sBarModel, steelS, steelMaterial, 0, -1, curModel);
            }
            // The left face runs from 1 to n - 2: its top bar is the last bar of the first top
            // loop, and its bottom bar is the last bar of the bottom loop. The block therefore
            // holds 2·(C_leftdown + C_rightup) - 4 bars, the same count getSteel uses for area.
            for (int i = 1; i < C_leftdownEndSBarCount - 1; i++)
            {
                steelS.x = -leftdownCoordX + sBarModel.Diameter * 0.5;
                steelS.y = leftdownCoordY - rightspace * i - sBarModel.Diameter * (i + 0.5);
                c0.setsteelbar(sScheme, sBarModel, steelS, steelMaterial, 0, -1, curModel);
            }

            //检查该截面配筋是否满足最小钢筋根数7.26
            upSteelUpperBound = (int)((baseGeometry.lwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - sBarModel.Diameter * 2 - c0.minColBarDist) /
                (c0.minColBarDist + sBarModel.Diameter) + 2);

            // In Check mode a face may carry twice the single-row maximum, since it can take two
            // rows.
            if (designType == DesignType.Check)
                upSteelUpperBound = upSteelUpperBound * 2;
            // This is the origin for the upper leg: the inner cover line on its left face, at its
            // far end, lheight above the block's bottom edge.
            leftdownCoordX = baseGeometry.lwidth * -0.5 + maskant + stirrupSBarModel.Diameter;
            leftdownCoordY = baseGeometry.dheight * -0.5 + baseGeometry.lheight - maskant - stirrupSBarModel.Diameter;

            // The leg count is split into a first row filled up to the single-row bound and a
            // second row holding the rest, capped at that bound. With bound 5: 11 gives 5 and 5,
            // and 4 gives 4 and 0. A lone second-row bar is moved over from the first row when
            // that row has more than 2, so 6 gives 5 and 1, which becomes 4 and 2; otherwise the
            // lone bar is dropped.
            leftupSteelUpperBound = upSteelUpperBound;
            rightdownSteelUpperBound = upEndSBarCount - upSteelUpperBound;
            if (rightdownSteelUpperBound < 0)
            {
                leftupSteelUpperBound = upEndSBarCount;
                rightdownSteelUpperBound = 0;
            }
            if (rightdownSteelUpperBound > upSteelUpperBound)
                rightdownSteelUpperBound = upSteelUpperBound;
            if (rightdownSteelUpperBound == 1)
            {
                if (leftupSteelUpperBound > 2)
                {
                    leftupSteelUpperBound--;
                    rightdownSteelUpperBound++;
                }
                else
                    rightdownSteelUpperBound = 0;
            }
            // For the staggered layout (any type other than 0), an odd second row under an even
            // first row loses one bar. The second row sits on first-row positions placed
            // symmetrically, and only an odd first row has a middle slot.
            if (project0.unRegularSteelType != 0)
            {
                if (leftupSteelUpperBound % 2 == 0 && rightdownSteelUpperBound % 2 != 0)
                    rightdownSteelUpperBound--;
            }
            // The first row is spread evenly across lwidth at the leg's far end and tagged 1 as
            // the upper-leg group.
            upspace = (baseGeometry.lwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - leftupSteelUpperBound * sBarModel.Diameter) / (leftupSteelUpperBound - 1);
            for (int i = 0; i < leftupSteelUpperBound; i++)//上侧
            {
                steelS.x = leftdownCoordX + upspace * i + sBarModel.Diameter * (i + 0.5);
                steelS.y = leftdownCoordY - sBarModel.Diameter * 0.5;
                c0.setsteelbar(sScheme, sBarModel, steelS, steelMaterial, 1, -1, curModel);
            }

            // In layout 0 the second row is its own evenly spaced line, set one bar diameter plus the
            // minimum gap inside the first row. Its count must be at least 2, since the spacing
            // divides by count - 1.
            if (project0.unRegularSteelType == 0)
            {
                upspace = (baseGeometry.lwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - rightdownSteelUpperBound * sBarModel.Diameter) / (rightdownSteelUpperBound - 1);
                for (int i = 0; i < rightdownSteelUpperBound; i++)//下侧
                {
                    steelS.x = leftdownCoordX + upspace * i + sBarModel.Diameter * (i + 0.5);
                    steelS.y = leftdownCoordY - sBarModel.Diameter * 1.5 - c0.minColBarDist;
                    c0.setsteelbar(sScheme, sBarModel, steelS, steelMaterial, 1, -1, curModel);
                }
            }
            else
            {
                for (int i = 0; i < leftupSteelUpperBound; i++)//上侧
                {
                    // Second-row bars reuse first-row x positions: the first k/2 slots, the last
                    // k/2 slots, and the middle slot when both rows are odd. For example, 5 and 3
                    // fill slots 0, 2 and 4. With 6 and 3, the parity rule above has already cut k
                    // to 2, giving slots 0 and 5. This row sits one diameter below the first,
                    // touching it.
                    if (i < rightdownSteelUpperBound / 2 || i >= leftupSteelUpperBound - (rightdownSteelUpperBound / 2) || (i == leftupSteelUpperBound / 2 && rightdownSteelUpperBound % 2 != 0 && leftupSteelUpperBound % 2 != 0))
                    {
                        steelS.x = leftdownCoordX + upspace * i + sBarModel.Diameter * (i + 0.5);
                        steelS.y = leftdownCoordY - sBarModel.Diameter * 1.5;
                        c0.setsteelbar(sScheme, sBarModel, steelS, steelMaterial, 1, -1, curModel);
                    }
                }
            }

            // Free length between the corner zones along the leg. A second row uses up one more
            // bar and, for layout 0, one more gap.
            double upspan;
            if (rightdownSteelUpperBound <= 0)
                upspan = baseGeometry.lheight - baseGeometry.dheight - sBarModel.Diameter;
            else
            {
                if (project0.unRegularSteelType == 0)
                    upspan = baseGeometry.lheight - baseGeometry.dheight - sBarModel.Diameter * 2 - c0.minColBarDist;
                else
                {
                    // For the staggered type the gap is added back, because its second row touches
                    // the first; the span then loses only two diameters.
                    upspan = baseGeometry.lheight - baseGeometry.dheight - sBarModel.Diameter * 2 - c0.minColBarDist;
                    upspan += c0.minColBarDist;
                }
            }
            // The intermediate count starts as the span divided by the largest allowed spacing,
            // truncated. Above 1, it drops by one when the span, less the diameters of all but one
            // bar, fits within that many maximum spacings. For example, span 610, maxColBarDist
            // 300 and extra bar 12 give 2 at first; then 610 - 12 = 598 ≤ 600, so the count
            // becomes 1.
            int rightdownMidNum = (int)(upspan / c0.maxColBarDist);
            if (rightdownMidNum > 1)
                if (upspan - (rightdownMidNum - 1) * outSBarModel.Diameter <= rightdownMidNum * c0.maxColBarDist)
                    rightdownMidNum--;

            leftdownCoordX = baseGeometry.lwidth * -0.5 + maskant + stirrupSBarModel.Diameter;
            leftdownCoordY = baseGeometry.dheight * 0.5 - maskant - stirrupSBarModel.Diameter;
            // Equal gaps share the span left after the extra bars' diameters, measured upward from
            // the block's top inner cover line. Bar i sits i gaps plus (i - 0.5) diameters above
            // that line.
            rightspace = (upspan - rightdownMidNum * outSBarModel.Diameter) / (rightdownMidNum + 1);
            for (int i = 1; i <= rightdownMidNum; i++)//中部
            {
                // Each height gets a bar on both side faces of the upper leg, mirrored in x and
                // tagged 99 as intermediate bars.
                steelS.x = leftdownCoordX + outSBarModel.Diameter * 0.5;
                steelS.y = leftdownCoordY + rightspace * i + outSBarModel.Diameter * (i - 0.5);
                c0.setsteelbar(sScheme, outSBarModel, steelS, steelMaterial, 99, -1, curModel);
                steelS.x = -leftdownCoordX - outSBarModel.Diameter * 0.5;
                steelS.y = leftdownCoordY + rightspace * i + outSBarModel.Diameter * (i - 0.5);
                c0.setsteelbar(sScheme, outSBarModel, steelS, steelMaterial, 99, -1, curModel);
            }


            //右侧检查该截面配筋是否满足最小钢筋根数7.26
            upSteelUpperBound = (int)((baseGeometry.dheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - sBarModel.Diameter * 2 - c0.minColBarDist) /
                (c0.minColBarDist + sBarModel.Diameter) + 2);
            if (designType == DesignType.Check)
                upSteelUpperBound = upSteelUpperBound * 2;
            // For the right leg, x is the inner cover line at its far end (dwidth from the block's
            // left edge) and y is the block's top inner cover line. Rows run vertically, and the
            // single-row bound comes from dheight.
            leftdownCoordX = baseGeometry.lwidth * -0.5 + baseGeometry.dwidth - maskant - stirrupSBarModel.Diameter;
            leftdownCoordY = baseGeometry.dheight * 0.5 - maskant - stirrupSBarModel.Diameter;

            leftupSteelUpperBound = upSteelUpperBound;
            // The same first/second row split, clamping and parity rules as for the upper leg are
            // applied here to rightEndSBarCount.
            rightdownSteelUpperBound = rightEndSBarCount - upSteelUpperBound;
            if (rightdownSteelUpperBound < 0)
            {
                leftupSteelUpperBound = rightEndSBarCount;
                rightdownSteelUpperBound = 0;
            }
            if (rightdownSteelUpperBound > upSteelUpperBound)
                rightdownSteelUpperBound = upSteelUpperBound;
            if (rightdownSteelUpperBound == 1)
            {
                if (leftupSteelUpperBound > 2)
                {
                    leftupSteelUpperBound--;
                    rightdownSteelUpperBound++;
                }
                else
                    rightdownSteelUpperBound = 0;
            }
            if (project0.unRegularSteelType != 0)
            {
                if (leftupSteelUpperBound % 2 == 0 && rightdownSteelUpperBound % 2 != 0)
                    rightdownSteelUpperBound--;
            }
            rightspace = (baseGeometry.dheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - leftupSteelUpperBound * sBarModel.Diameter) / (leftupSteelUpperBound - 1);
            for (int i = 0; i < leftupSteelUpperBound; i++)//左侧
            {
                steelS.x = leftdownCoordX - sBarModel.Diameter * 0.5;
                steelS.y = leftdownCoordY - rightspace * i - sBarModel.Diameter * (i + 0.5);
                c0.setsteelbar(sScheme, sBarModel, steelS, steelMaterial, 2, -1, curModel);
            }

            // The second row stands d + minColBarDist inward for type 0, or one diameter inward
            // and touching the first row for other types.
            if (project0.unRegularSteelType == 0)
            {
                rightspace = (baseGeometry.dheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - rightdownSteelUpperBound * sBarModel.Diameter) / (rightdownSteelUpperBound - 1);
                for (int i = 0; i < rightdownSteelUpperBound; i++)//右侧
                {
                    steelS.x = leftdownCoordX - sBarModel.Diameter * 1.5 - c0.minColBarDist;
                    steelS.y = leftdownCoordY - rightspace * i - sBarModel.Diameter * (i + 0.5);
                    c0.setsteelbar(sScheme, sBarModel, steelS, steelMaterial, 2, -1, curModel);
                }
            }
            else
            {
                for (int i = 0; i < leftupSteelUpperBound; i++)//左侧
                {
                    if (i < rightdownSteelUpperBound / 2 || i >= leftupSteelUpperBound - (rightdownSteelUpperBound / 2) || (i == leftupSteelUpperBound / 2 && rightdownSteelUpperBound % 2 != 0 && leftupSteelUpperBound % 2 != 0))
                    {
                        steelS.x = leftdownCoordX - sBarModel.Diameter * 1.5;
                        steelS.y = leftdownCoordY - rightspace * i - sBarModel.Diameter * (i + 0.5);
                        c0.setsteelbar(sScheme, sBarModel, steelS, steelMaterial, 2, -1, curModel);
                    }
                }
            }

            // This is the intermediate span along the top and bottom faces between the corner
            // block and the right leg: dwidth - lwidth less the leg's rows, computed as for the
            // upper leg.
            if (rightdownSteelUpperBound <= 0)
                upspan = baseGeometry.dwidth - baseGeometry.lwidth - sBarModel.Diameter;
            else
            {
                if (project0.unRegularSteelType == 0)
                    upspan = baseGeometry.dwidth - baseGeometry.lwidth - sBarModel.Diameter * 2 - c0.minColBarDist;
                else
                {
                    upspan = baseGeometry.dwidth - baseGeometry.lwidth - sBarModel.Diameter * 2 - c0.minColBarDist;
                    upspan += c0.minColBarDist;
                }
            }
            rightdownMidNum = (int)(upspan / c0.maxColBarDist);
            if (rightdownMidNum > 1)
                if (upspan - (rightdownMidNum - 1) * outSBarModel.Diameter <= rightdownMidNum * c0.maxColBarDist)
                    rightdownMidNum--;

            // Intermediate bars start from the block's right inner cover line and step rightward.
            // Each one is placed on both the top and the bottom face, at y and -y.
            leftdownCoordX = baseGeometry.lwidth * 0.5 - maskant - stirrupSBarModel.Diameter;
            leftdownCoordY = baseGeometry.dheight * 0.5 - maskant - stirrupSBarModel.Diameter;
            rightspace = (upspan - rightdownMidNum * outSBarModel.Diameter) / (rightdownMidNum + 1);
            for (int i = 1; i <= rightdownMidNum; i++)//中部
            {
                steelS.x = leftdownCoordX + rightspace * i + outSBarModel.Diameter * (i - 0.5);
                steelS.y = leftdownCoordY - outSBarModel.Diameter * 0.5;
                c0.setsteelbar(sScheme, outSBarModel, steelS, steelMaterial, 99, -1, curModel);
                steelS.x = leftdownCoordX + rightspace * i + outSBarModel.Diameter * (i - 0.5);
                steelS.y = -leftdownCoordY + outSBarModel.Diameter * 0.5;
                c0.setsteelbar(sScheme, outSBarModel, steelS, steelMaterial, 99, -1, curModel);
            }

            // The angle is applied only after every group is placed, so all offsets above are
            // computed without it. splitsteel then runs on the scheme that
            // alternateSteelCoordinate has adjusted.
            c0.alternateSteelCoordinate(sScheme, baseGeometry.geometryAngle);
            //剥离墙最左下方的点坐标
            c0.splitsteel(sScheme, curModel);
            // A clone of the scheme is appended, so c0.sScheme does not hold this local object.
            c0.sScheme.Add(sScheme.clone());

            return true;
        }

        /// <summary>
        /// 生成配筋方案
        /// </summary>
        /// <param name="project0">项目概要信息</param>
        /// <param name="c0">当前材料信息</param>
        /// <param name="curModel">材料筋库</param>
        /// <returns></returns>
        public bool makeScheme(Project project0, UnitModel c0, Model curModel)
        {
            // circle counts only accepted schemes; rejected ones do not count toward the limit of
            // 10000.
            int circle = 0;
            RebarModel sBarModel = new RebarModel();
            RebarModel outSBarModel = new RebarModel();
            SteelSchemeModel sScheme = new SteelSchemeModel();
            int rightSteelUpperBound, upSteelUpperBound, leftupSteelUpperBound, rightdownSteelUpperBound, rightNum;
            double leftdownCoordX, upCoordY, rightspace, rightspan;
            PointModel steelS = new PointModel();
            double rightspan1;
            // The area limits are the section's area times c0's minimum and maximum steel
            // percentages. They are applied only in Design mode, further down.
            double minSteelArea = c0.section.area * c0.minSteelPercent;
            double maxSteelArea = c0.section.area * c0.maxSteelPercent;
            // Each pass consumes the head of c0.steelNumberList, which is removed at the end of
            // the pass. getSteel sorted that list by ascending area, so schemes are built smallest
            // first. The loop ends when the list is empty or 10000 schemes have been accepted.
            while (circle < 10000 && c0.steelNumberList.Count > 0)//根据钢筋方案循环2316
            {
                // aBar holds an index into curModel.steelBarList, set by getSteel from its bar
                // loop.
                sBarModel = curModel.steelBarList[(int)c0.steelNumberList[0].aBar];
                outSBarModel = project0.extraBar;
                sScheme = new SteelSchemeModel();
                sScheme.isUsed = true;
                sScheme.area = 0;
                sScheme.isPassed = false;
                sScheme.steel.Clear();
                sScheme.sParts.Clear();
                sScheme.sPara.Clear();
                sScheme.oBarNum = 0;
                sScheme.aBarNum = 0;
                sScheme.eBarNum = 0;
                sScheme.aBar = sBarModel;
                sScheme.oBar = outSBarModel;

                //检查该截面配筋是否满足最小钢筋根数7.26
                rightSteelUpperBound = (int)((baseGeometry.lwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - sBarModel.Diameter * 2 - c0.minColBarDist) /
                    (c0.minColBarDist + sBarModel.Diameter) + 2);
                // rightSteelUpperBound is the single-row limit across lwidth, used for the upper
                // leg. upSteelUpperBound is the limit across dheight, used for the right leg.
                // Check mode doubles both.
                upSteelUpperBound = (int)((baseGeometry.dheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - sBarModel.Diameter * 2 - c0.minColBarDist) /
                    (c0.minColBarDist + sBarModel.Diameter) + 2);
                if (designType == DesignType.Check)
                {
                    rightSteelUpperBound = rightSteelUpperBound * 2;
                    upSteelUpperBound = upSteelUpperBound * 2;
                }

                //左边墙最大配筋
                //右侧墙配筋
                leftdownCoordX = baseGeometry.lwidth * 0.5 - maskant - stirrupSBarModel.Diameter;
                upCoordY = baseGeometry.dheight * 0.5 - maskant - stirrupSBarModel.Diameter;
                // lineBarNum[3] is the top/right corner-zone count and lineBarNum[2] the
                // bottom/left one. Both zones are placed exactly as in getMaxSteel.
                double upspace = (baseGeometry.lwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - c0.steelNumberList[0].lineBarNum[3] * sBarModel.Diameter) / (c0.steelNumberList[0].lineBarNum[3] - 1);
                rightspace = (baseGeometry.dheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - c0.steelNumberList[0].lineBarNum[3] * sBarModel.Diameter) / (c0.steelNumberList[0].lineBarNum[3] - 1);
                for (int i = 0; i < c0.steelNumberList[0].lineBarNum[3]; i++)
                {
                    steelS.x = leftdownCoordX - upspace * i - sBarModel.Diameter * (i + 0.5);
                    steelS.y = upCoordY - sBarModel.Diameter * 0.5;

                    c0.setsteelbar(sScheme, sBarModel, steelS, steelMaterial, 0, -1, curModel);
                }

                for (int i = 1; i < c0.steelNumberList[0].lineBarNum[3]; i++)
                {
                    steelS.x = leftdownCoordX - sBarModel.Diameter * 0.5;
                    steelS.y = upCoordY - rightspace * i - sBarModel.Diameter * (i + 0.5);

                    c0.setsteelbar(sScheme, sBarModel, steelS, steelMaterial, 0, -1, curModel);
                }

                //左边墙配筋
                upspace = (baseGeometry.lwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - c0.steelNumberList[0].lineBarNum[2] * sBarModel.Diameter) / (c0.steelNumberList[0].lineBarNum[2] - 1);
                rightspace = (baseGeometry.dheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - c0.steelNumberList[0].lineBarNum[2] * sBarModel.Diameter) / (c0.steelNumberList[0].lineBarNum[2] - 1);
                for (int i = 1; i < c0.steelNumberList[0].lineBarNum[2]; i++)
                {
                    steelS.x = leftdownCoordX - upspace * i - sBarModel.Diameter * (i + 0.5);
                    steelS.y = -upCoordY + sBarModel.Diameter * 0.5;
                    c0.setsteelbar(sScheme, sBarModel, steelS, steelMaterial, 0, -1, curModel);
                }
                for (int i = 1; i < c0.steelNumberList[0].lineBarNum[2] - 1; i++)
                {
                    steelS.x = -leftdownCoordX + sBarModel.Diameter * 0.5;
                    steelS.y = upCoordY - rightspace * i - sBarModel.Diameter * (i + 0.5);
                    c0.setsteelbar(sScheme, sBarModel, steelS, steelMaterial, 0, -1, curModel);
                }

                //上侧
                leftdownCoordX = baseGeometry.lwidth * -0.5 + maskant + stirrupSBarModel.Diameter;
                upCoordY = baseGeometry.dheight * -0.5 + baseGeometry.lheight - maskant - stirrupSBarModel.Diameter;

                leftupSteelUpperBound = rightSteelUpperBound;
                // lineBarNum[0] is the upper-leg count, split into two rows with the same clamping
                // and parity rules as in getMaxSteel.
                rightdownSteelUpperBound = c0.steelNumberList[0].lineBarNum[0] - rightSteelUpperBound;
                if (rightdownSteelUpperBound < 0)
                {
                    leftupSteelUpperBound = c0.steelNumberList[0].lineBarNum[0];
                    rightdownSteelUpperBound = 0;
                }
                if (rightdownSteelUpperBound > rightSteelUpperBound)
                    rightdownSteelUpperBound = rightSteelUpperBound;
                if (rightdownSteelUpperBound == 1)
                {
                    if (leftupSteelUpperBound > 2)
                    {
                        leftupSteelUpperBound--;
                        rightdownSteelUpperBound++;
                    }
                    else
                        rightdownSteelUpperBound = 0;
                }
                if (project0.unRegularSteelType != 0)
                {
                    if (leftupSteelUpperBound % 2 == 0 && rightdownSteelUpperBound % 2 != 0)
                        rightdownSteelUpperBound--;
                }
                upspace = (baseGeometry.lwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - leftupSteelUpperBound * sBarModel.Diameter) / (leftupSteelUpperBound - 1);
                for (int i = 0; i < leftupSteelUpperBound; i++)
                {
                    steelS.x = leftdownCoordX + upspace * i + sBarModel.Diameter * (i + 0.5);
                    steelS.y = upCoordY - sBarModel.Diameter * 0.5;
                    c0.setsteelbar(sScheme, sBarModel, steelS, steelMaterial, 1, -1, curModel);
                }

                if (project0.unRegularSteelType == 0)
                {
                    upspace = (baseGeometry.lwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - rightdownSteelUpperBound * sBarModel.Diameter) / (rightdownSteelUpperBound - 1);
                    for (int i = 0; i < rightdownSteelUpperBound; i++)
                    {
                        steelS.x = leftdownCoordX + upspace * i + sBarModel.Diameter * (i + 0.5);
                        steelS.y = upCoordY - sBarModel.Diameter * 1.5 - c0.minColBarDist;
                        c0.setsteelbar(sScheme, sBarModel, steelS, steelMaterial, 1, -1, curModel);
                    }
                }
                else
                {
                    for (int i = 0; i < leftupSteelUpperBound; i++)//上侧
                    {
                        if (i < rightdownSteelUpperBound / 2 || i >= leftupSteelUpperBound - (rightdownSteelUpperBound / 2) || (i == leftupSteelUpperBound / 2 && rightdownSteelUpperBound % 2 != 0 && leftupSteelUpperBound % 2 != 0))
                        {
                            steelS.x = leftdownCoordX + upspace * i + sBarModel.Diameter * (i + 0.5);
                            steelS.y = upCoordY - sBarModel.Diameter * 1.5;
                            c0.setsteelbar(sScheme, sBarModel, steelS, steelMaterial, 1, -1, curModel);
                        }
                    }
                }

                // The spans here keep one bar diameter more than the matching spans in
                // getMaxSteel. Their spacing below is the plain span divided by count + 1, with no
                // diameter term.
                if (rightdownSteelUpperBound <= 0)
                    rightspan = baseGeometry.lheight - baseGeometry.dheight;
                else
                {
                    if (project0.unRegularSteelType == 0)
                        rightspan = baseGeometry.lheight - baseGeometry.dheight - sBarModel.Diameter - c0.minColBarDist;
                    else
                    {
                        rightspan = baseGeometry.lheight - baseGeometry.dheight - sBarModel.Diameter - c0.minColBarDist;
                        rightspan += c0.minColBarDist;
                    }
                }
                // The intermediate count follows the same truncate-then-reduce rule as in
                // getMaxSteel.
                rightNum = (int)(rightspan / c0.maxColBarDist);
                if (rightNum > 1)
                    if (rightspan - (rightNum - 1) * outSBarModel.Diameter <= rightNum * c0.maxColBarDist)
                        rightNum--;

                leftdownCoordX = baseGeometry.lwidth * -0.5 + maskant + stirrupSBarModel.Diameter;
                upCoordY = baseGeometry.dheight * 0.5 - maskant - stirrupSBarModel.Diameter;
                // Bar i's centre sits half an extra-bar diameter below the i-th division point.
                // For example, span 900 and count 2 give points at 300 and 600 above the block's
                // top inner cover line.
                rightspace = rightspan / (rightNum + 1);
                for (int i = 1; i <= rightNum; i++)
                {
                    steelS.x = leftdownCoordX + outSBarModel.Diameter * 0.5;
                    steelS.y = upCoordY + rightspace * i + outSBarModel.Diameter * -0.5;
                    // The intermediate extra bars go in only in Design mode. Check layouts
                    // carry the counted bars alone.
                    if (designType == DesignType.Design)
                        c0.setsteelbar(sScheme, outSBarModel, steelS, steelMaterial, 99, -1, curModel);
                    steelS.x = -leftdownCoordX - outSBarModel.Diameter * 0.5;
                    steelS.y = upCoordY + rightspace * i + outSBarModel.Diameter * -0.5;
                    if (designType == DesignType.Design)
                        c0.setsteelbar(sScheme, outSBarModel, steelS, steelMaterial, 99, -1, curModel);
                }
                //右侧
                leftdownCoordX = baseGeometry.lwidth * -0.5 + baseGeometry.dwidth - maskant - stirrupSBarModel.Diameter;
                upCoordY = baseGeometry.dheight * 0.5 - maskant - stirrupSBarModel.Diameter;

                leftupSteelUpperBound = upSteelUpperBound;
                // lineBarNum[1] is the right-leg count, split into vertical rows as above.
                rightdownSteelUpperBound = c0.steelNumberList[0].lineBarNum[1] - upSteelUpperBound;
                if (rightdownSteelUpperBound < 0)
                {
                    leftupSteelUpperBound = c0.steelNumberList[0].lineBarNum[1];
                    rightdownSteelUpperBound = 0;
                }
                if (rightdownSteelUpperBound > upSteelUpperBound)
                    rightdownSteelUpperBound = upSteelUpperBound;
                if (rightdownSteelUpperBound == 1)
                {
                    if (leftupSteelUpperBound > 2)
                    {
                        leftupSteelUpperBound--;
                        rightdownSteelUpperBound++;
                    }
                    else
                        rightdownSteelUpperBound = 0;
                }
                if (project0.unRegularSteelType != 0)
                {
                    if (leftupSteelUpperBound % 2 == 0 && rightdownSteelUpperBound % 2 != 0)
                        rightdownSteelUpperBound--;
                }
                rightspace = (baseGeometry.dheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - leftupSteelUpperBound * sBarModel.Diameter) / (leftupSteelUpperBound - 1);
                for (int i = 0; i < leftupSteelUpperBound; i++)
                {
                    steelS.x = leftdownCoordX - sBarModel.Diameter * 0.5;
                    steelS.y = upCoordY - rightspace * i - sBarModel.Diameter * (i + 0.5);
                    c0.setsteelbar(sScheme, sBarModel, steelS, steelMaterial, 2, -1, curModel);
                }

                if (project0.unRegularSteelType == 0)
                {
                    rightspace = (baseGeometry.dheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - rightdownSteelUpperBound * sBarModel.Diameter) / (rightdownSteelUpperBound - 1);
                    for (int i = 0; i < rightdownSteelUpperBound; i++)
                    {
                        steelS.x = leftdownCoordX - sBarModel.Diameter * 1.5 - c0.minColBarDist;
                        steelS.y = upCoordY - rightspace * i - sBarModel.Diameter * (i + 0.5);
                        c0.setsteelbar(sScheme, sBarModel, steelS, steelMaterial, 2, -1, curModel);
                    }
                }
                else
                {
                    for (int i = 0; i < leftupSteelUpperBound; i++)
                    {
                        if (i < rightdownSteelUpperBound / 2 || i >= leftupSteelUpperBound - (rightdownSteelUpperBound / 2) || (i == leftupSteelUpperBound / 2 && rightdownSteelUpperBound % 2 != 0 && leftupSteelUpperBound % 2 != 0))
                        {
                            steelS.x = leftdownCoordX - sBarModel.Diameter * 1.5;
                            steelS.y = upCoordY - rightspace * i - sBarModel.Diameter * (i + 0.5);
                            c0.setsteelbar(sScheme, sBarModel, steelS, steelMaterial, 2, -1, curModel);
                        }
                    }
                }

                // This is the span along the top and bottom faces toward the right leg, with the
                // same allowances as the upper-leg span.
                if (rightdownSteelUpperBound <= 0)
                    rightspan1 = baseGeometry.dwidth - baseGeometry.lwidth;
                else
                {
                    if (project0.unRegularSteelType == 0)
                        rightspan1 = baseGeometry.dwidth - baseGeometry.lwidth - sBarModel.Diameter - c0.minColBarDist;
                    else
                    {
                        rightspan1 = baseGeometry.dwidth - baseGeometry.lwidth - sBarModel.Diameter - c0.minColBarDist;
                        rightspan1 += c0.minColBarDist;
                    }
                }
                rightNum = (int)(rightspan1 / c0.maxColBarDist);
                if (rightNum > 1)
                    if (rightspan1 - (rightNum - 1) * outSBarModel.Diameter <= rightNum * c0.maxColBarDist)
                        rightNum--;

                leftdownCoordX = baseGeometry.lwidth * 0.5 - maskant - stirrupSBarModel.Diameter;
                upCoordY = baseGeometry.dheight * 0.5 - maskant - stirrupSBarModel.Diameter;
                rightspace = rightspan1 / (rightNum + 1);
                for (int i = 1; i <= rightNum; i++)
                {
                    steelS.x = leftdownCoordX + rightspace * i + outSBarModel.Diameter * -0.5;
                    steelS.y = upCoordY + outSBarModel.Diameter * -0.5;
                    if (designType == DesignType.Design)
                    {
                        c0.setsteelbar(sScheme, outSBarModel, steelS, steelMaterial, 99, -1, curModel);
                        steelS.x = leftdownCoordX + rightspace * i + outSBarModel.Diameter * -0.5;
                        steelS.y = -upCoordY + outSBarModel.Diameter * 0.5;
                        c0.setsteelbar(sScheme, outSBarModel, steelS, steelMaterial, 99, -1, curModel);
                    }
                }

                // Only in Design mode is a layout rejected for area outside the section's
                // percentage limits. Check layouts are always kept.
                if (sScheme.area > maxSteelArea && designType == DesignType.Design)
                {
                    sScheme.isUsed = false;
                }
                if (sScheme.area < minSteelArea && designType == DesignType.Design)
                    sScheme.isUsed = false;

                // Accepted schemes are adjusted for the angle, split and stored as clones.
                // Rejected ones are passed to c0.deleteSteelScheme instead.
                if (sScheme.isUsed)
                {
                    circle++;
                    c0.alternateSteelCoordinate(sScheme, baseGeometry.geometryAngle);
                    c0.splitsteel(sScheme, curModel);
                    c0.sScheme.Add(sScheme.clone());
                }

                if (!sScheme.isUsed)
                {
                    c0.deleteSteelScheme(sScheme);
                }

                // The head entry is removed whether or not its scheme was kept, so each
                // combination is tried once.
                c0.steelNumberList.RemoveAt(0);
            }
            // True means entries remain after 10000 accepted schemes, so a later call can continue
            // from them. False means the list was used up.
            if (c0.steelNumberList.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 计算配筋方案
        /// </summary>
        /// <param name="project0">项目概要信息</param>
        /// <param name="c0">当前材料信息</param>
        /// <param name="curModel">材料筋库</param>
        /// <param name="bestArea">目标配筋面积</param>
        /// <param name="minArea">最低配筋面积</param>
        /// <param name="maxArea">最高配筋面积</param>
        /// <returns>是否可配筋</returns>
        public override bool getSteel(Project project0, UnitModel c0, Model curModel, double bestArea, double minArea, double maxArea)
        {
            bool loopBreak;
            int mm, nn, ii, jj;
            double upLimit, midLimit, lowLimit;
            RebarModel rebarModel = new RebarModel();
            PointModel steelS = new PointModel();
            SteelSchemeModel sScheme = new SteelSchemeModel();
            // dd counts the combinations added in this call and decides when the bar loop pauses.
            int dd = 0;
            loopBreak = true;
            // Enumeration runs only while the list is below Macro.MAX_GET_NUMBER_NUM and the whole
            // library has not yet been gone through. Otherwise the method goes straight to
            // building schemes from what is already listed.
            if (c0.steelNumberList.Count < Macro.MAX_GET_NUMBER_NUM && !c0.getSteelNumberFinished) //控制最大筋库循环加到1000000结束
            {
                // lowLimit is the least area one face may carry: the section area times c0's
                // single-face minimum percentage.
                lowLimit = area * c0.minLineSteelPercent; //单侧最小配筋面积
                midLimit = minArea;
                upLimit = maxArea; //最大配筋
                loopBreak = false;
                // c0.lineBarNum[0] also serves as the resume index into the bar library. The loop
                // starts there, and when it pauses it stores the next index there.
                for (int outBarIndex = c0.lineBarNum[0]; outBarIndex < curModel.steelBarList.Count && !loopBreak; outBarIndex++) //在筋库所有的筋中转，遍历
                {
                    rebarModel = curModel.steelBarList[outBarIndex];

                    // Only bars whose diameter lies between startSBarModel and endSBarModel,
                    // inclusive, are tried.
                    if (rebarModel.Diameter < startSBarModel.Diameter || rebarModel.Diameter > endSBarModel.Diameter)
                        continue;

                    //右侧墙最大配筋
                    int rightSteelUpperBound = (int)((baseGeometry.lwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - rebarModel.Diameter * 2 - c0.minColBarDist) /
                        (c0.minColBarDist + rebarModel.Diameter) + 2);//右侧配筋数
                                                                      //左侧墙最大配筋
                    int upSteelUpperBound = (int)((baseGeometry.dheight - maskant * 2 - stirrupSBarModel.Diameter * 2 - rebarModel.Diameter * 2 - c0.minColBarDist) /
                        (c0.minColBarDist + rebarModel.Diameter) + 2);//左侧配筋数

                    //放私活的地方为什么单侧再乘2？因为左右不对称呀。10.18
                    if (designType == DesignType.Check)
                    {
                        rightSteelUpperBound = rightSteelUpperBound * 2;
                        upSteelUpperBound = upSteelUpperBound * 2;
                    }

                    // A bar too large for two bars to fit across either dimension of the block is
                    // skipped.
                    if (rightSteelUpperBound < 2 || upSteelUpperBound < 2)
                        continue;

                    //检查该截面配筋是否满足最小钢筋根数7.26

                    for (mm = upStartSBarCount; mm <= upEndSBarCount && !loopBreak; mm++) //左侧墙筋根数循环
                    {
                        // The Design-mode filters drop face counts below the single-face minimum area,
                        // or above two rows' worth of bars.
                        if (mm * rebarModel.Area < lowLimit && designType == DesignType.Design)
                            continue;

                        if (mm > rightSteelUpperBound * 2 && designType == DesignType.Design)
                            continue;

                        //左侧墙板最大配筋情况下，0排钢筋比现实根数大，跳出循环
                        if (rightSteelUpperBound <= 2 && mm % 2 == 1)
                            continue;

                        // nn is the right-leg count, filtered like mm but against the dheight
                        // bound. When a row holds at most two bars, odd counts are skipped in both
                        // modes.
                        for (nn = rightStartSBarCount; nn <= rightEndSBarCount && !loopBreak; nn++) //右侧墙筋根数循环
                        {
                            if (nn * rebarModel.Area < lowLimit && designType == DesignType.Design)
                                continue;

                            if (nn > upSteelUpperBound * 2 && designType == DesignType.Design)
                                continue;
                            //右侧墙板最大配筋情况下，0排钢筋比现实根数大，跳出循环
                            if (upSteelUpperBound <= 2 && nn % 2 == 1)
                                continue;

                            // When the geometry marks the two legs as matching, only equal leg
                            // counts pass.
                            if (baseGeometry.lrSame && mm != nn)
                                continue;
                            for (ii = C_leftdownStartSBarCount; ii <= C_leftdownEndSBarCount && !loopBreak; ii++)//左下侧墙筋根数循环
                            {
                                // Corner-zone counts must fit the single-row bound of both block
                                // dimensions. ii is held to this in every mode, jj only in Design
                                // mode.
                                if (ii > upSteelUpperBound || ii > rightSteelUpperBound)
                                    continue;
                                for (jj = C_rightupStartSBarCount; jj <= C_rightupEndSBarCount && !loopBreak; jj++)//右上侧墙筋根数循环
                                {
                                    SteelNumberModel steelNumberModel = new SteelNumberModel();

                                    if ((jj > upSteelUpperBound || jj > rightSteelUpperBound) && designType == DesignType.Design)
                                        continue;

                                    // When the geometry marks the corner zones as matching, Design
                                    // mode keeps only equal zone counts.
                                    if (baseGeometry.cSame && ii != jj && designType == DesignType.Design)
                                        continue;

                                    // The total is both leg counts plus the corner block's 2·(ii +
                                    // jj) - 4, since four corner positions are shared between
                                    // faces. For example, mm = 6, nn = 6, ii = 4 and jj = 4 give 6
                                    // + 6 + 16 - 4 = 24 bars of this size.
                                    steelNumberModel.area = (mm + nn + (ii + jj) * 2 - 4) * rebarModel.Area;
                                    // Outside Design mode, combinations are listed regardless of
                                    // area.
                                    if (steelNumberModel.area > upLimit && designType == DesignType.Design)
                                        continue;
                                    if (steelNumberModel.area < minArea && designType == DesignType.Design)// 如果小于minArea，继续循环
                                        continue;
                                    // makeScheme reads the slots in this order: 0 upper leg, 1
                                    // right leg, 2 bottom/left corner zone, 3 top/right corner
                                    // zone.
                                    steelNumberModel.lineBarNum[0] = mm;
                                    steelNumberModel.lineBarNum[1] = nn;
                                    steelNumberModel.lineBarNum[2] = ii;
                                    steelNumberModel.lineBarNum[3] = jj;
                                    // aBar stores the library index rather than the bar, so
                                    // makeScheme looks the bar up again in curModel.steelBarList.
                                    steelNumberModel.aBar = outBarIndex;
                                    dd += 1;
                                    c0.steelNumberList.Add(steelNumberModel.clone());
                                }
                            }
                        }
                    }
                    // The pause test runs only after a bar's whole enumeration, so one bar can
                    // push dd past 10000. The next call resumes at the following bar.
                    if (dd >= 10000)
                    {
                        c0.lineBarNum[0] = outBarIndex + 1;
                        loopBreak = true;
                        break;
                    }
                }
            }
            else
                loopBreak = true;

            // If the bar loop reached the end of the library without pausing, enumeration is
            // complete. The else branch above leaves the flag as it was.
            if (!loopBreak)//如果循环了筋库，那么getSteelNumberFinished变量设置为true
                c0.getSteelNumberFinished = true;

            // The list is replaced by a copy sorted by ascending area, so makeScheme builds the
            // lightest combinations first.
            c0.steelNumberList = c0.steelNumberList.OrderBy(o => o.area).ToList();
            // False is returned only when makeScheme used up the list and no further combinations
            // remain to enumerate. Otherwise another call may continue.
            if (!makeScheme(project0, c0, curModel) && c0.getSteelNumberFinished)
                return false;

            return true;
        }
        #endregion

        #region 墙体布置
        /// <summary>
        /// 墙板中心偏移距离
        /// </summary>
        /// <returns></returns>
        public override bool getCenterDelta()
        {
            centerDelta.x = 0;
            centerDelta.y = 0;
            centerDelta.z = 0;
            // This is the offset of the corner block's centre (the layout origin) from the centre
            // of the whole bounding rectangle. For example, lwidth 400, dwidth 1200, dheight 300
            // and lheight 1000 give x = 0.5·(400 - 1200) = -400 and y = 0.5·(300 - 1000) = -350.
            centerDelta.x = 0.5 * (baseGeometry.lwidth - baseGeometry.dwidth);
            centerDelta.y = 0.5 * (baseGeometry.dheight - baseGeometry.lheight);

            // The same delta is passed to baseGeometry.alternatePointCoordinate, and the method
            // returns true in every case.
            baseGeometry.alternatePointCoordinate(centerDelta);

            return true;
        }


        /// <summary>
        /// 设置筋库
        /// </summary>
        /// <param name="curModel">构件材料信息</param>
        /// <returns></returns>
        public override void setRebarCount(Model curModel)
        {
            // Computes the range of counts getSteel enumerates for each face, from the block's
            // dimensions and the smallest and largest bar sizes.
            double startBarDiameter = startSBarModel.Diameter;
            double endBarDiameter = endSBarModel.Diameter;
            // Stirrup diameter and cover get floors of 6 and 10 here. The local maskant shadows
            // the field, so these floors affect only the estimates in this method.
            double stirrupSBarModelDiameter = stirrupSBarModel.Diameter > 6 ? stirrupSBarModel.Diameter : 6;
            double maskant = this.maskant > 10 ? this.maskant : 10;
            //保证左右筋根数和是偶数
            double dheight = baseGeometry.dheight;
            // The least count uses the largest bar at maxColBarDist, rounded up so no gap exceeds
            // the maximum. For example, dheight 300, cover 20, stirrup 8, bar 28 and spacing 300
            // give (244 - 56 - 300)/328 + 2 ≈ 1.66, so 2. The largest count uses the smallest bar
            // at minColBarDist, truncated: bar 16 and spacing 50 give (244 - 32 - 50)/66 + 2 ≈
            // 4.45, so 4.
            rightStartSBarCount = (int)Math.Ceiling((dheight - maskant * 2 - stirrupSBarModelDiameter * 2 - endBarDiameter * 2 - curModel.maxColBarDist) /
                (endBarDiameter + curModel.maxColBarDist) + 2);
            rightEndSBarCount = (int)((dheight - maskant * 2 - stirrupSBarModelDiameter * 2 - startBarDiameter * 2 - curModel.minColBarDist) /
                (startBarDiameter + curModel.minColBarDist) + 2);
            // The largest count is raised to at least 2 and doubled to allow two rows, so the
            // example's 4 becomes 8. The least count is raised to at least 2.
            rightEndSBarCount = (rightEndSBarCount < 2 ? 2 : rightEndSBarCount) * 2;
            rightStartSBarCount = rightStartSBarCount < 2 ? 2 : rightStartSBarCount;

            // The upper leg's range is computed the same way across lwidth.
            double lwidth = baseGeometry.lwidth;
            upStartSBarCount = (int)Math.Ceiling((lwidth - maskant * 2 - stirrupSBarModelDiameter * 2 - endBarDiameter * 2 - curModel.maxColBarDist) /
                        (endBarDiameter + curModel.maxColBarDist) + 2);
            upEndSBarCount = (int)((lwidth - maskant * 2 - stirrupSBarModelDiameter * 2 - startBarDiameter * 2 - curModel.minColBarDist) /
                (startBarDiameter + curModel.minColBarDist) + 2);
            upEndSBarCount = (upEndSBarCount < 2 ? 2 : upEndSBarCount) * 2;
            upStartSBarCount = upStartSBarCount < 2 ? 2 : upStartSBarCount;

            // The corner zones use the smaller of lwidth and dheight, and their largest count is
            // not doubled because they take a single row.
            double NW = baseGeometry.lwidth > baseGeometry.dheight ? baseGeometry.dheight : baseGeometry.lwidth;
            C_leftdownStartSBarCount = (int)Math.Ceiling((NW - maskant * 2 - stirrupSBarModelDiameter * 2 - endBarDiameter * 2 - curModel.maxColBarDist) /
                (endBarDiameter + curModel.maxColBarDist) + 2);
            C_leftdownEndSBarCount = (int)((NW - maskant * 2 - stirrupSBarModelDiameter * 2 - startBarDiameter * 2 - curModel.minColBarDist) /
                (startBarDiameter + curModel.minColBarDist) + 2);
            C_leftdownEndSBarCount = C_leftdownEndSBarCount < 2 ? 2 : C_leftdownEndSBarCount;
            C_leftdownStartSBarCount = C_leftdownStartSBarCount < 2 ? 2 : C_leftdownStartSBarCount;

            // Both corner zones share one range.
            C_rightupStartSBarCount = C_leftdownStartSBarCount;
            C_rightupEndSBarCount = C_leftdownEndSBarCount;
            // Check mode widens every range: each start drops to 2 and each end doubles again.
            // Legs can then reach four times their single-row maximum and corner zones twice
            // theirs.
            if (designType == DesignType.Check)
            {
                C_leftdownStartSBarCount = 2;
                C_leftdownEndSBarCount = C_leftdownEndSBarCount * 2 ;
                C_rightupStartSBarCount = C_leftdownStartSBarCount;
                C_rightupEndSBarCount = C_leftdownEndSBarCount;
                rightStartSBarCount = 2;
                rightEndSBarCount = rightEndSBarCount * 2;
                upStartSBarCount = 2;
                upEndSBarCount = upEndSBarCount * 2;
            }
        }
        #endregion
    }
    #endregion
}
