using System;
using System.Linq;
using System.Runtime.Serialization;

namespace ValvoTec
{
    /// <summary>
    /// Common part of the concrete beam sections ArchRectangleBeamModel and ArchTshapedBeamModel.
    /// Bars lie in rows along the bottom and top faces inside the web. Bottom bars carry line
    /// number 0 and top bars line number 1, which is how UnitModel.splitsteel and findMinArea tell
    /// the faces apart. +M3 (LoadModel.MuxTop) puts the bottom face in tension, -M3 (MuxDown) the
    /// top face.
    /// </summary>
    [Serializable]
    public abstract class ArchBeamModel : SectionModel, ISerializable
    {
        /// <summary>
        /// 顶部、底部每排纵筋根数范围（setRebarCount按截面宽度与最小钢筋直径计算）
        /// </summary>
        public int tStartSBarCount { get; set; } = 2;
        public int tEndSBarCount { get; set; } = 6;
        public int dStartSBarCount { get; set; } = 2;
        public int dEndSBarCount { get; set; } = 6;
        /// <summary>
        /// 理论计算所需顶部、底部纵筋面积（mm²）
        /// </summary>
        public double TopRebarArea { get; set; }
        public double BotRebarArea { get; set; }
        /// <summary>
        /// Whether the last getCalRebarA found room for TopRebarArea / BotRebarArea in the rows it
        /// was given.
        /// </summary>
        public bool tRebarFit { get; private set; }
        public bool bRebarFit { get; private set; }

        /// <summary>
        /// Web width, the compression flange on top (the web itself for a rectangle) and the total
        /// height, in mm.
        /// </summary>
        protected abstract double webWidth { get; }
        protected virtual double flangeWidth { get { return webWidth; } }
        protected virtual double flangeHeight { get { return 0; } }
        protected abstract double beamHeight { get; }

        protected ArchBeamModel(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            tStartSBarCount = (int)info.GetValue("tStartSBarCount", typeof(int));
            tEndSBarCount = (int)info.GetValue("tEndSBarCount", typeof(int));
            dStartSBarCount = (int)info.GetValue("dStartSBarCount", typeof(int));
            dEndSBarCount = (int)info.GetValue("dEndSBarCount", typeof(int));
            TopRebarArea = (double)info.GetValue("TopRebarArea", typeof(double));
            BotRebarArea = (double)info.GetValue("BotRebarArea", typeof(double));
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("tStartSBarCount", tStartSBarCount);
            info.AddValue("tEndSBarCount", tEndSBarCount);
            info.AddValue("dStartSBarCount", dStartSBarCount);
            info.AddValue("dEndSBarCount", dEndSBarCount);
            info.AddValue("TopRebarArea", TopRebarArea);
            info.AddValue("BotRebarArea", BotRebarArea);
        }

        protected ArchBeamModel()
        {
            sectionType = SectionType.BeamSection;
        }

        /// <summary>
        /// Cover to the bar surface: concrete cover plus stirrup.
        /// </summary>
        private double barCover { get { return maskant + stirrupSBarModel.Diameter; } }

        /// <summary>
        /// Bars of diameter d that fit in one row across the web, with the clear spacing of GB
        /// 50010 9.2.1: top max(30, 1.5d), bottom max(25, d).
        /// </summary>
        private int rowFit(double d, bool top)
        {
            double s = top ? Math.Max(30, 1.5 * d) : Math.Max(25, d);
            return (int)Math.Floor((webWidth - 2 * barCover + s) / (d + s));
        }

        /// <summary>
        /// Distance from a face to the centroid of the given number of equal rows of bars; rows are
        /// max(25, d) apart in the clear.
        /// </summary>
        private double rowDepth(double d, int rows)
        {
            return barCover + d * 0.5 + (rows - 1) * (d + Math.Max(25, d)) * 0.5;
        }

        /// <summary>
        /// Limit of the relative compression-zone height: ξb = β1/(1+fy/(Es·εcu)), and at seismic
        /// beam ends (beamSecLoc 1) at most 0.25 for 一级 and above (beamseismicLevel ≥ 4) and 0.35
        /// for 二、三级 (2, 3).
        /// </summary>
        private double xiLimit(UnitModel c0, double fy)
        {
            double beta1 = concreteModel.fcuk > 50 ? 0.8 - (concreteModel.fcuk - 50) * 0.002 : 0.8;
            // εcu as DesignerThread works it out: 0.0033 − (fcuk − 50)·1e-5, at most 0.0033.
            double ecu = Math.Min(0.0033, 0.0033 - (concreteModel.fcuk - 50) * 1.0E-5);
            double xib = beta1 / (1 + fy / (steelMaterial.Es * ecu));
            if (c0.beamSecLoc == 1 && c0.beamseismicLevel >= 4) return Math.Min(xib, 0.25);
            if (c0.beamSecLoc == 1 && c0.beamseismicLevel >= 2) return Math.Min(xib, 0.35);
            return xib;
        }

        /// <summary>
        /// Tension steel [0] and compression steel [1] for moment M (N·mm) on a web bw with a
        /// compression flange bf×hf, effective depth h0 and compression-steel depth a2 (GB 50010
        /// 6.2.10, 6.2.11).
        /// </summary>
        private static double[] flexure(double M, double bw, double bf, double hf, double h0, double a2, double a1fc, double fy, double xiLim)
        {
            double[] As = new double[2];
            if (M <= 0 || h0 <= 0) return As;
            if (bf > bw && hf > 0)
            {
                // Neutral axis inside the flange: a rectangle bf wide. Otherwise the overhangs take
                // their share first and the web carries the rest.
                if (M <= a1fc * bf * hf * (h0 - hf * 0.5))
                {
                    bw = bf;
                }
                else
                {
                    M -= a1fc * (bf - bw) * hf * (h0 - hf * 0.5);
                    As[0] = a1fc * (bf - bw) * hf / fy;
                }
            }
            double alphaS = M / (a1fc * bw * h0 * h0);
            double alphaMax = xiLim * (1 - 0.5 * xiLim);
            if (alphaS <= alphaMax)
            {
                As[0] += a1fc * bw * (1 - Math.Sqrt(1 - 2 * alphaS)) * h0 / fy;
            }
            else
            {
                As[1] = (M - alphaMax * a1fc * bw * h0 * h0) / (fy * (h0 - a2));
                As[0] += a1fc * bw * xiLim * h0 / fy + As[1];
            }
            return As;
        }

        /// <summary>
        /// 按受弯构件计算顶部、底部所需纵筋面积（TopRebarArea、BotRebarArea）。Bottom tension bars lie
        /// in bn rows and top ones in bn1 rows of endSBarModel. As in UnitModel.findLoadRatio, seismic
        /// loads are multiplied by γRE = 0.75 and the others by γ0, unless characteristic strengths
        /// are used. Returns whether both areas fit in their rows.
        /// </summary>
        public bool getCalRebarA(Project project0, UnitModel c0, Model curModel, int bn, int bn1)
        {
            double fc = project0.isMaterialUseDesignValue ? concreteModel.fc : concreteModel.fck;
            double fy = project0.isMaterialUseDesignValue ? steelMaterial.fy : steelMaterial.fyk;
            double a1fc = (concreteModel.fcuk > 50 ? 1 - (concreteModel.fcuk - 50) * 0.002 : 1) * fc;
            double xiLim = xiLimit(c0, fy);
            RebarModel bar = endSBarModel;
            double aBot = rowDepth(bar.Diameter, bn), aTop = rowDepth(bar.Diameter, bn1);
            double mPos = 0, mNeg = 0;
            foreach (LoadModel lm in c0.loadList)
            {
                if (lm.Checked != 1) continue;
                double gam = !project0.isMaterialUseDesignValue ? 1 : (lm.antiseismic ? 0.75 : c0.gama0);
                mPos = Math.Max(mPos, Math.Abs(lm.MuxTop) * gam * 1e6);
                mNeg = Math.Max(mNeg, Math.Abs(lm.MuxDown) * gam * 1e6);
            }
            // +M3 compresses the top (with its flange), -M3 the bottom of the web.
            double[] pos = flexure(mPos, webWidth, flangeWidth, flangeHeight, beamHeight - aBot, aTop, a1fc, fy, xiLim);
            double[] neg = flexure(mNeg, webWidth, webWidth, 0, beamHeight - aTop, aBot, a1fc, fy, xiLim);
            BotRebarArea = Math.Max(pos[0], neg[1]);
            TopRebarArea = Math.Max(neg[0], pos[1]);
            bRebarFit = BotRebarArea <= bn * rowFit(bar.Diameter, false) * bar.Area;
            tRebarFit = TopRebarArea <= bn1 * rowFit(bar.Diameter, true) * bar.Area;
            return tRebarFit && bRebarFit;
        }

        /// <summary>
        /// Largest allowed equivalent compression-zone height ξlim·h0 for +M3 (maxPhx, top
        /// compressed) and -M3 (maxPhx2, bottom compressed). h0 runs from the compressed face to the
        /// outermost bar of the scheme in the other half of the depth, as in UnitModel.GetPressHeight.
        /// </summary>
        public void GetMaxPressHeight(UnitModel c0, SteelSchemeModel sScheme, ref double maxPhx, ref double maxPhx2)
        {
            getCenterDelta();
            double fy = Model.getCurModel().isMaterialUseDesignValue ? steelMaterial.fy : steelMaterial.fyk;
            double xiLim = xiLimit(c0, fy);
            double yMin = 0, yMax = 0, a0 = rowDepth(endSBarModel.Diameter, 1);
            foreach (SteelModel sm in sScheme.steel)
            {
                // Measured from mid-depth, up positive.
                yMin = Math.Min(yMin, sm.steelCenter.y + centerDelta.y);
                yMax = Math.Max(yMax, sm.steelCenter.y + centerDelta.y);
            }
            maxPhx = xiLim * (yMin < 0 ? beamHeight * 0.5 - yMin : beamHeight - a0);
            maxPhx2 = xiLim * (yMax > 0 ? beamHeight * 0.5 + yMax : beamHeight - a0);
        }

        public override void setRebarCount(Model curModel)
        {
            tStartSBarCount = 2;
            dStartSBarCount = 2;
            tEndSBarCount = Math.Max(2, rowFit(startSBarModel.Diameter, true));
            dEndSBarCount = Math.Max(2, rowFit(startSBarModel.Diameter, false));
        }

        /// <summary>
        /// Check: the user's bars. Design: one full row of endSBarModel on each face, the same
        /// count on both, which is what findMinArea expects (it spreads each face over aBarNum/2).
        /// </summary>
        public override bool getMaxSteel(Project project0, UnitModel c0, Model curModel)
        {
            if (designType == DesignType.Check)
            {
                return addScheme(c0, curModel, null, 0, null, 0);
            }
            int n = Math.Min(rowFit(endSBarModel.Diameter, true), rowFit(endSBarModel.Diameter, false));
            return n >= 2 && addScheme(c0, curModel, endSBarModel, n, endSBarModel, n);
        }

        /// <summary>
        /// Check: the user's bars as the only scheme. Design: every bottom/top pair of bar sizes
        /// within the section's and the unit's diameter limits, with counts that reach
        /// BotRebarArea/TopRebarArea (at least 2 a face, at most 3 rows) and a total area in
        /// [minArea, maxArea], queued in steelBeamNumberList by area (taBar/daBar: bar index,
        /// toBar/doBar: count) and built 10000 at a time. Returns whether more remain.
        /// </summary>
        public override bool getSteel(Project project0, UnitModel c0, Model curModel, double bestArea, double minArea, double maxArea)
        {
            if (designType == DesignType.Check)
            {
                addScheme(c0, curModel, null, 0, null, 0);
                return false;
            }
            if (!c0.getSteelNumberFinished)
            {
                for (int b = 0; b < curModel.steelBarList.Count; b++)
                {
                    for (int t = 0; t < curModel.steelBarList.Count; t++)
                    {
                        RebarModel bBar = curModel.steelBarList[b], tBar = curModel.steelBarList[t];
                        if (!barAllowed(c0, bBar) || !barAllowed(c0, tBar)) continue;
                        for (int nb = Math.Max(2, (int)Math.Ceiling(BotRebarArea / bBar.Area)); nb <= 3 * rowFit(bBar.Diameter, false); nb++)
                        {
                            for (int nt = Math.Max(2, (int)Math.Ceiling(TopRebarArea / tBar.Area)); nt <= 3 * rowFit(tBar.Diameter, true); nt++)
                            {
                                double area0 = nb * bBar.Area + nt * tBar.Area;
                                // The search window is set on the faces that need steel; a face that needs
                                // none still gets its 2 bars.
                                double needed = (BotRebarArea > 0 ? nb * bBar.Area : 0) + (TopRebarArea > 0 ? nt * tBar.Area : 0);
                                if (needed < minArea || needed > maxArea) continue;
                                SteelBeamNumberModel sbn = new SteelBeamNumberModel();
                                sbn.area = area0;
                                sbn.daBar = b;
                                sbn.doBar = nb;
                                sbn.taBar = t;
                                sbn.toBar = nt;
                                c0.steelBeamNumberList.Add(sbn);
                            }
                        }
                    }
                }
                c0.steelBeamNumberList = c0.steelBeamNumberList.OrderBy(o => o.area).ToList();
                c0.getSteelNumberFinished = true;
            }
            for (int k = 0; k < 10000 && c0.steelBeamNumberList.Count > 0; k++)
            {
                SteelBeamNumberModel sbn = c0.steelBeamNumberList[0];
                addScheme(c0, curModel, curModel.steelBarList[sbn.daBar], sbn.doBar, curModel.steelBarList[sbn.taBar], sbn.toBar);
                c0.steelBeamNumberList.RemoveAt(0);
            }
            return c0.steelBeamNumberList.Count > 0;
        }

        private bool barAllowed(UnitModel c0, RebarModel bar)
        {
            return bar.Area > 0 && bar.Diameter >= startSBarModel.Diameter && bar.Diameter <= endSBarModel.Diameter
                && bar.Diameter >= c0.minColBarDiameter && bar.Diameter <= c0.maxColBarDiameter;
        }

        /// <summary>
        /// Adds a scheme to c0: nb bars bBar at the bottom and nt bars tBar at the top, or, with
        /// bBar null, the user's steelModelList sorted into the face of the half they lie in.
        /// </summary>
        private bool addScheme(UnitModel c0, Model curModel, RebarModel bBar, int nb, RebarModel tBar, int nt)
        {
            SteelSchemeModel sScheme = new SteelSchemeModel();
            sScheme.isUsed = true;
            getCenterDelta();
            if (bBar == null)
            {
                foreach (SteelModel sm in steelModelList)
                {
                    SteelCircleModel bar = sm as SteelCircleModel;
                    if (bar == null) continue;
                    if (sScheme.steel.Count == 0) sScheme.aBar = bar.sbm;
                    else if (sScheme.oBarNum == 0 && bar.sbm.Diameter != sScheme.aBar.Diameter) sScheme.oBar = bar.sbm;
                    c0.setsteelbar(sScheme, bar.sbm, bar.steelCenter, bar.steelMaterial, bar.steelCenter.y + centerDelta.y < 0 ? 0 : 1, -1, curModel);
                }
            }
            else
            {
                sScheme.aBar = bBar;
                sScheme.oBar = tBar;
                addRows(c0, sScheme, bBar, nb, false, curModel);
                addRows(c0, sScheme, tBar, nt, true, curModel);
            }
            if (sScheme.steel.Count == 0 || !c0.checkScheme(sScheme)) return false;
            c0.splitsteel(sScheme, curModel);
            c0.sScheme.Add(sScheme.clone());
            return true;
        }

        /// <summary>
        /// Lays n bars along the top or bottom face, as many per row as rowFit allows, rows going
        /// inwards, bars spread evenly between the stirrup legs.
        /// </summary>
        private void addRows(UnitModel c0, SteelSchemeModel sScheme, RebarModel bar, int n, bool top, Model curModel)
        {
            int perRow = Math.Max(1, rowFit(bar.Diameter, top));
            double x0 = webWidth * 0.5 - barCover - bar.Diameter * 0.5;
            double yTop = beamHeight * 0.5 - centerDelta.y;
            PointModel p = new PointModel();
            for (int row = 0; n > 0; row++)
            {
                int m = Math.Min(perRow, n);
                n -= m;
                double depth = barCover + bar.Diameter * 0.5 + row * (bar.Diameter + Math.Max(25, bar.Diameter));
                p.y = top ? yTop - depth : yTop - beamHeight + depth;
                for (int i = 0; i < m; i++)
                {
                    p.x = m == 1 ? 0 : -x0 + 2 * x0 * i / (m - 1);
                    c0.setsteelbar(sScheme, bar, p, steelMaterial, top ? 1 : 0, -1, curModel);
                }
            }
        }
    }
}
