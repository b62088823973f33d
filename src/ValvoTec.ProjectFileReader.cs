/*
 * Rebuilds a saved project from a binary stream by calling overloaded Read methods in a fixed
 * order, each chosen by the static type of its argument, so the order of calls must match the
 * order in which the values sit in the stream. The Project reader reads the version string first
 * and stores the new project in curProject, because the unit and I-shaped section readers check
 * curProject.save_Version to decide which later fields exist. Lists are stored as a count followed
 * by that many items; sections and steel shapes are stored as an integer tag followed by that
 * type's fields. A tree-view handler copies node check marks onto units, filtered by three toolbar
 * checkboxes.
 */
using BCGSoft.Controls.Shared;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ValvoTec
{
    public partial class ValvoTec : System.Windows.Forms.Form
    {

        #region 读取方法

        /// <summary>
        /// Reads a count and then that many ArchPoint records through the single-item overload,
        /// keeping stream order. The listp argument only selects this overload, and its contents
        /// are never read. A count of zero or less gives an empty list, because the loop body never
        /// runs.
        /// </summary>
        public List<ArchPoint> Read(List<ArchPoint> listp)
        {
            List<ArchPoint> list = new List<ArchPoint>();
            int count = 0;
            // The int variable makes the call resolve to the integer overload; the returned value
            // becomes the loop bound.
            count = Read(count);
            for (int i = 0; i < count; i++)
            {
                // Each record gets a fresh instance, so no entry in the returned list shares an
                // object with another.
                ArchPoint e = new ArchPoint();
                e = Read(e);
                list.Add(e);
            }
            return list;
        }

        /// <summary>
        /// Same count-then-items layout as the ArchPoint list, with each PointModel filled by its
        /// own single-item reader.
        /// </summary>
        public List<PointModel> Read(List<PointModel> listp)
        {
            List<PointModel> list = new List<PointModel>();
            int count = 0;
            count = Read(count);
            for (int i = 0; i < count; i++)
            {
                PointModel e = new PointModel();
                e = Read(e);
                list.Add(e);
            }
            return list;
        }
        /// <summary>
        /// Count-then-items layout for Parts. A new list is built, so the list passed in is left
        /// untouched.
        /// </summary>
        public List<Parts> Read(List<Parts> listp)
        {
            List<Parts> list = new List<Parts>();
            int count = 0;
            count = Read(count);
            for (int i = 0; i < count; i++)
            {
                Parts e = new Parts();

                e = Read(e);

                list.Add(e);

            }
            return list;

        }

        /// <summary>
        /// Count-then-items layout for SteelParts, in stream order.
        /// </summary>
        public List<SteelParts> Read(List<SteelParts> listp)
        {
            List<SteelParts> list = new List<SteelParts>();
            int count = 0;
            count = Read(count);
            for (int i = 0; i < count; i++)
            {
                SteelParts e = new SteelParts();
                e = Read(e);
                list.Add(e);
            }
            return list;
        }

        /// <summary>
        /// Count-then-items layout for SectionSteelParts; the returned element replaces the fresh
        /// instance before it is added.
        /// </summary>
        public List<SectionSteelParts> Read(List<SectionSteelParts> listp)
        {
            List<SectionSteelParts> list = new List<SectionSteelParts>();
            int count = 0;
            count = Read(count);
            for (int i = 0; i < count; i++)
            {
                SectionSteelParts e = new SectionSteelParts();
                e=Read(e);

                list.Add(e);
            }
            return list;
        }

        /// <summary>
        /// Count-then-items layout for ES records. Each element is read by the ES reader below,
        /// which consumes ten fields.
        /// </summary>
        public List<ES> Read(List<ES> listp)
        {
            List<ES> list = new List<ES>();
            int count = 0;
            count = Read(count);
            for (int i = 0; i < count; i++)
            {
                ES e = new ES();
                e = Read(e);

                list.Add(e);
            }
            return list;
        }
        /// <summary>
        /// Count-then-items layout for steel schemes. Each scheme can itself contain nested lists,
        /// so one entry here may consume a long run of the stream.
        /// </summary>
        public List<SteelSchemeModel> Read(List<SteelSchemeModel> listp)
        {
            List<SteelSchemeModel> list = new List<SteelSchemeModel>();
            int count = 0;
            count = Read(count);
            for (int i = 0; i < count; i++)
            {
                SteelSchemeModel e = new SteelSchemeModel();
                e = Read(e);
                list.Add(e);
            }
            return list;
        }
        /// <summary>
        /// Count-then-items layout for loads; each LoadModel consumes 22 fields.
        /// </summary>
        public List<LoadModel> Read(List<LoadModel> listp)
        {
            List<LoadModel> list = new List<LoadModel>();
            int count = 0;
            count = Read(count);
            for (int i = 0; i < count; i++)
            {
                LoadModel e = new LoadModel();
                e = Read(e);
                list.Add(e);
            }
            return list;
        }

        /// <summary>
        /// Count-then-items layout for section parameter sets, each read by the
        /// SectionParameterModel reader.
        /// </summary>
        public List<SectionParameterModel> Read(List<SectionParameterModel> listp)
        {
            List<SectionParameterModel> list = new List<SectionParameterModel>();
            int count = 0;
            count = Read(count);
            for (int i = 0; i < count; i++)
            {
                SectionParameterModel e = new SectionParameterModel();
                e = Read(e);
                list.Add(e);
            }
            return list;
        }

        /// <summary>
        /// Reads a count and then alternating key and value strings, so a count of 2 consumes four
        /// strings: key, value, key, value. Dictionary.Add throws ArgumentException when a key
        /// repeats, and nothing here catches it, so a repeated key ends the read with an exception.
        /// </summary>
        public  Dictionary<string, string> Read(Dictionary<string, string> listp)
        {
            Dictionary<string, string> list = new Dictionary<string, string>();
            int count = 0;
            count = Read(count);
            for (int i = 0; i < count; i++)
            {
                // The string variables only steer overload resolution to the string reader; what
                // is read replaces them.
                string key = "";
                string value = "";
                key = Read(key);
                value = Read(value);
                list.Add(key, value);
            }
            return list;
        }
        
        /// <summary>
        /// Reads the base geometry fields first and then width and height. The upcast to
        /// GeometryModel makes the call resolve to the base reader. Calling Read(rectangle) there
        /// would resolve to this same method and recurse without end. The base reader's return
        /// value is kept only in baseM and is not used afterwards.
        /// </summary>
        public RectangleModel Read(RectangleModel rectangle)
        {
            GeometryModel baseM=rectangle;
            baseM=Read(baseM);

            rectangle.width = Read(rectangle.width);
            rectangle.height = Read(rectangle.height);
            return rectangle;
        }
        /// <summary>
        /// Reads the shared SectionModel part through the upcast, whose return value is discarded.
        /// It then reads the base geometry and four bar counts: top/bottom start and end, then
        /// left/right start and end.
        /// </summary>
        public ArchRectangleModel Read(ArchRectangleModel archRModel)
        {
            SectionModel sect = archRModel;
            Read(sect);
            archRModel.baseGeometry = Read(archRModel.baseGeometry);
            archRModel.tdStartSBarCount = Read(archRModel.tdStartSBarCount);
            archRModel.tdEndSBarCount = Read(archRModel.tdEndSBarCount);
            archRModel.lrStartSBarCount = Read(archRModel.lrStartSBarCount);
            archRModel.lrEndSBarCount = Read(archRModel.lrEndSBarCount);
            return archRModel;
        }
        /// <summary>
        /// Reads the ten ES fields in a fixed order. Swapping two lines of the same type would
        /// silently put each stored value into the other field, since only the field types steer
        /// which reader runs.
        /// </summary>
        public ES Read(ES es)
        {

            es.estc = Read(es.estc);
            es.esds = Read(es.esds);
            es.P = Read(es.P);
            es.M = Read(es.M);
            es.My = Read(es.My);
            es.Mx = Read(es.Mx);     
            es.fi = Read(es.fi);
            es.angle = Read(es.angle);
            es.sectionAngle = Read(es.sectionAngle);
            es.mark = Read(es.mark);
            return es;

        }
        /// <summary>
        /// Reads the eight section parameter fields in fixed order, starting with the Checked flag
        /// and ending with splitEsl.
        /// </summary>
        public SectionParameterModel Read(SectionParameterModel sPara)
        {

            sPara.Checked = Read(sPara.Checked);
            sPara.angle = Read(sPara.angle);
            sPara.h0 = Read(sPara.h0);
            sPara.h = Read(sPara.h);
            sPara.maxLength = Read(sPara.maxLength);
            sPara.cup = Read(sPara.cup);
            sPara.esl = Read(sPara.esl);
            sPara.splitEsl = Read(sPara.splitEsl);
            return sPara;
        }
        /// <summary>
        /// Reads the scheme's scalar results, then its section parameters and parts, then a tagged
        /// list of steel shapes, then bar counts, bars, loads and maxLoadNo. Nothing in this layout
        /// depends on save_Version.
        /// </summary>
        public SteelSchemeModel Read(SteelSchemeModel sScheme)
        {
            sScheme.isUsed = Read(sScheme.isUsed);
            sScheme.isPassed = Read(sScheme.isPassed);
            sScheme.area = Read(sScheme.area);
            sScheme.maxP = Read(sScheme.maxP);
            sScheme.minP = Read(sScheme.minP);
            sScheme.ratio = Read(sScheme.ratio);
            sScheme.sPara = Read(sScheme.sPara);
            sScheme.sParts = Read(sScheme.sParts);
            // The steel shapes follow as a count and then one integer tag plus that shape's fields
            // per entry. The shapes are appended to the existing steel list rather than replacing
            // it.
            int xCount = 0;
            xCount =Read(xCount);
            for (int i_0 = 0; i_0 < xCount; i_0++)
            {

                int x = 0;
                x = Read(x);
                // Only tag 0 is handled, and it reads a SteelCircleModel. Any other tag adds
                // nothing and reads nothing more for that entry; for example, tags 0, 3, 0 yield
                // two circles.
                switch (x)
                {
                    case 0:
                        SteelCircleModel sm = new SteelCircleModel();
                        sm = Read(sm);
                        sScheme.steel.Add(sm);
                        break;
                      
                }
            }
            sScheme.aBarNum = Read(sScheme.aBarNum);
            sScheme.oBarNum = Read(sScheme.oBarNum);
            sScheme.eBarNum = Read(sScheme.eBarNum);
            sScheme.aBar = Read(sScheme.aBar);
            sScheme.oBar = Read(sScheme.oBar);
            // Loads are read again here as part of the scheme, separate from the unit's own load
            // list.
            sScheme.loadList = Read(sScheme.loadList);
            sScheme.maxLoadNo = Read(sScheme.maxLoadNo);
            return sScheme;
        }

        /// <summary>
        /// Reads the x pair (xEffect, lux) before the y pair (yEffect, luy); the layout has no
        /// version checks.
        /// </summary>
        public QuadraticEffectModel Read(QuadraticEffectModel effect)
        {
            effect.xEffect = Read(effect.xEffect);
            effect.lux = Read(effect.lux);
            effect.yEffect = Read(effect.yEffect);
            effect.luy = Read(effect.luy);
            return effect;
        }
        /// <summary>
        /// Reads 22 load fields in a fixed order. None of them is gated by save_Version, so this
        /// layout is the same for every file the Project reader accepts.
        /// </summary>
        public LoadModel Read(LoadModel load)
        {
            load.Checked = Read(load.Checked);
            load.antiseismic = Read(load.antiseismic);
            load.m_CaseCombo = Read(load.m_CaseCombo);
            load.Pu = Read(load.Pu);
            load.MuxTop = Read(load.MuxTop);
            load.MuxDown = Read(load.MuxDown);
            load.MuyTop = Read(load.MuyTop);
            load.MuyDown = Read(load.MuyDown);
            load.ratio = Read(load.ratio);
            load.Mx0 = Read(load.Mx0);
            load.Mx1 = Read(load.Mx1);
            load.My0 = Read(load.My0);
            load.My1 = Read(load.My1);
            load.M = Read(load.M);
            load.angle = Read(load.angle);
            load.Ksic = Read(load.Ksic);
            load.Cmx = Read(load.Cmx);
            load.Cmy = Read(load.Cmy);
            load.Etansx = Read(load.Etansx);
            load.Etansy = Read(load.Etansy);
            load.Etaa = Read(load.Etaa);
            load.ra = Read(load.ra);
            return load;
        }
        /// <summary>
        /// Reads the five option fields, with the concrete setting first and the ratio bounds last.
        /// </summary>
        public OptionModel Read(OptionModel option)
        {
            option.Concrete = Read(option.Concrete);
            option.Antiseismic = Read(option.Antiseismic);
            option.PatialSize = Read(option.PatialSize);
            option.maxRatio = Read(option.maxRatio);
            option.minRatio = Read(option.minRatio);
            return option;
        }        
    
        /// <summary>
        /// 读取单元
        /// </summary>
        /// <param name="unit0"></param>
        /// <returns></returns>
        public UnitModel Read(UnitModel unit0)
        {
            // Which fields follow depends on curProject.save_Version, so curProject must already
            // be the project being loaded. Worked case for version 150: isModify is read and then
            // forced to true (below 172), and flbEffect is skipped (below 170). The two
            // anti-seismic steel fields are read (124 or later), as are cpoint, storyLocation and
            // AxeAng (130 or later) and antiseismicLevel (150 or later). The beam fields are
            // skipped (below 160).
            unit0.unitName = Read(unit0.unitName);
            unit0.ischecked = Read(unit0.ischecked);
            unit0.columnLength = Read(unit0.columnLength);
            unit0.secName = Read(unit0.secName);
            unit0.modelProperty = Read(unit0.modelProperty);
            unit0.esu = Read(unit0.esu);
            unit0.caled = Read(unit0.caled);
            unit0.isModify = Read(unit0.isModify);
            // Files older than version 172 still store isModify, so it is always read to keep
            // later fields aligned, but the value is then overwritten with true.
            if (this.curProject.save_Version < 172)
            {
                unit0.isModify = true;
            } 

            // flbEffect is stored only from version 170; older files leave the field as it was
            // before this call.
            if (this.curProject.save_Version >= 170)
            {
                unit0.flbEffect = Read(unit0.flbEffect);
            }
            unit0.l0 = Read(unit0.l0);
            unit0.gama0 = Read(unit0.gama0);
            unit0.gamaRE = Read(unit0.gamaRE);
            unit0.axialCompressionRatio = Read(unit0.axialCompressionRatio);
            // The steel scheme is read in the middle of the unit's fields, so everything the
            // scheme reader consumes must come before iseffectDefault in the stream.
            unit0.sScheme = Read(unit0.sScheme);
            unit0.iseffectDefault = Read(unit0.iseffectDefault);
            unit0.effect = Read(unit0.effect);

            unit0.loadList = Read(unit0.loadList);
            unit0.optionModel = Read(unit0.optionModel);
            unit0.l0scale = Read(unit0.l0scale);

            unit0.H = Read(unit0.H);
            unit0.minColBarDist = Read(unit0.minColBarDist);
            unit0.maxColBarDist = Read(unit0.maxColBarDist);
            unit0.minSteelPercent = Read(unit0.minSteelPercent);
            unit0.minLineSteelPercent = Read(unit0.minLineSteelPercent);
            unit0.maxSteelPercent = Read(unit0.maxSteelPercent);
            unit0.minColBarDiameter = Read(unit0.minColBarDiameter);
            unit0.maxColBarDiameter = Read(unit0.maxColBarDiameter);

            unit0.Antiseismic = Read(unit0.Antiseismic);
            // From version 124 two more fields follow Antiseismic. For older files those two
            // fields keep whatever values the unit already had.
            if (curProject.save_Version >= 124)
            {
                unit0.minAnthseismicSteelPercent = Read(unit0.minAnthseismicSteelPercent);
                unit0.isminAnthseismicSteel = Read(unit0.isminAnthseismicSteel);
            }
            // The 150 check is nested inside the 130 block, so antiseismicLevel needs both;
            // because 150 implies 130, this behaves like a plain 150 check.
            if (this.curProject.save_Version >= 130)
            {
                unit0.cpoint = Read(unit0.cpoint);
                unit0.storyLocation = Read(unit0.storyLocation);

                unit0.AxeAng = Read(unit0.AxeAng);

                if (this.curProject.save_Version >= 150)
                {
                    unit0.antiseismicLevel = Read(unit0.antiseismicLevel);

                }

               
            }

            // The six beam-related fields, from beamseismicLevel to beamStation, exist only from
            // version 160 and are the last fields of a unit.
            if (this.curProject.save_Version >= 160)
            {
                unit0.beamseismicLevel = Read(unit0.beamseismicLevel);
        
                unit0.beamSecLoc = Read(unit0.beamSecLoc);

                unit0.bipoint = Read(unit0.bipoint);
                unit0.bjpoint = Read(unit0.bjpoint);
                unit0.eLabel = Read(unit0.eLabel);
                unit0.beamStation = Read(unit0.beamStation);
            }

            return unit0;
        }




        /// <summary>
        /// Uses the same base-first pattern as the rectangle reader: base geometry through the
        /// GeometryModel overload, then five dimensions and the lrSame and cSame flags.
        /// </summary>
        public TshapedModel Read(TshapedModel tshape)
        {
            GeometryModel baseM = tshape;
            baseM = Read(baseM);
            tshape.bwidth =  Read(tshape.bwidth);
            tshape.bheight = Read(tshape.bheight);
            tshape.lfwidth = Read(tshape.lfwidth);
            tshape.rfwidth = Read(tshape.rfwidth);
            tshape.fheight = Read(tshape.fheight);
            tshape.lrSame = Read(tshape.lrSame);
            tshape.cSame = Read(tshape.cSame);
            return tshape;
        }

        /// <summary>
        /// Base geometry first, then six dimensions and the tdSame flag; the upcast keeps this
        /// method from calling itself.
        /// </summary>
        public ZshapedModel Read(ZshapedModel zshape)
        {
            GeometryModel baseM = zshape;
            baseM = Read(baseM);
            zshape.bwidth = Read(zshape.bwidth);
            zshape.bheight = Read(zshape.bheight);
            zshape.dfheight = Read(zshape.dfheight);
            zshape.dfwidth = Read(zshape.dfwidth);
            zshape.tfheight = Read(zshape.tfheight);
            zshape.tfwidth = Read(zshape.tfwidth);
            zshape.tdSame = Read(zshape.tdSame);
            return zshape;
        }

        /// <summary>
        /// Base geometry first, then four dimensions and the lrSame and cSame flags.
        /// </summary>
        public LshapedModel Read(LshapedModel lshape)
        {
            GeometryModel baseM = lshape;
            baseM = Read(baseM);
            lshape.lheight = Read(lshape.lheight);
            lshape.lwidth = Read(lshape.lwidth);
            lshape.dheight = Read(lshape.dheight);
            lshape.dwidth = Read(lshape.dwidth);
            lshape.lrSame = Read(lshape.lrSame);
            lshape.cSame = Read(lshape.cSame);
            return lshape;
        }

        /// <summary>
        /// Base geometry first, then four flange lengths, two widths, and the lrSame, tdSame and
        /// allSame flags, in that order.
        /// </summary>
        public CrossModel Read(CrossModel cross)
        {
            GeometryModel baseM = cross;
            baseM = Read(baseM);
            cross.upflength = Read(cross.upflength);
            cross.downflength = Read(cross.downflength);
            cross.leftflength = Read(cross.leftflength);
            cross.rightflength = Read(cross.rightflength);
            cross.updownwidth = Read(cross.updownwidth);
            cross.leftrightwidth = Read(cross.leftrightwidth);
            cross.lrSame = Read(cross.lrSame);
            cross.tdSame = Read(cross.tdSame);
            cross.allSame = Read(cross.allSame);
            return cross;
        }

        /// <summary>
        /// Base geometry first, then hw, bw, lc and ly.
        /// </summary>
        public RectangleWallModel Read(RectangleWallModel rectangle)
        {
            GeometryModel baseM = rectangle;
            baseM = Read(baseM);
    
            rectangle.hw = Read(rectangle.hw);
            rectangle.bw = Read(rectangle.bw);
            rectangle.lc = Read(rectangle.lc);
            rectangle.ly = Read(rectangle.ly);
            return rectangle;
        }

        /// <summary>
        /// Reads the SectionModel part and base geometry like the other section readers. After the
        /// start angle and the two bar counts it also reads stirrupMethod, s and a stirrup model,
        /// which no other section reader here does.
        /// </summary>
        public ArchCircleModel Read(ArchCircleModel archCModel)
        {
            SectionModel sect = archCModel;
            Read(sect);
            archCModel.baseGeometry = Read(archCModel.baseGeometry);
            archCModel.startAngle = Read(archCModel.startAngle);
            archCModel.startSBarCount = Read(archCModel.startSBarCount);
            archCModel.endSBarCount = Read(archCModel.endSBarCount);
            archCModel.stirrupMethod = Read(archCModel.stirrupMethod);
            archCModel.s =Read(archCModel.s);
            archCModel.stirrupModel = Read(archCModel.stirrupModel);
            return archCModel;
        }
        /// <summary>
        /// Reads six start/end bar counts (top, middle, bottom) and bSteelHeight, then isBellySteel
        /// only when the file is version 122 or newer. This check reads curProject, so it depends
        /// on the Project reader having set it.
        /// </summary>
        public ArchIshapedModel Read(ArchIshapedModel ishapedmodel)
        {
            SectionModel sect = ishapedmodel;
            Read(sect);
            ishapedmodel.baseGeometry = Read(ishapedmodel.baseGeometry);
            ishapedmodel.upStartSBarCount = Read(ishapedmodel.upStartSBarCount);
            ishapedmodel.upEndSBarCount = Read(ishapedmodel.upEndSBarCount);
            ishapedmodel.bStartSBarCount = Read(ishapedmodel.bStartSBarCount);
            ishapedmodel.bEndSBarCount = Read(ishapedmodel.bEndSBarCount);
            ishapedmodel.downStartSBarCount = Read(ishapedmodel.downStartSBarCount);
            ishapedmodel.downEndSBarCount = Read(ishapedmodel.downEndSBarCount);
            ishapedmodel.bSteelHeight = Read(ishapedmodel.bSteelHeight);
            // For files below 122, isBellySteel keeps its value from before the read.
            if (this.curProject.save_Version >= 122)
            {
                ishapedmodel.isBellySteel = Read(ishapedmodel.isBellySteel);
            }
            return ishapedmodel;
        }
        /// <summary>
        /// Reads the SectionModel part and base geometry, then five start/end bar-count pairs: two
        /// C_-prefixed pairs, then left, right and down.
        /// </summary>
        public ArchTshapedModel Read(ArchTshapedModel tshapedmodel)
        {
            SectionModel sect = tshapedmodel;
            Read(sect);
            tshapedmodel.baseGeometry = Read(tshapedmodel.baseGeometry);
            tshapedmodel.C_upStartSBarCount = Read(tshapedmodel.C_upStartSBarCount);
            tshapedmodel.C_upEndSBarCount = Read(tshapedmodel.C_upEndSBarCount);
            tshapedmodel.C_otherStartSBarCount = Read(tshapedmodel.C_otherStartSBarCount);
            tshapedmodel.C_otherEndSBarCount = Read(tshapedmodel.C_otherEndSBarCount);
            tshapedmodel.leftStartSBarCount = Read(tshapedmodel.leftStartSBarCount);
            tshapedmodel.leftEndSBarCount = Read(tshapedmodel.leftEndSBarCount);
            tshapedmodel.rightStartSBarCount = Read(tshapedmodel.rightStartSBarCount);
            tshapedmodel.rightEndSBarCount = Read(tshapedmodel.rightEndSBarCount);
            tshapedmodel.downStartSBarCount = Read(tshapedmodel.downStartSBarCount);
            tshapedmodel.downEndSBarCount = Read(tshapedmodel.downEndSBarCount);
            return tshapedmodel;
        }
        /// <summary>
        /// Reads the SectionModel part and base geometry, then four start/end bar-count pairs
        /// labelled a to d.
        /// </summary>
        public ArchZshapedModel Read(ArchZshapedModel zshapedmodel)
        {
            SectionModel sect = zshapedmodel;
            Read(sect);
            zshapedmodel.baseGeometry = Read(zshapedmodel.baseGeometry);
            zshapedmodel.aStartSBarCount = Read(zshapedmodel.aStartSBarCount);
            zshapedmodel.aEndSBarCount = Read(zshapedmodel.aEndSBarCount);
            zshapedmodel.bStartSBarCount = Read(zshapedmodel.bStartSBarCount);
            zshapedmodel.bEndSBarCount = Read(zshapedmodel.bEndSBarCount);
            zshapedmodel.cStartSBarCount = Read(zshapedmodel.cStartSBarCount);
            zshapedmodel.cEndSBarCount = Read(zshapedmodel.cEndSBarCount);
            zshapedmodel.dStartSBarCount = Read(zshapedmodel.dStartSBarCount);
            zshapedmodel.dEndSBarCount = Read(zshapedmodel.dEndSBarCount);
            return zshapedmodel;
        }
        /// <summary>
        /// Reads the SectionModel part and base geometry, then four start/end bar-count pairs: up,
        /// two C_-prefixed, then right.
        /// </summary>
        public ArchLshapedModel Read(ArchLshapedModel lshapedmodel)
        {
            SectionModel sect = lshapedmodel;
            Read(sect);
            lshapedmodel.baseGeometry = Read(lshapedmodel.baseGeometry);
            lshapedmodel.upStartSBarCount = Read(lshapedmodel.upStartSBarCount);
            lshapedmodel.upEndSBarCount = Read(lshapedmodel.upEndSBarCount);
            lshapedmodel.C_leftdownStartSBarCount = Read(lshapedmodel.C_leftdownStartSBarCount);
            lshapedmodel.C_leftdownEndSBarCount = Read(lshapedmodel.C_leftdownEndSBarCount);
            lshapedmodel.C_rightupStartSBarCount = Read(lshapedmodel.C_rightupStartSBarCount);
            lshapedmodel.C_rightupEndSBarCount = Read(lshapedmodel.C_rightupEndSBarCount);
            lshapedmodel.rightStartSBarCount = Read(lshapedmodel.rightStartSBarCount);
            lshapedmodel.rightEndSBarCount = Read(lshapedmodel.rightEndSBarCount);
            return lshapedmodel;
        }
        /// <summary>
        /// Reads the SectionModel part and base geometry, then five start/end bar-count pairs: up,
        /// down, left, right and central.
        /// </summary>
        public ArchCrossModel Read(ArchCrossModel archCrModel)
        {
            SectionModel sect = archCrModel;
            Read(sect);
            archCrModel.baseGeometry = Read(archCrModel.baseGeometry);
            archCrModel.upStartSBarCount = Read(archCrModel.upStartSBarCount);
            archCrModel.upEndSBarCount = Read(archCrModel.upEndSBarCount);
            archCrModel.downStartSBarCount = Read(archCrModel.downStartSBarCount);
            archCrModel.downEndSBarCount = Read(archCrModel.downEndSBarCount);
            archCrModel.leftStartSBarCount = Read(archCrModel.leftStartSBarCount);
            archCrModel.leftEndSBarCount = Read(archCrModel.leftEndSBarCount);
            archCrModel.rightStartSBarCount = Read(archCrModel.rightStartSBarCount);
            archCrModel.rightEndSBarCount = Read(archCrModel.rightEndSBarCount);
            archCrModel.centralStartSBarCount = Read(archCrModel.centralStartSBarCount);
            archCrModel.centralEndSBarCount = Read(archCrModel.centralEndSBarCount);
            return archCrModel;
        }

        /// <summary>
        /// The longest section layout. After the SectionModel part and base geometry come eight bar
        /// counts for the L and R sides, then four bar models, two lengths, sameCount, two flags
        /// and axialCompressionRatio.
        /// </summary>
        public ArchRectangleWallModel Read(ArchRectangleWallModel archRModel)
        {
            SectionModel sect = archRModel;
            Read(sect);
            archRModel.baseGeometry = Read(archRModel.baseGeometry);
            archRModel.LtdStartSBarCount = Read(archRModel.LtdStartSBarCount);
            archRModel.LtdEndSBarCount = Read(archRModel.LtdEndSBarCount);
            archRModel.LlrStartSBarCount = Read(archRModel.LlrStartSBarCount);
            archRModel.LlrEndSBarCount = Read(archRModel.LlrEndSBarCount);
            archRModel.RtdStartSBarCount = Read(archRModel.RtdStartSBarCount);
            archRModel.RtdEndSBarCount = Read(archRModel.RtdEndSBarCount);
            archRModel.RlrStartSBarCount = Read(archRModel.RlrStartSBarCount);
            archRModel.RlrEndSBarCount = Read(archRModel.RlrEndSBarCount);
            archRModel.hSBarModel = Read(archRModel.hSBarModel);
            archRModel.bSBarModel = Read(archRModel.bSBarModel);
            archRModel.LhSBarModel = Read(archRModel.LhSBarModel);
            archRModel.RhSBarModel = Read(archRModel.RhSBarModel);
            archRModel.hLength = Read(archRModel.hLength);
            archRModel.bLength = Read(archRModel.bLength);
            archRModel.sameCount = Read(archRModel.sameCount);
            archRModel.isBottomReinforceArea = Read(archRModel.isBottomReinforceArea);
            archRModel.isBoundaryRestraintUnit = Read(archRModel.isBoundaryRestraintUnit);
            archRModel.axialCompressionRatio = Read(archRModel.axialCompressionRatio);
            return archRModel;
        }

        /// <summary>
        /// Reads the SectionModel part and base geometry, then top and bottom start/end bar counts,
        /// with the bottom rebar area read before the top one.
        /// </summary>
        public ArchRectangleBeamModel Read(ArchRectangleBeamModel archRBModel)
        {
            SectionModel sect = archRBModel;
            Read(sect);
            archRBModel.baseGeometry = Read(archRBModel.baseGeometry);
            archRBModel.tStartSBarCount = Read(archRBModel.tStartSBarCount);
            archRBModel.tEndSBarCount = Read(archRBModel.tEndSBarCount);
            archRBModel.dStartSBarCount = Read(archRBModel.dStartSBarCount);
            archRBModel.dEndSBarCount = Read(archRBModel.dEndSBarCount);
            archRBModel.BotRebarArea = Read(archRBModel.BotRebarArea);
            archRBModel.TopRebarArea = Read(archRBModel.TopRebarArea);
            return archRBModel;
        }

        /// <summary>
        /// Uses exactly the same field order as the rectangular beam reader; only the type being
        /// filled differs.
        /// </summary>
        public ArchTshapedBeamModel Read(ArchTshapedBeamModel archTBModel)
        {
            SectionModel sect = archTBModel;
            Read(sect);
            archTBModel.baseGeometry = Read(archTBModel.baseGeometry);
            archTBModel.tStartSBarCount = Read(archTBModel.tStartSBarCount);
            archTBModel.tEndSBarCount = Read(archTBModel.tEndSBarCount);
            archTBModel.dStartSBarCount = Read(archTBModel.dStartSBarCount);
            archTBModel.dEndSBarCount = Read(archTBModel.dEndSBarCount);
            archTBModel.BotRebarArea = Read(archTBModel.BotRebarArea);
            archTBModel.TopRebarArea = Read(archTBModel.TopRebarArea);
            return archTBModel;
        }

        /// <summary>
        /// Opens the file read-only and reads just the leading version string as an integer. A
        /// missing file, an I/O error or a non-numeric version all land in the catch and return 0,
        /// so 0 also means failure.
        /// </summary>
        public int getProjectFileVersion(string strFileName)
        {
            int version = 0;
            System.IO.FileStream fs = null;
            try
            {

                fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read);

                if (fs != null)
                {
                    // Replaces the form's shared ebr field with a big-endian reader over this
                    // file, using the Unicode text encoding.
                    ebr = new EndianBinaryReader(new BigEndianBitConverter(), fs, Encoding.Unicode, true);
                    string tmp_Version="";

                    tmp_Version = Read(tmp_Version);
                    // int.Parse turns "172" into 172; text such as "1.7" throws FormatException,
                    // which the catch turns into 0.
                    version = int.Parse(tmp_Version);
                }
            }
            catch (System.Exception)
            {
                version = 0;
            }
            finally
            {
                // Close runs in finally, so the file handle is released whether the parse
                // succeeded or threw.
                if (fs != null)
                {
                    fs.Close();
                }
            }

            return version;
        }
        /// <summary>
        /// Builds a new Project instead of filling p1, which only selects this overload. The
        /// version string is read first and parsed into save_Version. Unlike getProjectFileVersion,
        /// there is no catch here, so a non-numeric version throws out of this method.
        /// </summary>
        public Project Read(Project p1)
        {
            Project p = new Project();


            p.project_Version = Read(p.project_Version);
            p.save_Version = int.Parse(p.project_Version);

            // curProject must be set before any further read. The unit and I-shaped section
            // readers branch on this.curProject.save_Version, and if this were set later they
            // would use the previous project's version.
            curProject = p;


            // A negative version skips everything below and returns a project holding only the
            // version fields.
            if (p.save_Version >= 0)
            {
                {
                    p.maxRatio = Read(p.maxRatio);
                    p.tensionStrain = Read(p.tensionStrain);
                }
                p.PMCount = Read(p.PMCount);
                p.maxSchemeNum = Read(p.maxSchemeNum);
                p.extraBar = Read(p.extraBar);
                p.maxBarLevel = Read(p.maxBarLevel);
                p.partitionType = Read(p.partitionType);
                p.stripHeight = Read(p.stripHeight);

                p.gridLength = Read(p.gridLength);
                p.dcMethod = Read(p.dcMethod);
                p.standard = Read(p.standard);


                p.unRegularStandard = Read(p.unRegularStandard);
                p.sectionSteelStandard = Read(p.sectionSteelStandard);

                p.isRemoveSteelArea = Read(p.isRemoveSteelArea);
                p.isCheckStability = Read(p.isCheckStability);
                p.isComputing = Read(p.isComputing);
                // From version 130, three settings and a grid list (a count and then Grid records)
                // follow isComputing. The 170 check is nested inside, so unRegularSteelType needs
                // both.
                if (this.curProject.save_Version >= 130)
                {
                    p.isMaterialUseDesignValue = Read(p.isMaterialUseDesignValue);

                    p.ismdb = Read(p.ismdb);

                    p.steelCode = Read(p.steelCode);

                    int gridCount = 0;
                    gridCount = Read(gridCount);
                    for (int i = 0; i < gridCount; i++)
                    {
                        Grid gd = new Grid();
                        gd = Read(gd);

                        // Grids are appended to the project's existing m_grids list in stream
                        // order.
                        p.m_grids.Add(gd);
                    }




                    if (this.curProject.save_Version >= 170)
                    {
                        p.unRegularSteelType = Read(p.unRegularSteelType);
                    }

                }
                p.concreteName = Read(p.concreteName);

                p.steelName = Read(p.steelName);
                p.steelStartDia = Read(p.steelStartDia);
                p.steelEndDia = Read(p.steelEndDia);
                p.USteelStartDia = Read(p.USteelStartDia);
                p.USteelEndDia = Read(p.USteelEndDia);
                p.stirrupDia = Read(p.stirrupDia);
                p.maskant = Read(p.maskant);
                p.gama0 = Read(p.gama0);
                p.l0scale = Read(p.l0scale);

                // Each section is an integer type tag followed by that type's fields. Several tags
                // share a reader: 0, 8, 9, 10 and 11 all give an ArchRectangleModel, 21 and 24 a
                // rectangular beam, and 22 and 25 a T-shaped beam. A tag with no case adds nothing
                // and reads nothing more for that entry; for example, tags 1, 7, 3 yield a circle
                // and an I-shape.
                int sectionCount = 0;
                sectionCount = Read(sectionCount);
                for (int i_3 = 0; i_3 < sectionCount; i_3++)
                {
                    int sectionTypeInteger = 0;
                    sectionTypeInteger = Read(sectionTypeInteger);
                    switch (sectionTypeInteger)
                    {
                        case 0:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                            ArchRectangleModel ar = new ArchRectangleModel();
                            ar = Read(ar);
                            p.sectionList.Add(ar);
                            break;
                        case 1:
                            ArchCircleModel ac = new ArchCircleModel();
                            ac = Read(ac);
                            p.sectionList.Add(ac);
                            break;
                        case 2:
                            ArchPolygonModel ap = new ArchPolygonModel();
                            ap = Read(ap);
                            p.sectionList.Add(ap);
                            break;
                        case 3:
                           ArchIshapedModel  ai= new ArchIshapedModel();
                            ai = Read(ai);
                            p.sectionList.Add(ai);
                            break;
                        case 4:
                            ArchTshapedModel at = new ArchTshapedModel();
                            at = Read(at);
                            p.sectionList.Add(at);
                            break;

                        // Case order has no effect; tag 23 maps to the Z-shaped section even
                        // though it sits among the lower tags.
                        case 23:
                            ArchZshapedModel az = new ArchZshapedModel();
                            az = Read(az);
                            p.sectionList.Add(az);
                            break;
                        case 5:
                            ArchLshapedModel al = new ArchLshapedModel();
                            al = Read(al);
                            p.sectionList.Add(al);
                            break;
                        case 6:
                            ArchCrossModel ax = new ArchCrossModel();
                            ax = Read(ax);
                            p.sectionList.Add(ax);
                            break;

                        case 16:
                            ArchRectangleWallModel awm = new ArchRectangleWallModel();
                            awm = Read(awm);
                            p.sectionList.Add(awm);
                            break;
                        case 21:
                        case 24:
                            ArchRectangleBeamModel abm = new ArchRectangleBeamModel();
                            abm = Read(abm);
                            p.sectionList.Add(abm);
                            break;
                        case 22:
                        case 25:
                            ArchTshapedBeamModel aTBm = new ArchTshapedBeamModel();
                            aTBm = Read(aTBm);
                            p.sectionList.Add(aTBm);
                            break;
                    }
                }

                // Units come after all sections, because each unit is linked to its section by
                // name right after it is read.
                int unitCount = 0;
                unitCount = Read(unitCount);
                for (int i_4 = 0; i_4 < unitCount; i_4++)
                {
                    UnitModel unit = new UnitModel();
                    unit = Read(unit);

                    // setProjectColumnCkeckedStatus later switches on unit.section.sectionType, so
                    // this link decides which toolbar filter applies to the unit.
                    unit.section = p.getSectionByName(unit.secName);

                    p.unitList.Add(unit);
                }

            }
            return p;
        }

        #endregion



        #region 左侧选择框

        /// <summary>
        /// Copies check marks from the left tree onto units. Only second-level nodes are visited,
        /// and each is matched to a unit by its text. A unit's ischecked takes the node's check
        /// only when the toolbar box for its category (column, beam or wall) is on, and is cleared
        /// otherwise. Nodes with no matching unit, and section types outside the three groups,
        /// leave ischecked as it was.
        /// </summary>
        void setProjectColumnCkeckedStatus()
        {
            try
            {
                // The three toolbar states are read once before the loop, so every unit is judged
                // against the same settings.
                bool columnChecked = tbcbbColumnRun.Checked;
                bool beamChecked = tbcbbBeamRun.Checked;
                bool wallChecked = tbcbbWallRun.Checked;

                foreach(TreeNode tn in tvLeftUnits.Nodes)
                {
                    foreach (TreeNode sectNode in tn.Nodes)
                    {
                        UnitModel unit = curProject.getUnitByName(sectNode.Text);
                        if (unit != null)
                        {
                            // Five column types, two beam types and the wall type each have a
                            // case. For example, a beam unit whose node is checked still ends up
                            // unchecked when the beam toolbar box is off.
                            switch (unit.section.sectionType)
                            {
                                case SectionType.NormalColumnSection:
                                case SectionType.UnregularColumnSection:
                                case SectionType.PolygonColumnSection:
                                case SectionType.SectionSteelColumnSection:
                                case SectionType.ReinforcedColumnSection:

                                    if (columnChecked)
                                    {
                                        unit.ischecked = sectNode.Checked;
                                    }
                                    else
                                    {
                                        unit.ischecked = false;
                                    }
                                    break;
                                case SectionType.BeamSection:
                                case SectionType.SectionSteelBeamSection:

                                    if (beamChecked)
                                    {
                                        unit.ischecked = sectNode.Checked;
                                    }
                                    else
                                    {
                                        unit.ischecked = false;
                                    }
                                    break;
                                case SectionType.WallSection:

                                    if (wallChecked)
                                    {
                                        unit.ischecked = sectNode.Checked;
                                    }
                                    else
                                    {
                                        unit.ischecked = false;
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a unit whose section is null, stops the walk; units
                // already visited keep their new state. The message and stack trace go to the
                // status label.
                string strTemp = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());

                stabpInfo0.Text = strTemp;
                if (bolShowErrorMessageInPopupWindow)
                {
                    // With the popup option on, the same error also appears in a message box owned
                    // by panMidMain, with CR-LF pairs removed from both texts.
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n",""), ex.Message.ToString().Replace("\r\n",""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion
    }
}
