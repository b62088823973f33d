/*
 * Models a column cross-section whose bars sit in a top row across the upper flange width, a
 * bottom row across the lower flange width and, optionally, two side columns spread over
 * bSteelHeight at the web edges, with coordinates placed symmetrically about the centre.
 * setRebarCount derives the allowed bar-count ranges. getSteel lists diameter and count
 * combinations into c0.steelNumberList in batches, resuming from indices kept in c0.lineBarNum,
 * sorts them by steel area and passes them to makeScheme, which turns entries into placed-bar
 * schemes on c0.sScheme. getMaxSteel instead builds one scheme from the largest counts that fit.
 * bSteelHeight is clamped and written back by these methods, so its stored value can change as a
 * side effect.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;

namespace ValvoTec
{
    /// <summary>
    /// Holds an inclusive bar-count range for each of three groups: the top row ("up"), the bottom
    /// row ("down") and each side column ("b"). It also holds the side-bar span and a switch for
    /// side bars, on top of the geometry in baseGeometry.
    /// </summary>
    [Serializable]
    public class ArchIshapedModel : SectionModel, ISerializable
    {
        /// <summary>
        /// Counts for the top row include its two corner bars; getSteel loops n from
        /// upStartSBarCount to upEndSBarCount and skips every value below 2.
        /// </summary>
        public int upStartSBarCount { get; set; }
        public int upEndSBarCount { get; set; }
        /// <summary>
        /// Count of bars in each side column, excluding the corner bars. getSteel skips values
        /// below 4 and forces both ends to 4 when isBellySteel is false.
        /// </summary>
        public int bStartSBarCount { get; set; }
        public int bEndSBarCount { get; set; }
        /// <summary>
        /// Bottom-row counterpart of the up range, also including the two corner bars and also
        /// requiring at least 2.
        /// </summary>
        public int downStartSBarCount { get; set; }
        public int downEndSBarCount { get; set; }
        /// <summary>
        /// Vertical span over which side bars are spread. The scheme methods keep it only if it
        /// lies between three bar pitches and the height that fits, and otherwise overwrite it with
        /// that height.
        /// </summary>
        public double bSteelHeight { get; set; }
        /// <summary>
        /// When false, no side-column bars are placed, no side spacing is checked and the side term
        /// drops out of the area formula in getSteel.
        /// </summary>
        public bool isBellySteel { get; set; }
        /// <summary>
        /// The initializer runs before any constructor body, so the default constructor can read
        /// bheight from it at once.
        /// </summary>
        public IshapedModel baseGeometry { get; set; } = new IshapedModel();
        //反序列化
        protected ArchIshapedModel(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Each key must match the name written in GetObjectData, or GetValue throws when the
            // object is restored. Fields added later need an entry in both places.
            this.upStartSBarCount = (int)info.GetValue("upStartSBarCount", typeof(int));
            this.upEndSBarCount = (int)info.GetValue("upEndSBarCount", typeof(int));
            this.bStartSBarCount = (int)info.GetValue("bStartSBarCount", typeof(int));
            this.bEndSBarCount = (int)info.GetValue("bEndSBarCount", typeof(int));
            this.downStartSBarCount = (int)info.GetValue("downStartSBarCount", typeof(int));
            this.downEndSBarCount = (int)info.GetValue("downEndSBarCount", typeof(int));
            this.bSteelHeight = (double)info.GetValue("bSteelHeight", typeof(double));
            this.isBellySteel = (bool)info.GetValue("isBellySteel", typeof(bool));
            this.baseGeometry = (IshapedModel)info.GetValue("baseGeometry", typeof(IshapedModel));
        }
        //序列化
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base data is written first, under the same key names that the deserialization
            // constructor reads back.
            base.GetObjectData(info, context);
            info.AddValue("upStartSBarCount", this.upStartSBarCount);
            info.AddValue("upEndSBarCount", this.upEndSBarCount);
            info.AddValue("bStartSBarCount", this.bStartSBarCount);
            info.AddValue("bEndSBarCount", this.bEndSBarCount);
            info.AddValue("downStartSBarCount", this.downStartSBarCount);
            info.AddValue("downEndSBarCount", this.downEndSBarCount);
            info.AddValue("bSteelHeight", this.bSteelHeight);
            info.AddValue("isBellySteel", this.isBellySteel);
            info.AddValue("baseGeometry", this.baseGeometry);
        }
        /// <summary>
        /// bSteelHeight starts at the web height from the freshly created baseGeometry, so the
        /// first scheme run clamps it against the fitted height.
        /// </summary>
        public ArchIshapedModel()
        {
            this.isBellySteel = true;
            this.bSteelHeight = this.baseGeometry.bheight;
            this.borderType = BorderType.Ishaped;
            this.sectionType = SectionType.NormalColumnSection;
        }
        public override SectionModel clone()
        {
            // The cast assumes SerializeHelper.Clone hands back an object of the same runtime type
            // as this one.
            return (ArchIshapedModel)SerializeHelper.Clone(this);
        }
        //复制构造函数
        public ArchIshapedModel(ArchIshapedModel cModel) : base(cModel)
        {
            // Copies the same fields that serialization stores. It builds a separate IshapedModel
            // from the source geometry so the copy does not hold the same geometry instance.
            this.upStartSBarCount = cModel.upStartSBarCount;
            this.upEndSBarCount = cModel.upEndSBarCount;
            this.bStartSBarCount = cModel.bStartSBarCount;
            this.bEndSBarCount = cModel.bEndSBarCount;
            this.downStartSBarCount = cModel.downStartSBarCount;
            this.downEndSBarCount = cModel.downEndSBarCount;
            this.bSteelHeight = cModel.bSteelHeight;
            this.isBellySteel = cModel.isBellySteel;
            this.baseGeometry = new IshapedModel(cModel.baseGeometry);
        }
        //生成最大配筋方案
        public override bool getMaxSteel(Project project0, UnitModel c0, Model curModel)
        {
            // Builds one scheme from the largest counts that fit, capped by the end counts, or
            // taken as those end counts in check mode. Returns false without adding a scheme when
            // a row cannot hold its minimum bars or a count exceeds Macro.MAX_ARRAY_BARS.
            ArchIshapedModel SectionModel0 = this;
            int n1, n2, n3;
            double x1, w1, w2, wh;
            double avO, avI, ahU, ahD;
            PointModel scon = new PointModel();
            RebarModel aBar = new RebarModel();
            RebarModel oBar = new RebarModel();
            SteelCircleModel sc0 = new SteelCircleModel();
            SteelSchemeModel s0 = new SteelSchemeModel();

            // Corner bars (oBar) and intermediate bars (aBar) are the same startSBarModel object
            // here, so every bar in this scheme has one diameter.
            aBar = SectionModel0.startSBarModel;
            oBar = SectionModel0.startSBarModel;

            // Usable width is the flange width less cover and stirrup on both sides, the two
            // corner bars and one clear gap; each further bar needs gap plus diameter, and 2
            // corners are added back. Example: width 400, cover 25, stirrup 8, bar 20, gap 50
            // gives (400−50−16−40−50)/70+2 = 5.49, truncated to 5.
            n1 = (int)((baseGeometry.ufwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - oBar.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + aBar.Diameter) + 2);
            // Below 2 not even the corner bars fit, so no scheme is produced.
            if (n1 < 2) return false;
            n3 = (int)((baseGeometry.dfwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - oBar.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + aBar.Diameter) + 2);
            if (n3 < 2) return false;
            // Largest side-bar span that fits: the full height of web plus both flanges, less a
            // corner bar, cover and a clear gap at top and bottom, and one bar diameter.
            wh = baseGeometry.bheight + baseGeometry.ufheight + baseGeometry.dfheight - (oBar.Diameter + maskant + c0.minColBarDist) * 2 - aBar.Diameter;
            // A stored span shorter than three bar pitches or taller than the fitted height is
            // replaced, and the replacement is saved on the model.
            if (SectionModel0.bSteelHeight >= (c0.minColBarDist + aBar.Diameter)* 3 && SectionModel0.bSteelHeight <= wh)
            {
                wh = SectionModel0.bSteelHeight;
            }
            else
            {
                SectionModel0.bSteelHeight = wh;
            }
            // Adds cover, stirrups and one bar back to the span so the side-count formula below
            // can subtract them in the same way as the flange formulas.
            wh += maskant * 2 + stirrupSBarModel.Diameter * 2 + aBar.Diameter;
            x1 = wh * 0.5 - maskant - stirrupSBarModel.Diameter;
            // Side columns need at least 4 bars; fewer means the span is too short, and the method
            // gives up.
            n2 = (int)((wh - maskant * 2 - stirrupSBarModel.Diameter * 2 - aBar.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + aBar.Diameter) + 2);
            if (n2 < 4) return false;

            // The fitted maximum counts are capped by the user's upper bounds.
            n1 = System.Math.Min(n1, SectionModel0.upEndSBarCount);
            n3 = System.Math.Min(n3, SectionModel0.downEndSBarCount);
            n2 = System.Math.Min(n2, SectionModel0.bEndSBarCount);

            // Check mode takes the user's end counts as given, even if they exceed what fits.
            if (SectionModel0.designType == DesignType.Check)
            {
                n1 = SectionModel0.upEndSBarCount;
                n3 = SectionModel0.downEndSBarCount;
                n2 = SectionModel0.bEndSBarCount;
            }

            // x1 is the y of the inner stirrup face at the top of the side span; side bars are
            // stepped downward from it.
            x1 = wh * 0.5 - maskant - stirrupSBarModel.Diameter;

            // ahU and ahD are the x of the left inner stirrup face for the top and bottom rows;
            // their negatives avO and avI give the right faces.
            ahU = baseGeometry.ufwidth * -0.5 + maskant + stirrupSBarModel.Diameter;
            avO = -ahU;
            ahD = baseGeometry.dfwidth * -0.5 + maskant + stirrupSBarModel.Diameter;
            avI = -ahD;

            // Clear gap between neighbouring top bars: usable width less two corner bars and n1−2
            // intermediate bars, shared over n1−1 gaps. With the example above (n1 = 5),
            // (400−50−16−40−60)/4 = 58.5.
            w1 = (baseGeometry.ufwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - oBar.Diameter * 2 - (n1 - 2) * aBar.Diameter) / (n1 - 1);//竖直钢筋间距
            w2 = (baseGeometry.dfwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - oBar.Diameter * 2 - (n3 - 2) * aBar.Diameter) / (n3 - 1);//竖直钢筋间距
            // wh now changes meaning, from the side span to the clear vertical gap between side
            // bars, using the same kind of formula with n2.
            wh = (wh - maskant * 2 - stirrupSBarModel.Diameter * 2 - aBar.Diameter * 2 - (n2 - 2) * aBar.Diameter) / (n2 - 1);//水平钢筋间距

            // The side count is tested against the limit only when side bars are actually placed.
            if (n1 > Macro.MAX_ARRAY_BARS || (n2 > Macro.MAX_ARRAY_BARS && SectionModel0.isBellySteel) || n3 > Macro.MAX_ARRAY_BARS) return false;
            // Indices 1 to 4 are filled in the same order as the group numbers 1 to 4 in the
            // setsteelbar calls below: top, bottom, then both side columns from bStartSBarCount.
            SectionModel0.minRebarNum[1] = SectionModel0.upStartSBarCount;
            SectionModel0.minRebarNum[2] = SectionModel0.downStartSBarCount;
            SectionModel0.minRebarNum[3] = SectionModel0.bStartSBarCount;
            SectionModel0.minRebarNum[4] = SectionModel0.bStartSBarCount;

            // Resets the scheme before bars are added, so the count and area fields start from
            // zero.
            s0.isUsed = true;
            s0.area = 0;
            s0.isPassed = false;
            s0.steel.Clear();
            s0.sParts.Clear();
            s0.sPara.Clear();
            s0.oBarNum = 0;
            s0.aBarNum = 0;
            // The scheme's aBar and oBar fields receive the opposite locals. In makeScheme the
            // locals are themselves loaded crosswise, so scheme.aBar there ends up as
            // steelBarList[entry.aBar].
            s0.aBar = oBar;
            s0.oBar = aBar;

            // Places the four corner bars, each inset half a diameter from the inner stirrup
            // corner. The top pair is tagged group 1 and the bottom pair group 2, with the same
            // number as their second tag.
            scon.x = ahU + oBar.Diameter * 0.5;
            scon.y = baseGeometry.bheight * 0.5 + baseGeometry.ufheight - maskant - stirrupSBarModel.Diameter - oBar.Diameter * 0.5;
            c0.setsteelbar(s0, oBar, scon, SectionModel0.steelMaterial, 1, 1, curModel);

            scon.x = avO - oBar.Diameter * 0.5;
            scon.y = baseGeometry.bheight * 0.5 + baseGeometry.ufheight - maskant - stirrupSBarModel.Diameter - oBar.Diameter * 0.5;
            c0.setsteelbar(s0, oBar, scon, SectionModel0.steelMaterial, 1, 1, curModel);

            scon.x = ahD + oBar.Diameter * 0.5;
            scon.y = baseGeometry.bheight * -0.5 - baseGeometry.dfheight + maskant + stirrupSBarModel.Diameter + oBar.Diameter * 0.5;
            c0.setsteelbar(s0, oBar, scon, SectionModel0.steelMaterial, 2, 2, curModel);

            scon.x = avI - oBar.Diameter * 0.5;
            scon.y = baseGeometry.bheight * -0.5 - baseGeometry.dfheight + maskant + stirrupSBarModel.Diameter + oBar.Diameter * 0.5;
            c0.setsteelbar(s0, oBar, scon, SectionModel0.steelMaterial, 2, 2, curModel);

            // Intermediate top bars run from i = 1 to n1−2. The x counts past the corner bar, i
            // gaps and i−½ bars; with ahU = −167, corner 20, w1 58.5 and bar 20, i = 1 gives −78.5
            // and i = 3 gives +78.5, which is symmetric.
            for (int i = 1; i < n1 - 1; i++)
            {
                scon.x = ahU + oBar.Diameter + w1 * i + aBar.Diameter * (i - 0.5);//左侧钢筋坐标
                scon.y = baseGeometry.bheight * 0.5 + baseGeometry.ufheight - maskant - stirrupSBarModel.Diameter - aBar.Diameter * 0.5;
                c0.setsteelbar(s0, aBar, scon, SectionModel0.steelMaterial, 1, -1, curModel);
            }

            // Bottom-row counterpart, using the lower flange's left face ahD and gap w2.
            for (int i = 1; i < n3 - 1; i++)
            {
                scon.x = ahD + oBar.Diameter + w2 * i + aBar.Diameter * (i - 0.5);//左侧钢筋坐标
                scon.y = baseGeometry.bheight * -0.5 - baseGeometry.dfheight + maskant + stirrupSBarModel.Diameter + aBar.Diameter * 0.5;
                c0.setsteelbar(s0, aBar, scon, SectionModel0.steelMaterial, 2, -1, curModel);
            }

            // Side bars run from i = 0 through n2−1 in each column at ±bwidth/2, inset by cover
            // and stirrup. The first bar sits half a diameter below x1. When isBellySteel is false
            // the loop runs zero times.
            for (int i = 0; i < n2 && SectionModel0.isBellySteel; i++)
            {
                scon.x = baseGeometry.bwidth * -0.5 + maskant + stirrupSBarModel.Diameter + aBar.Diameter * 0.5;
                scon.y = x1 - wh * i - aBar.Diameter * (i + 0.5);
                c0.setsteelbar(s0, aBar, scon, SectionModel0.steelMaterial, 3, -1, curModel);

                scon.x = baseGeometry.bwidth * 0.5 - maskant - stirrupSBarModel.Diameter - aBar.Diameter * 0.5;
                scon.y = x1 - wh * i - aBar.Diameter * (i + 0.5);
                c0.setsteelbar(s0, aBar, scon, SectionModel0.steelMaterial, 4, -1, curModel);
            }
            // A clone of the finished scheme is appended, so c0.sScheme does not hold the local s0
            // itself.
            c0.splitsteel(s0, curModel, -1, -1, -1, -1);
            c0.sScheme.Add(s0.clone());
            return true;
        }
        //生成配筋方案
        public bool makeScheme(Project project0, UnitModel c0, Model curModel)
        {
            // Consumes c0.steelNumberList from the front. Each entry's diameters and per-row
            // counts become a placed-bar scheme. The call stops after 10000 schemes that stay
            // marked used, or when the list is empty. Returns true only if entries remain for a
            // later call.
            ArchIshapedModel SectionModel0 = this;
            int i;
            RebarModel aBar = new RebarModel();
            RebarModel oBar = new RebarModel();
            SteelSchemeModel steelscheme = new SteelSchemeModel();
            PointModel scon = new PointModel();

            double x1 = 0, wh = 0;
            double ahU = 0, avO = 0, ahD = 0, avI = 0;
            double w1, w2;

            ahU = baseGeometry.ufwidth * -0.5 + maskant + stirrupSBarModel.Diameter;
            avO = -ahU;
            ahD = baseGeometry.dfwidth * -0.5 + maskant + stirrupSBarModel.Diameter;
            avI = -ahD;

            i = 0;
            // i grows only for schemes that stay used, so discarded entries do not count toward
            // the 10000 cap.
            while (i < 10000 && c0.steelNumberList.Count > 0)
            {
                // Entries store oBar as the intermediate-bar index and aBar as the corner-bar
                // index, as getSteel writes them. Loading them crosswise makes local aBar the
                // intermediate bar and oBar the corner bar.
                aBar = curModel.steelBarList[c0.steelNumberList[0].oBar];
                oBar = curModel.steelBarList[c0.steelNumberList[0].aBar];
                // The span depends on the entry's diameters, so it is recomputed for each entry. A
                // clamp here rewrites bSteelHeight, and every later entry sees the new value.
                if (isBellySteel)
                {
                    wh = baseGeometry.bheight + baseGeometry.ufheight + baseGeometry.dfheight - (oBar.Diameter + maskant + c0.minColBarDist) * 2 - aBar.Diameter;
                    if (bSteelHeight >= (c0.minColBarDist + aBar.Diameter) * 3 && bSteelHeight <= wh)
                    {
                        wh = bSteelHeight;
                    }
                    else
                    {
                        bSteelHeight = wh;
                    }
                    wh += maskant * 2 + stirrupSBarModel.Diameter * 2 + aBar.Diameter;
                    x1 = wh * 0.5 - maskant - stirrupSBarModel.Diameter;
                }

                // A new scheme object is created for each entry, so schemes already added through
                // clone() are not affected by later entries.
                steelscheme = new SteelSchemeModel();
                steelscheme.isUsed = true;
                steelscheme.area = 0;
                steelscheme.isPassed = false;
                steelscheme.steel.Clear();
                steelscheme.sParts.Clear();
                steelscheme.sPara.Clear();

                steelscheme.oBarNum = 0;
                steelscheme.aBarNum = 0;

                steelscheme.aBar = oBar;
                steelscheme.oBar = aBar;

                // lineBarNum[0] and [1] are the top and bottom counts from the entry;
                // lineBarNum[2] is the side count used just below.
                w1 = (baseGeometry.ufwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - oBar.Diameter * 2 - (c0.steelNumberList[0].lineBarNum[0] - 2) * aBar.Diameter) / (c0.steelNumberList[0].lineBarNum[0] - 1);//竖直钢筋间距
                w2 = (baseGeometry.dfwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - oBar.Diameter * 2 - (c0.steelNumberList[0].lineBarNum[1] - 2) * aBar.Diameter) / (c0.steelNumberList[0].lineBarNum[1] - 1);//竖直钢筋间距
                if (isBellySteel)
                {
                    wh = (wh - maskant * 2 - stirrupSBarModel.Diameter * 2 - aBar.Diameter * 2 - (c0.steelNumberList[0].lineBarNum[2] - 2) * aBar.Diameter) / (c0.steelNumberList[0].lineBarNum[2] - 1);//水平钢筋间距
                }

                // The corner and row placement repeats getMaxSteel's geometry, but with the
                // entry's diameters and counts.
                scon.x = ahU + oBar.Diameter * 0.5;
                scon.y = baseGeometry.bheight * 0.5 + baseGeometry.ufheight - maskant - stirrupSBarModel.Diameter - oBar.Diameter * 0.5;
                c0.setsteelbar(steelscheme, oBar, scon, steelMaterial, 1, 1, curModel);

                scon.x = avO - oBar.Diameter * 0.5;
                scon.y = baseGeometry.bheight * 0.5 + baseGeometry.ufheight - maskant - stirrupSBarModel.Diameter - oBar.Diameter * 0.5;
                c0.setsteelbar(steelscheme, oBar, scon, steelMaterial, 1, 1, curModel);

                scon.x = ahD + oBar.Diameter * 0.5;
                scon.y = baseGeometry.bheight * -0.5 - baseGeometry.dfheight + maskant + stirrupSBarModel.Diameter + oBar.Diameter * 0.5;
                c0.setsteelbar(steelscheme, oBar, scon, steelMaterial, 2, 2, curModel);

                scon.x = avI - oBar.Diameter * 0.5;
                scon.y = baseGeometry.bheight * -0.5 - baseGeometry.dfheight + maskant + stirrupSBarModel.Diameter + oBar.Diameter * 0.5;
                c0.setsteelbar(steelscheme, oBar, scon, steelMaterial, 2, 2, curModel);

                for (int k = 1; k < c0.steelNumberList[0].lineBarNum[0] - 1; k++)
                {
                    scon.x = ahU + oBar.Diameter + w1 * k + aBar.Diameter * (k - 0.5);
                    scon.y = baseGeometry.bheight * 0.5 + baseGeometry.ufheight - maskant - stirrupSBarModel.Diameter - aBar.Diameter * 0.5;
                    c0.setsteelbar(steelscheme, aBar, scon, steelMaterial, 1, -1, curModel);

                }

                for (int k = 1; k < c0.steelNumberList[0].lineBarNum[1] - 1; k++)
                {
                    scon.x = ahD + oBar.Diameter + w2 * k + aBar.Diameter * (k - 0.5);
                    scon.y = baseGeometry.bheight * -0.5 - baseGeometry.dfheight + maskant + stirrupSBarModel.Diameter + aBar.Diameter * 0.5;
                    c0.setsteelbar(steelscheme, aBar, scon, steelMaterial, 2, -1, curModel);
                }

                for (int z = 0; z < c0.steelNumberList[0].lineBarNum[2] && isBellySteel; z++)
                {
                    scon.x = baseGeometry.bwidth * -0.5 + maskant + stirrupSBarModel.Diameter + aBar.Diameter * 0.5;
                    scon.y = x1 - wh * z - aBar.Diameter * (z + 0.5);
                    c0.setsteelbar(steelscheme, aBar, scon, steelMaterial, 3, -1, curModel);

                    scon.x = baseGeometry.bwidth * 0.5 - maskant - stirrupSBarModel.Diameter - aBar.Diameter * 0.5;
                    scon.y = x1 - wh * z - aBar.Diameter * (z + 0.5);
                    c0.setsteelbar(steelscheme, aBar, scon, steelMaterial, 4, -1, curModel);
                }

                // Only a scheme still marked used after placement is split and kept; otherwise it
                // goes to c0.deleteSteelScheme.
                if (steelscheme.isUsed)
                {
                    i = i + 1;
                    c0.splitsteel(steelscheme, curModel, -1, -1, -1, -1);
                    c0.sScheme.Add(steelscheme.clone());
                }

                if (!steelscheme.isUsed)
                {
                    c0.deleteSteelScheme(steelscheme);
                }

                // Each entry is removed whether or not it produced a scheme, so no entry is
                // processed twice.
                c0.steelNumberList.RemoveAt(0);
            }

            // Entries are left only when the 10000-scheme cap stopped the loop.
            if (c0.steelNumberList.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public override bool getSteel(Project project0, UnitModel c0, Model curModel, double bestArea, double minArea, double maxArea)
        {
            // Lists combinations of intermediate-bar diameter (oIndex), corner-bar diameter
            // (aIndex) and top, bottom and side counts that pass the area, spacing and fit
            // filters. In design mode most filters apply; in other modes they are relaxed. A batch
            // stops once 10000 entries have been added. Returns false only when listing is
            // finished and makeScheme reports no entries left.
            ArchIshapedModel SectionModel0 = this;
            int n, n1, n3, n21, ni;
            int n5 = 0;
            int aIndex, oIndex;
            double x0, x1, x2, w1, w2, wh = 0;
            // Only xs[1] and xs[2] are used: the steel area of the top and bottom rows.
            double[] xs = new double[5];
            double sh = 0;
            RebarModel sBar = new RebarModel();
            RebarModel lBar = new RebarModel();

            ni = 0;
            bool flag5 = true;
            //根据配筋方案筛选截面钢筋个数，列表数量小于1000000且筛选未完成时执行方法体
            if (c0.steelNumberList.Count < Macro.MAX_GET_NUMBER_NUM && !c0.getSteelNumberFinished)
            {
                // Minimum area per row, which each of the top and bottom rows must reach in design
                // mode.
                x0 = SectionModel0.area * c0.minLineSteelPercent;//所求钢筋面积的单边配筋率值
                x1 = minArea;//所选钢筋规格的最小配筋面积
                x2 = maxArea;//所选钢筋规格的最大配筋面积
                flag5 = false;
                // Starts at c0.lineBarNum[0] so that a batch cut off at the entry cap resumes with
                // the same intermediate diameter.
                for (oIndex = c0.lineBarNum[0]; oIndex < curModel.steelBarList.Count && !flag5; oIndex++)//筛选钢筋直径
                {
                    sBar = curModel.steelBarList[oIndex];
                    // Design mode keeps diameters within the start–end range. Check mode keeps
                    // only the end diameter. Other modes accept any diameter.
                    if (!(designType == DesignType.Design && (sBar.Diameter < startSBarModel.Diameter || sBar.Diameter > endSBarModel.Diameter)))
                    {
                        if (SectionModel0.designType != DesignType.Check || sBar.Diameter == endSBarModel.Diameter)
                        {
                            // In design mode the corner index starts no lower than the
                            // intermediate index and also resumes from c0.lineBarNum[1]. Otherwise
                            // it resumes from c0.lineBarNum[1] alone.
                            n1 = designType == DesignType.Design ? Math.Max(c0.lineBarNum[1], oIndex) : c0.lineBarNum[1];
                            for (aIndex = n1; aIndex < curModel.steelBarList.Count && !flag5; aIndex++)//筛选钢筋直径
                            {
                                lBar = curModel.steelBarList[aIndex];
                                // The two bar indices may differ by at most project0.maxBarLevel
                                // steps in the bar list.
                                if (aIndex - oIndex <= project0.maxBarLevel)//去除钢筋级差较大的配筋方式
                                {
                                    if (!(designType == DesignType.Design && (lBar.Diameter < startSBarModel.Diameter || lBar.Diameter > endSBarModel.Diameter || lBar.Diameter < sBar.Diameter)))
                                    {
                                        // Check mode fixes the corner bar to the start diameter,
                                        // mirroring the intermediate bar's fixed end diameter.
                                        if (designType != DesignType.Check || lBar.Diameter == startSBarModel.Diameter)
                                        {
                                            // n21 and n1 are the most bars that fit in the top and
                                            // bottom rows, with corner bars of lBar and
                                            // intermediate bars of sBar. n1 was only needed to
                                            // start the aIndex loop, so it is reused here.
                                            n21 = (int)((baseGeometry.ufwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - lBar.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + sBar.Diameter) + 2);
                                            if (n21 >= 2)
                                            {
                                                n1 = (int)((baseGeometry.dfwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - lBar.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + sBar.Diameter) + 2);
                                                if (n1 >= 2)
                                                {
                                                    if (isBellySteel)
                                                    {
                                                        // Same span clamp as getMaxSteel, here with this
                                                        // pair of diameters. n5 is the most side bars that
                                                        // fit; below 4 the loop moves to the next corner
                                                        // diameter.
                                                        sh = baseGeometry.bheight + baseGeometry.ufheight + baseGeometry.dfheight - (lBar.Diameter + maskant + c0.minColBarDist) * 2 - sBar.Diameter;
                                                        if (bSteelHeight >= (c0.minColBarDist + sBar.Diameter) * 3 && bSteelHeight <= sh)
                                                        {
                                                            sh = bSteelHeight;
                                                        }
                                                        else
                                                        {
                                                            bSteelHeight = sh;
                                                        }
                                                        sh += maskant * 2 + stirrupSBarModel.Diameter * 2 + sBar.Diameter;
                                                        n5 = (int)((sh - maskant * 2 - stirrupSBarModel.Diameter * 2 - sBar.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + sBar.Diameter) + 2);
                                                        if (n5 < 4)
                                                        {
                                                            continue;
                                                        }
                                                    }
                                                    // Without side bars the side range collapses to 4,
                                                    // so the n4 loop below runs once. The change stays
                                                    // on the model.
                                                    if (!SectionModel0.isBellySteel)
                                                    {
                                                        bStartSBarCount = 4;
                                                        bEndSBarCount = 4;
                                                    }
                                                    // When baseGeometry.tdSame is set, only equal top
                                                    // and bottom counts are kept.
                                                    for (n = upStartSBarCount; n <= upEndSBarCount && n >= 2 && !flag5; n++)//筛选钢筋个数
                                                    {
                                                        for (n3 = downStartSBarCount; n3 <= downEndSBarCount && n3 >= 2 && !flag5; n3++)//筛选钢筋个数
                                                        {
                                                            if (baseGeometry.tdSame == false || n == n3)
                                                            {
                                                                for (int n4 = bStartSBarCount; n4 <= bEndSBarCount && n4 >= 4 && !flag5; n4++)//筛选钢筋个数
                                                                {
                                                                    SteelNumberModel steelNumber = new SteelNumberModel();
                                                                    if (isBellySteel)
                                                                    {
                                                                        // Four corner bars use lBar; the rest use sBar: n−2
                                                                        // top, n3−2 bottom and n4 in each side column.
                                                                        // Example: n = 5, n3 = 5, n4 = 4 gives 4 lBar + 14
                                                                        // sBar; without side bars 4 lBar + 6 sBar.
                                                                        steelNumber.area = 4 * lBar.Area + (n + n3 + n4 * 2 - 4) * sBar.Area;
                                                                    }
                                                                    else
                                                                    {
                                                                        steelNumber.area = 4 * lBar.Area + (n + n3 - 4) * sBar.Area;
                                                                    }
                                                                    // The total area must lie between minArea and
                                                                    // maxArea, but only in design mode.
                                                                    if (steelNumber.area <= x2 || designType != DesignType.Design)//筛选配筋面积
                                                                    {
                                                                        if (steelNumber.area >= x1 || designType != DesignType.Design)
                                                                        {
                                                                            // Each of the top and bottom rows, counting its two
                                                                            // corners, must reach x0; flag1 marks a row that
                                                                            // falls short.
                                                                            xs[1] = 2 * lBar.Area + (n - 2) * sBar.Area;
                                                                            xs[2] = 2 * lBar.Area + (n3 - 2) * sBar.Area;
                                                                            bool flag1 = false;
                                                                            for (int k = 1; k <= 2; k++)//筛选钢筋配筋率
                                                                            {
                                                                                if (xs[k] < x0)
                                                                                {
                                                                                    flag1 = true;
                                                                                }
                                                                            }
                                                                            if (!flag1 || designType != DesignType.Design)
                                                                            {
                                                                                // In design mode the counts must not exceed what
                                                                                // fits: n21 for the top row, n1 for the bottom row
                                                                                // and n5 for the sides.
                                                                                if ((designType != DesignType.Design) || (n <= n21 && (n4 <= n5 || !isBellySteel) && n3 <= n1))//筛选钢筋个数
                                                                                {
                                                                                    // sh still holds the side span from the most recent
                                                                                    // isBellySteel computation for this pair of
                                                                                    // diameters.
                                                                                    w1 = (baseGeometry.ufwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - lBar.Diameter * 2 - (n - 2) * sBar.Diameter) / (n - 1);//上侧竖直钢筋间距
                                                                                    w2 = (baseGeometry.dfwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - lBar.Diameter * 2 - (n3 - 2) * sBar.Diameter) / (n3 - 1);//下侧竖直钢筋间距
                                                                                    if (isBellySteel)
                                                                                    {
                                                                                        wh = (sh - maskant * 2 - stirrupSBarModel.Diameter * 2 - sBar.Diameter * 2 - (n4 - 2) * sBar.Diameter) / (n4 - 1);//水平钢筋间距
                                                                                    }
                                                                                    if ((designType != DesignType.Design) || (n <= Macro.MAX_ARRAY_BARS && (n4 <= Macro.MAX_ARRAY_BARS || !isBellySteel) && n3 <= Macro.MAX_ARRAY_BARS))//筛选钢筋个数
                                                                                    {
                                                                                        // In design mode the clear gap is limited to 200
                                                                                        // when c0.isAntiseismic() is true and the flange
                                                                                        // width exceeds 400, and to 300 otherwise. A gap
                                                                                        // over the limit skips to the next n4.
                                                                                        if (((c0.isAntiseismic()) && (baseGeometry.ufwidth > 400)))
                                                                                        {
                                                                                            if (designType == DesignType.Design)
                                                                                            {
                                                                                                if (w1 > 200) continue;
                                                                                            }
                                                                                        }
                                                                                        else if ((w1 > 300) && designType == DesignType.Design)
                                                                                        {
                                                                                            continue;
                                                                                        }
                                                                                        if (((c0.isAntiseismic()) && (baseGeometry.dfwidth > 400)))
                                                                                        {
                                                                                            if (designType == DesignType.Design)
                                                                                            {
                                                                                                if (w2 > 200) continue;
                                                                                            }
                                                                                        }
                                                                                        else if ((w2 > 300) && designType == DesignType.Design)
                                                                                        {
                                                                                            continue;
                                                                                        }
                                                                                        // Same spacing limits for the side columns, keyed on
                                                                                        // web height, and applied only when side bars are
                                                                                        // placed.
                                                                                        if (((c0.isAntiseismic()) && (baseGeometry.bheight > 400) && isBellySteel))
                                                                                        {
                                                                                            if (designType == DesignType.Design)
                                                                                            {
                                                                                                if (wh > 200) continue;
                                                                                            }
                                                                                        }
                                                                                        else if ((wh > 300) && isBellySteel && designType == DesignType.Design)
                                                                                        {
                                                                                            continue;
                                                                                        }

                                                                                        // Records the counts and the two bar indices, with
                                                                                        // aIndex for the corner bar and oIndex for the
                                                                                        // intermediate bar; a clone is added, so the list
                                                                                        // does not hold the local object.
                                                                                        steelNumber.lineBarNum[0] = n;
                                                                                        steelNumber.lineBarNum[1] = n3;
                                                                                        steelNumber.lineBarNum[2] = n4;
                                                                                        steelNumber.aBar = aIndex;
                                                                                        steelNumber.oBar = oIndex;
                                                                                        ni++;
                                                                                        c0.steelNumberList.Add(steelNumber.clone());
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    // Tested after all counts for one diameter pair.
                                                    // Once 10000 entries have been added in this call,
                                                    // it saves the resume point (same oIndex, next
                                                    // aIndex) and ends every loop.
                                                    if (ni >= 10000)
                                                    {
                                                        c0.lineBarNum[0] = oIndex;
                                                        c0.lineBarNum[1] = aIndex + 1;
                                                        flag5 = true;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // After every corner diameter for this oIndex is done, the corner
                            // index restarts from 0 for the next oIndex instead of the saved
                            // resume value.
                            if (!flag5)
                            {
                                c0.lineBarNum[1] = 0;
                            }
                        }
                    }
                }
            }
            // flag5 starts true and becomes false only when the listing block runs, so finishing
            // is marked only after a full pass with no early stop.
            if (!flag5)
            {
                c0.getSteelNumberFinished = true;//到达筛选钢筋个数最大值，本轮筛选钢筋完成
            }
            // makeScheme takes entries from the front, so after this sort the smallest-area
            // combinations become schemes first.
            c0.steelNumberList = c0.steelNumberList.OrderBy(o => o.area).ToList();//根据面积从小到大重新排序存储钢筋排数的列表steelNumberList
            if (!makeScheme(project0, c0, curModel))
            {
                if (c0.getSteelNumberFinished)
                {
                    return false;
                }
            }
            return true;
        }
        //选择钢筋时根据直径确定钢筋根数初始值
        public override void setRebarCount(Model curModel)
        {
            // Derives count ranges from the diameter range. The start counts come from the largest
            // diameter at the widest spacing, which gives the fewest bars; the end counts come
            // from the smallest diameter at the closest spacing, which gives the most.
            ArchIshapedModel SectionModel0 = this;
            double avU, avD;
            double aStart, aEnd, order, maskant;

            aStart = SectionModel0.startSBarModel.Diameter;
            aEnd = SectionModel0.endSBarModel.Diameter;
            // Stirrup diameter is taken as at least 6 and cover as at least 10 here. The local
            // maskant hides the field for the rest of the method.
            order = SectionModel0.stirrupSBarModel.Diameter > 6 ? SectionModel0.stirrupSBarModel.Diameter : 6;
            maskant = SectionModel0.maskant > 10 ? SectionModel0.maskant : 10;

            // If any of these dimensions is below 1, every range keeps its previous value.
            if (baseGeometry.ufwidth >= 1 && baseGeometry.bheight >= 1 && baseGeometry.dfwidth >= 1)
            {
                avU = baseGeometry.ufwidth;
                // Rounds up, with a floor of 2. Example: width 400, cover 25, stirrup 8, largest
                // bar 25, widest gap 300 gives ⌈(400−50−16−50−300)/325+2⌉ = ⌈1.95⌉ = 2. With
                // smallest bar 16 and gap 50, the end count is ⌊252/66+2⌋ = 5.
                upStartSBarCount = (int)Math.Ceiling((avU - maskant * 2 - order * 2 - aEnd * 2 - curModel.maxColBarDist) / (aEnd + curModel.maxColBarDist) + 2);
                upStartSBarCount = upStartSBarCount < 2 ? 2 : upStartSBarCount;
                upEndSBarCount = (int)((avU - maskant * 2 - order * 2 - aStart * 2 - curModel.minColBarDist) / (aStart + curModel.minColBarDist) + 2);
                upEndSBarCount = upEndSBarCount < 2 ? 2 : upEndSBarCount;

                avD = baseGeometry.dfwidth;
                downStartSBarCount = (int)Math.Ceiling((avD - maskant * 2 - order * 2 - aEnd * 2 - curModel.maxColBarDist) / (aEnd + curModel.maxColBarDist) + 2);
                downStartSBarCount = downStartSBarCount < 2 ? 2 : downStartSBarCount;
                downEndSBarCount = (int)((avD - maskant * 2 - order * 2 - aStart * 2 - curModel.minColBarDist) / (aStart + curModel.minColBarDist) + 2);
                downEndSBarCount = downEndSBarCount < 2 ? 2 : downEndSBarCount;


                // Upper bound for the side span: total height less cover, stirrup, smallest bar
                // and closest gap at both ends. The lower bound of half the web height is applied
                // second, so it wins when the two conflict.
                avD = baseGeometry.bheight + +baseGeometry.ufheight + baseGeometry.dfheight - (maskant + order + aStart + curModel.minColBarDist) * 2;
                if (SectionModel0.bSteelHeight > avD)
                {
                    SectionModel0.bSteelHeight = avD;
                }
                if (SectionModel0.bSteelHeight < baseGeometry.bheight * 0.5)
                {
                    SectionModel0.bSteelHeight = baseGeometry.bheight * 0.5;
                }

                avU = SectionModel0.bSteelHeight;
                // No cover or stirrup is subtracted here, because bSteelHeight is already the span
                // between bars. Both side counts have a floor of 4.
                bStartSBarCount = (int)Math.Ceiling((avU - aEnd * 2 - curModel.maxColBarDist) / (aEnd + curModel.maxColBarDist) + 2);
                bStartSBarCount = bStartSBarCount < 4 ? 4 : bStartSBarCount;
                bEndSBarCount = (int)((avU - aStart * 2 - curModel.minColBarDist) / (aStart + curModel.minColBarDist) + 2);
                bEndSBarCount = bEndSBarCount < 4 ? 4 : bEndSBarCount;



                // Check mode widens every range, from 2 (4 for the web) up to twice the fitted
                // maximum, so counts the user enters in check mode still fall within range.
                if (SectionModel0.designType == DesignType.Check)
                {
                    upStartSBarCount = 2;
                    upEndSBarCount *= 2;
                    downStartSBarCount = 2;
                    downEndSBarCount *= 2;
                    bStartSBarCount = 4;
                    bEndSBarCount *= 2;
                }
            }
        }
        //根据截面尺寸确定中心点到截面形心坐标的差值
        public override bool getCenterDelta()
        {
            // Example: top flange height 100 and bottom flange height 200 give a y offset of 0.5 ×
            // (200 − 100) = 50; x and z stay 0, and the method returns true.
            ArchIshapedModel SectionModel0 = this;
            SectionModel0.centerDelta.x = 0;
            SectionModel0.centerDelta.y = 0;
            SectionModel0.centerDelta.z = 0;
            SectionModel0.centerDelta.y = 0.5 * (baseGeometry.dfheight - baseGeometry.ufheight);
            return true;
        }
    }
}
