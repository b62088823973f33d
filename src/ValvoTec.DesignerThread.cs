/*
 * Calculates one structural member on a worker thread. It works on a private copy of the section
 * and derives the material, geometry and code limits. It then generates candidate longitudinal
 * rebar layouts and evaluates each one against the member's load cases. Inputs arrive through a
 * DesignerThreadModel, which carries the unit, the project settings and callbacks for log text,
 * progress and completion; the form fields curModel and curProject are shared and are read and
 * written here. Check mode evaluates every layout in the check zone once, while Design mode widens
 * an area window step by step and keeps layouts whose load ratio stays under the project's
 * maxRatio. The parallel loop state is polled between schemes, and every path except cancellation
 * ends with progress 10000 and status done.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics;

using netDxf;
using netDxf.Collections;
using netDxf.Entities;
using netDxf.Tables;

using Microsoft.Win32;
using System.Windows;


namespace ValvoTec
{
    public partial class ValvoTec : Form
    {

        #region 函数
        /// <summary>
        /// Worker for one member. It clones the section, derives the concrete strain parameters,
        /// the accidental eccentricity, the axial compression ratio, the bar diameter limits, the
        /// bar spacing limits and the steel ratio limits. It then either checks every rebar layout
        /// (Check mode) or searches area windows for layouts whose load ratio stays below maxRatio
        /// (Design mode). Progress runs on a 0–10000 scale, and setStatus(true) marks the member as
        /// done.
        /// </summary>
        private void DesignerThread(DesignerThreadModel dtm0, ParallelLoopState parallelLoopState)
        {
            // findRect later writes the bounding-box corners into these two points. The coordinate
            // differences between them become sprx and spry, which set the accidental eccentricity
            // per axis and decide whether a seismic column gets the tighter bar spacing.
            PointModel sp = new PointModel(), ep = new PointModel();

            // strinfo is reused for every log line, so each message is fully rebuilt before it is
            // passed to appendCalInfo or setOtherInfo.
            string strinfo;
            // flag holds getSteel's return value. While it stays true, the inner search loop keeps
            // asking for more layouts from the same area window.
            bool flag;
            // i is used as the part and scheme index and, at the end, as the project's section
            // index. j counts evaluated schemes in Check mode and passing schemes in Design mode.
            // A zero j after Design triggers the no-solution message.
            int i, j;
            // lowr and upr bound the area window handed to getSteel, and ostep is the window width
            // before the next widening. In Design mode the window only ever moves upward.
            double lowr, upr, ostep;

            // Wnt is the reference area handed to getSteel. It stays 0 for beams and in Check
            // mode, and only the column path of the Design search raises it.
            double Wnt = 0.0;
            RebarModel aBar = new RebarModel();

            // uArea is the lowest area searched and maxArea the ceiling. The outer search loop
            // ends as soon as upr reaches maxArea.
            double uArea, maxArea;
            // findMaxRatio fills LoadRatio for one scheme at a time, and the value is then
            // compared against the project's maxRatio.
            double LoadRatio;
            DateTime mytime0, mytime1;

            // Every member setting, limit and result below is read from and written to this unit.
            UnitModel unit = dtm0.um0;

            // This reset runs before the try block, so it relies on lineBarNum holding at least
            // 1024 entries. The same reset is repeated before the first search and before every
            // Design window.
            for (int i95 = 0; i95 < 1024; i95++)
            {
                unit.lineBarNum[i95] = 0;
            }

            // The start time is taken before the section is cloned, so the logged duration covers
            // cloning, setup and the whole search. The duration is written only when the run
            // reaches the end of the try block.
            mytime0 = DateTime.Now;

            // 2018-9-19修改为split前就clone，否则将来如果先显示sectionpage后calSection，会出现草图和结果不一致的故障
            SectionModel lSection = unit.section.clone();
            // The clone replaces unit.section before any split or calculation. Splitting therefore
            // writes into the copy, and the sketch always matches the result of this run.
            unit.section = lSection;
            // lGeometry belongs to the clone. The partition settings, angle and point list set on
            // it later therefore shape only this run's parts.
            GeometryModel lGeometry = lSection.getGeometry(null);

            // Everything from here through the timing log runs inside one try block. Any exception
            // skips the remaining steps and the write-back into the project's section list, but
            // still reaches the final progress and status calls.
            try
            {
                // Recalculation runs only when the unit or section was modified or was never
                // calculated. Otherwise only the elapsed time is logged.
                if (unit.isModify || lSection.isModify || !unit.caled)
                {
                    // The shared model takes the project's design-value setting before any
                    // material value is read from it.
                    curModel.isMaterialUseDesignValue = dtm0.curProject.isMaterialUseDesignValue;

                    // concreteModel0 is the working copy used for every strength below. The stored
                    // concreteModel keeps its original fc/ft.
                    lSection.concreteModel0 = lSection.concreteModel.clone();

                    // When design values are not used, the characteristic strengths fck/ftk
                    // replace fc/ft. The axial ratio and the beam minimum ratio further down are
                    // then based on them.
                    if (!dtm0.curProject.isMaterialUseDesignValue)
                    {
                        // After this swap, every later use of concreteModel0.fc works from the
                        // characteristic value, including the steel-section reduction and the
                        // squash load Ny.
                        lSection.concreteModel0.fc = lSection.concreteModel.fck;
                        lSection.concreteModel0.ft = lSection.concreteModel.ftk;
                    }

                    // 最小额外钢筋直径为12（这么规定是为了计算附加偏心距的方法简化）
                    if (dtm0.curProject.extraBar.Diameter < 12)
                    {
                        // Area is kept consistent with the 12 mm diameter: π/4·12² ≈ 113.1 mm².
                        dtm0.curProject.extraBar.Diameter = 12;
                        // Symbol, diameter and area are set together so that the extra bar stays
                        // consistent. The write goes into the project settings object, not into
                        // the unit.
                        dtm0.curProject.extraBar.Area = Math.PI / 4 * 12 * 12;
                        dtm0.curProject.extraBar.symbol = "d12";
                    }
                    // l0 is rederived on every recalculation, so a change to H or l0scale always
                    // reaches the size check below.
                    unit.l0 = unit.H * unit.l0scale;
                    // l0 = H * l0scale. For example, H = 3000 with l0scale = 1.25 gives 3750 mm.
                    // Anything under 10 mm is rejected before any strain or area work starts.
                    if (unit.l0 < 10)
                    {
                        strinfo = string.Format("    构件{0}计算长度l0（{1:f0}mm）太小，无法计算!\r\n", unit.unitName, unit.l0);
                        dtm0.appendCalInfo(strinfo);
                        // The early return leaves the method before the final
                        // setProgress/setStatus calls at the end, so both have to be set here or
                        // the caller never sees this member finish.
                        dtm0.setProgress(10000);
                        dtm0.setStatus(true);
                        return;
                    }

                    // 按照《混凝土结构设计规范》GB50010-2002 中的公式计算n、e0、ecu
                    lSection.concreteModel0.n = 2 - (lSection.concreteModel0.fcuk - 50) / 60;
                    // The exponent n is capped at 2. For example, fcuk = 30 gives 2 − (−20)/60 ≈
                    // 2.33, which is capped to 2, and fcuk = 80 gives 2 − 30/60 = 1.5.
                    if (lSection.concreteModel0.n > 2) lSection.concreteModel0.n = 2;
                    // e0 grows with grade above 50 and is floored at 0.002. For example, fcuk = 80
                    // gives 0.002 + 0.000005·30 = 0.00215, while fcuk = 30 would give 0.0019 and
                    // is raised to 0.002.
                    lSection.concreteModel0.e0 = 0.002 + 0.5E-5 * (lSection.concreteModel0.fcuk - 50);
                    if (lSection.concreteModel0.e0 < 0.002) lSection.concreteModel0.e0 = 0.002;
                    // ecu falls with grade above 50 and is capped at 0.0033. For example, fcuk =
                    // 80 gives 0.0033 − 0.00001·30 = 0.0030, and any grade up to 50 gives exactly
                    // 0.0033.
                    lSection.concreteModel0.ecu = 0.0033 - 1.0E-5 * (lSection.concreteModel0.fcuk - 50);
                    if (lSection.concreteModel0.ecu > 0.0033) lSection.concreteModel0.ecu = 0.0033;

                    // Any section that contains structural steel gets a fixed ecu of 0.003. Its fc
                    // is also reduced for higher grades. For example, fcuk = 70 gives a factor of
                    // 1 − 20·0.002 = 0.96. From fcuk 80 upward the factor is a flat 0.94.
                    if (lSection.sectionType == SectionType.SectionSteelColumnSection
                        || lSection.sectionType == SectionType.SectionSteelBeamSection
                        || lSection.sectionSteelModelList.Count > 0)
                    {
                        // This overrides the ecu computed above for every grade. It also runs
                        // before the tension strain test, so for these sections the lowest
                        // accepted tension strain becomes 0.003.
                        lSection.concreteModel0.ecu = 0.003;
                        if (lSection.concreteModel0.fcuk >= 80)
                        {
                            // The factor multiplies the fc already on the working copy, which may
                            // hold fck when design values are off. Grades below 50 keep fc
                            // unchanged.
                            lSection.concreteModel0.fc *= 0.94;
                        }
                        else if (lSection.concreteModel0.fcuk >= 50)
                        {
                            lSection.concreteModel0.fc *= (1 - (lSection.concreteModel0.fcuk - 50) * 0.002);
                        }
                    }

                    // 设置钢筋极限拉应变
                    if (dtm0.curProject.tensionStrain >= lSection.concreteModel0.ecu
                        && dtm0.curProject.tensionStrain < 0.5)
                    {
                        // The project's tension strain is accepted only when it is at least ecu
                        // and below 0.5. For example, 0.01 with ecu = 0.0033 is used as unit.esu.
                        unit.esu = dtm0.curProject.tensionStrain;
                    }
                    else
                    {
                        // Otherwise the project setting is overwritten with the unit's own esu, so
                        // the strain logged next is always the one this member uses. This write
                        // changes the project settings object, not the unit.
                        dtm0.curProject.tensionStrain = unit.esu;
                    }

                    // The values logged here come from the working copy after any steel-section
                    // override, printed with one, five and five decimals.
                    strinfo = string.Format("    构件{0}混凝土参数：  n={1:f1}    e0={2:f5}    ecu={3:f5}\r\n",
                        unit.unitName,
                        lSection.concreteModel0.n,
                        lSection.concreteModel0.e0,
                        lSection.concreteModel0.ecu);
                    dtm0.appendCalInfo(strinfo);
                    strinfo = string.Format("    构件{0}钢筋极限应变：  {1:f4}\r\n", unit.unitName, dtm0.curProject.tensionStrain);
                    dtm0.appendCalInfo(strinfo);

                    // 100 out of 10000 marks the end of material setup. Later milestones are 500
                    // after the limits, 1000, 2000 and 4500 in the column search, and 5000 to 9900
                    // while schemes are evaluated.
                    dtm0.setProgress(100);

                    // 构件分块
                    if (lSection.sectionType == SectionType.SectionSteelColumnSection
                        || lSection.sectionType == SectionType.SectionSteelBeamSection
                        || lSection.sectionSteelModelList.Count > 0)
                    {
                        // sParts is rebuilt from scratch on every run. Appending onto the previous
                        // fibres would count the steel area twice.
                        lSection.sParts.Clear();
                        // Fibres from every steel shape end up in one list, so Ny and the steel
                        // area treat all shapes alike, whichever model they came from.
                        for (int i54 = 0; i54 < lSection.sectionSteelModelList.Count; i54++)
                        {
                            // Each steel shape is split into fibres with parameter 10 against the
                            // shared model before its parts are collected.
                            lSection.sectionSteelModelList[i54].splitFibre(10, curModel);

                            lSection.sParts.AddRange(lSection.sectionSteelModelList[i54].sParts);
                        }

                        // sectionSteelArea is the sum of all steel fibre areas. It is subtracted
                        // from the gross area in the log and in Ny below.
                        lSection.sectionSteelArea = 0;

                        // The area is summed from the freshly built fibres, so it always matches
                        // what sParts holds for this run.
                        for (i = 0; i < lSection.sParts.Count; i++)
                        {
                            lSection.sectionSteelArea += lSection.sParts[i].area;
                        }

                        strinfo = string.Format("    构件{0}型钢面积：{1:f1}mm²\r\n",
                        unit.unitName,
                        lSection.sectionSteelArea);
                        dtm0.appendCalInfo(strinfo);
                    }

                    // The partition settings must be on the geometry before split() runs, because
                    // they control how the concrete is cut into parts.
                    lGeometry.partitionType = dtm0.curProject.partitionType;//外部设置，并传入
                    lGeometry.stripHeight = dtm0.curProject.stripHeight;
                    lGeometry.gridLength = dtm0.curProject.gridLength;
                    // The angle is reset to 0 on every run before the point list is fetched.
                    lGeometry.angle = 0;
                    lGeometry.getPointList(); // 先进行一次点集获取。避免后面点集获取中 sp ep 没有 addpoint 

                    // Concrete parts are split only when none exist. Already split parts are
                    // reused.
                    if (lSection.cParts.Count <= 0)
                    {
                        // The argument 1 is the same value used for the old section below.
                        // isModify is cleared right after splitting and again once the whole
                        // calculation completes.
                        lSection.split(1);
                        lSection.isModify = false;

                        strinfo = string.Format("    构件{0}混凝土分块总数：{1}块\r\n",
                            unit.unitName,
                            lSection.cParts.Count);
                        // The part count is logged before any old-section parts are appended, so
                        // it covers the new section alone.
                        dtm0.appendCalInfo(strinfo);

                        // Only reinforced columns bring an old section into the calculation, both
                        // here and in the scheme step further down.
                        if (lSection.sectionType == SectionType.ReinforcedColumnSection)
                        {
                            // For a ReinforcedColumnSection the old section is split with the same
                            // partition settings, so its parts line up with the new ones.
                            SectionModel oldSection = lSection.getOldSection();
                            // The old geometry receives the same three partition values. Unlike
                            // the new geometry, its angle and point list are not touched here.
                            GeometryModel oldGeometry = oldSection.getGeometry(null);

                            oldGeometry.partitionType = dtm0.curProject.partitionType;
                            oldGeometry.stripHeight = dtm0.curProject.stripHeight;
                            oldGeometry.gridLength = dtm0.curProject.gridLength;

                            oldSection.split(1);
                            // Each old part is added with a negated area so that it cancels the
                            // matching region of the new section. The sign is flipped back
                            // afterwards, which leaves oldSection's own parts unchanged.
                            foreach (Parts ptmp in oldSection.cParts)
                            {
                                ptmp.area = -ptmp.area;
                                // The clone is taken while the area is negative, so only the copy
                                // placed in cParts keeps the negative sign. Once ptmp is restored,
                                // oldSection keeps its positive parts for its own getSteel call
                                // further down.
                                lSection.cParts.Add(ptmp.clone());
                                ptmp.area = -ptmp.area;
                            }
                        }
                    }

                    // The net area subtracts only the structural steel area computed above from
                    // lSection.area.
                    strinfo = string.Format("    构件{0}混凝土净面积/面积(包括普通钢筋面积)：{1:f1}/{2:f1}mm²\r\n",
                        unit.unitName,
                        lSection.area - lSection.sectionSteelArea,
                        lSection.area
                        );
                    dtm0.appendCalInfo(strinfo);

                    if (lSection.sectionType == SectionType.SectionSteelColumnSection)
                    {
                        // The logged steel ratio is steel area over gross area in percent. For
                        // example, 20000 / 400000 gives 5.00%.
                        strinfo = string.Format("    构件{0}含钢率：{1:f2}%[规范要求范围：4%到15%]\r\n",
                            unit.unitName,
                            lSection.sectionSteelArea / lSection.area * 100
                        );
                        dtm0.appendCalInfo(strinfo);
                    }

                    // 构件块属性计算
                    lSection.cali();

                    // 计算附加偏心距
                    double dgapx = 20, dgapy = 20;
                    // findRect fills ep/sp with the bounding box. The accidental eccentricity per
                    // axis is max(20, span/30). For example, a 900 mm span gives 30 mm, and a 450
                    // mm span stays at 20 mm.
                    lGeometry.findRect(ep, sp);
                    // sprx is the vertical extent and spry the horizontal one, and the
                    // eccentricity along x comes from spry. For example, a 600 × 900 box (x × y)
                    // gives eax = max(20, 600/30) = 20 and eay = max(20, 900/30) = 30.
                    double sprx = Math.Abs(ep.y - sp.y), spry = Math.Abs(ep.x - sp.x);
                    if (spry / 30 > dgapx) dgapx = spry / 30;
                    if (sprx / 30 > dgapy) dgapy = sprx / 30;
                    // eax and eay are stored for every section type. Only the last column branch
                    // logs them, and for walls and beams they are the only eccentricity set here.
                    lSection.eax = dgapx;
                    lSection.eay = dgapy;
                    // Stirrup diameters outside 2–16 are reset to d6 only in Design mode. 28.3 mm²
                    // = π/4·6².
                    if (lSection.stirrupSBarModel.Diameter < 2
                        || lSection.stirrupSBarModel.Diameter > 16)
                    {
                        if (lSection.designType == DesignType.Design)
                        {
                            // In Check mode an out-of-range stirrup is left as entered, so the
                            // existing layout is checked unchanged.
                            lSection.stirrupSBarModel.Diameter = 6;
                            lSection.stirrupSBarModel.symbol = "d6";
                            lSection.stirrupSBarModel.Area = 28.3;
                        }
                    }

                    // Irregular columns use bar diameters 14–25 in Design mode. In Check mode the
                    // range is opened to 2–100 so that existing bars are not rejected.
                    if (lSection.isUnregular || lSection.sectionType == SectionType.UnregularColumnSection)
                    {
                        if (lSection.designType == DesignType.Design)
                        {
                            // These limits are written to the unit and bound the bar sizes the
                            // layout search may choose. In Check mode every branch opens them to
                            // 2–100.
                            unit.minColBarDiameter = 14;//对于异形柱，都展开到容许纵筋直径最大，并计算它的纵筋与箍筋配筋率
                            unit.maxColBarDiameter = 25;// 留意：对于钢筋可选的情况，梁的最小直径没有要求
                        }
                        else
                        {
                            unit.minColBarDiameter = 2;
                            unit.maxColBarDiameter = 100;
                        }
                        // ea = max(20, 0.15·i0). For example, i0 = 200 gives 30 mm.
                        lSection.ea = Math.Max(20, 0.15 * lSection.i0);

                        // 限制钢筋在14-25. 对于异形柱，7根纵筋相当于角柱，要包含最小直径
                        if (lSection.startSBarModel.Diameter < 14
                            || lSection.startSBarModel.Diameter > 25
                            || lSection.startSBarModel.Diameter > lSection.endSBarModel.Diameter)
                        {
                            if (lSection.designType == DesignType.Design)
                            {
                                // 153.9 mm² is π/4·14². Symbol, area and diameter are set together
                                // so that the start bar stays consistent.
                                lSection.startSBarModel.symbol = "d14";
                                lSection.startSBarModel.Area = 153.9;
                                lSection.startSBarModel.Diameter = 14;
                            }
                        }
                        // This test runs after the start bar may already have been reset, so it
                        // compares against the corrected start diameter. d25 is 490.9 mm².
                        if (lSection.endSBarModel.Diameter < 14
                            || lSection.endSBarModel.Diameter > 25
                            || lSection.endSBarModel.Diameter < lSection.startSBarModel.Diameter)
                        {
                            if (lSection.designType == DesignType.Design)
                            {
                                lSection.endSBarModel.symbol = "d25";
                                lSection.endSBarModel.Area = 490.9;
                                lSection.endSBarModel.Diameter = 25;
                            }
                        }

                        // Irregular columns log the single eccentricity ea, not eax and eay.
                        strinfo = string.Format("    构件{0}附加偏心距：  {1:f1}mm\r\n",
                            unit.unitName,
                            lSection.ea
                        );
                        dtm0.appendCalInfo(strinfo);
                    }
                    else if (lSection.sectionType == SectionType.SectionSteelColumnSection
                        || lSection.sectionType == SectionType.SectionSteelBeamSection
                        || lSection.sectionSteelModelList.Count > 0)
                    {
                        if (lSection.designType == DesignType.Design)
                        {
                            // Steel–concrete sections allow 16–50 mm bars in Design mode and also
                            // get the 60 mm minimum distance below.
                            unit.minColBarDiameter = 16;//对于型钢混凝土，都展开到容许纵筋直径最大，并计算它的纵筋与箍筋配筋率
                            unit.maxColBarDiameter = 50;// 留意：对于钢筋可选的情况，梁的最小直径没有要求
                        }
                        else
                        {
                            unit.minColBarDiameter = 2;
                            unit.maxColBarDiameter = 100;
                        }
                        // Steel–concrete sections also enforce a 60 mm minimum bar distance.
                        unit.minColBarDist = 60;

                        // ea = max(20, larger span/30). For example, 1200 mm gives 40 mm.
                        lSection.ea = Math.Max(20, Math.Max(sprx, spry) / 30);

                        // 限制钢筋在16-50. 对于异形柱，7根纵筋相当于角柱，要包含最小直径
                        if ((lSection.startSBarModel.Diameter < 16
                            || lSection.startSBarModel.Diameter > lSection.endSBarModel.Diameter)
                            && lSection.designType == DesignType.Design)
                        {
                            // 201.1 mm² is π/4·16². This branch has no upper diameter check on the
                            // start bar.
                            lSection.startSBarModel.symbol = "d16";
                            lSection.startSBarModel.Area = 201.1;
                            lSection.startSBarModel.Diameter = 16;
                        }
                        if ((lSection.endSBarModel.Diameter < 16
                            || lSection.startSBarModel.Diameter > lSection.endSBarModel.Diameter)
                            && lSection.designType == DesignType.Design)
                        {
                            // When the end bar is below 16 mm or still smaller than the start bar,
                            // it takes the start bar model, so the allowed range narrows to that
                            // one size. For example, a d20 start with a d14 end leaves d20 for
                            // both.
                            lSection.endSBarModel = lSection.startSBarModel;
                        }

                        // As with irregular columns, only ea is logged for steel–concrete
                        // sections.
                        strinfo = string.Format("    构件{0}附加偏心距：  {1:f1}mm\r\n",
                            unit.unitName,
                            lSection.ea
                        );
                        dtm0.appendCalInfo(strinfo);
                    }
                    else if (lSection.sectionType == SectionType.WallSection)
                    {
                        // Walls and beams set only the diameter range. Their accidental
                        // eccentricity stays as eax/eay.
                        if (lSection.designType == DesignType.Design)
                        {
                            // Walls allow 12–50 mm bars in Design mode, and neither mode touches
                            // the start and end bar models.
                            unit.minColBarDiameter = 12;
                            unit.maxColBarDiameter = 50;// 留意：对于钢筋可选的情况，梁的最小直径没有要求
                        }
                        else
                        {
                            unit.minColBarDiameter = 2;
                            unit.maxColBarDiameter = 100;
                        }

                    }
                    else if (lSection.sectionType == SectionType.BeamSection)
                    {
                        if (lSection.designType == DesignType.Design)
                        {
                            // Beams allow bars from 8 mm in Design mode. As with walls, the start
                            // and end bar models are left as entered.
                            unit.minColBarDiameter = 8;
                            unit.maxColBarDiameter = 50;// 留意：对于钢筋可选的情况，梁的最小直径没有要求
                        }
                        else
                        {
                            unit.minColBarDiameter = 2;
                            unit.maxColBarDiameter = 100;
                        }
                    }
                    else
                    {
                        if (lSection.designType == DesignType.Design)
                        {
                            // All remaining section types, ordinary columns included, fall into
                            // this branch with 12–50 mm bars in Design mode.
                            unit.minColBarDiameter = 12;
                            unit.maxColBarDiameter = 50;
                        }
                        else
                        {
                            unit.minColBarDiameter = 2;
                            unit.maxColBarDiameter = 100;
                        }

                        // 限制钢筋在12-50. 对于异形柱，7根纵筋相当于角柱，要包含最小直径
                        if (lSection.startSBarModel.Diameter < 12
                            || lSection.startSBarModel.Diameter > lSection.endSBarModel.Diameter)
                        {
                            if (lSection.designType == DesignType.Design)
                            {
                                // 113.1 mm² is π/4·12². The start bar is reset to the smallest
                                // permitted size.
                                lSection.startSBarModel.symbol = "d12";
                                lSection.startSBarModel.Area = 113.1;
                                lSection.startSBarModel.Diameter = 12;
                            }
                        }
                        if (lSection.endSBarModel.Diameter < 12
                            || lSection.startSBarModel.Diameter > lSection.endSBarModel.Diameter)
                        {
                            if (lSection.designType == DesignType.Design)
                            {
                                // The end bar is reset to the largest size, d50, with 1963.5 mm² =
                                // π/4·50². For example, start d16 with end d10 resets the start to
                                // d12. The end then fails the 12 mm test and becomes d50, which
                                // opens the full 12–50 range.
                                lSection.endSBarModel.symbol = "d50";
                                lSection.endSBarModel.Area = 1963.5;
                                lSection.endSBarModel.Diameter = 50;
                            }
                        }
                        strinfo = string.Format("    构件{0}附加偏心距：  3轴={1:f1}mm    2轴={2:f1}mm\r\n",
                            unit.unitName,
                            lSection.eax,
                            lSection.eay
                        );
                        dtm0.appendCalInfo(strinfo);
                    }
                    // nTmp holds the ratio of one seismic load case before it is compared with the
                    // running maximum.
                    double nTmp;
                    // 计算 unit.axialCompressionRatio
                    if (lSection.sectionType != SectionType.WallSection && lSection.sectionType != SectionType.BeamSection
                        && lSection.sectionType != SectionType.SectionSteelBeamSection)
                    {
                        // Ny is the squash load: concrete area times fc, with the concrete
                        // displaced by the steel removed, plus steel area times its strength. Only
                        // seismic load cases contribute a ratio, and the largest one is kept.
                        double Ny = 0;
                        // For reinforced columns cParts also holds the negated old-section parts,
                        // so those regions subtract from Ny.
                        for (i = 0; i < lSection.cParts.Count; i++)
                        {
                            Ny += lSection.cParts[i].area * lSection.concreteModel0.fc;
                        }
                        if (lSection.sectionType == SectionType.SectionSteelColumnSection
                            || lSection.sectionSteelModelList.Count > 0)
                        {
                            //减去型钢面积所占混凝土
                            Ny -= (lSection.sectionSteelArea * lSection.concreteModel0.fc);
                            //考虑型钢
                            for (i = 0; i < lSection.sParts.Count; i++)
                            {
                                // Each fibre contributes with the strength f of its own material,
                                // so mixed steel grades add up fibre by fibre.
                                Ny += lSection.sParts[i].area * lSection.sParts[i].sectionSteelMaterial.f;
                            }
                        }

                        // Both the ratio and the seismic flag are reset before the loop, so no
                        // value from an earlier run survives on this path.
                        unit.axialCompressionRatio = 0;
                        // Antiseismic is recomputed from the load list on every run, so it is
                        // false when no load case is seismic.
                        unit.Antiseismic = false;

                        // Load cases without the seismic flag keep whatever axialCompressionRatio
                        // they already held. Only seismic cases are rewritten.
                        for (int i65 = 0; i65 < unit.loadList.Count; i65++)
                        {
                            if (unit.loadList[i65].antiseismic)
                            {
                                unit.Antiseismic = true;
                                // Pu·1000 / Ny. For example, Pu = 2000 with Ny = 5.0E6 gives 0.40.
                                nTmp = (unit.loadList[i65].Pu * 1000) / Ny;
                                unit.loadList[i65].axialCompressionRatio = nTmp;
                                if (nTmp > unit.axialCompressionRatio)
                                    unit.axialCompressionRatio = nTmp;
                            }
                        }
                    }
                    else
                    {
                        if (lSection.sectionType == SectionType.BeamSection || lSection.sectionType == SectionType.SectionSteelBeamSection)
                        {
                            // Both beam kinds get zero here. unit.Antiseismic is not reset on this
                            // path, so if it is already true, the gamaRE step below picks 0.75.
                            unit.axialCompressionRatio = 0;
                        }
                        else
                        {
                            // Walls take their axial ratio from the wall model instead of the load
                            // list. A WallSection is assumed to be an ArchRectangleWallModel.
                            ArchRectangleWallModel rwall = lSection as ArchRectangleWallModel;
                            // The wall's ratio is read from the wall model as it stands.
                            // unit.Antiseismic is not recomputed here either.
                            unit.axialCompressionRatio = rwall.axialCompressionRatio;
                        }
                    }

                    // 剪力墙可以分为七种构造部位：连梁、过渡层加强部位、底部加强部位，约束边缘构件范围、构造边缘构件范围、约束边缘翼墙范围、构造边缘翼墙范围
                    if (lSection.sectionType == SectionType.WallSection)
                    {
                        // These warnings apply only to bottom reinforced walls, and the strictest
                        // matching level wins. For example, a ratio of 0.55 warns at level 4
                        // (limit 0.5) but not at level 3 (limit 0.6).
                        ArchRectangleWallModel rwall = lSection as ArchRectangleWallModel;
                        if (rwall.isBottomReinforceArea)
                        {
                            // 墙轴压比取值一般在0.4~0.8之间，而柱轴压比在0.05~0.3。
                            if ((unit.axialCompressionRatio > 0.4 && unit.antiseismicLevel >= 5)
                                || (unit.axialCompressionRatio > 0.5 && unit.antiseismicLevel >= 4)
                                || (unit.axialCompressionRatio > 0.6 && unit.antiseismicLevel >= 2))
                            {
                                strinfo = string.Format("    警告：构件{0}轴压比={1:f2}，超过规定的限值\r\n",
                                    unit.unitName,
                                    unit.axialCompressionRatio);
                                dtm0.appendCalInfo(strinfo);
                            }
                        }

                        // This second test on the same flag only logs a warning and never switches
                        // isBoundaryRestraintUnit on. For example, a ratio of 0.25 at level 4
                        // exceeds 0.2 and warns when the wall is not a restrained boundary unit.
                        if (rwall.isBottomReinforceArea)
                        {
                            // 墙轴压比取值一般在0.4~0.8之间，而柱轴压比在0.05~0.3。
                            if ((unit.axialCompressionRatio > 0.1 && unit.antiseismicLevel >= 5)
                                || (unit.axialCompressionRatio > 0.2 && unit.antiseismicLevel >= 4)
                                || (unit.axialCompressionRatio > 0.3 && unit.antiseismicLevel >= 2))
                            {
                                if (rwall.isBoundaryRestraintUnit == false)
                                {
                                    strinfo = string.Format("    警告：构件{0}应该设置为约束边缘构件\r\n", unit.unitName);
                                    dtm0.appendCalInfo(strinfo);
                                }
                            }
                        }

                        if (rwall.isBoundaryRestraintUnit)
                        {
                            // The boundary length factor depends on the seismic level and the
                            // axial ratio, with levels 5+ using the strictest values. For example,
                            // level 4 with a ratio of 0.35 gives 0.2.
                            double boundaryRestraintHeight = 0.15;// 约束边缘构件沿墙肢长度及有翼墙长度 以300mm为集，

                            // 取墙长的0.20(7度区域)、0.15(7度(0.15g)、8度区域)、0.20(9度区域)
                            if (unit.antiseismicLevel >= 5)
                            {
                                // Levels 5 and above use 0.25 when the ratio exceeds 0.2 and 0.2
                                // otherwise. Levels 0 and 1 skip every branch and keep 0.15.
                                if (unit.axialCompressionRatio > 0.2)
                                {
                                    boundaryRestraintHeight = 0.25;
                                }
                                else
                                {
                                    boundaryRestraintHeight = 0.2;
                                }
                            }
                            else if (unit.antiseismicLevel >= 4)
                            {
                                // Level 4 raises the factor to 0.2 only when the ratio exceeds
                                // 0.3.
                                if (unit.axialCompressionRatio > 0.3)
                                {
                                    boundaryRestraintHeight = 0.2;
                                }
                                else
                                {
                                    boundaryRestraintHeight = 0.15;
                                }
                            }
                            else if (unit.antiseismicLevel >= 2)
                            {
                                // Levels 2 and 3 raise the factor to 0.2 only when the ratio
                                // exceeds 0.4.
                                if (unit.axialCompressionRatio > 0.4)
                                {
                                    boundaryRestraintHeight = 0.2;
                                }
                                else
                                {
                                    boundaryRestraintHeight = 0.15;
                                }
                            }

                            // 根据规范要求，lc要大于 ly
                            rwall.baseGeometry.lc = Math.Max(rwall.baseGeometry.bw, boundaryRestraintHeight * rwall.baseGeometry.hw);
                            // lc is floored at 400. For example, hw = 3000 with factor 0.2 gives
                            // max(bw 200, 600) = 600, which stays. hw = 2000 with factor 0.15
                            // gives 300, which is raised to 400.
                            rwall.baseGeometry.lc = Math.Max(rwall.baseGeometry.lc, 400);

                            // A ly under 100 counts as unset and is derived as max(bw, lc/2, 400).
                            // For example, lc = 600 gives 400.
                            if (rwall.baseGeometry.ly < 100)
                            {
                                rwall.baseGeometry.ly = Math.Max(rwall.baseGeometry.bw, 0.5 * rwall.baseGeometry.lc);
                                rwall.baseGeometry.ly = Math.Max(rwall.baseGeometry.ly, 400);
                            }
                            // lc is never left shorter than ly.
                            if (rwall.baseGeometry.lc < rwall.baseGeometry.ly)
                            {
                                rwall.baseGeometry.lc = rwall.baseGeometry.ly;
                            }
                        }
                        else
                        {
                            // Without a restrained boundary, lc equals ly, and ly is at least
                            // max(bw, 400).
                            if (rwall.baseGeometry.ly < 100)
                            {
                                // For example, bw = 200 gives ly = 400, and lc then copies it. A
                                // ly of 100 or more is kept as entered.
                                rwall.baseGeometry.ly = Math.Max(rwall.baseGeometry.bw, 400);
                            }
                            rwall.baseGeometry.lc = rwall.baseGeometry.ly;
                        }
                    }

                    // 计算 unit.maxColBarDist
                    // 钢筋间距   -----  <= 300mm
                    if (lSection.isUnregular || lSection.sectionType == SectionType.UnregularColumnSection)
                    {
                        // Bar spacing for irregular columns is 300 mm by default, 250 mm at level
                        // 1 and 200 mm at level 2 and above.
                        unit.maxColBarDist = 300;
                        if (unit.antiseismicLevel >= 1)
                        {
                            unit.maxColBarDist = 250;
                            if (unit.antiseismicLevel >= 2)
                            {
                                unit.maxColBarDist = 200;
                            }
                        }
                    }
                    else if (lSection.sectionType == SectionType.WallSection)
                    {
                        // do nothing now
                    }
                    else if (lSection.sectionType == SectionType.BeamSection || lSection.sectionType == SectionType.SectionSteelBeamSection)
                    {
                        // do nothing now
                    }
                    else
                    {
                        // Non-seismic regular columns always get 300 mm. Walls and beams leave
                        // maxColBarDist as it was.
                        if (unit.Antiseismic)
                        {
                            // In seismic cases, either span over 400 mm tightens the spacing to
                            // 200 mm.
                            if (spry > 400 || sprx > 400)
                            {
                                unit.maxColBarDist = 200;
                            }
                            else
                            {
                                unit.maxColBarDist = 300;
                            }
                        }
                        else
                        {
                            unit.maxColBarDist = 300;
                        }
                    }

                    if (lSection.sectionType != SectionType.BeamSection && lSection.sectionType != SectionType.SectionSteelBeamSection)
                    {
                        // Beams skip the axial ratio line, because their ratio is always zero.
                        strinfo = string.Format("    构件{0}轴压比：{1:f2}\r\n",
                        unit.unitName,
                        unit.axialCompressionRatio
                        );
                        dtm0.appendCalInfo(strinfo);
                    }

                    if (unit.Antiseismic)
                    {
                        // gamaRE is 0.75 below an axial ratio of 0.15 and 0.80 from 0.15 upward.
                        // Non-seismic members log gama0 instead.
                        unit.gamaRE = 0.75;
                        if (unit.axialCompressionRatio >= 0.15)
                        {
                            // 规范强制要求小于0.15时取0.75;大于0.15时取0.8,
                            unit.gamaRE = 0.80;
                        }
                        // The chosen seismic adjustment factor is logged with two decimals.
                        strinfo = string.Format("    构件{0}承载力默认抗震调整系数：{1:f2}\r\n",
                            unit.unitName,
                            unit.gamaRE
                        );
                        dtm0.appendCalInfo(strinfo);
                    }
                    else
                    {
                        // gama0 is logged as it stands on the unit, because this method never
                        // assigns it.
                        strinfo = string.Format("    构件{0}重要性系数：{1:f2}\r\n",
                                unit.unitName,
                                unit.gama0
                            );
                        dtm0.appendCalInfo(strinfo);
                    }

                    // 计算 unit.minSteelPercent
                    if (lSection.isUnregular || lSection.sectionType == SectionType.UnregularColumnSection)
                    {
                        // Irregular columns use a minimum ratio of 0.8%, with a maximum of 3% when
                        // seismic and 4% otherwise.
                        unit.minSteelPercent = 0.008;
                        // Only irregular columns and beams assign maxSteelPercent in this method.
                        // Every other section type keeps the value already on the unit.
                        if (unit.Antiseismic)
                        {
                            unit.maxSteelPercent = 0.03;
                        }
                        else
                        {
                            unit.maxSteelPercent = 0.04;
                        }
                    }
                    else if (lSection.sectionType == SectionType.SectionSteelColumnSection)
                    {
                        // Steel–concrete columns get a flat 0.8% minimum, with no seismic, grade
                        // or user adjustment except the user seismic minimum further down.
                        unit.minSteelPercent = 0.008;
                    }
                    else if (lSection.sectionType == SectionType.WallSection)
                    {
                        {
                            ArchRectangleWallModel rwall = lSection as ArchRectangleWallModel;

                            // The wall base minimum of 0.5% rises with the seismic level
                            // (0.6/0.7/0.9%). Steel with fyk ≤ 335 adds 0.1%, and fyk ≤ 400 adds
                            // 0.05%.
                            unit.minSteelPercent = 0.005;
                            // Level 4 and above gives 0.9%, level 3 gives 0.7% and level 2 gives
                            // 0.6%. Levels 0 and 1 keep 0.5%.
                            if (unit.antiseismicLevel >= 4)
                            {
                                unit.minSteelPercent = 0.009;
                            }
                            else if(unit.antiseismicLevel>=3)
                            {
                                unit.minSteelPercent = 0.007;
                            }
                            else if (unit.antiseismicLevel >= 2)
                            {
                                unit.minSteelPercent = 0.006;
                            }

                            if (lSection.steelMaterial.fyk <= 335)
                            {
                                unit.minSteelPercent += 0.001;
                            }
                            else if (lSection.steelMaterial.fyk <= 400)
                            {
                                unit.minSteelPercent += 0.0005;
                            }

                            // uwArea is the web between the two boundary zones. For example, hw =
                            // 3000, bw = 200 and ly = 400 give 600000 − 2·80000 = 440000 mm². At
                            // 0.25% that requires 1100 mm² of horizontal steel.
                            double wallBoundaryArea = rwall.baseGeometry.ly * rwall.baseGeometry.bw;
                            double uwArea= rwall.baseGeometry.hw * rwall.baseGeometry.bw- wallBoundaryArea - wallBoundaryArea;

                            // The default horizontal minimum is 0.2% of uwArea.
                            rwall.minHextraSteelArea = uwArea * 0.002;
                            if (rwall.isBottomReinforceArea)
                            {
                                // A bottom reinforced wall uses 0.3% at any level. Elsewhere,
                                // levels 0 and 1 use 0.2% and level 2 and above use 0.25%. With
                                // uwArea = 440000 these give 1320, 880 and 1100 mm².
                                rwall.minHextraSteelArea = uwArea * 0.003;
                            }
                            else
                            {
                                if (unit.antiseismicLevel>=1)
                                {
                                    rwall.minHextraSteelArea = uwArea * 0.002;
                                }
                                if (unit.antiseismicLevel >= 2)
                                {
                                    rwall.minHextraSteelArea = uwArea * 0.0025;
                                }
                            }

                            // The minimum boundary steel is the larger of a ratio of ly·bw and a
                            // bar-count floor. For example, 6 × 153.9 = 923.4 mm² (6 × d14) and 8
                            // × 201.1 = 1608.8 mm² (8 × d16).
                            switch (unit.antiseismicLevel)
                            {
                                // For example, ly = 400 and bw = 200 give wallBoundaryArea =
                                // 80000. At level 4 with a restrained boundary, 1.2% is 960 mm²,
                                // below the 8 × d16 floor of 1608.8 mm², so the floor governs.
                                case 1:
                                    if (rwall.isBoundaryRestraintUnit)
                                    {
                                        rwall.minYSteelArea = Math.Max(0.01 * wallBoundaryArea, 6 * 153.9);// 不少于6根D14
                                    }
                                    else if (rwall.isBottomReinforceArea)
                                    {
                                        rwall.minYSteelArea = Math.Max(0.005 * wallBoundaryArea, 4 * 113.1);// 不少于4根D12
                                    }
                                    else
                                    {
                                        rwall.minYSteelArea = Math.Max(0.004 * wallBoundaryArea, 4 * 113.1);// 不少于4根D12
                                    }
                                    break;
                                // Level 2 shares the restrained-boundary value with level 1 but
                                // raises the other two cases.
                                case 2:
                                    if (rwall.isBoundaryRestraintUnit)
                                    {
                                        rwall.minYSteelArea = Math.Max(0.01 * wallBoundaryArea, 6 * 153.9);// 不少于6根D14
                                    }
                                    else if (rwall.isBottomReinforceArea)
                                    {
                                        rwall.minYSteelArea = Math.Max(0.006 * wallBoundaryArea, 6 * 113.1);// 不少于6根D12
                                    }
                                    else
                                    {
                                        rwall.minYSteelArea = Math.Max(0.005 * wallBoundaryArea, 4 * 113.1);// 不少于4根D12
                                    }
                                    break;
                                case 3:
                                    if (rwall.isBoundaryRestraintUnit)
                                    {
                                        rwall.minYSteelArea = Math.Max(0.01 * wallBoundaryArea, 6 * 201.1);// 不少于6根D16
                                    }
                                    else if (rwall.isBottomReinforceArea)
                                    {
                                        rwall.minYSteelArea = Math.Max(0.008 * wallBoundaryArea, 6 * 153.9);// 不少于6根D14
                                    }
                                    else
                                    {
                                        rwall.minYSteelArea = Math.Max(0.006 * wallBoundaryArea, 6 * 113.1);// 不少于6根D12
                                    }
                                    break;
                                // Levels 4, 5 and 6 use identical values in every case.
                                case 4:
                                    if (rwall.isBoundaryRestraintUnit)
                                    {
                                        rwall.minYSteelArea = Math.Max(0.012 * wallBoundaryArea, 8 * 201.1);// 不少于8根D16
                                    }
                                    else if (rwall.isBottomReinforceArea)
                                    {
                                        rwall.minYSteelArea = Math.Max(0.01 * wallBoundaryArea, 6 * 201.1);// 不少于6根D16
                                    }
                                    else
                                    {
                                        rwall.minYSteelArea = Math.Max(0.008 * wallBoundaryArea, 6 * 153.9);// 不少于6根D14
                                    }
                                    break;
                                case 5:
                                case 6:
                                    if (rwall.isBoundaryRestraintUnit)
                                    {
                                        rwall.minYSteelArea = Math.Max(0.012 * wallBoundaryArea, 8 * 201.1);// 不少于8根D16
                                    }
                                    else if (rwall.isBottomReinforceArea)
                                    {
                                        rwall.minYSteelArea = Math.Max(0.01 * wallBoundaryArea, 6 * 201.1);// 不少于6根D16
                                    }
                                    else
                                    {
                                        rwall.minYSteelArea = Math.Max(0.008 * wallBoundaryArea, 6 * 153.9);// 不少于6根D14
                                    }
                                    break;
                                // Levels outside 1–6 never use the restrained-boundary branch.
                                default:
                                    if (rwall.isBottomReinforceArea)
                                    {
                                        rwall.minYSteelArea = Math.Max(0.005 * wallBoundaryArea, 4 * 113.1);// 不少于4根D12
                                    }
                                    else
                                    {
                                        rwall.minYSteelArea = Math.Max(0.004 * wallBoundaryArea, 4 * 113.1);// 不少于4根D12
                                    }
                                    break;
                            }
                        }
                    }
                    else if (lSection.sectionType == SectionType.BeamSection || lSection.sectionType == SectionType.SectionSteelBeamSection)
                    {
                        double ft = lSection.concreteModel0.ft;
                        double fy = lSection.steelMaterial.fy;
                        // Beam minimum = max(fixed floor, k·ft/fy). For example, ft = 1.43 with fy
                        // = 360 gives 0.45·1.43/360 ≈ 0.00179, so 0.002 governs. beamSecLoc == 1
                        // takes the higher pair at each level.
                        double nRation = Math.Max(0.002, 0.45 * ft / fy);
                        // Levels 4 and above use 0.4% or 0.3%, level 3 uses 0.3% or 0.25%, and
                        // levels 1–2 use 0.25% or 0.2%, each paired with its ft/fy term. Level 0
                        // keeps the base value. For example, ft = 1.71 and fy = 360 at level 4
                        // with beamSecLoc 1 give 0.8·1.71/360 ≈ 0.0038, so 0.004 governs.
                        if (unit.beamseismicLevel >= 4)
                        {
                            if (unit.beamSecLoc == 1)
                            {
                                nRation = Math.Max(0.004, 0.8 * ft / fy);
                            }
                            else
                            {
                                nRation = Math.Max(0.003, 0.65 * ft / fy);
                            }
                        }
                        else if (unit.beamseismicLevel == 3)
                        {
                            if (unit.beamSecLoc == 1)
                            {
                                nRation = Math.Max(0.003, 0.65 * ft / fy);
                            }
                            else
                            {
                                nRation = Math.Max(0.0025, 0.55 * ft / fy);
                            }
                        }
                        else if (unit.beamseismicLevel == 2 || unit.beamseismicLevel == 1)
                        {
                            if (unit.beamSecLoc == 1)
                            {
                                nRation = Math.Max(0.0025, 0.55 * ft / fy);
                            }
                            else
                            {
                                nRation = Math.Max(0.002, 0.45 * ft / fy);
                            }
                        }

                        // The beam minimum replaces any earlier value outright. No user seismic
                        // minimum is applied to beams below.
                        unit.minSteelPercent = nRation;
                        // A seismic beam with beamSecLoc 1 is capped at 2.75%. All other beams are
                        // capped at 5%.
                        if (unit.beamseismicLevel!=0 && unit.beamSecLoc==1)
                        {
                            // For example, a 300 × 600 beam (180000 mm²) at 2.75% is capped at
                            // 4950 mm².
                            unit.maxSteelPercent = 0.0275;
                        }
                        else
                        {
                            unit.maxSteelPercent = 0.05;
                        }
                    }
                    else
                    {
                        // The seismic branch requires seismicGrade and ColLoc to be set and
                        // antiseismicLevel to be positive. Every other column falls to the
                        // fyk-only branch.
                        if (unit.seismicGrade != "" && unit.ColLoc != "" && unit.antiseismicLevel > 0)
                        {
                            //首先满足混凝土规范要求 
                            if (unit.ColLoc == "角柱" || unit.isTransCol)
                            {
                                // Corner columns, recognised by the ColLoc value, and transfer
                                // columns start at 0.7%. All others start at 0.5%.
                                unit.minSteelPercent = 0.007;
                            }
                            else
                            {
                                unit.minSteelPercent = 0.005;
                                // For non-corner columns, the four framed structural types listed
                                // add another 0.1%.
                                if (dtm0.curProject.StructuralType == "Frame only"
                                    || dtm0.curProject.StructuralType == "Frame-shearwall"
                                    || dtm0.curProject.StructuralType == "Braced frame only"
                                    || dtm0.curProject.StructuralType == "Frame-braced frame")
                                {
                                    unit.minSteelPercent += 0.001;//框架住宅
                                }
                            }

                            // 根据高规附加最小配筋率要求
                            if (lSection.steelMaterial.fyk <= 335.001)
                            {
                                unit.minSteelPercent += 0.001;
                            }
                            else if (lSection.steelMaterial.fyk <= 400.001)
                            {
                                unit.minSteelPercent += 0.0005;
                            }
                            // For example, an interior column in a Frame only structure with fyk =
                            // 400 at level 2 gives 0.5 + 0.1 + 0.05 + 0.1 = 0.75%. At level 4 the
                            // level term jumps from 0.2% to 0.4%.
                            if (unit.antiseismicLevel <= 3)
                            {
                                unit.minSteelPercent += (unit.antiseismicLevel - 1) * 0.001;
                            }
                            else
                            {
                                unit.minSteelPercent += 0.004;
                            }
                        }
                        else
                        {
                            // Non-seismic columns depend only on fyk: 0.6%, 0.55% or 0.5%.
                            if (lSection.steelMaterial.fyk <= 335.001)
                            {
                                // The small tolerances on 335, 400 and 500 let grades stored with
                                // rounding noise fall into the lower band.
                                unit.minSteelPercent = 0.006;
                            }
                            else if (lSection.steelMaterial.fyk <= 400.001)
                            {
                                unit.minSteelPercent = 0.0055;
                            }
                            else if (lSection.steelMaterial.fyk <= 500.001)
                            {
                                unit.minSteelPercent = 0.005;
                            }
                            else
                            {
                                unit.minSteelPercent = 0.005;
                            }
                        }

                        // Concrete of C60 and above adds 0.1%. The tolerance catches 59.999.
                        if (lSection.concreteModel0.fcuk >= 59.999)
                        {
                            // The C60 addition runs after either branch, so a seismic corner
                            // column of C60 gains both additions.
                            unit.minSteelPercent += 0.001;
                        }
                    }

                    if (lSection.sectionType != SectionType.WallSection && lSection.sectionType != SectionType.BeamSection
                        && lSection.sectionType != SectionType.SectionSteelBeamSection)
                    {
                        // A user-set seismic minimum can only raise the computed minimum, and only
                        // for seismic columns.
                        if (unit.isminAnthseismicSteel && unit.Antiseismic)
                        {
                            // For example, a computed 0.75% with a user value of 0.9% becomes
                            // 0.9%, while a user value of 0.6% changes nothing.
                            unit.minSteelPercent = Math.Max(unit.minSteelPercent, unit.minAnthseismicSteelPercent);
                        }
                    }

                    // 计算最小配筋、输出中间量
                    strinfo = string.Format("    构件{0}最小配筋率：{1:f4}%\r\n",
                        unit.unitName,
                        unit.minSteelPercent * 100
                     );
                    // Both ratios are logged as percentages with four decimals.
                    dtm0.appendCalInfo(strinfo);
                    strinfo = string.Format("    构件{0}最大配筋率：{1:f4}%\r\n",
                       unit.unitName,
                       unit.maxSteelPercent * 100
                    );
                    dtm0.appendCalInfo(strinfo);

                    // 500 marks the end of the limit setup, before any layout is generated.
                    dtm0.setProgress(500);

                    // 一、计算配筋方案
                    for (int i90 = 0; i90 < 1024; i90++)
                    {
                        // The per-line bar counts are cleared again right before the first
                        // getSteel call, so the old-section and Check searches also start from
                        // zero counts.
                        unit.lineBarNum[i90] = 0;
                    }
                    j = 0;
                    // Clearing sScheme here means both modes build their scheme list from scratch.
                    // Index 0 after the old-section search is therefore that search's own first
                    // result.
                    unit.sScheme.Clear();

                    // 计算当前设计内力下的钢筋用量：reinforce volume of current loads
                    if (lSection.sectionType == SectionType.ReinforcedColumnSection)
                    {
                        // The old section is designed over an unbounded area range (−1E99..1E99).
                        // Its first scheme is taken as the existing reinforcement, and the list is
                        // cleared so that scheme never mixes with the new ones.
                        SectionModel oldSection = lSection.getOldSection();

                        // steelNumberList and getSteelNumberFinished are reset before every
                        // getSteel call in this method: old section, Check and each Design window
                        // alike.
                        unit.getSteelNumberFinished = false;
                        unit.steelNumberList.Clear();
                        // The old section uses the same unbounded window and zero reference area
                        // as Check mode.
                        oldSection.getSteel(dtm0.curProject, unit, curModel, 0, -1E99, 1E99);

                        if (unit.sScheme.Count > 0)
                        {
                            unit.oldScheme0 = unit.sScheme[0]; // 取计算的方案0为原方案
                            unit.sScheme.Clear();

                            if (unit.bolIsOldLoad0)
                            {
                                // oldEs0 is recomputed from the old loads only when bolIsOldLoad0
                                // is set. Otherwise calepl receives it as it already stands.
                                unit.calEsByLoad(dtm0.curProject, oldSection, unit.oldEs0);
                            }

                            double x, y1, y2, h, h0, cup;
                            PointModel xy, xy1;
                            SteelParts stp, stp1;
                            xy = new PointModel();
                            xy1 = new PointModel();
                            stp = new SteelParts();
                            stp1 = new SteelParts();
                            // The old geometry is measured at angle 0 (cup). x is its maximum
                            // coordinate and y1 its minimum, and xy is later stored as
                            // oldSpara0.cup.
                            GeometryModel lpgeometry = oldSection.getGeometry(oldSection);
                            cup = 0;
                            lpgeometry.angle = cup;
                            x = lpgeometry.findMaxPoint(xy);
                            y1 = lpgeometry.findMinPoint(xy1);

                            // The old scheme's bars are scanned at the same angle. Only their
                            // minimum coordinate y2 is kept for h0.
                            Global.findMaxPoint(unit.oldScheme0.sParts, cup, stp);
                            y2 = Global.findMinPoint(unit.oldScheme0.sParts, cup, stp1);
                            // h is the section depth at angle 0, and h0 is the distance from the
                            // top fibre to the lowest old bar.
                            h = x - y1;
                            h0 = x - y2;

                            // For example, x = 300, y1 = −300 and y2 = −260 give h = 600 and h0 =
                            // 560. maxLength stores x itself.
                            unit.oldSpara0.h = h;
                            unit.oldSpara0.h0 = h0;
                            unit.oldSpara0.angle = unit.oldEs0.sectionAngle;
                            unit.oldSpara0.maxLength = x;
                            unit.oldSpara0.cup = xy;

                            // calepl runs only when the old section produced at least one scheme.
                            // Otherwise oldScheme0 and oldSpara0 keep their previous contents.
                            unit.calepl(unit.oldScheme0, unit.oldSpara0, unit.oldEs0);
                        }
                    }

                    // Check mode evaluates the layouts already defined in the check zone and does
                    // not search for new areas.
                    if (lSection.designType == DesignType.Check)
                    {// 计算校核配筋区中钢筋最大用量
                        unit.getSteelNumberFinished = false;
                        unit.steelNumberList.Clear();
                        // Check mode generates every layout in the check zone, sorts them by area
                        // and evaluates each used one. The log order is therefore smallest area
                        // first.
                        lSection.getSteel(dtm0.curProject, unit, curModel, 0, -1E99, 1E99);

                        if (unit.sScheme.Count > 0)
                        {
                            // OrderBy is stable, so schemes of equal area keep the order in which
                            // getSteel produced them.
                            unit.sScheme = unit.sScheme.OrderBy(o => o.area).ToList<SteelSchemeModel>();

                            for (i = 0; i < unit.sScheme.Count; i++)
                            {
                                // A cancel returns right here with caled false. It skips the final
                                // progress and status calls, the timing log and the write-back
                                // into the project section list, while unit.section still points
                                // at the clone.
                                if (parallelLoopState?.ShouldExitCurrentIteration == true) { unit.caled = false; return; }   // 取消计算
                                if (unit.sScheme[i].isUsed)
                                {
                                    // Every used scheme is flagged isPassed before its ratio is
                                    // known. In Check mode the pass or fail verdict is carried
                                    // only by the log line.
                                    unit.sScheme[i].isPassed = true;
                                    // The true argument and the scheme index select the layout
                                    // that findMaxRatio evaluates. A false return leaves the
                                    // reason in unit.errorInfo, which the error line below
                                    // appends.
                                    if (unit.findMaxRatio(dtm0.curProject, true, out LoadRatio, curModel, i, dtm0.curProject.dcMethod))
                                    {
                                        // A scheme passes when 0 ≤ ratio < maxRatio. A negative
                                        // ratio on a wall is reported as a stability failure.
                                        if (LoadRatio >= 0 && LoadRatio < dtm0.curProject.maxRatio)
                                        {
                                            strinfo = string.Format("        构件{0}布筋方案{1:D4}/{2:D4} 配筋面积={3:f1}mm² 承载比={4:f7}({5:f4}) 满足设计内力要求\r\n",
                                              unit.unitName,
                                              i + 1, unit.sScheme.Count,
                                              unit.sScheme[i].area, LoadRatio, dtm0.curProject.maxRatio);
                                        }
                                        else if (LoadRatio < 0 && lSection.sectionType == SectionType.WallSection)
                                        {
                                            strinfo = string.Format("        构件{0}布筋方案{1:D4}/{2:D4} 配筋面积={3:f1}mm² 承载比={4:f7}({5:f4}) 不满足墙体稳定要求\r\n",
                                              unit.unitName,
                                              i + 1, unit.sScheme.Count,
                                              unit.sScheme[i].area, LoadRatio, dtm0.curProject.maxRatio);
                                        }
                                        else
                                        {
                                            strinfo = string.Format("        构件{0}布筋方案{1:D4}/{2:D4} 配筋面积={3:f1}mm² 承载比={4:f7}({5:f4}) 不满足设计内力要求\r\n",
                                              unit.unitName,
                                              i + 1, unit.sScheme.Count,
                                              unit.sScheme[i].area, LoadRatio, dtm0.curProject.maxRatio);
                                        }
                                    }
                                    else
                                    {
                                        strinfo = string.Format("        构件{0}布筋方案{1:D4}/{2:D4} 计算错误：",
                                             unit.unitName,
                                              i + 1, unit.sScheme.Count)
                                             + unit.errorInfo + "\r\n";
                                    }

                                    // j counts every used scheme, pass or fail, so progress
                                    // reaches 9900 once the last one is logged. Unused schemes are
                                    // skipped without moving progress.
                                    j++;

                                    dtm0.appendCalInfo(strinfo);
                                    // Progress moves from 5000 toward 9900 as the evaluated
                                    // schemes accumulate.
                                    dtm0.setProgress(10000 * (0.5 + 0.49 * j / unit.sScheme.Count));
                                    // The 1 ms sleep yields between schemes so that the other
                                    // members' workers get time.
                                    Thread.Sleep(1);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Design mode first lets the section set its maximum steel.
                        lSection.getMaxSteel(dtm0.curProject, unit, curModel);
                        // Only a plain BeamSection runs this face-area step.
                        // SectionSteelBeamSection goes on to the shared scheme search.
                        if (lSection.sectionType == SectionType.BeamSection)//理论最小输出，可能承载比不满足
                        {
                            //表面计算配筋,输出中间结果
                            int bn = 1;
                            int bn1 = 1;
                            if (lSection.borderType == BorderType.RectangleBeam)
                            {
                                ArchRectangleBeamModel rbeam = lSection as ArchRectangleBeamModel;
                                // bn/bn1 count bar rows on the two faces, each limited to 3. The
                                // face with more steel, or the one whose bars did not fit, gets
                                // another row first. The loop ends on success or once either count
                                // passes 3.
                                while (!rbeam.getCalRebarA(dtm0.curProject, unit, curModel, bn, bn1) &&
                                    bn <= 3 && bn1 <= 3)
                                {
                                    // For example, with bottom 1800 mm² and top 900 mm² and the
                                    // bottom bars not fitting, bn goes 1→2→3 and later increments
                                    // go to bn1. If the bottom bars fit but the calculation still
                                    // fails, bn1 is raised first.
                                    if (rbeam.BotRebarArea > rbeam.TopRebarArea)
                                    {
                                        if (!rbeam.bRebarFit)
                                        {
                                            if (bn < 3)
                                            {
                                                bn = bn + 1;
                                            }
                                            else
                                            {
                                                bn1 = bn1 + 1;
                                            }
                                        }
                                        else
                                        {
                                            if (bn1 < 3)
                                            {
                                                bn1 = bn1 + 1;
                                            }
                                            else
                                            {
                                                bn = bn + 1;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (!rbeam.tRebarFit)
                                        {
                                            if (bn1 < 3)
                                            {
                                                bn1 = bn1 + 1;
                                            }
                                            else
                                            {
                                                bn = bn + 1;
                                            }
                                        }
                                        else
                                        {
                                            if (bn < 3)
                                            {
                                                bn = bn + 1;
                                            }
                                            else
                                            {
                                                bn1 = bn1 + 1;
                                            }
                                        }
                                    }
                                }

                            }
                            // The T-beam loop applies the same row rules. A section has only one
                            // border type, so bn and bn1 still start at one here.
                            if (lSection.borderType == BorderType.TshapedBeam)
                            {
                                ArchTshapedBeamModel tbeam = lSection as ArchTshapedBeamModel;
                                while (!tbeam.getCalRebarA(dtm0.curProject, unit, curModel, bn, bn1) && (bn <= 3 && bn1 <= 3))
                                {
                                    if (tbeam.BotRebarArea > tbeam.TopRebarArea)
                                    {
                                        if (!tbeam.bRebarFit)
                                        {
                                            if (bn < 3)
                                            {
                                                bn = bn + 1;
                                            }
                                            else
                                            {
                                                bn1 = bn1 + 1;
                                            }
                                        }
                                        else
                                        {
                                            if (bn1 < 3)
                                            {
                                                bn1 = bn1 + 1;
                                            }
                                            else
                                            {
                                                bn = bn + 1;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (!tbeam.tRebarFit)
                                        {
                                            if (bn1 < 3)
                                            {
                                                bn1 = bn1 + 1;
                                            }
                                            else
                                            {
                                                bn = bn + 1;
                                            }
                                        }
                                        else
                                        {
                                            if (bn < 3)
                                            {
                                                bn = bn + 1;
                                            }
                                            else
                                            {
                                                bn1 = bn1 + 1;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Columns reach the search only when the earlier steps left at least one
                        // scheme. Beams always reach it.
                        if (unit.sScheme.Count > 0 || lSection.sectionType == SectionType.BeamSection)
                        {
                            double n;
                            // lowarea and higharea are the bottom and top face areas for beams.
                            // For columns they are only passed by reference to findMinArea.
                            double lowarea = 0;
                            double higharea = 0;
                            if (lSection.sectionType == SectionType.BeamSection)
                            {
                                if (lSection.borderType == BorderType.RectangleBeam)
                                {
                                    ArchRectangleBeamModel rbeam = lSection as ArchRectangleBeamModel;
                                    double maxratio = -1e99;
                                    // Adding 1e-7 avoids dividing by zero when there is no top
                                    // steel.
                                    n = rbeam.BotRebarArea / (rbeam.TopRebarArea + 0.0000001);
                                    // For a seismic beam with beamSecLoc 1, bottom steel is raised
                                    // to at least maxratio·top. For example, top = 2000 with ratio
                                    // 0.3 gives a bottom of at least 600. When no level applies,
                                    // maxratio stays −1e99 and nothing changes.
                                    if (unit.beamSecLoc == 1 && unit.isAntiseismic())
                                    {
                                        // The level tests that follow can overwrite the 2.5%
                                        // result. At levels 2–3, maxratio ends as 0.3 even when
                                        // top steel exceeds 2.5%, while level 1 keeps the 0.5 set
                                        // here. For example, 2000 mm² of top steel over a 60000
                                        // mm² section is 3.3%.
                                        if (rbeam.TopRebarArea / lSection.area > 0.025)
                                        {//大于2.5%
                                            maxratio = 0.5;
                                        }
                                        if (unit.beamseismicLevel >= 4)
                                        {
                                            maxratio = 0.5;
                                        }
                                        else if (unit.beamseismicLevel >= 2)
                                        {
                                            maxratio = 0.3;
                                        }
                                        if (n < maxratio)
                                        {
                                            rbeam.BotRebarArea = maxratio * rbeam.TopRebarArea;
                                        }
                                    }
                                    // From here on the two face areas drive the beam window, and
                                    // the beam model itself is updated after clamping.
                                    lowarea = rbeam.BotRebarArea; higharea = rbeam.TopRebarArea;
                                }
                                if (lSection.borderType == BorderType.TshapedBeam)
                                {
                                    ArchTshapedBeamModel Tbeam = lSection as ArchTshapedBeamModel;
                                    double maxratio = -1e99;
                                    n = Tbeam.BotRebarArea / (Tbeam.TopRebarArea + 0.0000001);
                                    // The T-beam tests the load cases' seismic flag directly
                                    // instead of calling isAntiseismic.
                                    if (unit.beamSecLoc == 1 && unit.loadList.Count > 0 && unit.loadList.Any(ld => ld.antiseismic))
                                    {
                                        if (Tbeam.TopRebarArea / lSection.area > 0.025)
                                        {
                                            maxratio = 0.5;
                                        }
                                        if (unit.beamseismicLevel >= 4)
                                        {
                                            maxratio = 0.5;
                                        }
                                        else if (unit.beamseismicLevel >= 2)
                                        {
                                            maxratio = 0.3;
                                        }
                                        if (n < maxratio)
                                        {
                                            Tbeam.BotRebarArea = maxratio * Tbeam.TopRebarArea;
                                        }
                                    }
                                    lowarea = Tbeam.BotRebarArea; higharea = Tbeam.TopRebarArea;
                                }
                                // The total is logged first, followed by top and bottom areas in
                                // brackets.
                                strinfo = string.Format("    构件{0}理论计算配筋面积：  {1:f1}[{2:f1}/{3:f1}]mm²\r\n",
                                unit.unitName, higharea + lowarea, higharea, lowarea);
                                dtm0.appendCalInfo(strinfo);

                                //最小条带配筋,输出中间结果
                                if (unit.findMinArea(dtm0.curProject, curModel, ref higharea, ref lowarea))
                                {
                                    // findMinArea may change both face areas by reference, and its
                                    // log line is written only when it reports success.
                                    strinfo = string.Format("    构件{0}钢筋条带配筋面积：  {1:f1}[{2:f1}/{3:f1}]mm²\r\n",
                                        unit.unitName, higharea + lowarea, higharea, lowarea);
                                    dtm0.appendCalInfo(strinfo);
                                }


                                // Only the larger face is clamped to the gross-area min/max
                                // ratios.
                                if (higharea > lowarea)
                                {
                                    // For example, a 120000 mm² section at a 0.2% minimum gives
                                    // 240 mm², so a larger face of 200 is raised to 240. The
                                    // smaller face is left as it is.
                                    if (higharea < lSection.area * unit.minSteelPercent)
                                    {
                                        higharea = lSection.area * unit.minSteelPercent;
                                    }
                                    else if (higharea > lSection.area * unit.maxSteelPercent)
                                    {
                                        higharea = lSection.area * unit.maxSteelPercent;
                                    }
                                }
                                else
                                {
                                    if (lowarea < lSection.area * unit.minSteelPercent)
                                    {
                                        lowarea = lSection.area * unit.minSteelPercent;
                                    }
                                    else if (lowarea > lSection.area * unit.maxSteelPercent)
                                    {
                                        lowarea = lSection.area * unit.maxSteelPercent;
                                    }
                                }
                                // The beam search covers 0.9–1.4 × the total computed area in one
                                // widened step. For example, a total of 1000 gives 900..1400, and
                                // the first step of 500·1.2 = 600 is then cut to 1400.01.
                                uArea = 0.9 * (lowarea + higharea);
                                maxArea = 1.4 * (lowarea + higharea);
                                lowr = uArea;
                                upr = uArea;
                                // ostep starts as the whole span, 0.5 × total, so the first
                                // widening already passes maxArea and the beam search runs one
                                // window.
                                ostep = maxArea - uArea;
                                if (lSection.borderType == BorderType.RectangleBeam)
                                {
                                    (lSection as ArchRectangleBeamModel).TopRebarArea = higharea;
                                    (lSection as ArchRectangleBeamModel).BotRebarArea = lowarea;
                                }
                                else if (lSection.borderType == BorderType.TshapedBeam)
                                {
                                    (lSection as ArchTshapedBeamModel).TopRebarArea = higharea;
                                    (lSection as ArchTshapedBeamModel).BotRebarArea = lowarea;
                                }
                                // The beam's working list is cleared before the windowed search,
                                // which then rebuilds it from getSteel results.
                                unit.clearSteelScheme(unit.sScheme, false);
                            }
                            else
                            {
                                // sScheme[0] exists here because this branch is reached only with
                                // a non-empty list.
                                strinfo = string.Format("    构件{0}最小间距布筋：  配筋面积={1:f1}mm² 钢筋数量={2}根\r\n",
                                    unit.unitName, unit.sScheme[0].area, unit.sScheme[0].aBarNum + unit.sScheme[0].oBarNum);
                                dtm0.appendCalInfo(strinfo);
                                // 1000 marks the minimum-spacing layout, before the minimum and
                                // best areas are sought.
                                dtm0.setProgress(1000);

                                // Wnt starts from the minimum-ratio area and is replaced by the
                                // best area found. It feeds the lower bound and getSteel.
                                Wnt = lSection.area * unit.minSteelPercent; //柱最小配筋面积，（对于框架柱）取最小的配筋率
                                // minarea starts at 1e99 so that the first found area replaces it.
                                // If findMinArea fails, Wnt stays at the minimum-ratio area.
                                double minarea = 1e99;
                                if (unit.findMinArea(dtm0.curProject, curModel, ref higharea, ref lowarea))
                                {
                                    strinfo = string.Format("    构件{0}最小配筋面积：  {1:f1}mm²\r\n", unit.unitName, unit.sScheme[0].area);
                                    dtm0.appendCalInfo(strinfo);
                                    dtm0.setProgress(2000);

                                    // 按照不同的钢筋可选集合，动态调整下限，以便查找到同样钢筋布置的最大面积
                                    minarea = unit.sScheme[0].area;

                                    // findBestArea may replace the first scheme, and minarea can
                                    // only decrease.
                                    if (unit.findBestArea(dtm0.curProject, curModel))
                                    {
                                        if (unit.sScheme[0].area < minarea)
                                        {
                                            minarea = unit.sScheme[0].area;
                                        }
                                        strinfo = string.Format("    构件{0}最优配筋面积：  {1:f1}mm²\r\n", unit.unitName, minarea);
                                        dtm0.appendCalInfo(strinfo);
                                        dtm0.setProgress(4500);
                                    }

                                    // The smallest area found becomes the reference area for every
                                    // window of the search below.
                                    Wnt = minarea;
                                }
                                // The schemes from the minimum and best area steps are cleared
                                // before the windowed search starts.
                                unit.clearSteelScheme(unit.sScheme, false);

                                // 0.999999 lets a layout exactly at the minimum ratio pass. Worked
                                // numbers: a 250000 mm² column at 0.8–5% gives 2000..12500 mm²,
                                // with a base step of 525. Each round multiplies the step by 1.2,
                                // so the first window is 2000..2630.
                                uArea = Math.Max(lSection.area * unit.minSteelPercent * 0.999999, Wnt * curModel.minRange);
                                // When uArea already reaches maxArea, upr starts at or above
                                // maxArea and the outer loop runs no window.
                                maxArea = lSection.area * unit.maxSteelPercent;

                                lowr = uArea;
                                upr = uArea;

                                // A non-positive span here gives a non-positive ostep, which also
                                // keeps the outer loop from running.
                                ostep = (maxArea - uArea) * 0.05;
                            }

                            // The outer loop stops when maxSchemeNum passing schemes are found,
                            // when the window reaches maxArea, or when ostep is not positive.
                            while (j < dtm0.curProject.maxSchemeNum && upr < maxArea && ostep > 0)
                            {
                                flag = true;
                                lowr = upr;
                                // Each round starts where the last window ended and widens the
                                // step by 1.2. Continuing the 250000 mm² example, the windows are
                                // 2000..2630, then 2630..3386, then 3386..4293.
                                ostep *= 1.2;

                                upr = lowr + ostep; //判断计算面积范围增加   
                                // In the beam example, 900..1500 is cut to 900..1400.01. The outer
                                // loop then ends because upr is above maxArea.
                                if (upr >= maxArea)
                                {
                                    // The extra 0.01 keeps maxArea itself inside the last window.
                                    upr = maxArea + 0.01;
                                }

                                // Polygons with averageSpacing search the whole range once. ostep
                                // = −1 ends the outer loop afterwards.
                                if (lSection.borderType == BorderType.Polygon && (lSection as ArchPolygonModel).averageSpacing)
                                {
                                    // The polygon case overrides the window computed above on its
                                    // first round.
                                    lowr = uArea;
                                    upr = maxArea;
                                    ostep = -1;
                                }

                                //初步设置钢筋可能性集合
                                for (int i91 = 0; i91 < 1024; i91++)
                                {
                                    // The per-line counts start from zero in every window.
                                    unit.lineBarNum[i91] = 0;// 在getAreaSteel中用到了它
                                }
                                unit.getSteelNumberFinished = false;
                                unit.steelNumberList.Clear();
                                // steelBeamNumberList is cleared only here, not before the Check
                                // or old-section searches.
                                unit.steelBeamNumberList.Clear();
                                // The inner loop repeats while getSteel reports more layouts in
                                // this window and the scheme quota is not yet full.
                                while (j < dtm0.curProject.maxSchemeNum & flag)
                                {
                                    // lks marks where the new schemes start, so only they are
                                    // evaluated and numbered.
                                    int lks = unit.sScheme.Count;
                                    // Wnt, lowr and upr go to every call, and new schemes are
                                    // appended after index lks.
                                    flag = lSection.getSteel(dtm0.curProject, unit, curModel, Wnt, lowr, upr);
                                    if (lSection.isUnregular || lSection.sectionType == SectionType.UnregularColumnSection)
                                    {
                                        // Irregular columns use a separate log line, which
                                        // otherwise prints the same count and window.
                                        strinfo = string.Format("    获取到构件{0}布筋方案数量：  {1}个 配筋面积[{2:f1} - {3:f1}mm²](不包括构造钢筋面积)\r\n",
                                            unit.unitName,
                                            unit.sScheme.Count - lks,
                                            lowr,
                                            upr
                                        );
                                    }
                                    else
                                    {
                                        strinfo = string.Format("    获取到构件{0}布筋方案数量：  {1}个 配筋面积[{2:f1} - {3:f1}mm²]\r\n",
                                            unit.unitName,
                                            unit.sScheme.Count - lks,
                                            lowr,
                                            upr
                                        );
                                    }
                                    dtm0.appendCalInfo(strinfo);

                                    if (unit.sScheme.Count - lks > 0)
                                    {
                                        // Only the newly added tail is sorted by area. Schemes
                                        // from earlier calls keep their place, so each batch is
                                        // evaluated lightest first.
                                        unit.sScheme = unit.sScheme.Take(lks).Concat(unit.sScheme.Skip(lks).OrderBy(o => o.area)).ToList<SteelSchemeModel>();
                                        // Evaluation stops as soon as j reaches maxSchemeNum,
                                        // which leaves later schemes of the batch unchecked.
                                        for (i = lks; i < unit.sScheme.Count && j < dtm0.curProject.maxSchemeNum; i++)
                                        {
                                            if (parallelLoopState?.ShouldExitCurrentIteration == true) { unit.caled = false; return; }   // 取消计算
                                            // Unused schemes are skipped without a log line or a
                                            // progress update.
                                            if (unit.sScheme[i].isUsed == false)
                                            {
                                                continue;
                                            }
                                            if (unit.findMaxRatio(dtm0.curProject, true, out LoadRatio, curModel, i, dtm0.curProject.dcMethod))
                                            {
                                                // A tolerance of −1E-12 lets rounding noise around
                                                // zero count as passing. maxRatio must not be set to
                                                // that value. isok must also hold.
                                                if (LoadRatio >= -0.000000000001 && LoadRatio < dtm0.curProject.maxRatio && unit.sScheme[i].isok)
                                                {// -1.0E-12 is also OK. so dtm0.curProject.maxRatio!=1.0E-12
                                                    // Only here is a Design scheme flagged isPassed and
                                                    // counted in j.
                                                    unit.sScheme[i].isPassed = true;
                                                    j++;
                                                    strinfo = string.Format("        构件{0}布筋方案{1,4}/{2,4} 配筋面积={3:f1}mm² 承载比={4:f7}({5:f4}) 满足设计内力要求({6,3}/{7,3})\r\n",
                                                        unit.unitName,
                                                        i + 1 - lks, unit.sScheme.Count - lks,
                                                        unit.sScheme[i].area, LoadRatio, dtm0.curProject.maxRatio, j, dtm0.curProject.maxSchemeNum);
                                                }
                                                else
                                                {
                                                    // A beam scheme whose isok is false gets its own
                                                    // message, even when its ratio alone would pass.
                                                    if ((lSection.sectionType == SectionType.BeamSection || lSection.sectionType == SectionType.SectionSteelBeamSection) && !unit.sScheme[i].isok)
                                                    {
                                                        strinfo = string.Format("        构件{0}布筋方案{1,4}/{2,4} 配筋面积={3:f1}mm² 承载比={4:f7}({5:f4}) 受压区高度不满足规范要求\r\n",
                                                        unit.unitName,
                                                        i + 1 - lks, unit.sScheme.Count - lks,
                                                        unit.sScheme[i].area, LoadRatio, dtm0.curProject.maxRatio);
                                                    }
                                                    else
                                                    {
                                                        strinfo = string.Format("        构件{0}布筋方案{1,4}/{2,4} 配筋面积={3:f1}mm² 承载比={4:f7}({5:f4}) 不满足设计内力要求\r\n",
                                                         unit.unitName,
                                                         i + 1 - lks, unit.sScheme.Count - lks,
                                                         unit.sScheme[i].area, LoadRatio, dtm0.curProject.maxRatio);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // An evaluation error is logged with unit.errorInfo
                                                // and does not count toward j.
                                                strinfo = string.Format("        构件{0}布筋方案{1,4}/{2,4} 计算错误：{3}\r\n",
                                                 unit.unitName,
                                                 i + 1 - lks, unit.sScheme.Count - lks,
                                                 unit.errorInfo);
                                            }
                                            dtm0.appendCalInfo(strinfo);
                                            strinfo = string.Format("        {0}已经找到{1,3}/{2,3}个满足设计内力要求的配筋方案\r\n", unit.unitName, j, dtm0.curProject.maxSchemeNum);
                                            // setOtherInfo receives the running count of passing
                                            // schemes, separate from the calculation log.
                                            dtm0.setOtherInfo(strinfo);
                                            // Progress tracks passing schemes against maxSchemeNum
                                            // on the 5000–9900 scale.
                                            dtm0.setProgress(10000 * (0.5 + 0.49 * j / dtm0.curProject.maxSchemeNum));
                                        }
                                        // 清理不符合条件的方案
                                        unit.clearSteelScheme(unit.sScheme, true);
                                    }
                                }
                            }
                        }

                        // The final order is area first, then ratio, so index 0 is the lightest
                        // passing layout.
                        unit.sScheme = unit.sScheme.OrderBy(o => o.area).ThenBy(o => o.ratio).ToList<SteelSchemeModel>();
                        // This warning does not stop the run. caled is still set and the section
                        // is still written back below.
                        if (j <= 0)
                        {
                            strinfo = string.Format("        构件{0}没有找到满足设计内力的配筋方案，请修改截面尺寸、配筋参数或设计参数后重新计算\r\n",
                                unit.unitName
                            );
                            dtm0.appendCalInfo(strinfo);
                        }
                    }

                    // These flags are set only on the recalculation path, so an unchanged unit
                    // keeps its earlier calculated state.
                    unit.caled = true;
                    unit.isModify = false;

                    lSection.isModify = false;

                    // The recalculated clone is written back into the project list by name. A name
                    // that is not found leaves the list unchanged.
                    i = curProject.getSectionIndexByName(lSection.name);
                    // i now holds a section index, and a negative value means no section has that
                    // name.
                    if (i >= 0)
                    {
                        curProject.sectionList[i] = lSection;
                    }
                }
                mytime1 = DateTime.Now;

                // The elapsed TimeSpan is logged with its default text. Recalculated and skipped
                // units both reach this line.
                strinfo = string.Format("    构件{0}计算结束，计算时间：{1}s\r\n", unit.unitName, mytime1 - mytime0);
                dtm0.appendCalInfo(strinfo);
            }
            catch (Exception myException)
            {
                // Exceptions are logged with message and stack trace and do not propagate. The
                // member is still marked finished below.
                string str = string.Format("\"{0}\"{1}", myException.Message.ToString(), myException.StackTrace.ToString());
                // The log text is the quoted message followed by the stack trace. caled and
                // isModify are not changed on this path.
                dtm0.appendCalInfo(str);
            }
          
            // Normal completion and the exception path both end here. Only the short-l0 return and
            // cancellation leave the method earlier.
            dtm0.setProgress(10000);
            dtm0.setStatus(true);
        }
         #endregion
       
    }

}
