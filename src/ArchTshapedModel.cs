/*
 * Lays out longitudinal bars for a T-shaped column section built from a central block (bwidth by
 * fheight), a stem below it (bheight deep) and left and right flanges (lfwidth, rfwidth).
 * setRebarCount first derives inclusive count ranges from the geometry and the bar diameter range.
 * getSteel enumerates count combinations into c0.steelNumberList, sorts them by steel area and
 * hands them to makeScheme, which turns each entry into bar coordinates in a SteelSchemeModel.
 * getMaxSteel builds one scheme directly from the range ends. The serialization members and the
 * copy constructor must carry the same ten counts plus baseGeometry.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace ValvoTec
{
    /// <summary>
    /// 拱型T异形柱模型类
    /// </summary>
    [Serializable]
    public class ArchTshapedModel : SectionModel, ISerializable
    {
        /// <summary>
        /// Each Start/End pair is an inclusive range of bar counts. getSteel walks every value of
        /// all five ranges, setRebarCount fills all ten, and getMaxSteel uses the start values of
        /// the two C_ pairs but the end values of the down, right and left pairs.
        /// </summary>
        public int C_upStartSBarCount { get; set; }
        public int C_upEndSBarCount { get; set; }
        public int C_otherStartSBarCount { get; set; }
        public int C_otherEndSBarCount { get; set; }
        public int leftStartSBarCount { get; set; }
        public int leftEndSBarCount { get; set; }
        public int rightStartSBarCount { get; set; }
        public int rightEndSBarCount { get; set; }
        public int downStartSBarCount { get; set; }
        public int downEndSBarCount { get; set; }
        /// <summary>
        /// Supplies bwidth, fheight, bheight, lfwidth, rfwidth, lrSame and geometryAngle to every
        /// layout formula below. It is assigned here and again in the default constructor.
        /// </summary>
        public TshapedModel baseGeometry { get; set; } = new TshapedModel();

        /// <summary>
        /// Restores the SectionModel part through the base constructor, then reads back the keys
        /// written by GetObjectData. The key strings in the two methods must stay identical, or
        /// saved data stops loading.
        /// </summary>
        protected ArchTshapedModel(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.C_upStartSBarCount = (int)info.GetValue("C_upStartSBarCount", typeof(int));
            this.C_upEndSBarCount = (int)info.GetValue("C_upEndSBarCount", typeof(int));
            this.C_otherStartSBarCount = (int)info.GetValue("C_otherStartSBarCount", typeof(int));
            this.C_otherEndSBarCount = (int)info.GetValue("C_otherEndSBarCount", typeof(int));
            this.leftStartSBarCount = (int)info.GetValue("leftStartSBarCount", typeof(int));
            this.leftEndSBarCount = (int)info.GetValue("leftEndSBarCount", typeof(int));
            this.rightStartSBarCount = (int)info.GetValue("rightStartSBarCount", typeof(int));
            this.rightEndSBarCount = (int)info.GetValue("rightEndSBarCount", typeof(int));
            this.downStartSBarCount = (int)info.GetValue("downStartSBarCount", typeof(int));
            this.downEndSBarCount = (int)info.GetValue("downEndSBarCount", typeof(int));
            this.baseGeometry = (TshapedModel)info.GetValue("baseGeometry", typeof(TshapedModel));
        }
        override public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base part is written first, and each key added below has to match a read in the
            // deserialization constructor.
            base.GetObjectData(info, context);
            info.AddValue("C_upStartSBarCount", this.C_upStartSBarCount);
            info.AddValue("C_upEndSBarCount", this.C_upEndSBarCount);
            info.AddValue("C_otherStartSBarCount", this.C_otherStartSBarCount);
            info.AddValue("C_otherEndSBarCount", this.C_otherEndSBarCount);
            info.AddValue("leftStartSBarCount", this.leftStartSBarCount);
            info.AddValue("leftEndSBarCount", this.leftEndSBarCount);
            info.AddValue("rightStartSBarCount", this.rightStartSBarCount);
            info.AddValue("rightEndSBarCount", this.rightEndSBarCount);
            info.AddValue("downStartSBarCount", this.downStartSBarCount);
            info.AddValue("downEndSBarCount", this.downEndSBarCount);
            info.AddValue("baseGeometry", this.baseGeometry);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public ArchTshapedModel()
        {
            // Marks the section as irregular and T-bordered so that base-class code treats it as
            // an irregular column section.
            isUnregular = true;
            baseGeometry = new TshapedModel();
            borderType = BorderType.Tshaped;
            sectionType = SectionType.UnregularColumnSection;
            // The default diameter range comes from the current model's rebar table, so
            // Model.getCurModel() must return a model before this constructor runs. startSBarModel
            // and endSBarModel later bound the diameters getSteel accepts and feed setRebarCount.
            startSBarModel = Model.getCurModel().getRebarBySymbol("d14");
            endSBarModel = Model.getCurModel().getRebarBySymbol("d25");
        }
        /// <summary>
        /// 复制本对象
        /// </summary>
        /// <returns>返回复制后的拱型T异形柱模型对象</returns>
        override public SectionModel clone()
        {
            // Returns whatever SerializeHelper.Clone yields for this instance. The copy
            // constructor below is a separate path that copies the same ten counts and the
            // geometry.
            return SerializeHelper.Clone(this);
        }
        /// <summary>
        /// 拱型T异形柱复制构造函数
        /// </summary>
        /// <param name="c0">输入待复制的拱型T异形柱</param>
        public ArchTshapedModel(ArchTshapedModel c0) : base(c0)
        {
            // Copies the count ranges field by field after the base constructor has copied the
            // SectionModel part.
            this.C_upStartSBarCount = c0.C_upStartSBarCount;
            this.C_upEndSBarCount = c0.C_upEndSBarCount;
            this.C_otherStartSBarCount = c0.C_otherStartSBarCount;
            this.C_otherEndSBarCount = c0.C_otherEndSBarCount;
            this.leftStartSBarCount = c0.leftStartSBarCount;
            this.leftEndSBarCount = c0.leftEndSBarCount;
            this.rightStartSBarCount = c0.rightStartSBarCount;
            this.rightEndSBarCount = c0.rightEndSBarCount;
            this.downStartSBarCount = c0.downStartSBarCount;
            this.downEndSBarCount = c0.downEndSBarCount;
            // A new TshapedModel is built from the source geometry, so the two sections hold
            // different geometry object references.
            this.baseGeometry = new TshapedModel(c0.baseGeometry);
        }
        /// <summary>
        /// 根据输入的(0,0)点位置偏移距离，计算新的偏移对象
        /// </summary>
        /// <returns>偏移是否成功</returns>
        public override bool getCenterDelta()
        {
            // All three components are zeroed first, so z stays 0 and nothing from an earlier call
            // survives.
            centerDelta.x = 0;
            centerDelta.y = 0;
            centerDelta.z = 0;
            // The offset is half the flange-width difference in x and half the stem depth in y.
            // For example, lfwidth 300, rfwidth 200 and bheight 400 give centerDelta (50, 200, 0).
            centerDelta.x = 0.5 * (baseGeometry.lfwidth - baseGeometry.rfwidth);
            centerDelta.y = 0.5 * baseGeometry.bheight;
            // The computed delta is passed to the geometry, and the method then reports success
            // unconditionally.
            baseGeometry.alternatePointCoordinate(centerDelta);
            return true;
        }
        /// <summary>
        /// 根据已有的配筋情况形成一个最大配筋方案
        /// </summary>
        /// <param name="project0">计算项目全局对象</param>
        /// <param name="c0">标准层配置文件</param>
        /// <param name="curModel">当前模型对象</param>
        /// <returns>操作是否成功</returns>
        public override bool getMaxSteel(Project project0, UnitModel c0, Model curModel)
        {
            //根据已有钢筋栏，生成最大钢筋栏
            //已考虑重心偏移

            int i, b, m1, m2;

            bool rslt;
            double h1, h2, r1, r2, r3;

            RebarModel bar1 = new RebarModel();
            RebarModel bar2 = new RebarModel();
            PointModel point0 = new PointModel();

            SteelSchemeModel sScheme0 = new SteelSchemeModel();

            rslt = true;

            // Every main bar in this scheme uses startSBarModel. Fill bars along the stem and the
            // flanges use the project's extraBar.
            bar1 = startSBarModel;
            bar2 = project0.extraBar;

            // Resets the scheme so that its area, lists and bar tallies start empty before any
            // setsteelbar call adds bars.
            sScheme0.isUsed = true;
            sScheme0.area = 0;
            sScheme0.isPassed = false;
            sScheme0.steel.Clear();
            sScheme0.sParts.Clear();
            sScheme0.sPara.Clear();
            sScheme0.oBarNum = 0;
            sScheme0.aBarNum = 0;
            sScheme0.eBarNum = 0;
            sScheme0.aBar = bar1;
            sScheme0.oBar = bar2;

            //2、三种长度钢筋，6种条件，最大钢筋配筋
            //优先布置边筋，再布置中间筋，再布置额外筋
            //1) 长度钢筋，H方向先配筋

            //小于等于通长筋0.1m的情况下，端筋与最小通长筋数量相同
            minRebarNum[1] = downEndSBarCount;
            // Together with index 1 set just above, indexes 1 to 3 of minRebarNum receive the
            // down, right and left end counts.
            minRebarNum[2] = rightEndSBarCount;
            minRebarNum[3] = leftEndSBarCount;

            // h1 and h2 mark the left and top inner edges of the central block after cover
            // (maskant) and stirrup diameter. The block is centred on the origin with height
            // fheight.
            h1 = (baseGeometry.bwidth * -0.5) + maskant + stirrupSBarModel.Diameter; //X初位置
            h2 = baseGeometry.fheight * 0.5 - maskant - stirrupSBarModel.Diameter; //Y初位置

            //1-1) 上部中间钢筋，从左到右布置
            r1 = (baseGeometry.bwidth - 2 * maskant - 2 * stirrupSBarModel.Diameter - C_upStartSBarCount * bar1.Diameter) / (C_upStartSBarCount - 1); //钢筋间距
            // The spacing divides the clear width minus the bar diameters by n-1, which puts the
            // first and last bar centres half a diameter inside the clear edges. With bwidth 400,
            // maskant 30, stirrup 10, four bars of 20: clear width 320, r1 = (320-80)/3 = 80, h1 =
            // -160, and x = -150, -50, 50, 150. A count of at least 2 is needed for a finite
            // spacing.
            for (i = 0; i < C_upStartSBarCount; i++)
            {
                point0.x = h1 + r1 * i + bar1.Diameter * (i + 0.5);
                point0.y = h2 - bar1.Diameter * 0.5;
                c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 98, -1, curModel);
            }
            //1-2) 下部中间钢筋，从左到右布置
            r1 = (baseGeometry.bwidth - 2 * maskant - 2 * stirrupSBarModel.Diameter - C_otherStartSBarCount * bar1.Diameter) / (C_otherStartSBarCount - 1); //钢筋间距
            // Uses the same x positions as the top row but mirrors y to the bottom edge of the
            // central block (-h2 + d/2).
            for (i = 0; i < C_otherStartSBarCount; i++)
            {
                point0.x = h1 + r1 * i + bar1.Diameter * (i + 0.5);
                point0.y = -h2 + bar1.Diameter * 0.5;
                c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 98, -1, curModel);
            }
            //1-3腹板侧面中间钢筋 从上到下布置
            r2 = (baseGeometry.fheight - 2 * maskant - 2 * stirrupSBarModel.Diameter - C_otherStartSBarCount * bar1.Diameter) / (C_otherStartSBarCount - 1); //钢筋间距
            // The side columns use the same count as the bottom row. For i = 0 and i = n-1 the
            // formula gives exactly the top-row and bottom-row corner positions, so the loop runs
            // only from 1 to n-2 to avoid placing those bars twice. Each step places one bar on
            // the left face and its mirror on the right face.
            for (i = 1; i < C_otherStartSBarCount - 1; i++)
            {
                point0.x = h1 + bar1.Diameter * 0.5;
                point0.y = h2 - r2 * i - bar1.Diameter * (i + 0.5);
                c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 98, -1, curModel);
                point0.x = -h1 - bar1.Diameter * 0.5;
                point0.y = h2 - r2 * i - bar1.Diameter * (i + 0.5);
                c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 98, -1, curModel);
            }

            //将钢筋规整成偶数
            //长度钢筋，H方向，后配筋
            //2-1)下部钢筋H从左侧开始、排布
            #region 布置下部
            h1 = (baseGeometry.bwidth * -0.5) + maskant + stirrupSBarModel.Diameter; //X初位置
            // h2 now sits at the bottom of the stem, fheight/2 + bheight below the origin, moved
            // up by cover and stirrup.
            h2 = (baseGeometry.fheight * -0.5) - baseGeometry.bheight + maskant + stirrupSBarModel.Diameter; //Y初位置
            // b is how many bars fit across the clear width at minColBarDist spacing. For clear
            // width 320, d 20 and minColBarDist 50: (320-40-50)/70 = 3.28, plus 2, truncated to 5.
            // Check mode doubles this capacity.
            b = (int)((baseGeometry.bwidth - 2 * maskant - 2 * stirrupSBarModel.Diameter - bar1.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + bar1.Diameter) + 2);
            if (designType == DesignType.Check)
            {
                b = b * 2;
            }
            m1 = b;
            // Splits downEndSBarCount into an outer row m1 (up to capacity b) and an inner row m2.
            // End 8 with b 5 gives 5 and 3. End 6 gives m2 = 1, which is shifted to 4 and 2 so
            // that no row holds a single bar. End 3 puts all 3 in the outer row.
            m2 = downEndSBarCount - b;
            if (m2 < 0)
            {
                m1 = downEndSBarCount; m2 = 0;
            }
            else
            {
                if (m2 > b)
                {
                    m2 = b;
                }
                if (m2 == 1)
                {
                    if (m1 > 2)
                    {
                        m1--;
                        m2++;
                    }
                    else
                    {
                        m2 = 0;
                    }
                }
            }
            // For the nonzero steel types, an even outer row cannot take an odd inner row, because
            // the inner bars are mirrored from both ends below. For example, 6 and 3 become 6 and
            // 2.
            if (project0.unRegularSteelType != 0)
            {
                if (m1 % 2 == 0)
                {
                    if (m2 % 2 != 0)
                    {
                        m2--;
                    }
                }
            }
            //2-1-1)上部边筋
            r1 = (baseGeometry.bwidth - 2 * maskant - 2 * stirrupSBarModel.Diameter - m1 * bar1.Diameter) / (m1 - 1); //钢筋间距
            // r1 computed here is also reused by the nonzero-type branch, which places inner bars
            // over these same x positions.
            for (i = 0; i < m1; i++)
            {
                point0.x = h1 + r1 * i + bar1.Diameter * (i + 0.5);
                point0.y = h2 + bar1.Diameter * 0.5;
                c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 1, -1, curModel);
            }
            // With type 0, the inner row is a separate evenly spaced row one bar diameter plus
            // minColBarDist above the outer row.
            if (project0.unRegularSteelType == 0)
            {
                //2-1-2)下部边筋
                r1 = (baseGeometry.bwidth - 2 * maskant - 2 * stirrupSBarModel.Diameter - m2 * bar1.Diameter) / (m2 - 1); //钢筋间距
                for (i = 0; i < m2; i++)
                {
                    point0.x = h1 + r1 * i + bar1.Diameter * (i + 0.5);
                    point0.y = h2 + bar1.Diameter * 1.5 + c0.minColBarDist;
                    c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 1, -1, curModel);
                }
            }
            else
            {
                // Otherwise, inner bars sit directly one diameter above selected outer bars: the
                // first m2/2, the last m2/2 and the middle one when both counts are odd. With m1 5
                // and m2 3 that is positions 0, 4 and 2.
                for (i = 0; i < m1; i++)
                {
                    if (i < m2 / 2 || i >= m1 - m2 / 2 || (i == m1 / 2 && m2 % 2 != 0 && m1 % 2 != 0))
                    {
                        point0.x = h1 + r1 * i + bar1.Diameter * (i + 0.5);
                        point0.y = h2 + bar1.Diameter * 1.5;
                        c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 1, -1, curModel);
                    }
                }
            }
            // r3 is the stem height left for fill bars. It is bheight less one diameter with no
            // inner row, and it loses a further diameter (plus minColBarDist for type 0) when an
            // inner row exists.
            if (m2 <= 0)
            {
                r3 = baseGeometry.bheight - bar1.Diameter;
            }
            else
            {
                if (project0.unRegularSteelType == 0)
                {
                    r3 = baseGeometry.bheight - bar1.Diameter * 2 - c0.minColBarDist;
                }
                else
                {
                    r3 = baseGeometry.bheight - bar1.Diameter * 2;
                }
            }
            //2-1-3)中间筋
            b = (int)(r3 / c0.maxColBarDist);
            if (b > 1)
            {
                if (r3 - (b - 1) * bar2.Diameter <= b * c0.maxColBarDist)
                {
                    b--;
                }
            }
            h1 = (baseGeometry.bwidth * -0.5) + maskant + stirrupSBarModel.Diameter; //X初位置
            h2 = (baseGeometry.fheight * -0.5) + maskant + stirrupSBarModel.Diameter; //Y初位置
            // Continuing that example, r2 = (580-40)/3 = 180. The fill bars go down from the
            // block's lower inner edge at offsets 190 and 390 on both faces of the stem.
            r2 = (r3 - b * bar2.Diameter) / (b + 1); //钢筋间距
            for (i = 1; i <= b; i++)
            {
                point0.x = h1 + bar2.Diameter * 0.5;
                point0.y = h2 - r2 * i - bar2.Diameter * (i - 0.5);
                c0.setsteelbar(sScheme0, bar2, point0, steelMaterial, 99, -1, curModel);
                point0.x = -h1 - bar2.Diameter * 0.5;
                point0.y = h2 - r2 * i - bar2.Diameter * (i - 0.5);
                c0.setsteelbar(sScheme0, bar2, point0, steelMaterial, 99, -1, curModel);
            }
            #endregion
            #region 布置右侧
            // Capacity of one vertical column over fheight at minColBarDist spacing, doubled in
            // Check mode like the stem row.
            m1 = (int)((baseGeometry.fheight - 2 * maskant - 2 * stirrupSBarModel.Diameter - bar1.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + bar1.Diameter) + 2);
            if (designType == DesignType.Check)
            {
                m1 = m1 * 2;
            }
            //2-2)右部钢筋
            h1 = baseGeometry.bwidth * 0.5 + baseGeometry.rfwidth - maskant - stirrupSBarModel.Diameter; //X初位置
            h2 = baseGeometry.fheight * 0.5 - maskant - stirrupSBarModel.Diameter; //Y初位置
            b = m1;
            // Same outer/inner split as the stem, with rightEndSBarCount and column capacity m1.
            // Here b holds the outer column count and m2 the inner one.
            m2 = rightEndSBarCount - m1;
            if (m2 < 0)
            {
                b = rightEndSBarCount; m2 = 0;
            }
            else
            {
                if (m2 > m1)
                {
                    m2 = m1;
                }
                if (m2 == 1)
                {
                    if (b > 2)
                    {
                        b--;
                        m2++;
                    }
                    else
                    {
                        m2 = 0;
                    }
                }
            }
            if (project0.unRegularSteelType != 0)
            {
                if (b % 2 == 0)
                {
                    if (m2 % 2 != 0)
                    {
                        m2--;
                    }
                }
            }
            //2-2-1)右侧边筋
            r1 = (baseGeometry.fheight - 2 * maskant - 2 * stirrupSBarModel.Diameter - b * bar1.Diameter) / (b - 1); //钢筋间距
            // Outer right-face column, spaced over the clear height the same way as the top row is
            // spaced over the width.
            for (i = 0; i < b; i++)
            {
                point0.x = h1 - bar1.Diameter * 0.5;
                point0.y = h2 - r1 * i - bar1.Diameter * (i + 0.5);
                c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 2, -1, curModel);
            }
            if (project0.unRegularSteelType == 0)
            {
                //2-2-2)右侧内排筋
                r1 = (baseGeometry.fheight - 2 * maskant - 2 * stirrupSBarModel.Diameter - m2 * bar1.Diameter) / (m2 - 1); //钢筋间距
                for (i = 0; i < m2; i++)
                {
                    // For type 0, the inner column is moved one diameter plus minColBarDist toward
                    // the block and spaced on its own over the full height.
                    point0.x = h1 - bar1.Diameter * 1.5 - c0.minColBarDist;
                    point0.y = h2 - r1 * i - bar1.Diameter * (i + 0.5);
                    c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 2, -1, curModel);
                }
            }
            else
            {
                // For the other types, inner bars sit one diameter inward beside the chosen outer
                // bars, using the outer column's r1, with the same first/last/middle selection as
                // the stem.
                for (i = 0; i < b; i++)
                {
                    if (i < m2 / 2 || i >= b - m2 / 2 || (i == b / 2 && m2 % 2 != 0 && b % 2 != 0))
                    {
                        point0.x = h1 - bar1.Diameter * 1.5;
                        point0.y = h2 - r1 * i - bar1.Diameter * (i + 0.5);
                        c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 2, -1, curModel);
                    }
                }
            }
            // Flange width left for fill bars, reduced by the outer and inner columns as for the
            // stem.
            if (m2 <= 0)
            {
                r3 = baseGeometry.rfwidth - bar1.Diameter;
            }
            else
            {
                if (project0.unRegularSteelType == 0)
                {
                    r3 = baseGeometry.rfwidth - bar1.Diameter * 2 - c0.minColBarDist;
                }
                else
                {
                    r3 = baseGeometry.rfwidth - bar1.Diameter * 2;
                }
            }
            //2-2-3)中间筋
            m2 = (int)(r3 / c0.maxColBarDist);
            if (m2 > 1)
            {
                if (r3 - (m2 - 1) * bar2.Diameter <= m2 * c0.maxColBarDist)
                {
                    m2--;
                }
            }
            // The fill bars start at the right inner edge of the central block and run rightward
            // along both the top and bottom faces of the right flange.
            h1 = baseGeometry.bwidth * 0.5 - maskant - stirrupSBarModel.Diameter; //X初位置
            h2 = baseGeometry.fheight * 0.5 - maskant - stirrupSBarModel.Diameter; //Y初位置
            r2 = (r3 - m2 * bar2.Diameter) / (m2 + 1); //钢筋间距
            for (i = 1; i <= m2; i++)
            {
                point0.x = h1 + r2 * i + bar2.Diameter * (i - 0.5);
                point0.y = h2 - bar2.Diameter * 0.5;
                c0.setsteelbar(sScheme0, bar2, point0, steelMaterial, 99, -1, curModel);
                point0.x = h1 + r2 * i + bar2.Diameter * (i - 0.5);
                point0.y = -h2 + bar2.Diameter * 0.5;
                c0.setsteelbar(sScheme0, bar2, point0, steelMaterial, 99, -1, curModel);
            }
            #endregion
            #region 布置左侧
            // The left flange repeats the right-side procedure with leftEndSBarCount, mirrored in
            // x.
            m1 = (int)((baseGeometry.fheight - 2 * maskant - 2 * stirrupSBarModel.Diameter - bar1.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + bar1.Diameter) + 2);
            if (designType == DesignType.Check)
            {
                m1 = m1 * 2;
            }
            //2-3)左部钢筋
            h1 = baseGeometry.bwidth * -0.5 - baseGeometry.lfwidth + maskant + stirrupSBarModel.Diameter; //X初位置
            h2 = baseGeometry.fheight * 0.5 - maskant - stirrupSBarModel.Diameter; //Y初位置
            b = m1;
            // Same outer/inner split as the right side, driven by leftEndSBarCount.
            m2 = leftEndSBarCount - m1;
            if (m2 < 0)
            {
                b = leftEndSBarCount; m2 = 0;
            }
            else
            {
                if (m2 > m1)
                {
                    m2 = m1;
                }
                if (m2 == 1)
                {
                    if (b > 2)
                    {
                        b--;
                        m2++;
                    }
                    else
                    {
                        m2 = 0;
                    }
                }
            }
            if (project0.unRegularSteelType != 0)
            {
                if (b % 2 == 0)
                {
                    if (m2 % 2 != 0)
                    {
                        m2--;
                    }
                }
            }
            //2-3-1)左侧边筋
            r1 = (baseGeometry.fheight - 2 * maskant - 2 * stirrupSBarModel.Diameter - b * bar1.Diameter) / (b - 1); //钢筋间距
            // Outer left-face column, top to bottom. These bars are passed 3 where the right side
            // passes 2.
            for (i = 0; i < b; i++)
            {
                point0.x = h1 + bar1.Diameter * 0.5;
                point0.y = h2 - r1 * i - bar1.Diameter * (i + 0.5);
                c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 3, -1, curModel);
            }
            if (project0.unRegularSteelType == 0)
            {
                //2-3-2)左侧内排筋
                r1 = (baseGeometry.fheight - 2 * maskant - 2 * stirrupSBarModel.Diameter - m2 * bar1.Diameter) / (m2 - 1); //钢筋间距
                for (i = 0; i < m2; i++)
                {
                    // The type 0 inner left column lies one diameter plus minColBarDist to the
                    // right of the outer column.
                    point0.x = h1 + bar1.Diameter * 1.5 + c0.minColBarDist;
                    point0.y = h2 - r1 * i - bar1.Diameter * (i + 0.5);
                    c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 3, -1, curModel);
                }
            }
            else
            {
                for (i = 0; i < b; i++)
                {
                    if (i < m2 / 2 || i >= b - m2 / 2 || (i == b / 2 && m2 % 2 != 0 && b % 2 != 0))
                    {
                        point0.x = h1 + bar1.Diameter * 1.5;
                        point0.y = h2 - r1 * i - bar1.Diameter * (i + 0.5);
                        c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 3, -1, curModel);
                    }
                }
            }
            if (m2 <= 0)
            {
                // Left-flange width left for fill bars, reduced in the same way as the right
                // flange.
                r3 = baseGeometry.lfwidth - bar1.Diameter;
            }
            else
            {
                if (project0.unRegularSteelType == 0)
                {
                    r3 = baseGeometry.lfwidth - bar1.Diameter * 2 - c0.minColBarDist;
                }
                else
                {
                    r3 = baseGeometry.lfwidth - bar1.Diameter * 2;
                }
            }
            //2-3-3)中间筋
            m2 = (int)(r3 / c0.maxColBarDist);
            if (m2 > 1)
            {
                if (r3 - (m2 - 1) * bar2.Diameter <= m2 * c0.maxColBarDist)
                {
                    m2--;
                }
            }
            // The fill bars start at the left inner edge of the central block and run leftward
            // along the top and bottom faces of the left flange.
            h1 = baseGeometry.bwidth * -0.5 + maskant + stirrupSBarModel.Diameter; //X初位置
            h2 = baseGeometry.fheight * 0.5 - maskant - stirrupSBarModel.Diameter; //Y初位置
            r2 = (r3 - m2 * bar2.Diameter) / (m2 + 1); //钢筋间距
            for (i = 1; i <= m2; i++)
            {
                point0.x = h1 - r2 * i - bar2.Diameter * (i - 0.5);
                point0.y = h2 - bar2.Diameter * 0.5;
                c0.setsteelbar(sScheme0, bar2, point0, steelMaterial, 99, -1, curModel);
                point0.x = h1 - r2 * i - bar2.Diameter * (i - 0.5);
                point0.y = -h2 + bar2.Diameter * 0.5;
                c0.setsteelbar(sScheme0, bar2, point0, steelMaterial, 99, -1, curModel);
            }
            #endregion
            // All coordinates above are in the unrotated section frame. The rotation by
            // geometryAngle is applied once, after the last bar is placed, and before splitsteel.
            c0.alternateSteelCoordinate(sScheme0, baseGeometry.geometryAngle);
            c0.splitsteel(sScheme0, curModel);

            //3、保存该方案
            c0.sScheme.Add(sScheme0.clone());

            // rslt is never changed after its initial assignment, so this method reports success
            // whenever it finishes.
            return rslt;
        }
        /// <summary>
        /// 根据钢筋栏组合形成若干配筋方案
        /// </summary>
        /// <param name="project0">计算项目全局对象</param>
        /// <param name="c0">标准层配置</param>
        /// <param name="curModel">当前模型对象</param>
        /// <returns>操作是否成功</returns>
        public bool makeScheme(Project project0, UnitModel c0, Model curModel)
        {
            //根据已有钢筋栏，生成配筋方案
            //已考虑重心偏移

            int i, k, g, b, m1, m2;

            bool rslt;
            RebarModel bar1 = new RebarModel();
            RebarModel bar2 = new RebarModel();
            SteelSchemeModel sScheme0 = new SteelSchemeModel();
            double h1, h2, r1, r2, h3;

            PointModel point0 = new PointModel();

            // These are the lower and upper steel areas allowed by the ratio limits, based on the
            // section's own area. They are only applied in Design mode.
            double getSteelAreaAng1 = c0.section.area * c0.minSteelPercent; //允许的钢筋最小配筋率对应的面积
            double getSteelAreaAng2 = c0.section.area * c0.maxSteelPercent; //允许的钢筋最大配筋率对应的面积

            rslt = true;

            // k counts only accepted schemes. Rejected entries are still consumed, so the loop
            // ends when the list is empty or 10000 schemes have been stored.
            k = 0;
            while (k < 10000)
            {
                // Always works on the head of c0.steelNumberList. getSteel sorts that list by area
                // first, so the smallest-area combinations become schemes first.
                if (c0.steelNumberList.Count > 0)
                {
                    // aBar is an index into curModel.steelBarList, as stored by getSteel, and
                    // every main bar of the entry uses that diameter.
                    bar1 = curModel.steelBarList[c0.steelNumberList[0].aBar];
                    bar2 = project0.extraBar;

                    sScheme0 = new SteelSchemeModel();
                    sScheme0.isUsed = true;
                    sScheme0.area = 0;
                    sScheme0.isPassed = false;
                    sScheme0.steel.Clear();
                    sScheme0.sParts.Clear();
                    sScheme0.sPara.Clear();
                    sScheme0.oBarNum = 0;
                    sScheme0.aBarNum = 0;
                    sScheme0.eBarNum = 0;
                    sScheme0.aBar = bar1;
                    sScheme0.oBar = bar2;

                    // g is the stem row capacity across bwidth (doubled in Check mode), computed
                    // as in getMaxSteel.
                    g = (int)((baseGeometry.bwidth - 2 * maskant - 2 * stirrupSBarModel.Diameter - bar1.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + bar1.Diameter) + 2);
                    b = (int)((baseGeometry.fheight - 2 * maskant - 2 * stirrupSBarModel.Diameter - bar1.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + bar1.Diameter) + 2);
                    if (designType == DesignType.Check)
                    {
                        g = g * 2;
                        b = b * 2;
                    }

                    //2、三种长度钢筋，6种条件，最大钢筋配筋
                    //优先布置边筋，再布置中间筋，再布置额外筋
                    //1) 长度钢筋，H方向先配筋
                    #region 非渐变式
                    h1 = (baseGeometry.bwidth * -0.5) + maskant + stirrupSBarModel.Diameter; //X初位置
                    h2 = baseGeometry.fheight * 0.5 - maskant - stirrupSBarModel.Diameter; //Y初位置

                    //1-1) 上部中间钢筋，从左到右布置
                    r1 = (baseGeometry.bwidth - 2 * maskant - 2 * stirrupSBarModel.Diameter - c0.steelNumberList[0].lineBarNum[0] * bar1.Diameter) / (c0.steelNumberList[0].lineBarNum[0] - 1); //钢筋间距
                    // lineBarNum[0] is the top-row count of the central block. It corresponds to k
                    // in getSteel.
                    for (i = 0; i < c0.steelNumberList[0].lineBarNum[0]; i++)
                    {
                        point0.x = h1 + r1 * i + bar1.Diameter * (i + 0.5);
                        point0.y = h2 - bar1.Diameter * 0.5;
                        c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 0, -1, curModel);
                    }
                    //1-1-2) 下部中间钢筋，从左到右布置
                    r1 = (baseGeometry.bwidth - 2 * maskant - 2 * stirrupSBarModel.Diameter - c0.steelNumberList[0].lineBarNum[1] * bar1.Diameter) / (c0.steelNumberList[0].lineBarNum[1] - 1); //钢筋间距
                    // lineBarNum[1] (p in getSteel) drives both the bottom row and the two side
                    // columns of the central block.
                    for (i = 0; i < c0.steelNumberList[0].lineBarNum[1]; i++)
                    {
                        point0.x = h1 + r1 * i + bar1.Diameter * (i + 0.5);
                        point0.y = -h2 + bar1.Diameter * 0.5;
                        c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 0, -1, curModel);
                    }
                    //1-1-3腹板侧面中间钢筋 从上到下布置
                    r2 = (baseGeometry.fheight - 2 * maskant - 2 * stirrupSBarModel.Diameter - c0.steelNumberList[0].lineBarNum[1] * bar1.Diameter) / (c0.steelNumberList[0].lineBarNum[1] - 1); //钢筋间距
                    // Skips the two corner positions already occupied by the top and bottom rows,
                    // so this part adds 2(p-2) bars. getSteel's area formula counts it the same
                    // way.
                    for (i = 1; i < c0.steelNumberList[0].lineBarNum[1] - 1; i++)
                    {
                        point0.x = h1 + bar1.Diameter * 0.5;
                        point0.y = h2 - r2 * i - bar1.Diameter * (i + 0.5);
                        c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 0, -1, curModel);
                        point0.x = -h1 - bar1.Diameter * 0.5;
                        point0.y = h2 - r2 * i - bar1.Diameter * (i + 0.5);
                        c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 0, -1, curModel);
                    }
                    #endregion

                    //2) 长度钢筋，H方向，后配筋
                    #region 非渐变式
                    h1 = (baseGeometry.bwidth * -0.5) + maskant + stirrupSBarModel.Diameter; //X初位置
                    h2 = (baseGeometry.fheight * -0.5) - baseGeometry.bheight + maskant + stirrupSBarModel.Diameter; //Y初位置
                    //2-1)下部钢筋H从左侧开始、排布
                    //求解a次序
                    m1 = g;
                    // lineBarNum[2] is split into outer and inner stem rows. Here m2 is not capped
                    // at g, and when m2 is 1 with m1 at most 2 the single inner bar is kept.
                    m2 = c0.steelNumberList[0].lineBarNum[2] - g;
                    if (m2 < 0)
                    {
                        m1 = c0.steelNumberList[0].lineBarNum[2]; m2 = 0;
                    }
                    else
                    {
                        if (m2 == 1)
                        {
                            if (m1 > 2)
                            {
                                m1--;
                                m2++;
                            }
                        }
                    }
                    // Same parity rule as getMaxSteel: an even outer row forces an even inner row
                    // for the nonzero steel types.
                    if (project0.unRegularSteelType != 0)
                    {
                        if (m1 % 2 == 0)
                        {
                            if (m2 % 2 != 0)
                            {
                                m2--;
                            }
                        }
                    }
                    //2-1-1)上部边筋
                    r1 = (baseGeometry.bwidth - 2 * maskant - 2 * stirrupSBarModel.Diameter - m1 * bar1.Diameter) / (m1 - 1); //钢筋间距
                    for (i = 0; i < m1; i++)
                    {
                        point0.x = h1 + r1 * i + bar1.Diameter * (i + 0.5);
                        point0.y = h2 + bar1.Diameter * 0.5;
                        c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 1, -1, curModel);
                    }
                    if (project0.unRegularSteelType == 0)
                    {
                        //2-1-2)下部边筋
                        r1 = (baseGeometry.bwidth - 2 * maskant - 2 * stirrupSBarModel.Diameter - m2 * bar1.Diameter) / (m2 - 1); //钢筋间距
                        for (i = 0; i < m2; i++)
                        {
                            point0.x = h1 + r1 * i + bar1.Diameter * (i + 0.5);
                            point0.y = h2 + bar1.Diameter * 1.5 + c0.minColBarDist;
                            c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 1, -1, curModel);
                        }
                    }
                    else
                    {
                        for (i = 0; i < m1; i++)
                        {
                            if (i < m2 / 2 || i >= m1 - m2 / 2 || (i == m1 / 2 && m2 % 2 != 0 && m1 % 2 != 0))
                            {
                                point0.x = h1 + r1 * i + bar1.Diameter * (i + 0.5);
                                point0.y = h2 + bar1.Diameter * 1.5;
                                c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 1, -1, curModel);
                            }
                        }
                    }
                    // h3 is the stem height handed to the fill bars: the full bheight with no
                    // inner row, otherwise bheight minus a diameter, and also minus minColBarDist
                    // unless the steel type is 1.
                    if (m2 <= 0)
                    {
                        h3 = baseGeometry.bheight;
                    }
                    else
                    {
                        if (project0.unRegularSteelType != 1)
                        {
                            h3 = baseGeometry.bheight - bar1.Diameter - c0.minColBarDist;
                        }
                        else
                        {
                            h3 = baseGeometry.bheight - bar1.Diameter - c0.minColBarDist + c0.minColBarDist;
                        }
                    }
                    //2-1-3)中间筋
                    b = (int)(h3 / c0.maxColBarDist);
                    if (b > 1)
                    {
                        if (h3 - (b - 1) * bar2.Diameter <= b * c0.maxColBarDist)
                        {
                            b--;
                        }
                    }
                    h1 = (baseGeometry.bwidth * -0.5) + maskant + stirrupSBarModel.Diameter; //X初位置
                    h2 = (baseGeometry.fheight * -0.5) + maskant + stirrupSBarModel.Diameter; //Y初位置
                    r2 = h3 / (b + 1); //钢筋间距
                    // Extra bars are only added in Design mode. In the other modes the spacing is
                    // still computed but nothing is placed.
                    if (designType != DesignType.Design)
                    {
                        b = 0;
                    }
                    for (i = 1; i <= b; i++)
                    {
                        point0.x = h1 + bar2.Diameter * 0.5;
                        // Subtracting d × -0.5 raises each fill bar by half a diameter. With h3
                        // 600 and b 2, r2 = 200, so the bars sit at h2 - 190 and h2 - 390 for a 20
                        // bar.
                        point0.y = h2 - r2 * i - bar2.Diameter * -0.5;
                        c0.setsteelbar(sScheme0, bar2, point0, steelMaterial, 99, -1, curModel);
                        point0.x = -h1 - bar2.Diameter * 0.5;
                        point0.y = h2 - r2 * i - bar2.Diameter * -0.5;
                        c0.setsteelbar(sScheme0, bar2, point0, steelMaterial, 99, -1, curModel);
                    }

                    //2-2)右部钢筋
                    g = (int)((baseGeometry.fheight - 2 * maskant - 2 * stirrupSBarModel.Diameter - bar1.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + bar1.Diameter) + 2);
                    if (designType == DesignType.Check)
                    {
                        g = g * 2;
                    }
                    h1 = baseGeometry.bwidth * 0.5 + baseGeometry.rfwidth - maskant - stirrupSBarModel.Diameter; //X初位置
                    h2 = baseGeometry.fheight * 0.5 - maskant - stirrupSBarModel.Diameter; //Y初位置
                                                                                           //求解a次序
                    m1 = g;
                    // lineBarNum[3] is the right-side count and is split into outer and inner
                    // columns as for the stem.
                    m2 = c0.steelNumberList[0].lineBarNum[3] - g;
                    if (m2 < 0)
                    {
                        m1 = c0.steelNumberList[0].lineBarNum[3]; m2 = 0;
                    }
                    else
                    {
                        if (m2 == 1)
                        {
                            if (m1 > 2)
                            {
                                m1--;
                                m2++;
                            }
                        }
                    }
                    if (project0.unRegularSteelType != 0)
                    {
                        if (m1 % 2 == 0)
                        {
                            if (m2 % 2 != 0)
                            {
                                m2--;
                            }
                        }
                    }
                    //2-2-1)右侧边筋
                    r1 = (baseGeometry.fheight - 2 * maskant - 2 * stirrupSBarModel.Diameter - m1 * bar1.Diameter) / (m1 - 1); //钢筋间距
                    for (i = 0; i < m1; i++)
                    {
                        point0.x = h1 - bar1.Diameter * 0.5;
                        point0.y = h2 - r1 * i - bar1.Diameter * (i + 0.5);
                        c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 2, -1, curModel);
                    }
                    if (project0.unRegularSteelType == 0)
                    {
                        //2-2-2)右侧内排筋
                        r1 = (baseGeometry.fheight - 2 * maskant - 2 * stirrupSBarModel.Diameter - m2 * bar1.Diameter) / (m2 - 1); //钢筋间距
                        for (i = 0; i < m2; i++)
                        {
                            point0.x = h1 - bar1.Diameter * 1.5 - c0.minColBarDist;
                            point0.y = h2 - r1 * i - bar1.Diameter * (i + 0.5);
                            c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 2, -1, curModel);
                        }
                    }
                    else
                    {
                        for (i = 0; i < m1; i++)
                        {
                            if (i < m2 / 2 || i >= m1 - m2 / 2 || (i == m1 / 2 && m2 % 2 != 0 && m1 % 2 != 0))
                            {
                                point0.x = h1 - bar1.Diameter * 1.5;
                                point0.y = h2 - r1 * i - bar1.Diameter * (i + 0.5);
                                c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 2, -1, curModel);
                            }
                        }
                    }
                    // Right-flange width handed to the fill bars, with the same cases as the stem.
                    if (m2 <= 0)
                    {
                        h3 = baseGeometry.rfwidth;
                    }
                    else
                    {
                        if (project0.unRegularSteelType != 1)
                        {
                            h3 = baseGeometry.rfwidth - bar1.Diameter - c0.minColBarDist;
                        }
                        else
                        {
                            h3 = baseGeometry.rfwidth - bar1.Diameter - c0.minColBarDist + c0.minColBarDist;
                        }
                    }
                    //2-2-3)中间筋
                    b = (int)(h3 / c0.maxColBarDist);
                    if (b > 1)
                    {
                        if (h3 - (b - 1) * bar2.Diameter <= b * c0.maxColBarDist)
                        {
                            b--;
                        }
                    }
                    // The right-flange fill bars start at the block's right inner edge. Outside
                    // Design mode b is zeroed below, so none are placed.
                    h1 = baseGeometry.bwidth * 0.5 - maskant - stirrupSBarModel.Diameter; //X初位置
                    h2 = baseGeometry.fheight * 0.5 - maskant - stirrupSBarModel.Diameter; //Y初位置
                    r2 = h3 / (b + 1); //钢筋间距
                    if (designType != DesignType.Design)
                    {
                        b = 0;
                    }
                    for (i = 1; i <= b; i++)
                    {
                        point0.x = h1 + r2 * i + bar2.Diameter * -0.5;
                        point0.y = h2 - bar2.Diameter * 0.5;
                        c0.setsteelbar(sScheme0, bar2, point0, steelMaterial, 99, -1, curModel);
                        point0.x = h1 + r2 * i + bar2.Diameter * -0.5;
                        point0.y = -h2 + bar2.Diameter * 0.5;
                        c0.setsteelbar(sScheme0, bar2, point0, steelMaterial, 99, -1, curModel);
                    }

                    //2-3)左部钢筋
                    g = (int)((baseGeometry.fheight - 2 * maskant - 2 * stirrupSBarModel.Diameter - bar1.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + bar1.Diameter) + 2);
                    if (designType == DesignType.Check)
                    {
                        g = g * 2;
                    }
                    h1 = baseGeometry.bwidth * -0.5 - baseGeometry.lfwidth + maskant + stirrupSBarModel.Diameter; //X初位置
                    h2 = baseGeometry.fheight * 0.5 - maskant - stirrupSBarModel.Diameter; //Y初位置
                                                                                           //求解a次序
                    m1 = g;
                    // lineBarNum[4] is the left-side count.
                    m2 = c0.steelNumberList[0].lineBarNum[4] - g;
                    if (m2 < 0)
                    {
                        m1 = c0.steelNumberList[0].lineBarNum[4]; m2 = 0;
                    }
                    else
                    {
                        if (m2 == 1)
                        {
                            if (m1 > 2)
                            {
                                m1--;
                                m2++;
                            }
                        }
                    }
                    if (project0.unRegularSteelType != 0)
                    {
                        if (m1 % 2 == 0)
                        {
                            if (m2 % 2 != 0)
                            {
                                m2--;
                            }
                        }
                    }
                    //2-3-1)左侧边筋
                    r1 = (baseGeometry.fheight - 2 * maskant - 2 * stirrupSBarModel.Diameter - m1 * bar1.Diameter) / (m1 - 1); //钢筋间距
                    for (i = 0; i < m1; i++)
                    {
                        point0.x = h1 + bar1.Diameter * 0.5;
                        point0.y = h2 - r1 * i - bar1.Diameter * (i + 0.5);
                        c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 3, -1, curModel);
                    }
                    if (project0.unRegularSteelType == 0)
                    {
                        //2-3-2)左侧内排筋
                        r1 = (baseGeometry.fheight - 2 * maskant - 2 * stirrupSBarModel.Diameter - m2 * bar1.Diameter) / (m2 - 1); //钢筋间距
                        for (i = 0; i < m2; i++)
                        {
                            point0.x = h1 + bar1.Diameter * 1.5 + c0.minColBarDist;
                            point0.y = h2 - r1 * i - bar1.Diameter * (i + 0.5);
                            c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 3, -1, curModel);
                        }
                    }
                    else
                    {
                        for (i = 0; i < m1; i++)
                        {
                            if (i < m2 / 2 || i >= m1 - m2 / 2 || (i == m1 / 2 && m2 % 2 != 0 && m1 % 2 != 0))
                            {
                                point0.x = h1 + bar1.Diameter * 1.5;
                                point0.y = h2 - r1 * i - bar1.Diameter * (i + 0.5);
                                c0.setsteelbar(sScheme0, bar1, point0, steelMaterial, 3, -1, curModel);
                            }
                        }
                    }
                    // Left-flange width handed to the fill bars, with the same cases as the stem.
                    if (m2 <= 0)
                    {
                        h3 = baseGeometry.lfwidth;
                    }
                    else
                    {
                        if (project0.unRegularSteelType != 1)
                        {
                            h3 = baseGeometry.lfwidth - bar1.Diameter - c0.minColBarDist;
                        }
                        else
                        {
                            h3 = baseGeometry.lfwidth - bar1.Diameter - c0.minColBarDist + c0.minColBarDist;
                        }
                    }
                    //2-3-3)中间筋
                    b = (int)(h3 / c0.maxColBarDist);
                    if (b > 1)
                    {
                        if (h3 - (b - 1) * bar2.Diameter <= b * c0.maxColBarDist)
                        {
                            b--;
                        }
                    }
                    // The left-flange fill bars run leftward from the block's left inner edge
                    // along the top and bottom faces.
                    h1 = baseGeometry.bwidth * -0.5 + maskant + stirrupSBarModel.Diameter; //X初位置
                    h2 = baseGeometry.fheight * 0.5 - maskant - stirrupSBarModel.Diameter; //Y初位置
                    r2 = h3 / (b + 1); //钢筋间距
                    if (designType != DesignType.Design)
                    {
                        b = 0;
                    }
                    for (i = 1; i <= b; i++)
                    {
                        point0.x = h1 - r2 * i - bar2.Diameter * -0.5;
                        point0.y = h2 - bar2.Diameter * 0.5;
                        c0.setsteelbar(sScheme0, bar2, point0, steelMaterial, 99, -1, curModel);
                        point0.x = h1 - r2 * i - bar2.Diameter * -0.5;
                        point0.y = -h2 + bar2.Diameter * 0.5;
                        c0.setsteelbar(sScheme0, bar2, point0, steelMaterial, 99, -1, curModel);
                    }
                    #endregion

                    //2、俯视图是否合规
                    //丙类钢筋优先
                    if (sScheme0.area > getSteelAreaAng2)
                    {
                        // Only Design mode rejects a scheme whose area falls outside the ratio
                        // band. In the other modes every entry becomes a stored scheme.
                        if (designType == DesignType.Design)
                        {
                            sScheme0.isUsed = false;
                        }
                    }
                    if (sScheme0.area < getSteelAreaAng1)
                    {
                        if (designType == DesignType.Design)
                        {
                            sScheme0.isUsed = false;
                        }
                    }
                    // Accepted schemes are rotated into the section angle, split, and stored as a
                    // clone, because sScheme0 is replaced on the next pass.
                    if (sScheme0.isUsed)
                    {
                        c0.alternateSteelCoordinate(sScheme0, baseGeometry.geometryAngle);
                        c0.splitsteel(sScheme0, curModel);
                        c0.sScheme.Add(sScheme0.clone()); k++;
                    }

                    if (!sScheme0.isUsed)
                    {
                        // A rejected scheme is passed to c0.deleteSteelScheme instead of being
                        // stored.
                        c0.deleteSteelScheme(sScheme0);
                    }

                    // The head entry is removed whether or not it produced a scheme, so each
                    // combination is tried once.
                    c0.steelNumberList.RemoveAt(0);
                }
                else
                {
                    // An empty list ends the loop before the 10000 cap is reached.
                    break;
                }
            }

            // true means entries remain because the 10000-scheme cap stopped the loop. false means
            // the list was used up.
            if (c0.steelNumberList.Count > 0)
            {
                rslt = true;
            }
            else
            {
                rslt = false;
            }
            return rslt;
        }
        /// <summary>
        /// 根据计算项目数据计算每个标准层中每根柱子的配筋数量、根数
        /// </summary>
        /// <param name="project0">计算项目全局对象</param>
        /// <param name="c0">标准层配置文件</param>
        /// <param name="curModel">当前模型对象</param>
        /// <param name="bestArea">期望的单侧单边配筋率对应的面积</param>
        /// <param name="minArea">最小邻边中线配筋率对应的面积</param>
        /// <param name="maxArea">最大边框配筋率对应的面积</param>
        /// <returns>操作是否成功</returns>
        public override bool getSteel(Project project0, UnitModel c0, Model curModel, double bestArea, double minArea, double maxArea)
        {
            int j, m0;

            bool rslt;

            int m, r, l, k, p, maxro, maxytheta;
            double ang0, getSteelAreaAng1, getSteelAreaAng2;

            RebarModel bar = new RebarModel(); //钢筋模型

            // m0 counts combinations added during this call. Once it reaches 10000 after a bar
            // diameter is finished, enumeration pauses.
            m0 = 0;
            rslt = true;
            //1、并非配筋完毕且总数小于100万
            if (c0.steelNumberList.Count < Macro.MAX_GET_NUMBER_NUM && !c0.getSteelNumberFinished)
            {
                // ang0 is the minimum steel area per line, from the section's own area and
                // c0.minLineSteelPercent. The count filters below compare single faces against it,
                // and the stem against twice it.
                ang0 = area * c0.minLineSteelPercent; //最小配筋面积
                getSteelAreaAng1 = minArea;
                getSteelAreaAng2 = maxArea;
                // From here on, rslt means enumeration was paused at the cap rather than
                // completed. If the guard above fails, rslt stays true and the finished flag is
                // left unchanged.
                rslt = false;
                //2、进行钢筋的组合任务
                for (j = c0.lineBarNum[0]; j < curModel.steelBarList.Count && !rslt; j++)
                {
                    // j starts at the stored resume index c0.lineBarNum[0], so a paused
                    // enumeration continues with the next bar diameter instead of repeating
                    // earlier ones.
                    bar = curModel.steelBarList[j];
                    // Only diameters inside the inclusive startSBarModel..endSBarModel range are
                    // combined.
                    if (!(bar.Diameter < startSBarModel.Diameter || bar.Diameter > endSBarModel.Diameter))
                    {
                        // maxro and maxytheta are the row capacities across bwidth and the column
                        // capacities down fheight for this diameter, using the same formula as the
                        // layout code.
                        maxro = (int)((baseGeometry.bwidth - 2 * maskant - 2 * stirrupSBarModel.Diameter - bar.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + bar.Diameter) + 2);
                        maxytheta = (int)((baseGeometry.fheight - 2 * maskant - 2 * stirrupSBarModel.Diameter - bar.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + bar.Diameter) + 2);
                        //保证至少能排一圈
                        if (maxro >= 2 && maxytheta >= 2)
                        {
                            // Stem counts. In Design mode a count is skipped if it is under twice
                            // ang0 or more than two full rows. Odd counts are skipped in any mode
                            // when a row holds at most 2 bars.
                            for (m = downStartSBarCount; m <= downEndSBarCount && !rslt; m++)
                            {
                                //低配筋率不能生成方案
                                if (m * bar.Area < ang0 * 2 && designType == DesignType.Design)
                                {
                                    continue;
                                }
                                if (m > 2 * maxro && designType == DesignType.Design)
                                {
                                    continue;
                                }
                                //优先布置双数
                                if (maxro <= 2 && m % 2 == 1)
                                    continue;

                                // Right-side counts get the same filters, using ang0 once and the
                                // column capacity maxytheta.
                                for (r = rightStartSBarCount; r <= rightEndSBarCount && !rslt; r++)
                                {
                                    //低配筋率不能生成方案
                                    if (r * bar.Area < ang0 && designType == DesignType.Design)
                                    {
                                        continue;
                                    }
                                    if (r > 2 * maxytheta && designType == DesignType.Design)
                                    {
                                        continue;
                                    }
                                    //优先布置双数
                                    if (maxytheta <= 2 && r % 2 == 1)
                                        continue;

                                    // Left-side counts get the same filters as the right side.
                                    for (l = leftStartSBarCount; l <= leftEndSBarCount && !rslt; l++)
                                    {
                                        //低配筋率不能生成方案
                                        if (l * bar.Area < ang0 && designType == DesignType.Design)
                                        {
                                            continue;
                                        }
                                        if (l > 2 * maxytheta && designType == DesignType.Design)
                                        {
                                            continue;
                                        }
                                        //优先布置双数
                                        if (maxytheta <= 2 && l % 2 == 1)
                                            continue;

                                        // When the geometry says the left and right sides are the
                                        // same, only combinations with equal left and right counts
                                        // are kept.
                                        if (baseGeometry.lrSame == true)
                                        {
                                            if (l != r)
                                            {
                                                continue;
                                            }
                                        }

                                        for (k = C_upStartSBarCount; k <= C_upEndSBarCount && !rslt; k++)
                                        {
                                            // In Design mode the top row must fit across both
                                            // bwidth and fheight. The lower count p may not exceed
                                            // k.
                                            if (k <= maxytheta && k <= maxro || designType != DesignType.Design)
                                            {
                                                for (p = C_otherStartSBarCount; p <= C_otherEndSBarCount && !rslt; p++)
                                                {
                                                    // A fresh SteelNumberModel is created for each p,
                                                    // and its clone is what enters the list.
                                                    SteelNumberModel number0 = new SteelNumberModel();

                                                    if ((p <= maxytheta && p <= maxro) && (p <= k) || designType != DesignType.Design)
                                                    {
                                                        // The total counts k top bars, p bottom bars, 2(p-2)
                                                        // side bars and the stem and flange bars: k + 3p - 4
                                                        // + m + r + l. For example, k 4, p 3, m 6, r 4, l 4
                                                        // gives 23 bars times bar.Area.
                                                        number0.area = (k + p * 3 - 4 + m + r + l) * bar.Area;
                                                        // Design mode also drops totals outside the
                                                        // minArea..maxArea band passed in by the caller.
                                                        if (!(number0.area > getSteelAreaAng2) || designType != DesignType.Design)
                                                        {
                                                            if (!(number0.area < getSteelAreaAng1) || designType != DesignType.Design)
                                                            {
                                                                // Slot order is top, bottom/side, stem, right, left.
                                                                // makeScheme reads lineBarNum[0] to [4] in this same
                                                                // order, and aBar holds the steelBarList index.
                                                                number0.lineBarNum[0] = k;
                                                                number0.lineBarNum[1] = p;
                                                                number0.lineBarNum[2] = m;
                                                                number0.lineBarNum[3] = r;
                                                                number0.lineBarNum[4] = l;
                                                                number0.aBar = j;
                                                                m0 = m0 + 1;
                                                                c0.steelNumberList.Add(number0.clone());
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            //完整方案超过设定时跳出循环
                            if (m0 >= 10000)
                            {
                                // Stores the next bar index as the resume point. The cap is tested
                                // only after a whole diameter has been enumerated, so one call can
                                // add more than 10000 entries.
                                c0.lineBarNum[0] = j + 1;
                                rslt = true;
                                break;
                            }
                        }
                    }
                }
            }
            // Reaching here with rslt false means every eligible diameter was enumerated, so later
            // calls skip enumeration. The list is then sorted ascending by area with OrderBy
            // before makeScheme consumes it.
            if (rslt == false)
            {
                c0.getSteelNumberFinished = true;
            }

            //3、根据钢筋用量排序
            c0.steelNumberList = c0.steelNumberList.OrderBy(o => o.area).ToList();

            //4、形成配筋方案
            if (!makeScheme(project0, c0, curModel) && c0.getSteelNumberFinished)
            {
                // Fails only when makeScheme used up the whole list and no more combinations
                // remain to be generated. Otherwise a later call can still produce schemes.
                return false;
            }
            return true;
        }
        /// <summary>
        /// 根据结构尺寸初步设定单边单侧起始钢筋数量
        /// </summary>
        /// <param name="curModel">当前模型对象</param>
        public override void setRebarCount(Model curModel)
        {
            // Derives the ten count ranges from the geometry and the current diameter range.
            // getSteel then enumerates these ranges.
            double a, b, h0, h1, w0;
            SectionModel m0;
            m0 = this;
            // a is the smallest allowed bar diameter and b the largest, so the start counts use b
            // and the end counts use a.
            a = m0.startSBarModel.Diameter;
            b = m0.endSBarModel.Diameter;
            // The stirrup diameter is floored at 6 and the cover at 10, so very small settings
            // still leave a margin in these estimates.
            h0 = m0.stirrupSBarModel.Diameter > 6 ? m0.stirrupSBarModel.Diameter : 6;
            h1 = m0.maskant > 10 ? m0.maskant : 10;
            //a、x方向两侧钢筋根数
            w0 = baseGeometry.bwidth;
            // Start counts use the largest bar at maxColBarDist, rounded up. With bwidth 400,
            // cover 30, stirrup 10, b 25, maxColBarDist 200: (400-60-20-50-200)/225 + 2 = 2.31,
            // which rounds up to 3.
            C_upStartSBarCount = (int)Math.Ceiling((w0 - h1 * 2 - h0 * 2 - b * 2 - curModel.maxColBarDist) / (b + curModel.maxColBarDist) + 2);
            C_upStartSBarCount = C_upStartSBarCount < 2 ? 2 : C_upStartSBarCount;
            // End counts use the smallest bar at minColBarDist, truncated. With a 14 and
            // minColBarDist 50: (400-60-20-28-50)/64 + 2 = 5.78, truncated to 5. Both ends are
            // then floored at 2.
            C_upEndSBarCount = (int)((w0 - h1 * 2 - h0 * 2 - a * 2 - curModel.minColBarDist) / (a + curModel.minColBarDist) + 2);
            C_upEndSBarCount = C_upEndSBarCount < 2 ? 2 : C_upEndSBarCount;

            //b、y方向两侧钢筋根数
            w0 = baseGeometry.bwidth;
            downStartSBarCount = (int)Math.Ceiling((w0 - h1 * 2 - h0 * 2 - b * 2 - curModel.maxColBarDist) / (b + curModel.maxColBarDist) + 2);
            downStartSBarCount = downStartSBarCount < 2 ? 2 : downStartSBarCount;
            downEndSBarCount = (int)((w0 - h1 * 2 - h0 * 2 - a * 2 - curModel.minColBarDist) / (a + curModel.minColBarDist) + 2);
            // The stem end count is doubled so that it can fill both an outer and an inner row.
            downEndSBarCount = (downEndSBarCount < 2 ? 2 : downEndSBarCount) * 2;

            w0 = baseGeometry.fheight;
            // The flange side columns run over fheight rather than bwidth.
            leftStartSBarCount = (int)Math.Ceiling((w0 - h1 * 2 - h0 * 2 - b * 2 - curModel.maxColBarDist) / (b + curModel.maxColBarDist) + 2);
            leftStartSBarCount = leftStartSBarCount < 2 ? 2 : leftStartSBarCount;
            leftEndSBarCount = (int)((w0 - h1 * 2 - h0 * 2 - a * 2 - curModel.minColBarDist) / (a + curModel.minColBarDist) + 2);
            // The side end count is doubled for outer and inner columns, as for the stem.
            leftEndSBarCount = (leftEndSBarCount < 2 ? 2 : leftEndSBarCount) * 2;
            // The right range copies the left one, which keeps an l == r combination available
            // when lrSame is set.
            rightStartSBarCount = leftStartSBarCount;
            rightEndSBarCount = leftEndSBarCount;
            //c、中间钢筋
            w0 = baseGeometry.bwidth < baseGeometry.fheight ? baseGeometry.bwidth : baseGeometry.fheight;
            C_otherStartSBarCount = (int)Math.Ceiling((w0 - h1 * 2 - h0 * 2 - b * 2 - curModel.maxColBarDist) / (b + curModel.maxColBarDist) + 2);
            C_otherStartSBarCount = C_otherStartSBarCount < 2 ? 2 : C_otherStartSBarCount;
            C_otherEndSBarCount = (int)((w0 - h1 * 2 - h0 * 2 - a * 2 - curModel.minColBarDist) / (a + curModel.minColBarDist) + 2);
            C_otherEndSBarCount = C_otherEndSBarCount < 2 ? 2 : C_otherEndSBarCount;

            //d、对于验算模式，上下两侧钢筋在x方向+y方向钢筋根数都是2
            if (m0.designType == DesignType.Check)
            {
                // In Check mode every start count drops to 2 and every end count doubles again.
                // This matches the doubled capacities used in Check mode by getMaxSteel and
                // makeScheme.
                C_upStartSBarCount = 2;
                C_upEndSBarCount = C_upEndSBarCount * 2;
                C_otherStartSBarCount = 2;
                C_otherEndSBarCount = C_otherEndSBarCount * 2;

                downStartSBarCount = 2;
                downEndSBarCount = downEndSBarCount * 2;

                leftStartSBarCount = 2;
                leftEndSBarCount = leftEndSBarCount * 2;
                rightStartSBarCount = leftStartSBarCount;
                rightEndSBarCount = leftEndSBarCount;
            }
        }
    }
}
