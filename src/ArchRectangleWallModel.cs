/*
 * Models a rectangular wall section whose two end regions, each ly wide and bw deep, carry
 * separate perimeter rings of longitudinal bars, with rows of extra bars along the top and bottom
 * faces between them. getSteel enumerates candidate bar counts for both rings and the extra rows
 * into c0.steelNumberList, sorts them by steel area and calls makeScheme. makeScheme lays out bars
 * for each candidate taken from the front of that list, keeps those c0.checkScheme accepts and
 * removes every candidate once it has been tried. getMaxSteel instead builds a single scheme from
 * the largest counts that fit. show draws the wall with its middle shortened and shifts bar
 * positions to match.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
namespace ValvoTec
{
    /// <summary>
    /// Serialization goes through the protected constructor and GetObjectData below, which must use
    /// the same key for each field; a field written by one and not read by the other will not
    /// survive a round trip.
    /// </summary>
    [Serializable]
    public class ArchRectangleWallModel : SectionModel, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Lower bound of the bar count, corners included, on each ly-long face of the left ring;
        /// getSteel's loop variable i starts here, and makeScheme later reads the chosen count from
        /// lineBarNum[0].
        /// </summary>
        public int LtdStartSBarCount { set; get; }
        /// <summary>
        /// Upper bound for i. getMaxSteel caps the fitting count with it, and in Check mode uses it
        /// as is; getSteel in Design mode overwrites it with the most bars that fit.
        /// </summary>
        public int LtdEndSBarCount { set; get; }
        /// <summary>
        /// Lower bound of the bar count on each bw-deep face of the left ring; getSteel's j starts
        /// here, and the chosen count is stored in lineBarNum[1].
        /// </summary>
        public int LlrStartSBarCount { set; get; }
        /// <summary>
        /// Upper bound for j, handled the same way as LtdEndSBarCount.
        /// </summary>
        public int LlrEndSBarCount { set; get; }
        /// <summary>
        /// Lower bound for k, the count on each ly-long face of the right ring; the chosen count is
        /// stored in lineBarNum[2].
        /// </summary>
        public int RtdStartSBarCount { set; get; }
        /// <summary>
        /// Upper bound for k, handled the same way as the left-ring maxima.
        /// </summary>
        public int RtdEndSBarCount { set; get; }
        /// <summary>
        /// Lower bound for l, the count on each bw-deep face of the right ring; the chosen count is
        /// stored in lineBarNum[3].
        /// </summary>
        public int RlrStartSBarCount { set; get; }
        /// <summary>
        /// Upper bound for l, handled the same way as the other maxima.
        /// </summary>
        public int RlrEndSBarCount { set; get; }
        /// <summary>
        /// Bar type for the extra rows laid between the two rings; these bars are placed with line
        /// number 99.
        /// </summary>
        public RebarModel hSBarModel { set; get; } = new RebarModel();
        public RebarModel bSBarModel { set; get; } = new RebarModel();
        /// <summary>
        /// Bar type for every bar of the left ring, corners included.
        /// </summary>
        public RebarModel LhSBarModel { set; get; } = new RebarModel();
        /// <summary>
        /// Bar type for every bar of the right ring, corners included.
        /// </summary>
        public RebarModel RhSBarModel { set; get; } = new RebarModel();
        /// <summary>
        /// Target spacing of the extra bars between the rings; dividing the span rou by it gives
        /// the starting count hSide.
        /// </summary>
        public int hLength { set; get; }
        public int bLength { set; get; }
        /// <summary>
        /// When 0, left and right counts vary independently in getSteel; any other value keeps only
        /// combinations whose right counts equal the left ones (k == i and l == j).
        /// </summary>
        public int sameCount { set; get; }
        public bool isBottomReinforceArea { set; get; }
        public bool isBoundaryRestraintUnit { set; get; }
        public double axialCompressionRatio { set; get; }
        /// <summary>
        /// Supplies the dimensions ly (end region length), bw (depth) and hw (full length), plus
        /// findRect for the corner points.
        /// </summary>
        public RectangleWallModel baseGeometry { set; get; } = new RectangleWallModel();
        /// <summary>
        /// Minimum steel area each ring must reach in Design mode before getSteel lists a
        /// combination.
        /// </summary>
        public double minYSteelArea { set; get; }
        /// <summary>
        /// Minimum total area of the extra rows in Design mode.
        /// </summary>
        public double minHextraSteelArea { set; get; }
        /// <summary>
        /// Reads each field under the key GetObjectData writes. GetValue throws when a key is
        /// absent, so a stream missing any of these keys fails to load.
        /// </summary>
        protected ArchRectangleWallModel(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.LtdStartSBarCount = (int)info.GetValue("LtdStartSBarCount", typeof(int));
            this.LtdEndSBarCount = (int)info.GetValue("LtdEndSBarCount", typeof(int));
            this.LlrStartSBarCount = (int)info.GetValue("LlrStartSBarCount", typeof(int));
            this.LlrEndSBarCount = (int)info.GetValue("LlrEndSBarCount", typeof(int));
            this.RtdStartSBarCount = (int)info.GetValue("RtdStartSBarCount", typeof(int));
            this.RtdEndSBarCount = (int)info.GetValue("RtdEndSBarCount", typeof(int));
            this.RlrStartSBarCount = (int)info.GetValue("RlrStartSBarCount", typeof(int));
            this.RlrEndSBarCount = (int)info.GetValue("RlrEndSBarCount", typeof(int));
            this.hSBarModel = (RebarModel)info.GetValue("hSBarModel", typeof(RebarModel));
            this.bSBarModel = (RebarModel)info.GetValue("bSBarModel", typeof(RebarModel));
            this.LhSBarModel = (RebarModel)info.GetValue("LhSBarModel", typeof(RebarModel));
            this.RhSBarModel = (RebarModel)info.GetValue("RhSBarModel", typeof(RebarModel));
            this.hLength = (int)info.GetValue("hLength", typeof(int));
            this.bLength = (int)info.GetValue("bLength", typeof(int));
            this.sameCount = (int)info.GetValue("sameCount", typeof(int));
            this.isBottomReinforceArea = (bool)info.GetValue("isBottomReinforceArea", typeof(bool));
            this.isBoundaryRestraintUnit = (bool)info.GetValue("isBoundaryRestraintUnit", typeof(bool));
            this.axialCompressionRatio = (double)info.GetValue("axialCompressionRatio", typeof(double));
            this.baseGeometry = (RectangleWallModel)info.GetValue("baseGeometry", typeof(RectangleWallModel));
            this.minYSteelArea = (double)info.GetValue("minYSteelArea", typeof(double));
            this.minHextraSteelArea = (double)info.GetValue("minHextraSteelArea", typeof(double));
        }
        /// <summary>
        /// Base data is written first, then every field under the name the constructor reads back;
        /// values are looked up by name, so the order here does not matter.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("LtdStartSBarCount", this.LtdStartSBarCount);
            info.AddValue("LtdEndSBarCount", this.LtdEndSBarCount);
            info.AddValue("LlrStartSBarCount", this.LlrStartSBarCount);
            info.AddValue("LlrEndSBarCount", this.LlrEndSBarCount);
            info.AddValue("RtdStartSBarCount", this.RtdStartSBarCount);
            info.AddValue("RtdEndSBarCount", this.RtdEndSBarCount);
            info.AddValue("RlrStartSBarCount", this.RlrStartSBarCount);
            info.AddValue("RlrEndSBarCount", this.RlrEndSBarCount);
            info.AddValue("hSBarModel", this.hSBarModel);
            info.AddValue("bSBarModel", this.bSBarModel);
            info.AddValue("LhSBarModel", this.LhSBarModel);
            info.AddValue("RhSBarModel", this.RhSBarModel);
            info.AddValue("hLength", this.hLength);
            info.AddValue("bLength", this.bLength);
            info.AddValue("sameCount", this.sameCount);
            info.AddValue("isBottomReinforceArea", this.isBottomReinforceArea);
            info.AddValue("isBoundaryRestraintUnit", this.isBoundaryRestraintUnit);
            info.AddValue("axialCompressionRatio", this.axialCompressionRatio);
            info.AddValue("baseGeometry", this.baseGeometry);
            info.AddValue("minYSteelArea", this.minYSteelArea);
            info.AddValue("minHextraSteelArea", this.minHextraSteelArea);
        }
        /// <summary>
        /// Defaults let each ring search from 2 to 6 bars per side, set the extra-bar spacing to
        /// 200 and make the two ends independent (sameCount 0). The four bar models keep their new
        /// RebarModel() initializers.
        /// </summary>
        public ArchRectangleWallModel()
        {
            //默认构造函数

            this.LtdStartSBarCount = 2;
            this.LtdEndSBarCount = 6;
            this.LlrStartSBarCount = 2;
            this.LlrEndSBarCount = 6;
            this.RtdStartSBarCount = 2;
            this.RtdEndSBarCount = 6;
            this.RlrStartSBarCount = 2;
            this.RlrEndSBarCount = 6;
            this.hLength = 200;
            this.bLength = 200;
            this.sameCount = 0;
            this.isBottomReinforceArea = false;
            this.isBoundaryRestraintUnit = false;
            this.axialCompressionRatio = 0;
            this.borderType = BorderType.RectangleWall;
            this.sectionType = SectionType.WallSection;
        }
        public override SectionModel clone()
        {
            return SerializeHelper.Clone(this);
        }
        /// <summary>
        /// Value fields are assigned directly and the bar models are assigned as they are, while
        /// baseGeometry alone is rebuilt through RectangleWallModel's copy constructor.
        /// </summary>
        public ArchRectangleWallModel(ArchRectangleWallModel c0)
            : base(c0) //复制构造函数
        {
            this.LtdStartSBarCount = c0.LtdStartSBarCount;
            this.LtdEndSBarCount = c0.LtdEndSBarCount;
            this.LlrStartSBarCount = c0.LlrStartSBarCount;
            this.LlrEndSBarCount = c0.LlrEndSBarCount;
            this.RtdStartSBarCount = c0.RtdStartSBarCount;
            this.RtdEndSBarCount = c0.RtdEndSBarCount;
            this.RlrStartSBarCount = c0.RlrStartSBarCount;
            this.RlrEndSBarCount = c0.RlrEndSBarCount;
            this.hSBarModel = c0.hSBarModel;
            this.bSBarModel = c0.bSBarModel;
            this.LhSBarModel = c0.LhSBarModel;
            this.RhSBarModel = c0.RhSBarModel;
            this.hLength = c0.hLength;
            this.bLength = c0.bLength;
            this.sameCount = c0.sameCount;
            this.isBottomReinforceArea = c0.isBottomReinforceArea;
            this.isBoundaryRestraintUnit = c0.isBoundaryRestraintUnit;
            this.axialCompressionRatio = c0.axialCompressionRatio;
            this.baseGeometry = new RectangleWallModel(c0.baseGeometry);
            this.minYSteelArea = c0.minYSteelArea;
            this.minHextraSteelArea = c0.minHextraSteelArea;
        }
        //求出一个最大的配筋方案
        public override bool getMaxSteel(Project project0, UnitModel c0, Model curModel)
        {
            // Builds one scheme with the most bars that fit: the left ring, then the right ring,
            // then the extra rows, all into tempSScheme, which is split and appended to
            // c0.sScheme. It returns false before appending anything if either end cannot hold two
            // bars on a side.
            int i, j;
            double StepX, StepY, UX, LX, UY, LY, hStep, rou;
            PointModel OP1 = new PointModel();
            PointModel OP2 = new PointModel();
            PointModel bP = new PointModel();
            int hSide;//截面高边加密钢筋数
            RebarModel NU = new RebarModel();//左纵筋
            RebarModel NR = new RebarModel();//右纵筋
            RebarModel Nhs = new RebarModel();//高边加密钢筋
            SteelSchemeModel tempSScheme = new SteelSchemeModel();//方案临时存储

            // The code below uses OP1 as the upper-right corner and OP2 as the lower-left corner
            // of the section.
            baseGeometry.findRect(OP1, OP2);
            // Pulling the right edge in to OP2.x + ly makes the bounds below enclose only the left
            // end region.
            OP1.x = OP2.x + baseGeometry.ly;
            // LX, UX, UY and LY are the inner faces of the stirrup, found by moving cover plus
            // stirrup diameter in from each edge; bars are placed touching these lines.
            LX = (OP2.x + maskant + stirrupSBarModel.Diameter);
            UX = (OP1.x - maskant - stirrupSBarModel.Diameter);
            UY = (OP1.y - maskant - stirrupSBarModel.Diameter);
            LY = (OP2.y + maskant + stirrupSBarModel.Diameter);


            // Both names refer to the left-ring bar type. NR is used for the corners and NU for
            // the bars between them, so the formulas match the right-ring block further down.
            NR = LhSBarModel;
            NU = LhSBarModel;

            // Most bars that fit along ly with clear gaps of at least c0.minColBarDist. For
            // example, ly 400, cover 20, stirrup 8, bar 16 and minColBarDist 50 give
            // (400-40-16-32-50)/66 = 3.97, then +2 = 5.97, truncated to 5.
            i = (int)(
                (baseGeometry.ly - (maskant * 2) - (stirrupSBarModel.Diameter * 2) - (NR.Diameter * 2) - c0.minColBarDist) / (c0.minColBarDist + NU.Diameter)
                + 2);
            // Fewer than two means even the corners do not fit; returning here leaves c0.sScheme
            // unchanged.
            if (i < 2)
            {
                return false;
            }
            // Same count along the bw depth of the left ring.
            j = (int)(
                (baseGeometry.bw - (maskant * 2) - (stirrupSBarModel.Diameter * 2) - (NR.Diameter * 2) - c0.minColBarDist) / (c0.minColBarDist + NU.Diameter)
                + 2);
            if (j < 2)
            {
                return false;
            }

            // The lower bounds go into minRebarNum by face: slots 0 and 2 take the bw-face count
            // and slots 1 and 3 take the ly-face count. The right-ring block writes the same
            // slots, so the right-ring values are the ones left afterwards.
            minRebarNum[0] = LlrStartSBarCount;
            minRebarNum[2] = LlrStartSBarCount;
            minRebarNum[1] = LtdStartSBarCount;
            minRebarNum[3] = LtdStartSBarCount;

            // Outside Check mode the fitting count is capped by the configured maximum; for
            // example, a fit of 5 with a maximum of 6 stays 5.
            i = Math.Min(LtdEndSBarCount, i);
            j = Math.Min(LlrEndSBarCount, j);
            // Check mode ignores the fit and uses the configured maxima, so the scheme has exactly
            // the configured counts.
            if (designType == DesignType.Check)
            {
                i = LtdEndSBarCount;
                j = LlrEndSBarCount;
            }
            // Clear gap between neighbouring bars: the inner width minus all i bar diameters,
            // divided over i-1 gaps. With the numbers above and i = 5, this is (344-80)/4 = 66.
            StepX = (baseGeometry.ly - (maskant * 2) - (stirrupSBarModel.Diameter * 2) - (NR.Diameter * 2) - ((i - 2) * NU.Diameter)) / (i - 1);
            StepY = (baseGeometry.bw - (maskant * 2) - (stirrupSBarModel.Diameter * 2) - (NR.Diameter * 2) - ((j - 2) * NU.Diameter)) / (j - 1);

            //角筋
            tempSScheme.isUsed = true;
            // The scheme is cleared before any bar is set. Both aBar and oBar record the left bar
            // type; show labels the left ring with aBar and the right ring with oBar.
            tempSScheme.area = 0;
            tempSScheme.isPassed = false;
            tempSScheme.steel.Clear();
            tempSScheme.sParts.Clear();
            tempSScheme.sPara.Clear();
            tempSScheme.oBarNum = 0;
            tempSScheme.aBarNum = 0;
            tempSScheme.aBar = NR;
            tempSScheme.oBar = NU;
            // The four corner bars sit half a diameter inside the stirrup faces: top-left,
            // top-right, bottom-left, bottom-right. The 0 passed to setsteelbar is the value show
            // tests on lineNum1 for left-ring bars, as 1 and 99 are below for the right ring and
            // the extra rows.
            bP.x = LX + NR.Diameter * 0.5;
            bP.y = UY - NR.Diameter * 0.5;
            c0.setsteelbar(tempSScheme, NR, bP, steelMaterial, 0, -1, curModel);
            bP.x = UX - NR.Diameter * 0.5;
            bP.y = UY - NR.Diameter * 0.5;
            c0.setsteelbar(tempSScheme, NR, bP, steelMaterial, 0, -1, curModel);
            bP.x = LX + NR.Diameter * 0.5;
            bP.y = LY + NR.Diameter * 0.5;
            c0.setsteelbar(tempSScheme, NR, bP, steelMaterial, 0, -1, curModel);
            bP.x = UX - NR.Diameter * 0.5;
            bP.y = LY + NR.Diameter * 0.5;
            c0.setsteelbar(tempSScheme, NR, bP, steelMaterial, 0, -1, curModel);

            // Bars between the corners on the top and bottom faces, m from 1 to i-2. Each centre
            // is LX plus the corner diameter, m gaps and (m-0.5) bar diameters; with a gap of 66
            // and a bar of 16, m = 1 gives LX+90, the middle of a bar spanning LX+82 to LX+98.
            for (int m = 1; m < i - 1; m++)
            {
                bP.x = LX + NR.Diameter + StepX * m + NU.Diameter * (m - 0.5);
                bP.y = UY - NU.Diameter * 0.5;
                c0.setsteelbar(tempSScheme, NU, bP, steelMaterial, 0, -1, curModel);
                bP.x = LX + NR.Diameter + StepX * m + NU.Diameter * (m - 0.5);
                bP.y = LY + NU.Diameter * 0.5;
                c0.setsteelbar(tempSScheme, NU, bP, steelMaterial, 0, -1, curModel);
            }

            // Same spacing down the two bw faces, stepping downward from the top bound with StepY.
            for (int m = 1; m < j - 1; m++)
            {
                bP.x = LX + NU.Diameter * 0.5;
                bP.y = UY - NR.Diameter - StepY * m - NU.Diameter * (m - 0.5);
                c0.setsteelbar(tempSScheme, NU, bP, steelMaterial, 0, -1, curModel);
                bP.x = UX - NU.Diameter * 0.5;
                bP.y = UY - NR.Diameter - StepY * m - NU.Diameter * (m - 0.5);
                c0.setsteelbar(tempSScheme, NU, bP, steelMaterial, 0, -1, curModel);
            }
            // The rectangle is fetched again because OP1 was changed above; moving the left edge
            // to OP1.x - ly isolates the right end region.
            baseGeometry.findRect(OP1, OP2);
            OP2.x = OP1.x - baseGeometry.ly;
            LX = (OP2.x + maskant + stirrupSBarModel.Diameter);
            UX = (OP1.x - maskant - stirrupSBarModel.Diameter);
            UY = (OP1.y - maskant - stirrupSBarModel.Diameter);
            LY = (OP2.y + maskant + stirrupSBarModel.Diameter);
            // From here the right ring repeats the left-ring steps with its own bar type, its own
            // limits and line number 1.
            NU = RhSBarModel;
            NR = RhSBarModel;

            i = (int)(
            (baseGeometry.ly - (maskant * 2) - (stirrupSBarModel.Diameter * 2) - (NR.Diameter * 2) - c0.minColBarDist) / (c0.minColBarDist + NU.Diameter)
            + 2);
            if (i < 2)
            {
                return false;
            }
            j = (int)(
                    (baseGeometry.bw - (maskant * 2) - (stirrupSBarModel.Diameter * 2) - (NR.Diameter * 2) - c0.minColBarDist) / (c0.minColBarDist + NU.Diameter)
                    + 2);
            if (j < 2)
            {
                return false;
            }
            // These writes replace the left-ring lower bounds stored in minRebarNum a few lines
            // up.
            minRebarNum[0] = RlrStartSBarCount;
            minRebarNum[2] = RlrStartSBarCount;
            minRebarNum[1] = RtdStartSBarCount;
            minRebarNum[3] = RtdStartSBarCount;
            i = Math.Min(RtdEndSBarCount, i);
            j = Math.Min(RlrEndSBarCount, j);
            if (designType == DesignType.Check)
            {
                i = RtdEndSBarCount;
                j = RlrEndSBarCount;
            }
            StepX = (baseGeometry.ly - (maskant * 2) - (stirrupSBarModel.Diameter * 2) - (NR.Diameter * 2) - ((i - 2) * NU.Diameter)) / (i - 1);
            StepY = (baseGeometry.bw - (maskant * 2) - (stirrupSBarModel.Diameter * 2) - (NR.Diameter * 2) - ((j - 2) * NU.Diameter)) / (j - 1);

            //角筋
            bP.x = LX + NR.Diameter * 0.5;
            bP.y = UY - NR.Diameter * 0.5;
            c0.setsteelbar(tempSScheme, NR, bP, steelMaterial, 1, -1, curModel);
            bP.x = UX - NR.Diameter * 0.5;
            bP.y = UY - NR.Diameter * 0.5;
            c0.setsteelbar(tempSScheme, NR, bP, steelMaterial, 1, -1, curModel);
            bP.x = LX + NR.Diameter * 0.5;
            bP.y = LY + NR.Diameter * 0.5;
            c0.setsteelbar(tempSScheme, NR, bP, steelMaterial, 1, -1, curModel);
            bP.x = UX - NR.Diameter * 0.5;
            bP.y = LY + NR.Diameter * 0.5;
            c0.setsteelbar(tempSScheme, NR, bP, steelMaterial, 1, -1, curModel);

            for (int m = 1; m < i - 1; m++)
            {
                bP.x = LX + NR.Diameter + StepX * m + NU.Diameter * (m - 0.5);
                bP.y = UY - NU.Diameter * 0.5;
                c0.setsteelbar(tempSScheme, NU, bP, steelMaterial, 1, -1, curModel);
                bP.x = LX + NR.Diameter + StepX * m + NU.Diameter * (m - 0.5);
                bP.y = LY + NU.Diameter * 0.5;
                c0.setsteelbar(tempSScheme, NU, bP, steelMaterial, 1, -1, curModel);
            }

            for (int m = 1; m < j - 1; m++)
            {
                bP.x = LX + NU.Diameter * 0.5;
                bP.y = UY - NR.Diameter - StepY * m - NU.Diameter * (m - 0.5);
                c0.setsteelbar(tempSScheme, NU, bP, steelMaterial, 1, -1, curModel);
                bP.x = UX - NU.Diameter * 0.5;
                bP.y = UY - NR.Diameter - StepY * m - NU.Diameter * (m - 0.5);
                c0.setsteelbar(tempSScheme, NU, bP, steelMaterial, 1, -1, curModel);
            }

            // Extra bars along the top and bottom faces between the two rings, using the
            // unmodified rectangle.
            baseGeometry.findRect(OP1, OP2);
            Nhs = hSBarModel;
            // rou runs from the left ring's inner stirrup face to the right ring's: hw minus both
            // end regions, plus cover and stirrup on each side. For example, hw 2000, ly 400,
            // cover 20 and stirrup 8 give 2000-800+40+16 = 1256.
            rou = baseGeometry.hw - (baseGeometry.ly * 2) + (maskant * 2) + (stirrupSBarModel.Diameter * 2);
            // hSide starts as the number of hLength intervals in rou; with 1256 and 200 this is
            // int(6.28) = 6.
            hSide = (int)(rou / hLength);
            // One bar is dropped when the span left after the bars' own diameters is no more than
            // hSide intervals. With a bar of 12: 1256-5*12 = 1196 <= 1200, so hSide becomes 5.
            if ((rou - (hSide - 1) * Nhs.Diameter) <= (hSide * hLength))
            {
                hSide -= 1;
            }
            // The extra rows start at the left ring's inner right face.
            LX = (OP2.x + baseGeometry.ly - maskant - stirrupSBarModel.Diameter);
            UY = (OP1.y - maskant - stirrupSBarModel.Diameter);
            // Equal clear gaps around the hSide bars: (1256-5*12)/6 ≈ 199.3 in the example.
            hStep = (rou - hSide * (Nhs.Diameter)) / (hSide + 1);
            for (int m = 1; m <= hSide; m++)
            {
                bP.x = LX + hStep * m + Nhs.Diameter * (m - 0.5);
                bP.y = UY - Nhs.Diameter * 0.5;
                c0.setsteelbar(tempSScheme, Nhs, bP, steelMaterial, 99, -1, curModel);
                bP.x = LX + hStep * m + Nhs.Diameter * (m - 0.5);
                // The bottom bar of each pair is placed at -UY, the top row's y mirrored about y =
                // 0.
                bP.y = -UY + Nhs.Diameter * 0.5;
                c0.setsteelbar(tempSScheme, Nhs, bP, steelMaterial, 99, -1, curModel);
            }
            // The scheme is split by c0.splitsteel first, and a clone of it is what goes into
            // c0.sScheme.
            c0.splitsteel(tempSScheme, curModel);
            c0.sScheme.Add(tempSScheme.clone());
            return true;
        }
        public override bool getSteel(Project project0, UnitModel c0, Model curModel, double bestArea, double minArea, double maxArea)
        {
            // IsSucc stays true only when the enumeration block is skipped. It is set to false
            // before the loops, and nothing inside them sets it back.
            bool IsSucc = true;

            int i, j, k, l, rpointcnt;
            double hStep, bStep, rStepX, rStepY, rou;
            int hSide;
            RebarModel NU = new RebarModel();//左纵筋
            RebarModel NR = new RebarModel();//右纵筋
            RebarModel Nhs = new RebarModel();//高边加密钢筋
            rpointcnt = 0;
            IsSucc = true;
            // The left ring uses LhSBarModel, the right ring RhSBarModel and the extra rows
            // hSBarModel.
            NU = LhSBarModel;//左纵筋
            NR = RhSBarModel;//右纵筋
            Nhs = hSBarModel;

            int aBar = 0;
            int oBar = 0;
            int eBar = 0;
            // Each bar type's index in curModel.steelBarList is found by diameter within 0.001.
            // The last match wins, and index 0 stays if nothing matches. makeScheme turns these
            // indices back into bar models, so it uses the list's model with that diameter.
            for (int n = 0; n < curModel.steelBarList.Count; n++)
            {
                if (Math.Abs(curModel.steelBarList[n].Diameter - NU.Diameter) < 0.001) aBar = n;
                if (Math.Abs(curModel.steelBarList[n].Diameter - NR.Diameter) < 0.001) oBar = n;
                if (Math.Abs(curModel.steelBarList[n].Diameter - Nhs.Diameter) < 0.001) eBar = n;
            }
            // Design mode replaces all eight limits on this object with 2 up to the most bars that
            // fit, using the formula from getMaxSteel. The new values remain in the properties and
            // are what GetObjectData writes.
            if (designType == DesignType.Design)
            {
                LtdStartSBarCount = 2;
                LtdEndSBarCount = (int)(
                (baseGeometry.ly - (maskant * 2) - (stirrupSBarModel.Diameter * 2) - (NU.Diameter * 2) - c0.minColBarDist) / (c0.minColBarDist + NU.Diameter)
                + 2);
                LlrStartSBarCount = 2;
                LlrEndSBarCount = (int)(
                    (baseGeometry.bw - (maskant * 2) - (stirrupSBarModel.Diameter * 2) - (NU.Diameter * 2) - c0.minColBarDist) / (c0.minColBarDist + NU.Diameter)
                    + 2);
                RtdStartSBarCount = 2;
                RtdEndSBarCount = (int)(
                (baseGeometry.ly - (maskant * 2) - (stirrupSBarModel.Diameter * 2) - (NR.Diameter * 2) - c0.minColBarDist) / (c0.minColBarDist + NR.Diameter)
                + 2);
                RlrStartSBarCount = 2;
                RlrEndSBarCount = (int)(
                    (baseGeometry.bw - (maskant * 2) - (stirrupSBarModel.Diameter * 2) - (NR.Diameter * 2) - c0.minColBarDist) / (c0.minColBarDist + NR.Diameter)
                    + 2);
            }
            // Enumeration runs only while the list holds fewer than Macro.MAX_GET_NUMBER_NUM
            // entries and no earlier call has finished it; otherwise the call works only from
            // entries already listed.
            if (c0.steelNumberList.Count < Macro.MAX_GET_NUMBER_NUM && !c0.getSteelNumberFinished) //最多100万种可能，否则太浪费机时了
            {
                IsSucc = false;

                // Four nested loops cover the left ly count i, left bw count j, right ly count k
                // and right bw count l. The >= 2 conditions keep any loop whose start is below 2
                // from running and keep each (n-1) divisor positive. Since IsSucc never turns
                // true, every combination is visited.
                for (i = LtdStartSBarCount; (i <= LtdEndSBarCount) && (i >= 2) && (IsSucc == false); i++)
                {
                    // Clear gap along ly for i bars: the inner width minus i diameters over i-1
                    // gaps, which equals getMaxSteel's StepX.
                    hStep = (baseGeometry.ly - (maskant * 2) - (stirrupSBarModel.Diameter * 2) - (i * NU.Diameter)) / (i - 1);
                    for (j = LlrStartSBarCount; (j <= LlrEndSBarCount) && (j >= 2) && (IsSucc == false); j++)
                    {
                        bStep = (baseGeometry.bw - (maskant * 2) - (stirrupSBarModel.Diameter * 2) - (j * NU.Diameter)) / (j - 1);
                        //添加右纵筋的筋号
                        for (k = RtdStartSBarCount; (k <= RtdEndSBarCount) && (k >= 2) && (IsSucc == false); k++)
                        {
                            rStepX = (baseGeometry.ly - (maskant * 2) - (stirrupSBarModel.Diameter * 2) - (k * NR.Diameter)) / (k - 1);
                            for (l = RlrStartSBarCount; (l <= RlrEndSBarCount) && (l >= 2) && (IsSucc == false); l++)
                            {
                                SteelNumberModel tempsteelNumberModel = new SteelNumberModel();

                                rStepY = (baseGeometry.bw - (maskant * 2) - (stirrupSBarModel.Diameter * 2) - (l * NR.Diameter)) / (l - 1);

                                // With sameCount nonzero, only combinations where the right ring
                                // mirrors the left one pass.
                                if (sameCount == 0 || ((j == l) && (k == i)))
                                {
                                    // All four clear gaps must reach c0.minColBarDist. Outside
                                    // Design mode this rule and every filter below are bypassed,
                                    // so each combination is listed.
                                    if ((hStep >= c0.minColBarDist && bStep >= c0.minColBarDist && rStepX >= c0.minColBarDist && rStepY >= c0.minColBarDist) ||
                                        designType != DesignType.Design)
                                    {
                                        Nhs = hSBarModel;
                                        // rou and hSide depend only on the geometry and
                                        // hSBarModel, so every combination gets the same extra-bar
                                        // count.
                                        rou = baseGeometry.hw - (baseGeometry.ly * 2) + (maskant * 2) + (stirrupSBarModel.Diameter * 2);
                                        hSide = (int)(rou / hLength);
                                        if ((rou - (hSide - 1) * Nhs.Diameter) <= (hSide * hLength)) hSide -= 1;//加密筋本身也计算在内

                                        // Each ring counts its corners once: (i+j)*2-4 bars, so i
                                        // = 4 and j = 3 give 10 bars. The extra rows count hSide
                                        // bars on each of the two faces.
                                        double _AU = ((i + j) * 2 - 4) * NU.Area; // 左筋面积
                                        double _AR = ((k + l) * 2 - 4) * NR.Area; // 右筋面积
                                        double _As = hSide * 2 * Nhs.Area;// 高度方向筋
                                        tempsteelNumberModel.area = _AU + _AR + _As;
                                        // Design-mode filters: total area no more than maxArea,
                                        // each ring at least minYSteelArea, extra rows at least
                                        // minHextraSteelArea, and no face count above
                                        // Macro.MAX_ARRAY_BARS.
                                        if (tempsteelNumberModel.area <= maxArea || designType != DesignType.Design)
                                        {
                                            if (_AU >= minYSteelArea || designType != DesignType.Design)
                                            {
                                                if (_AR >= minYSteelArea || designType != DesignType.Design)
                                                {
                                                    if (_As >= minHextraSteelArea || designType != DesignType.Design)
                                                    {
                                                        if ((i <= Macro.MAX_ARRAY_BARS && j <= Macro.MAX_ARRAY_BARS && k <= Macro.MAX_ARRAY_BARS && l <= Macro.MAX_ARRAY_BARS) || designType != DesignType.Design)
                                                        {
                                                            // makeScheme reads slots [0] to [4] in this order
                                                            // and resolves aBar, oBar and eBar through
                                                            // curModel.steelBarList.
                                                            tempsteelNumberModel.lineBarNum[0] = i; //左筋A数量
                                                            tempsteelNumberModel.lineBarNum[1] = j; //左筋B数量
                                                            tempsteelNumberModel.lineBarNum[2] = k; //右筋A数量
                                                            tempsteelNumberModel.lineBarNum[3] = l; //右筋B数量
                                                            tempsteelNumberModel.lineBarNum[4] = hSide; //高度方向加密筋数量
                                                            tempsteelNumberModel.aBar = aBar;
                                                            tempsteelNumberModel.oBar = oBar;
                                                            tempsteelNumberModel.eBar = eBar;
                                                            rpointcnt++;
                                                            c0.steelNumberList.Add(tempsteelNumberModel.clone());
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }//for
                        }//for
                    }//for
                }//for
            }
            // After a full pass the enumeration is marked finished, so later calls skip it and
            // only drain the existing list.
            if (IsSucc == false)
            {
                c0.getSteelNumberFinished = true;
            }
            // Sorting by ascending area makes makeScheme try the lightest candidates first.
            // OrderBy is stable, so equal areas keep their enumeration order.
            c0.steelNumberList = c0.steelNumberList.OrderBy(o => o.area).ToList();
            // False only when makeScheme emptied the list and enumeration is finished, meaning no
            // candidate remains. If makeScheme stopped at its cap, or more candidates can still be
            // enumerated, the result is true.
            if (makeScheme(project0, c0, curModel) == false && (c0.getSteelNumberFinished == true))
                return false;

            return true;
        }
        /// <summary>
        /// Takes candidates from the front of c0.steelNumberList, lays out their bars in one reused
        /// scheme, and appends accepted schemes to c0.sScheme. Each candidate is removed after its
        /// attempt.
        /// </summary>
        public bool makeScheme(Project project0, UnitModel c0, Model curModel)
        {

            double HStep;//角筋直接用，左右纵筋内间距，根据实际情况调整角筋
            double rStepY;//右纵筋之间的间距
            double LX, RX, UY, DY, pDY, nDY, aDY, UX, rou, hStep;
            PointModel OP1 = new PointModel();
            PointModel OP2 = new PointModel();
            PointModel bP = new PointModel();
            int i = 0;
            RebarModel NU = new RebarModel();//左纵筋
            RebarModel NR = new RebarModel();//右纵筋
            RebarModel Nhs = new RebarModel();//高边加密钢筋
            SteelSchemeModel sScheme = new SteelSchemeModel();


            // Names are used as they stand. RX and pDY are the left ring's left and right inner x
            // bounds, and aDY and UX the right ring's. UY and DY are the shared top bound, and nDY
            // and LX the shared bottom bound. All are stirrup inner faces.
            baseGeometry.findRect(OP1, OP2);
            RX = (OP2.x + maskant + stirrupSBarModel.Diameter);
            pDY = (OP2.x + baseGeometry.ly - maskant - stirrupSBarModel.Diameter);
            UY = (OP1.y - maskant - stirrupSBarModel.Diameter);
            nDY = (OP2.y + maskant + stirrupSBarModel.Diameter);
            aDY = OP1.x - baseGeometry.ly + maskant + stirrupSBarModel.Diameter;
            UX = (OP1.x - maskant - stirrupSBarModel.Diameter);
            DY = (OP1.y - maskant - stirrupSBarModel.Diameter);
            LX = (OP2.y + maskant + stirrupSBarModel.Diameter);
            i = 0;
            // i counts accepted schemes only, so the loop ends after 10000 acceptances or when the
            // list is empty; rejected candidates do not count toward the cap.
            while (i < 10000 && c0.steelNumberList.Count > 0)
            {

                // The front entry is the lightest remaining candidate, and its stored indices are
                // turned back into bar models here.
                NU = curModel.steelBarList[c0.steelNumberList[0].aBar];
                NR = curModel.steelBarList[c0.steelNumberList[0].oBar];
                Nhs = curModel.steelBarList[c0.steelNumberList[0].eBar];
                // The same sScheme object serves every candidate, so all its fields are reset
                // before bars are placed.
                sScheme.isUsed = true;
                sScheme.area = 0;
                sScheme.isPassed = false;
                sScheme.steel.Clear();
                sScheme.sParts.Clear();
                sScheme.sPara.Clear();
                sScheme.oBarNum = 0;
                sScheme.aBarNum = 0;
                sScheme.eBarNum = 0;
                sScheme.aBar = NU;
                sScheme.oBar = NR;
                //角筋
                bP.x = RX + NU.Diameter / 2;
                bP.y = UY - NU.Diameter / 2;
                c0.setsteelbar(sScheme, NU, bP, steelMaterial, 0, -1, curModel);
                bP.x = pDY - NU.Diameter / 2;
                bP.y = UY - NU.Diameter / 2;
                c0.setsteelbar(sScheme, NU, bP, steelMaterial, 0, -1, curModel);
                bP.x = RX + NU.Diameter / 2;
                bP.y = nDY + NU.Diameter / 2;
                c0.setsteelbar(sScheme, NU, bP, steelMaterial, 0, -1, curModel);
                bP.x = pDY - NU.Diameter / 2;
                bP.y = nDY + NU.Diameter / 2;
                c0.setsteelbar(sScheme, NU, bP, steelMaterial, 0, -1, curModel);
                // Clear gaps for the left ring along ly and bw, using the counts in lineBarNum[0]
                // and [1] and the gap formula from getMaxSteel.
                hStep = (baseGeometry.ly - (maskant * 2) - (stirrupSBarModel.Diameter * 2) - (NU.Diameter * 2) - ((c0.steelNumberList[0].lineBarNum[0] - 2) * NU.Diameter)) / (c0.steelNumberList[0].lineBarNum[0] - 1);
                HStep = (baseGeometry.bw - (maskant * 2) - (stirrupSBarModel.Diameter * 2) - (NU.Diameter * 2) - ((c0.steelNumberList[0].lineBarNum[1] - 2) * NU.Diameter)) / (c0.steelNumberList[0].lineBarNum[1] - 1);
                // With a gap of 66 and a bar of 16, the first intermediate bar is centred at
                // RX+90, and each later one is a gap plus a diameter further along.
                for (int m = 1; m < c0.steelNumberList[0].lineBarNum[0] - 1; m++)
                {
                    bP.x = RX + NU.Diameter + hStep * m + NU.Diameter * (m - 0.5);
                    bP.y = UY - NU.Diameter / 2;
                    c0.setsteelbar(sScheme, NU, bP, steelMaterial, 0, -1, curModel);
                    bP.x = RX + NU.Diameter + hStep * m + NU.Diameter * (m - 0.5);
                    bP.y = nDY + NU.Diameter / 2;
                    c0.setsteelbar(sScheme, NU, bP, steelMaterial, 0, -1, curModel);
                }
                for (int m = 1; m < c0.steelNumberList[0].lineBarNum[1] - 1; m++)
                {
                    bP.x = RX + NU.Diameter / 2;
                    bP.y = UY - NU.Diameter - HStep * m - NU.Diameter * (m - 0.5);
                    c0.setsteelbar(sScheme, NU, bP, steelMaterial, 0, -1, curModel);
                    bP.x = pDY - NU.Diameter / 2;
                    bP.y = UY - NU.Diameter - HStep * m - NU.Diameter * (m - 0.5);
                    c0.setsteelbar(sScheme, NU, bP, steelMaterial, 0, -1, curModel);
                }
                // Right-ring corners use line number 1, bounded by aDY and UX horizontally and by
                // DY and LX vertically.
                bP.x = aDY + NR.Diameter / 2;
                bP.y = DY - NR.Diameter / 2;
                c0.setsteelbar(sScheme, NR, bP, steelMaterial, 1, -1, curModel);
                bP.x = UX - NR.Diameter / 2;
                bP.y = DY - NR.Diameter / 2;
                c0.setsteelbar(sScheme, NR, bP, steelMaterial, 1, -1, curModel);
                bP.x = aDY + NR.Diameter / 2;
                bP.y = LX + NR.Diameter / 2;
                c0.setsteelbar(sScheme, NR, bP, steelMaterial, 1, -1, curModel);
                bP.x = UX - NR.Diameter / 2;
                bP.y = LX + NR.Diameter / 2;
                c0.setsteelbar(sScheme, NR, bP, steelMaterial, 1, -1, curModel);
                //算右纵筋X与Y之间的距离
                HStep = (baseGeometry.ly - (maskant * 2) - (stirrupSBarModel.Diameter * 2) - (NR.Diameter * 2) - ((c0.steelNumberList[0].lineBarNum[2] - 2) * NR.Diameter)) / (c0.steelNumberList[0].lineBarNum[2] - 1);
                rStepY = (baseGeometry.bw - (maskant * 2) - (stirrupSBarModel.Diameter * 2) - (NR.Diameter * 2) - ((c0.steelNumberList[0].lineBarNum[3] - 2) * NR.Diameter)) / (c0.steelNumberList[0].lineBarNum[3] - 1);
                for (int m = 1; m < c0.steelNumberList[0].lineBarNum[2] - 1; m++)
                {
                    bP.x = aDY + NR.Diameter + HStep * m + NR.Diameter * (m - 0.5);
                    bP.y = DY - NR.Diameter / 2;
                    c0.setsteelbar(sScheme, NR, bP, steelMaterial, 1, -1, curModel);
                    bP.x = aDY + NR.Diameter + HStep * m + NR.Diameter * (m - 0.5);
                    bP.y = LX + NR.Diameter / 2;
                    c0.setsteelbar(sScheme, NR, bP, steelMaterial, 1, -1, curModel);
                }
                for (int m = 1; m < c0.steelNumberList[0].lineBarNum[3] - 1; m++)
                {
                    bP.x = aDY + NR.Diameter / 2;
                    bP.y = DY - NR.Diameter - rStepY * m - NR.Diameter * (m - 0.5);
                    c0.setsteelbar(sScheme, NR, bP, steelMaterial, 1, -1, curModel);
                    bP.x = UX - NR.Diameter / 2;
                    bP.y = DY - NR.Diameter - rStepY * m - NR.Diameter * (m - 0.5);
                    c0.setsteelbar(sScheme, NR, bP, steelMaterial, 1, -1, curModel);
                }
                //高边加密筋
                rou = baseGeometry.hw - (baseGeometry.ly * 2) + (maskant * 2) + (stirrupSBarModel.Diameter * 2);
                // The clear gap for the extra rows uses the hSide stored in lineBarNum[4], with
                // the spacing rule of getMaxSteel.
                hStep = (rou - c0.steelNumberList[0].lineBarNum[4] * (Nhs.Diameter)) / (c0.steelNumberList[0].lineBarNum[4] + 1);
                // pDY and UY are reassigned with the same values they got before the loop, so the
                // next pass still starts from the left ring's bounds.
                pDY = (OP2.x + baseGeometry.ly - maskant - stirrupSBarModel.Diameter);
                UY = (OP1.y - maskant - stirrupSBarModel.Diameter);
                for (int m = 1; m <= c0.steelNumberList[0].lineBarNum[4]; m++)
                {
                    bP.x = pDY + hStep * m + Nhs.Diameter * (m - 0.5);
                    bP.y = UY - Nhs.Diameter / 2;
                    c0.setsteelbar(sScheme, Nhs, bP, steelMaterial, 99, -1, curModel);
                    bP.x = pDY + hStep * m + Nhs.Diameter * (m - 0.5);
                    // The bottom bar of each pair mirrors the top one about y = 0, as in
                    // getMaxSteel.
                    bP.y = -UY + Nhs.Diameter / 2;
                    c0.setsteelbar(sScheme, Nhs, bP, steelMaterial, 99, -1, curModel);
                }

                // Candidates that c0.checkScheme rejects are marked unused, so they are neither
                // counted nor stored.
                if (c0.checkScheme(sScheme) == false)
                {
                    sScheme.isUsed = false;
                }

                // A clone is stored because sScheme itself is reset and refilled on the next pass.
                if (sScheme.isUsed == true)
                {
                    i++;
                    c0.splitsteel(sScheme, curModel);
                    c0.sScheme.Add(sScheme.clone());
                }
                if (sScheme.isUsed == false)
                {
                    c0.deleteSteelScheme(sScheme);
                }
                // The candidate leaves the list whether it was accepted or not, so each one is
                // tried once.
                c0.steelNumberList.RemoveAt(0);
            }

            // True means candidates remain because the 10000 cap stopped the loop; false means the
            // list was emptied.
            if (c0.steelNumberList.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Draws both end regions hatched, a break symbol in place of the middle, the bars of
        /// sScheme, and optionally bar tags, dimensions and axes. The canvas is rotated by dAngle
        /// about a fixed origin.
        /// </summary>
        public override void show(System.Drawing.Graphics graphics0, SteelSchemeModel sScheme, bool drawSteelTag = false, bool drawSizeTag = false, double dZoomScaleX0 = -1e99, double dZoomScaleY0 = -1e99, bool bolFilled = false, double dAngle = 0, double dMoveX = 0, double dMoveY = 0)
        {
            Pen MyPen = new Pen(Color.Black);
            Font MyFont = new System.Drawing.Font("宋体", 9);
            SolidBrush bkbrush = new SolidBrush(Color.Black);
            Matrix xForm;
            //绘图辅助变量
            double dXLength = this.baseGeometry.hw;
            double dYLength = this.baseGeometry.bw;
            // The drawn section fills this fraction of the limiting canvas dimension.
            double dProp = 0.765;  // 显示区域控制尺寸

            double zxs, zys, hx, hy, lx, ly;
            double dZoomScale = 1;
            double drawXLength, drawYLength, hCuDis, hSBarDiameter, lSBarDiameter, rSBarDiameter, moveX, moveY, bx, by, rcdis;
            PointModel UB = new PointModel();
            PointModel DB = new PointModel();
            double tagLLen = 25;
            double tagLx = 6;
            double tagLy = 50;
            int lSBarNum = 0;
            int rSBarNum = 0;
            int hSBarNum = 0;
            bool drawRot = false;

            // The drawing treats the wall as 3.6 end-region lengths long, whatever hw is, which
            // leaves room between the two rings for the break symbol.
            rcdis = 3.6;
            double canvasWidth = graphics0.VisibleClipBounds.Width;
            double canvasHeight = graphics0.VisibleClipBounds.Height;
            // For a rotated drawing, width and height are swapped so the fit is computed in the
            // rotated frame.
            if (Math.Abs(dAngle) > 0.001)
            {
                canvasWidth = graphics0.VisibleClipBounds.Height;
                canvasHeight = graphics0.VisibleClipBounds.Width;
                drawRot = true;
            }

            zxs = this.baseGeometry.ly * rcdis;
            zys = dYLength;
            // Fits the limiting direction. For example, a canvas of 800x600 with ly 400 and bw 200
            // gives 1440/800 = 1.8 > 200/600, so lx = 612, ly ≈ 85 and the scale is 0.425.
            if (zxs / canvasWidth > zys / canvasHeight) //画布的width比高度更大，就把width作为绘图的宽度
            {
                lx = canvasWidth * dProp;
                ly = zys * (lx / zxs);
                dZoomScale = lx / zxs;
            }
            else
            {
                ly = canvasHeight * dProp;
                lx = zxs * (ly / zys);
                dZoomScale = ly / zys;
            }
            // The scale is stored on baseGeometry with Y negated, since screen y grows downward.
            baseGeometry.dZoomScaleX = dZoomScale;
            baseGeometry.dZoomScaleY = -1 * dZoomScale;  //纵坐标取反

            // drawXLength is one end region on screen, while lx and ly are the whole drawn length
            // and depth; hx and hy are their halves.
            drawXLength = this.baseGeometry.ly * dZoomScale; // x方向宽度
            drawYLength = ly;
            lSBarDiameter = LhSBarModel.Diameter * dZoomScale;
            rSBarDiameter = RhSBarModel.Diameter * dZoomScale;
            hSBarDiameter = hSBarModel.Diameter * dZoomScale;
            hx = lx * 0.5;
            hy = ly * 0.5;
            // Cover plus stirrup diameter on screen.
            hCuDis = (this.maskant + this.stirrupSBarModel.Diameter) * dZoomScale; // cu 保护层厚度

            // The origin is set at 45% of the width and 50% of the height, then rotated by dAngle
            // about that point.
            graphics0.ResetTransform();
            graphics0.TranslateTransform((float)(graphics0.VisibleClipBounds.Width * 0.45), (float)(graphics0.VisibleClipBounds.Height * 0.5));
            xForm = graphics0.Transform;
            xForm.RotateAt((float)dAngle, new PointF(0, 0));
            graphics0.Transform = xForm;
            MyPen = new Pen(Color.Black, 1);
            HatchBrush hatchBrush1 = new HatchBrush(
    HatchStyle.BackwardDiagonal,
    Color.Black,
    Color.White);
            // The left end region starts at -hx and the right one ends at +hx; each is hatched,
            // then outlined.
            graphics0.FillRectangle(hatchBrush1, (float)-hx, (float)-hy, (float)drawXLength, (float)drawYLength);
            graphics0.DrawRectangle(MyPen, (float)-hx, (float)-hy, (float)drawXLength, (float)drawYLength);
            graphics0.FillRectangle(hatchBrush1, (float)(hx - drawXLength), (float)-hy, (float)drawXLength, (float)drawYLength);
            graphics0.DrawRectangle(MyPen, (float)(hx - drawXLength), (float)-hy, (float)drawXLength, (float)drawYLength);

            // The break symbol is two parallel zig-zag lines hxoffset apart, running from above
            // the top edge (-1.2hy) to below the bottom edge. Its x positions are multiples of hy,
            // so it scales with the drawn depth.
            double hxoffset = 4;
            double cxOffset = -5;
            double lineX1, lineY1, lineX2;
            lineX1 = -hy * 0.4 + cxOffset;
            lineY1 = -hy * 1.2;
            lineX2 = -hy * 0.4 + cxOffset;
            MyPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(MyPen, (float)lineX1, (float)lineY1, (float)lineX2, (float)(-hy * 0.3));
            MyPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(MyPen, (float)(lineX1 + hxoffset), (float)lineY1, (float)(lineX2 + hxoffset), (float)(-hy * 0.3));
            lineX1 = -hy * 0.2 + cxOffset;
            lineY1 = -hy * 0.2;
            lineX2 = -hy * 0.4 + cxOffset;
            MyPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(MyPen, (float)lineX1, (float)lineY1, (float)lineX2, (float)(-hy * 0.3));
            MyPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(MyPen, (float)(lineX1 + hxoffset), (float)lineY1, (float)(lineX2 + hxoffset), (float)(-hy * 0.3));

            lineX1 = -hy * 0.2 + cxOffset;
            lineY1 = -hy * 0.2;
            lineX2 = -hy * 0.6 + cxOffset;
            MyPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(MyPen, (float)lineX1, (float)lineY1, (float)lineX2, (float)(hy * 0.2));
            MyPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(MyPen, (float)(lineX1 + hxoffset), (float)lineY1, (float)(lineX2 + hxoffset), (float)(hy * 0.2));
            lineX1 = -hy * 0.6 + cxOffset;
            lineY1 = hy * 0.2;
            lineX2 = -hy * 0.4 + cxOffset;
            MyPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(MyPen, (float)lineX1, (float)lineY1, (float)lineX2, (float)(hy * 0.3));
            MyPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(MyPen, (float)(lineX1 + hxoffset), (float)lineY1, (float)(lineX2 + hxoffset), (float)(hy * 0.3));
            lineX1 = -hy * 0.4 + cxOffset;
            lineY1 = hy * 1.2;
            lineX2 = -hy * 0.4 + cxOffset;
            MyPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(MyPen, (float)lineX1, (float)lineY1, (float)lineX2, (float)(hy * 0.3));
            MyPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(MyPen, (float)(lineX1 + hxoffset), (float)lineY1, (float)(lineX2 + hxoffset), (float)(hy * 0.3));
            // These lines draw the top and bottom edges of the shortened middle part, from the
            // inner side of each end rectangle to the break lines.
            lineX1 = -hx + drawXLength;
            lineY1 = -hy;
            lineX2 = -hy * 0.4 + cxOffset;
            MyPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(MyPen, (float)lineX1, (float)lineY1, (float)lineX2, (float)lineY1);
            lineX1 = hx - drawXLength;
            lineY1 = -hy;
            lineX2 = -hy * 0.4 + cxOffset + hxoffset;
            MyPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(MyPen, (float)lineX1, (float)lineY1, (float)lineX2, (float)lineY1);

            lineX1 = -hx + drawXLength;
            lineY1 = hy;
            lineX2 = -hy * 0.4 + cxOffset;
            MyPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(MyPen, (float)lineX1, (float)lineY1, (float)lineX2, (float)lineY1);
            lineX1 = hx - drawXLength;
            lineY1 = hy;
            lineX2 = -hy * 0.4 + cxOffset + hxoffset;
            MyPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(MyPen, (float)lineX1, (float)lineY1, (float)lineX2, (float)lineY1);

            // Bars and their tags are drawn only when a scheme is given.
            if (sScheme != null)
            {
                // UB and DB start at 1e99 so the first bar of each ring sets them; they end as the
                // smallest screen x and y among left-ring and right-ring bars, used to anchor the
                // tags.
                UB.x = 1e99;
                UB.y = 1e99;
                DB.x = 1e99;
                DB.y = 1e99;
                for (int now = 0; now < sScheme.steel.Count; now++)
                {
                    if (sScheme.steel[now].lineNum1 == 99)
                    {
                        hSBarNum += 1;
                        continue;
                    }   // 跳过腹筋
                    // Only steelType 0 bars are drawn, read as SteelCircleModel for their
                    // diameter.
                    if (sScheme.steel[now].steelType == 0)
                    {
                        double dZdiameter = (((SteelCircleModel)sScheme.steel[now]).sbm.Diameter) * dZoomScale;


                        PointModel P1 = new PointModel();// 钢筋中心
                        P1.x = sScheme.steel[now].steelCenter.x;
                        P1.y = sScheme.steel[now].steelCenter.y;
                        // For a section centred on x = 0, moving each bar toward the centre by
                        // half the difference between hw and the drawn length keeps its distance
                        // from the nearer end. For example, hw 2000 and ly 400 give (2000-1440)/2
                        // = 280, so a bar at x 900 moves to 620.
                        if (P1.x > 0)
                        {
                            P1.x -= (this.baseGeometry.hw - this.baseGeometry.ly * rcdis) * 0.5;
                        }
                        else
                        {
                            P1.x += (this.baseGeometry.hw - this.baseGeometry.ly * rcdis) * 0.5;
                        }

                        // Scales to the screen, flips y and subtracts the radius to get the
                        // top-left corner of the ellipse's bounding box.
                        P1.x = P1.x * dZoomScale - dZdiameter * 0.5;
                        P1.y = P1.y * -1 * dZoomScale - dZdiameter * 0.5;

                        MyPen = new Pen(Color.Blue);
                        bkbrush = new SolidBrush(Color.Blue);
                        graphics0.FillEllipse(bkbrush, (float)P1.x, (float)P1.y, (float)dZdiameter, (float)dZdiameter);
                        // The transform is reset to translation only so the label text is upright;
                        // the label swaps the bar's coordinates to follow the rotated drawing, and
                        // only bars with screen y above 0.001 get one.
                        graphics0.ResetTransform();
                        graphics0.TranslateTransform((float)(graphics0.VisibleClipBounds.Width * 0.45), (float)(graphics0.VisibleClipBounds.Height * 0.5));
                        if (drawRot == true && P1.y > 0.001)
                        {
                            // The value is linear in the bar's distance from the wall's left end
                            // at -hw/2, using ValvoTec.curEs.estc and fi, and is printed with four
                            // decimals.
                            double dES = ValvoTec.curEs.estc - ValvoTec.curEs.fi * (dXLength * -0.5 - sScheme.steel[now].steelCenter.x);
                            graphics0.DrawString(dES.ToString("f4"), MyFont, bkbrush, (float)(P1.y + 12), (float)(P1.x - 4));
                        }

                        // The rotated transform is restored before the next bar is drawn.
                        graphics0.ResetTransform();
                        graphics0.TranslateTransform((float)(graphics0.VisibleClipBounds.Width * 0.45), (float)(graphics0.VisibleClipBounds.Height * 0.5));
                        xForm = graphics0.Transform;
                        xForm.RotateAt((float)dAngle, new PointF(0, 0));
                        graphics0.Transform = xForm;
                        // Tracks the top-left extreme and the count of each ring, keyed by the
                        // line numbers 0 and 1 set during scheme building.
                        if (sScheme.steel[now].lineNum1 == 0)
                        {
                            if (P1.y < UB.y)
                            {
                                UB.y = P1.y;
                            }

                            if (P1.x < UB.x)
                            {
                                UB.x = P1.x;
                            }

                            lSBarNum += 1;
                        }
                        else if (sScheme.steel[now].lineNum1 == 1)
                        {
                            if (P1.y < DB.y)
                            {
                                DB.y = P1.y;
                            }

                            if (P1.x < DB.x)
                            {
                                DB.x = P1.x;
                            }

                            rSBarNum += 1;
                        }
                    }
                }

                MyPen = new Pen(Color.Black, 1);
                bkbrush = new SolidBrush(Color.Black);
                if (drawSteelTag == true)
                {
                    // Anchors move half a diameter inward. Each leader rises 25 px while moving 6
                    // px across, runs horizontally to 50 px, and carries the bar symbol times the
                    // count.
                    UB.x += lSBarDiameter * 0.5;
                    UB.y += lSBarDiameter * 0.5;
                    DB.x += rSBarDiameter * 0.5;
                    DB.y += rSBarDiameter * 0.5;
                    graphics0.DrawLine(MyPen, (float)UB.x, (float)UB.y, (float)(UB.x + tagLx), (float)(UB.y - tagLLen));
                    graphics0.DrawLine(MyPen, (float)(UB.x + tagLx), (float)(UB.y - tagLLen), (float)(UB.x + tagLy), (float)(UB.y - tagLLen));
                    graphics0.DrawString(sScheme.aBar.symbol + "×" + lSBarNum.ToString("D"), MyFont, bkbrush, (float)(UB.x + tagLx), (float)(UB.y - tagLy));
                    graphics0.DrawLine(MyPen, (float)DB.x, (float)DB.y, (float)(DB.x + tagLx), (float)(DB.y - tagLLen));
                    graphics0.DrawLine(MyPen, (float)(DB.x + tagLx), (float)(DB.y - tagLLen), (float)(DB.x + tagLy), (float)(DB.y - tagLLen));
                    graphics0.DrawString(sScheme.oBar.symbol + "×" + rSBarNum.ToString("D"), MyFont, bkbrush, (float)(DB.x + tagLx), (float)(DB.y - tagLy));
                }
                //绘制加密筋
                by = -hx + drawXLength - hCuDis - lSBarDiameter - hSBarDiameter;
                // The extra rows are shown as four symbolic dots, not at scheme positions: bx and
                // moveX are mirrored x positions inside the left edge of the middle part, and by
                // and moveY are just inside the top and bottom cover. The tag reports every
                // line-99 bar counted above.
                bx = (by) * 0.5;
                by = drawYLength * -0.5 + hCuDis;
                moveX = (-hx + drawXLength - hCuDis - lSBarDiameter - hSBarDiameter) * -0.5;
                moveY = hy - hCuDis - hSBarDiameter;
                graphics0.FillEllipse(bkbrush, (float)bx, (float)by, (float)hSBarDiameter, (float)hSBarDiameter);
                graphics0.FillEllipse(bkbrush, (float)moveX, (float)by, (float)hSBarDiameter, (float)hSBarDiameter);
                graphics0.FillEllipse(bkbrush, (float)moveX, (float)moveY, (float)hSBarDiameter, (float)hSBarDiameter);
                graphics0.FillEllipse(bkbrush, (float)bx, (float)moveY, (float)hSBarDiameter, (float)hSBarDiameter);
                if (drawSteelTag == true)
                {
                    graphics0.DrawLine(MyPen, (float)(bx + hSBarDiameter * 0.5), (float)(by + hSBarDiameter * 0.5), (float)(bx + tagLx), (float)(by - tagLLen));
                    graphics0.DrawLine(MyPen, (float)(bx + tagLx), (float)(by - tagLLen), (float)(bx + tagLy), (float)(by - tagLLen));
                    graphics0.DrawString(hSBarModel.symbol + "×" + hSBarNum.ToString("D"), MyFont, bkbrush, (float)(bx + tagLx), (float)(by - tagLy));
                }



            }

            // Dimension lines: ly under each end region at y = hy, the real hw across the
            // shortened drawn length 12 px lower, and bw vertically along the right edge.
            if (drawSizeTag == true)
            {
                double labelStartX = -lx / 2;
                double labelStartY = hy;
                double labelEndX = lx / 2;
                double labelEndY = hy;
                Draw.drawTaggleingLine(graphics0, (float)(labelStartX), (float)(labelStartY), (float)(labelStartX + drawXLength), (float)(labelEndY), (int)(this.baseGeometry.ly), true);

                labelStartX = labelEndX - drawXLength;
                labelEndX = lx / 2;
                Draw.drawTaggleingLine(graphics0, (float)(labelStartX), (float)(labelStartY), (float)(labelEndX), (float)(labelEndY), (int)(this.baseGeometry.ly), true);


                labelStartX = -lx / 2;
                labelEndX = lx / 2;
                labelStartY = hy + 12;
                labelEndY = hy + 12;
                Draw.drawTaggleingLine(graphics0, (float)(labelStartX), (float)(labelStartY), (float)(labelEndX), (float)(labelEndY), (int)(this.baseGeometry.hw), "hw", true);
                labelStartX = lx / 2;
                labelEndX = lx / 2;
                labelStartY = -hy;
                labelEndY = hy;
                Draw.drawTaggleingLine(graphics0, (float)(labelStartX), (float)(labelStartY), (float)(labelEndX), (float)(labelEndY), (int)(this.baseGeometry.bw), "bw", false);
            }
            // Axes are drawn only for unfilled views. Their positions come from centerDelta and wc
            // after getCenterDelta and calwc, negated in y for the screen.
            if (bolFilled == false)
            {
                getCenterDelta();
                double cx = -centerDelta.x;
                double cy = -centerDelta.y;
                Draw.drawXYAxes((Graphics)graphics0, cx * dZoomScale, -cy * dZoomScale);
                calwc(); //计算形心的位置
                Draw.drawM3M2Axes(graphics0, (float)(wc.x * dZoomScale), (float)(-wc.y * dZoomScale));
            }
        }
    }
}
