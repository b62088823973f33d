/*
 * Holds one cross-section's geometry, materials, rebar and section-steel results, and computes its
 * partition, net area, centroid and radii of gyration; it also checks section-steel placement and
 * draws the section. getGeometry reaches the concrete outline by casting this object to the
 * subclass that matches borderType, and split, calArea, calwc and show all start from that
 * geometry. split fills cParts or cStrips and then calls calArea, which sets area and a purely
 * geometric wc. calwc rebuilds sParts from the section steel and, when there is any, replaces wc
 * with a modulus-weighted centroid. cali() sums over cParts, so split with the fibre partition has
 * to run first for the result to match the current outline; the serialization pair stores every
 * property except isChecked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Serialization;

namespace ValvoTec
{
    /// <summary>
    /// Implementing ISerializable makes the runtime use GetObjectData and the protected
    /// constructor, not its own field-by-field copy. getGeometry casts this object, so any instance
    /// used for geometry must be the subclass that matches its borderType.
    /// </summary>
    [Serializable]
    public class SectionModel : ISerializable
    {
        public int id { get; set; }
        /// <summary>
        /// Smaller of ix and iy, written by cali(); it is left unchanged when cali finds a
        /// near-zero area.
        /// </summary>
        public double i0 { get; set; }
        /// <summary>
        /// The parameterless constructor sets this, eax and eay to 20; in this class they are
        /// otherwise only copied and serialized.
        /// </summary>
        public double ea { get; set; }
        public double eax { get; set; }
        public double eay { get; set; }
        /// <summary>
        /// ix and iy are radii of gyration sqrt(Σa·d²/area) about the horizontal and vertical axes
        /// through wc, written by cali(); ix uses vertical offsets, iy horizontal ones.
        /// </summary>
        public double ix { get; set; }
        public double iy { get; set; }
        /// <summary>
        /// Initializers run in every constructor, including the deserialization and copy
        /// constructors, before the body overwrites them. concreteModel.Ec is the concrete modulus
        /// that calwc weights the outline with.
        /// </summary>
        public ConcreteModel concreteModel { get; set; } = new ConcreteModel();
        public ConcreteModel concreteModel0 { get; set; } = new ConcreteModel();
        public SteelMaterialModel steelMaterial { get; set; } = new SteelMaterialModel();
        public SectionSteelMaterialModel sectionSteelMaterial { get; set; } = new SectionSteelMaterialModel();
        /// <summary>
        /// Chooses the subclass getGeometry casts to. A value that does not match the runtime type
        /// makes the cast yield null and the property access throw NullReferenceException; a value
        /// not listed there makes getGeometry return null.
        /// </summary>
        public BorderType borderType { get; set; }
        public int graphicAngle { get; set; }
        public string name { get; set; }
        /// <summary>
        /// The copy constructor sets this to 1 rather than copying it.
        /// </summary>
        public int pointerCount { get; set; }
        /// <summary>
        /// Net concrete area, outer outline minus holes, written by calArea. It is the divisor in
        /// cali, the reference in split's tolerance check and the denominator of the steel ratio in
        /// checkSectionSteel.
        /// </summary>
        public double area { get; set; }
        /// <summary>
        /// Sum of sParts areas, recomputed in checkSectionSteel.
        /// </summary>
        public double sectionSteelArea { get; set; }
        public double h0 { get; set; } = 0;//截面处钢筋的实测保护层厚度
        public RebarModel startSBarModel { get; set; } = new RebarModel();
        public RebarModel endSBarModel { get; set; } = new RebarModel();
        public RebarModel stirrupSBarModel { get; set; } = new RebarModel();
        /// <summary>
        /// Fixed at 1024 entries; the copy constructor copies exactly 1024 values from the source,
        /// so a shorter source array throws IndexOutOfRangeException.
        /// </summary>
        public int[] minRebarNum { get; set; } = new int[1024];
        public double maskant { get; set; }
        /// <summary>
        /// Centroid shared by several methods: calArea writes the geometric one with holes
        /// subtracted, calwc replaces it with a modulus-weighted one when section steel exists,
        /// cali measures offsets from it, and show draws the centroid axes there.
        /// </summary>
        public PointModel wc { get; set; } = new PointModel();
        /// <summary>
        /// Fibre parts from split with the fibre partition, hole parts included; cali sums over
        /// this list only.
        /// </summary>
        public List<Parts> cParts { get; set; } = new List<Parts>();
        /// <summary>
        /// Section-steel fibre parts, cleared and rebuilt by calwc and by checkSectionSteel from
        /// every entry of sectionSteelModelList.
        /// </summary>
        public List<SectionSteelParts> sParts { get; set; } = new List<SectionSteelParts>();
        /// <summary>
        /// Strip parts from split with any partition other than fibre. Fibre and strip results live
        /// in separate lists, so one split leaves the other list as it was.
        /// </summary>
        public List<Parts> cStrips { get; set; } = new List<Parts>();
        public List<HoleModel> holeModelList { get; set; } = new List<HoleModel>();
        public bool isUnregular { get; set; }
        public bool isModify { get; set; }
        /// <summary>
        /// ReinforcedColumnSection makes both cali overloads add the parts of getOldSection().
        /// BeamSection and SectionSteelBeamSection lower the spacing to 100 and skip the
        /// steel-ratio rule in checkSectionSteel. The two section-steel types switch on steel
        /// drawing in show.
        /// </summary>
        public SectionType sectionType { get; set; }
        public DesignType designType { get; set; }
        /// <summary>
        /// 普通钢筋结果存储
        /// </summary>
        public List<SteelModel> steelModelList { get; set; } = new List<SteelModel>();
        /// <summary>
        /// 型钢结果存储
        /// </summary>
        public List<SteelModel> sectionSteelModelList { get; set; } = new List<SteelModel>();
        /// <summary>
        /// 选择的钢筋方案方案序号
        /// </summary>
        public int steelrotaIndex { get; set; }
        /// <summary>
        /// 图心位置与对称位置的差值
        /// </summary>
        public PointModel centerDelta { get; set; } = new PointModel();
        /// <summary>
        /// 受压钢筋面积
        /// </summary>
        public double As0 { get; set; }
        /// <summary>
        /// 受拉钢筋面积
        /// </summary>
        public double As1 { get; set; }
        /// <summary>
        /// Neither GetObjectData nor the protected constructor handles this, so it is false after
        /// deserialization; the copy constructor leaves it false as well.
        /// </summary>
        public bool isChecked { get; set; }

        /// <summary>
        /// Reads back every key that GetObjectData writes, using the same names.
        /// SerializationInfo.GetValue throws SerializationException when a name is absent, so a key
        /// added here must also be added there, and data saved without that key then fails to load.
        /// This constructor does not chain to the parameterless one, so no current Model is needed
        /// to deserialize.
        /// </summary>
        protected SectionModel(SerializationInfo info, StreamingContext context)
        {
            id = (int)info.GetValue("id", typeof(int));
            i0 = (double)info.GetValue("i0", typeof(double));
            ea = (double)info.GetValue("ea", typeof(double));
            eax = (double)info.GetValue("eax", typeof(double));
            eay = (double)info.GetValue("eay", typeof(double));
            ix = (double)info.GetValue("ix", typeof(double));
            iy = (double)info.GetValue("iy", typeof(double));
            borderType = (BorderType)info.GetValue("borderType", typeof(BorderType));
            graphicAngle = (int)info.GetValue("graphicAngle", typeof(int));
            name = (string)info.GetValue("name", typeof(string));
            pointerCount = (int)info.GetValue("pointerCount", typeof(int));
            area = (double)info.GetValue("area", typeof(double));
            sectionSteelArea = (double)info.GetValue("sectionSteelArea", typeof(double));
            concreteModel = (ConcreteModel)info.GetValue("concreteModel", typeof(ConcreteModel));
            concreteModel0 = (ConcreteModel)info.GetValue("concreteModel0", typeof(ConcreteModel));
            steelMaterial = (SteelMaterialModel)info.GetValue("steelMaterial", typeof(SteelMaterialModel));
            sectionSteelMaterial = (SectionSteelMaterialModel)info.GetValue("sectionSteelMaterial", typeof(SectionSteelMaterialModel));
            startSBarModel = (RebarModel)info.GetValue("startSBarModel", typeof(RebarModel));
            endSBarModel = (RebarModel)info.GetValue("endSBarModel", typeof(RebarModel));
            stirrupSBarModel = (RebarModel)info.GetValue("stirrupSBarModel", typeof(RebarModel));
            minRebarNum = (int[])info.GetValue("minRebarNum", typeof(int[]));
            maskant = (double)info.GetValue("maskant", typeof(double));
            wc = (PointModel)info.GetValue("wc", typeof(PointModel));
            cParts = (List<Parts>)info.GetValue("cParts", typeof(List<Parts>));
            sParts = (List<SectionSteelParts>)info.GetValue("sParts", typeof(List<SectionSteelParts>));
            cStrips = (List<Parts>)info.GetValue("cStrips", typeof(List<Parts>));
            holeModelList = (List<HoleModel>)info.GetValue("holeModelList", typeof(List<HoleModel>));
            isUnregular = (bool)info.GetValue("isUnregular", typeof(bool));
            isModify = (bool)info.GetValue("isModify", typeof(bool));
            sectionType = (SectionType)info.GetValue("sectionType", typeof(SectionType));
            designType = (DesignType)info.GetValue("designType", typeof(DesignType));
            steelModelList = (List<SteelModel>)info.GetValue("steelModelList", typeof(List<SteelModel>));
            sectionSteelModelList = (List<SteelModel>)info.GetValue("sectionSteelModelList", typeof(List<SteelModel>));
            steelrotaIndex = (int)info.GetValue("steelrotaIndex", typeof(int));
            centerDelta = (PointModel)info.GetValue("centerDelta", typeof(PointModel));
            // Only the names have to match GetObjectData; SerializationInfo does not care in what
            // order values are read.
            h0 = (double)info.GetValue("h0", typeof(double));
            As0 = (double)info.GetValue("As0", typeof(double));
            As1 = (double)info.GetValue("As1", typeof(double));
        }

        /// <summary>
        /// Virtual so subclasses can add values. An override must call this base version, or the
        /// protected constructor will fail on the missing base keys.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("id", id);
            info.AddValue("i0", i0);
            info.AddValue("ea", ea);
            info.AddValue("eax", eax);
            info.AddValue("eay", eay);
            info.AddValue("ix", ix);
            info.AddValue("iy", iy);
            info.AddValue("borderType", borderType);
            info.AddValue("graphicAngle", graphicAngle);
            info.AddValue("name", name);
            info.AddValue("pointerCount", pointerCount);
            info.AddValue("area", area);
            info.AddValue("sectionSteelArea", sectionSteelArea);
            info.AddValue("concreteModel", concreteModel);
            info.AddValue("concreteModel0", concreteModel0);
            info.AddValue("steelMaterial", steelMaterial);
            info.AddValue("sectionSteelMaterial", sectionSteelMaterial);
            info.AddValue("startSBarModel", startSBarModel);
            info.AddValue("endSBarModel", endSBarModel);
            info.AddValue("stirrupSBarModel", stirrupSBarModel);
            info.AddValue("minRebarNum", minRebarNum);
            info.AddValue("maskant", maskant);
            info.AddValue("wc", wc);
            info.AddValue("cParts", cParts);
            info.AddValue("sParts", sParts);
            info.AddValue("cStrips", cStrips);
            info.AddValue("holeModelList", holeModelList);
            info.AddValue("isUnregular", isUnregular);
            info.AddValue("isModify", isModify);
            info.AddValue("sectionType", sectionType);
            info.AddValue("designType", designType);
            info.AddValue("steelModelList", steelModelList);
            info.AddValue("sectionSteelModelList", sectionSteelModelList);
            info.AddValue("steelrotaIndex", steelrotaIndex);
            info.AddValue("centerDelta", centerDelta);
            info.AddValue("h0", h0);
            info.AddValue("As0", As0);
            info.AddValue("As1", As1);
        }

        public SectionModel()
        {
            // Defaults come from the current Model's defaultModel: concrete and steel material by
            // name, and the three rebar models by the symbols stored there. A current Model with
            // defaultModel set is needed before a section can be built this way.
            Model curModel = Model.getCurModel();
            ea = 20;
            eax = 20;
            eay = 20;
            borderType = BorderType.Rectangle;
            graphicAngle = 0;
            concreteModel = curModel.getConcreteBySymbol(curModel.defaultModel.concreteName);
            steelMaterial = curModel.getSteelMateriaBySymbol(curModel.defaultModel.steelName);
            startSBarModel = curModel.getRebarBySymbol(curModel.defaultModel.steelStartDia);
            endSBarModel = curModel.getRebarBySymbol(curModel.defaultModel.steelEndDia);
            stirrupSBarModel = curModel.getRebarBySymbol(curModel.defaultModel.stirrupDia);
            maskant = curModel.defaultModel.maskant;

            // The collections and points are created again on top of the field initializers, so
            // each new section starts with its own empty lists.
            wc = new PointModel();
            cParts = new List<Parts>();
            sParts = new List<SectionSteelParts>();
            cStrips = new List<Parts>();
            holeModelList = new List<HoleModel>();
            steelModelList = new List<SteelModel>();
            sectionSteelModelList = new List<SteelModel>();
            centerDelta = new PointModel();
            sectionSteelMaterial = new SectionSteelMaterialModel();
            minRebarNum = new int[1024];
        }

        public virtual SectionModel clone()
        {
            // Virtual so subclasses can return their own copy. The whole object goes to
            // SerializeHelper.Clone, unlike the copy constructor below, which shares most
            // references.
            return SerializeHelper.Clone(this);
        }
        /// <summary>
        /// A copy that shares wc, cParts, sParts, cStrips, the material models and the rebar models
        /// with c0 by reference. Changing one of those through either section changes both. Only
        /// minRebarNum, the hole list and the steel lists get new storage.
        /// </summary>
        public SectionModel(SectionModel c0)
        {
            // The "_0" suffix and a pointerCount of 1 mark the copy; id is kept, so both sections
            // carry the same id.
            name = c0.name+"_0";
            id = c0.id;
            i0 = c0.i0;
            ea = c0.ea;
            eax = c0.eax;
            eay = c0.eay;
            ix = c0.ix;
            iy = c0.iy;
            borderType = c0.borderType;
            graphicAngle = c0.graphicAngle;
            pointerCount = 1;

            area = c0.area;
            sectionSteelArea = c0.sectionSteelArea;
            concreteModel = c0.concreteModel;
            steelMaterial = c0.steelMaterial;
            startSBarModel = c0.startSBarModel;
            endSBarModel = c0.endSBarModel;
            stirrupSBarModel = c0.stirrupSBarModel;
            maskant = c0.maskant;

            wc = c0.wc;
            cParts = c0.cParts;
            sParts = c0.sParts;
            cStrips = c0.cStrips;
            holeModelList = SerializeHelper.Clone(c0.holeModelList);
            concreteModel0 = c0.concreteModel0;
            h0 = c0.h0;
            As0 = c0.As0;
            As1 = c0.As1;

            // minRebarNum already holds a fresh 1024-entry array from its initializer, so values
            // are copied element by element and c0's array is not shared.
            for (int i = 0; i < 1024; i++)
            {
                minRebarNum[i] = c0.minRebarNum[i];
            }

            isUnregular = c0.isUnregular;
            isModify = c0.isModify;
            sectionType = c0.sectionType;
            designType = c0.designType;

            // Only entries with steelType 0 are rebuilt, as SteelCircleModel copies that are then
            // cloned; entries of any other type are not carried into the new list.
            for (int i = 0; i < c0.steelModelList.Count; i++)
            {
                SteelModel s0 = c0.steelModelList[i];
                switch (s0.steelType)
                {
                    case 0:
                        SteelCircleModel s = new SteelCircleModel(s0);
                        steelModelList.Add(s.clone());
                        break;
                    default:
                        break;
                }

            }
            // Section steel is rebuilt by steelType: 1, 2, 5, 7 and 8 go to SteelRingModel,
            // SteelRectangleModel, SteelIshapedModel, SteelCrossModel and SteelPolygonModel, and
            // type 0 or any other value is dropped. Each as cast gives null when the object is not
            // of the class its steelType names.
            for (int i = 0; i < c0.sectionSteelModelList.Count; i++)
            {
                SteelModel s0 = c0.sectionSteelModelList[i];
                switch (s0.steelType)
                {
                    case 0:
                        break;
                    case 1:
                        SteelRingModel s1 = new SteelRingModel(s0 as SteelRingModel);
                        sectionSteelModelList.Add(s1.clone());
                        break;
                    case 2:
                        SteelRectangleModel s2 = new SteelRectangleModel(s0 as SteelRectangleModel);
                        sectionSteelModelList.Add(s2.clone());
                        break;
                    case 5:
                        SteelIshapedModel s5 = new SteelIshapedModel(s0 as SteelIshapedModel);
                        sectionSteelModelList.Add(s5.clone());
                        break;
                    case 7:
                        SteelCrossModel s7 = new SteelCrossModel(s0 as SteelCrossModel);
                        sectionSteelModelList.Add(s7.clone());
                        break;
                    case 8:
                        SteelPolygonModel s8 = new SteelPolygonModel(s0 as SteelPolygonModel);
                        sectionSteelModelList.Add(s8.clone());
                        break;
                    default:
                        break;
                }

            }
        }
        /// <summary>
        /// 根据截面类型返回，点基础信息
        /// </summary>
        /// <param name="s0"></param>
        /// <returns></returns>
        public GeometryModel getGeometry(SectionModel s0 = null)
        {
            GeometryModel baseGeometry = null;
            if (s0 == null)
            {
                s0 = this;
            }
            // s0 defaults to this. Several border types share one class; for example Circle, the
            // four CircleSection types and ReinforcedCircle all read ArchCircleModel, and the two
            // beam pairs share their beam classes.
            switch (s0.borderType)
            {
                case BorderType.Rectangle:
                case BorderType.SectionI:
                case BorderType.SectionCr:
                case BorderType.SectionR:
                case BorderType.SectionC:
                case BorderType.ReinforcedRectangle:
                    baseGeometry = (s0 as ArchRectangleModel).baseGeometry; 
                    break;
                case BorderType.Circle:
                case BorderType.CircleSectionI:
                case BorderType.CircleSectionCr:
                case BorderType.CircleSectionR:
                case BorderType.CircleSectionC:
                case BorderType.ReinforcedCircle:
                    baseGeometry = (s0 as ArchCircleModel).baseGeometry;
                    break;
                case BorderType.Polygon:
                    baseGeometry = (s0 as ArchPolygonModel).baseGeometry;
                    break;
                case BorderType.Ishaped:
                    baseGeometry = (s0 as ArchIshapedModel).baseGeometry;
                    break;
                case BorderType.Tshaped:
                    baseGeometry = (s0 as ArchTshapedModel).baseGeometry;
                    break;
                case BorderType.Zshaped:
                    baseGeometry = (s0 as ArchZshapedModel).baseGeometry;
                    break;
                case BorderType.Lshaped:
                    baseGeometry = (s0 as ArchLshapedModel).baseGeometry;
                    break;
                case BorderType.Cross:
                    baseGeometry = (s0 as ArchCrossModel).baseGeometry;
                    break;
                case BorderType.RectangleWall:
                    baseGeometry = (s0 as ArchRectangleWallModel).baseGeometry;
                    break;
                case BorderType.RectangleBeam:
                case BorderType.RectangleSteelBeam:
                    baseGeometry = (s0 as ArchRectangleBeamModel).baseGeometry;
                    break;
                case BorderType.TshapedBeam:
                case BorderType.TsectionSteelBeam:
                    baseGeometry = (s0 as ArchTshapedBeamModel).baseGeometry;
                    break;
                // Unlisted border types leave the result null; show turns that into an exception,
                // while split and calArea would fail on first use.
                default:
                    break;
            }
            return baseGeometry;
        }
        public virtual double cali()
        {
            double dx2, dy2;

            // calwc runs first so area and wc are current. When section steel exists, wc is the
            // modulus-weighted centroid, so offsets are measured from it even though only concrete
            // parts are summed. A near-zero area returns 0 without touching ix, iy or i0.
            calwc();
            if (Math.Abs(area) < 0.000001)
            {
                return 0;
            }

            dy2 = wc.y;
            dx2 = wc.x;

            double ix0 = 0, iy0 = 0;
            // Each part counts as a point area at its centre, so ix0 and iy0 are second moments
            // Σa·d². Example: one part of area 100 whose centre is 3 above wc.y, in a section of
            // area 100, gives ix0 = 900 and ix = sqrt(900/100) = 3.
            for (int i = 0; i < cParts.Count; i++)
            {
                ix0 += cParts[i].area * (cParts[i].center.y - dy2) * (cParts[i].center.y - dy2);
                iy0 += cParts[i].area * (cParts[i].center.x - dx2) * (cParts[i].center.x - dx2);

            }
            // For a reinforced column the old section's parts are added to the moments while area
            // stays this section's own. getOldSection returns null in this class, so this branch
            // needs a subclass override that returns a section.
            if (sectionType == SectionType.ReinforcedColumnSection)
            {
                SectionModel oldsection = getOldSection();
                for (int i = 0; i < oldsection.cParts.Count; i++)
                {
                    ix0 += oldsection.cParts[i].area * (oldsection.cParts[i].center.y - dy2) * (oldsection.cParts[i].center.y - dy2);
                    iy0 += oldsection.cParts[i].area * (oldsection.cParts[i].center.x - dx2) * (oldsection.cParts[i].center.x - dx2);
                }
            }
            ix = Math.Sqrt(ix0 / area);
            iy = Math.Sqrt(iy0 / area);
            // i0 takes the smaller radius: ix = 120 and iy = 90 give i0 = 90.
            i0 = ix > iy ? iy : ix;
            return i0;
        }
        public virtual double cali(double angle)
        {
            // Radius of gyration about an axis through wc turned by angle radians. Unlike cali()
            // this overload does not call calwc, so wc and area must already be current, and a
            // near-zero area returns -1 instead of 0.
            if (Math.Abs(area) < 0.000001)
            {
                return -1;
            }

            double sin0 = Math.Sin(angle);
            double cos0 = Math.Cos(angle);

            double dy2, dx2;
            dy2 = wc.y;
            dx2 = wc.x;

            double ix0 = 0, dy=0;
            for (int i = 0; i < cParts.Count; i++)
            {
                // dy is the part's offset perpendicular to the turned axis. Example: angle = π/2
                // gives sin 1 and cos 0, so dy = -(x − wc.x) and, for the same wc, the result
                // equals iy from cali(); angle = 0 gives ix.
                dy = (cParts[i].center.y - dy2) * cos0 - (cParts[i].center.x - dx2) * sin0;
                ix0 += cParts[i].area * dy * dy;
            }

            if (sectionType == SectionType.ReinforcedColumnSection)
            {
                SectionModel oldsection = getOldSection();
                for (int i = 0; i < oldsection.cParts.Count; i++)
                {
                    dy = (oldsection.cParts[i].center.y - dy2) * cos0 - (oldsection.cParts[i].center.x - dx2) * sin0;
                    ix0 += oldsection.cParts[i].area * dy * dy;
                }
            }

            return Math.Sqrt(ix0 / area);
        }
        /// <summary>
        /// 分块
        /// </summary>
        public virtual bool split(int partitionType = -1)
        {
            double area0, sy, sx;
            PointModel wc0 = new PointModel();
            GeometryModel s0 =null;
            GeometryModel s1 = new GeometryModel();
           
            s0 = getGeometry(this);
            // An argument other than Fiber or Strip, including the default -1, falls back to the
            // geometry's own partitionType.
            if(partitionType!=(int)PartitionType.Fiber && partitionType != (int)PartitionType.Strip)
            {
                partitionType = s0.partitionType;
            }
           
            s0.getPointList();
            if (partitionType == (int)PartitionType.Fiber)
            {
                // Only the list for the chosen partition is cleared and refilled from s0.parts;
                // the other list keeps its earlier contents.
                cParts.Clear();
                s0.splitFibre();
                cParts.AddRange(s0.parts);
            }
            else
            {
                cStrips.Clear();
                s0.splitStrip();
                cStrips.AddRange(s0.parts);
            }
          
            // Each hole geometry takes the outer geometry's partitionType, strip height and grid
            // length, with angle 0. The branch below still follows the resolved argument, and the
            // hole's parts are appended to the same list as the outer parts.
            foreach (HoleModel h0 in holeModelList)
            {
                s1 = h0.getGeometry(h0);
                s1.partitionType = s0.partitionType;
                s1.stripHeight = s0.stripHeight;
                s1.gridLength = s0.gridLength;
                s1.angle = 0;
                s1.getPointList();
                s1.split();
                
                if (partitionType == (int)PartitionType.Fiber)
                {
                    s1.splitFibre();
                    cParts.AddRange(s1.parts);
                }
                else
                {
                    s1.splitStrip();
                    cStrips.AddRange(s1.parts);
                }
            }
            // The area and first moments of the parts just produced give a centroid wc0 computed
            // from the partition, which is then compared with the one calArea computes from the
            // outline.
            area0 = 0;
            sy = 0;
            sx = 0;
            if (partitionType == (int)PartitionType.Fiber)
            {
                for (int i = 0; i < cParts.Count; i++)
                {
                    area0 += cParts[i].area;
                    sy += cParts[i].area * cParts[i].center.y;
                    sx += cParts[i].area * cParts[i].center.x;
                    
                }
            }
            else
            {
                for (int i = 0; i < cStrips.Count; i++)
                {
                    area0 += cStrips[i].area;
                    sy += cStrips[i].area * cStrips[i].center.y;
                    sx += cStrips[i].area * cStrips[i].center.x;

                }
            }
            wc0.x = sx / area0;
            wc0.y = sy / area0;

            // calArea overwrites area and wc from the outline minus holes; those are the values
            // the part sums are checked against.
            calArea();            
            // Each difference may reach the larger of a relative 1e-6 and an absolute 1e-3.
            // Example: area 160000 allows 0.16 and area 400 allows 0.001; a centroid coordinate of
            // 0 allows 0.001.
            if (Math.Abs(area0 - area) > Math.Max(area * 1e-6, 1.0e-3) || Math.Abs(wc0.x - wc.x) > Math.Max(Math.Abs(wc.x) * 1e-6, 1.0e-3) || Math.Abs(wc0.y - wc.y) > Math.Max(Math.Abs(wc.y) * 1e-6, 1.0e-3))
            {
                // A failed check only shows a warning box; the method still returns true and keeps
                // the parts.
                if (partitionType == (int)PartitionType.Fiber)
                {
                    MessageBox.Show("混凝土分块划分面积误差超过容限", "警告");
                }
                else
                {
                    MessageBox.Show("混凝土条带划分面积误差超过容限", "警告");
                }
            }
            return true;
        }
        /// <summary>
        /// 根据截面类型确定形心位置.先twist和mass
        /// </summary>
        public virtual PointModel calwc()
        {
            // sParts is rebuilt from scratch so that repeated calls do not accumulate parts.
            sParts.Clear();
            Model curModel = Model.getCurModel();
            // Each section steel is split with 10 and curModel, and every part centre is turned
            // about steelCenter by the steel's geometryAngle: shift to the steel centre, rotate,
            // shift back.
            for (int i = 0; i < sectionSteelModelList.Count; i++)
            {
                SteelRingModel s0 = new SteelRingModel();
                SteelIshapedModel s1 = new SteelIshapedModel();
                SteelRectangleModel s2 = new SteelRectangleModel();
                SteelCrossModel s3 = new SteelCrossModel();
                SteelPolygonModel s4 = new SteelPolygonModel();
                int type = 0;
                // The parts are split again first, so each call turns unturned centres once.
                sectionSteelModelList[i].splitFibre(10, curModel);
                for (int j = 0; j < sectionSteelModelList[i].sParts.Count; j++)
                {
                    sectionSteelModelList[i].sParts[j].center.x -= sectionSteelModelList[i].steelCenter.x;
                    sectionSteelModelList[i].sParts[j].center.y -= sectionSteelModelList[i].steelCenter.y;
                    switch (sectionSteelModelList[i].steelType)
                    {
                        case 1:
                            type = s1.baseGeometry.geometryAngle;
                            break;
                        case 5:
                            s1 = sectionSteelModelList[i] as SteelIshapedModel;
                            type = s1.baseGeometry.geometryAngle;
                            break;
                        case 2:
                            type = (sectionSteelModelList[i] as SteelRectangleModel).baseGeometry.geometryAngle;
                            break;
                        case 7:
                            type = (sectionSteelModelList[i] as SteelCrossModel).baseGeometry.geometryAngle;
                            break;
                        case 8:
                            type = (sectionSteelModelList[i] as SteelPolygonModel).baseGeometry.geometryAngle;
                            break;
                    }

                    // X90 maps an offset (x, y) to (-y, x), X180 to (-x, -y) and X270 to (y, -x).
                    // Example: an offset of (10, 0) becomes (0, 10) under X90.
                    switch ((GrapicAngle)type)
                    {
                        case GrapicAngle.X90:
                            double temp = sectionSteelModelList[i].sParts[j].center.x;
                            sectionSteelModelList[i].sParts[j].center.x = -sectionSteelModelList[i].sParts[j].center.y;
                            sectionSteelModelList[i].sParts[j].center.y = temp;
                            break;
                        case GrapicAngle.X180:
                            sectionSteelModelList[i].sParts[j].center.x = -sectionSteelModelList[i].sParts[j].center.x;
                            sectionSteelModelList[i].sParts[j].center.y = -sectionSteelModelList[i].sParts[j].center.y;
                            break;
                        case GrapicAngle.X270:
                            temp = sectionSteelModelList[i].sParts[j].center.x;
                            sectionSteelModelList[i].sParts[j].center.x = sectionSteelModelList[i].sParts[j].center.y;
                            sectionSteelModelList[i].sParts[j].center.y = -temp;
                            break;
                        default:
                            break;
                    }

                    sectionSteelModelList[i].sParts[j].center.x += sectionSteelModelList[i].steelCenter.x;
                    sectionSteelModelList[i].sParts[j].center.y += sectionSteelModelList[i].steelCenter.y;
                }
                // The turned parts of every steel are gathered into sParts.
                sParts.AddRange(sectionSteelModelList[i].sParts);
            }
            // With section steel present, wc becomes the centroid of a transformed section in
            // which the steel area replaces concrete. Each steel contributes at its own area
            // centroid with weight A·Es, and the same area at the concrete modulus is taken off.
            if (sectionSteelModelList.Count > 0 && sParts.Count > 0)
            {
                double sy0, sx0;
                double sx2 = 0, sy2 = 0;
                double sEx2 = 0, sEy2 = 0;
                double sAEc2 = 0, sAEyc2 = 0, sAExc2 = 0, sAEcx2 = 0;
                double Ec0 = 0;
                for (int j = 0; j < sectionSteelModelList.Count; j++)
                {
                    // sAExc2, sx2, sy2 and a2 restart for each steel, while sAEc2, Ec0 and the
                    // four moment sums accumulate over all of them.
                    sAExc2 = 0;
                    sx2 = 0;
                    sy2 = 0;
                    double a2 = 0;
                    for (int i = 0; i < sectionSteelModelList[j].sParts.Count; i++)
                    {
                        sAEc2 += sectionSteelModelList[j].sParts[i].area * sectionSteelModelList[j].sParts[i].sectionSteelMaterial.Es;
                        sAExc2 += sectionSteelModelList[j].sParts[i].area * sectionSteelModelList[j].sParts[i].sectionSteelMaterial.Es;
                        sx2 += sectionSteelModelList[j].sParts[i].area * sectionSteelModelList[j].sParts[i].center.x;
                        sy2 += sectionSteelModelList[j].sParts[i].area * sectionSteelModelList[j].sParts[i].center.y;
                        a2 += sectionSteelModelList[j].sParts[i].area;
                    }
                    sx2 = sx2 / a2;
                    sy2 = sy2 / a2;
                    Ec0 += a2 * concreteModel.Ec;
                    sEx2 += sx2 * sAExc2;
                    sAEcx2 += sx2 * a2 * concreteModel.Ec;
                    sEy2 += sy2 * sAExc2;
                    sAEyc2 += sy2 * a2 * concreteModel.Ec;
                }
                // calArea first sets area and the geometric wc, which become the concrete term of
                // the weighted average.
                calArea();
                double a1 = area;
                sx0 = wc.x;
                sy0 = wc.y;
                double Ec1 = concreteModel.Ec;
                // wc.x = (x0·A·Ec + Σx_s·A_s·Es − Σx_s·A_s·Ec) / (A·Ec + ΣA_s·Es − ΣA_s·Ec).
                // Example: concrete A = 10000 at x 0 with Ec 3e4, plus one steel of area 100 at x
                // 50 with Es 2e5, gives 8.5e8 / 3.17e8 ≈ 2.68.
                wc.x = (sx0 * a1 * Ec1 + sEx2 - sAEcx2) / (a1 * Ec1 + sAEc2 - Ec0);
                wc.y = (sy0 * a1 * Ec1 + sEy2 - sAEyc2) / (a1 * Ec1 + sAEc2 - Ec0);
            }
            else
            {
                // Without section steel, wc stays the geometric centroid from calArea.
                calArea();
            }
            return wc;
        }
        /// <summary>
        /// 计算截面材料的面积
        /// </summary>
        /// <returns></returns>
        public virtual double calArea()
        {
            double sw, sy, area0;
            GeometryModel t0ro = new GeometryModel();
            GeometryModel s0 = new GeometryModel();
            
            t0ro = getGeometry(this);

            // The outline's own area and first moments are the start, and each hole's area and
            // moments are subtracted from them.
            sw = 0;
            sy = 0;
            area0 = 0;
            
            t0ro.calwc();
            sw += t0ro.geometryArea * t0ro.wc.x;
            sy += t0ro.geometryArea * t0ro.wc.y;
            area0 = t0ro.geometryArea;

            foreach (HoleModel t0 in holeModelList)
            {
                s0 = t0.getGeometry(t0);
                s0.calwc();
                sw -= s0.geometryArea * s0.wc.x;
                sy -= s0.geometryArea * s0.wc.y;
                area0 -= s0.geometryArea;

            }
            // Example: a 400×400 outline centred at (0, 0) with a 100×100 hole centred at (100, 0)
            // gives area0 = 150000 and wc.x = (0 − 10000·100) / 150000 ≈ −6.67.
            wc.x = sw / area0;
            wc.y = sy / area0;


            // Both area and wc are replaced here, and split and calwc read them right after
            // calling this.
            area = area0;
            return area0;
        }
        /// <summary>
        /// 计算截面最大配筋率的面积
        /// </summary>
        /// <returns></returns>
        public virtual bool getMaxSteel(Project project0,UnitModel c0, Model curModel)
        {
            // The base version does no work and reports success, as getSteel does.
            return true;
        }
        public virtual bool getSteel(Project project0, UnitModel c0, Model curModel, double bestArea, double minArea, double maxArea)
        {
            return true;
        }
        public virtual SectionModel getOldSection()
        {
            // Null here, so cali's reinforced-column branch depends on a subclass override.
            return null;
        }
        /// <summary>
        /// 给截面钢筋指定直径
        /// </summary>
        public virtual void setRebarCount(Model curModel)
        {

        }
        public virtual bool checkSectionSteel(Model curModel)
        {
            double frag;
            // Required spacing is 200, or 100 for beam sections. Failed checks only write
            // curModel.errorInfo and do not stop the method, so when several fail only the last
            // message written remains, and the method returns true regardless.
            double dist0 = 200;
            if (sectionType == SectionType.BeamSection || sectionType == SectionType.SectionSteelBeamSection)
            {
                dist0 = 100;
            }
            for (int i = 0; i < sectionSteelModelList.Count; i++)
            {
                GeometryModel s00 = sectionSteelModelList[i].getGeometry(null);
                s00.getPointList();
                // Each pair of section steels is checked once, because j starts after i.
                for (int j = i + 1; j < sectionSteelModelList.Count; j++)
                {
                    GeometryModel s1 = sectionSteelModelList[j].getGeometry(sectionSteelModelList[j]);
                    s1.getPointList();

                    //两截面边边之间的距离大于特定值
                    if (!Global.checkSecSteelDist(sectionSteelModelList[i], sectionSteelModelList[j], dist0))
                    {
                        curModel.errorInfo = "型钢之间距离不够";
                    }
                }

                // Every hole is checked against this steel with checkCross and checkLength at the
                // same distance.
                for (int j = 0; j < holeModelList.Count; j++)
                {
                    GeometryModel s1 = holeModelList[j].getGeometry(null);
                    s1.getPointList();

                    if (Global.checkCross(s00.pointList, s1.pointList) > 0 || !Global.checkLength(s00.pointList, s1.pointList, dist0))
                    {
                        curModel.errorInfo = "型钢保护层厚度不够";
                    }
                }

                GeometryModel s000 = getGeometry(this);
                s000.getPointList();

                // The outline check runs once per steel; it compares this steel's points with the
                // section outline and calls checkProLayerThick over all steels.
                if (Global.checkCross(s00.pointList, s000.pointList) != 3 || !Global.checkProLayerThick(sectionSteelModelList, this, dist0))
                {
                    curModel.errorInfo = "型钢保护层厚度不够";
                }
            }

            //重新分块，重新计算面积

            sParts.Clear();
            // sParts is rebuilt from fresh splits so that sectionSteelArea reflects the current
            // steel shapes.
            for (int i = 0; i < sectionSteelModelList.Count; i++)
            {
                sectionSteelModelList[i].splitFibre(10, curModel);
                sParts.AddRange(sectionSteelModelList[i].sParts);
            }
            sectionSteelArea = 0;
            for (int i = 0; i < sParts.Count; i++)
            {
                sectionSteelArea += sParts[i].area;
            }
            // split with the fibre partition calls calArea, so area is refreshed before it divides
            // sectionSteelArea.
            split((int)PartitionType.Fiber);
            frag = sectionSteelArea / area;
            if (sectionSteelModelList.Count > 0)
            {
                // The allowed steel ratio is 4% to 15%. Example: 8000 of steel in an area of
                // 160000 gives 0.05 and passes; 4000 gives 0.025 and sets the message unless the
                // section is a beam type.
                if (frag < 0.04 || frag > 0.15)
                {
                    if (sectionType != SectionType.BeamSection && sectionType != SectionType.SectionSteelBeamSection)
                    {
                        curModel.errorInfo = "截面含钢率不符合规范要求[4%-15%]";
                    }
                }
            }


            return true;
        }
        /// <summary>
        /// 形心和对称中心测算
        /// </summary>
        /// <returns></returns>
        public virtual bool getCenterDelta()
        {
            GeometryModel s0 = getGeometry(this);
            s0.getPointList();
            // The base version sets centerDelta to zero, so show adds no offset unless a subclass
            // sets one.
            centerDelta.x = 0;
            centerDelta.y = 0;
            centerDelta.z = 0;
            return true;
        }
        /// <summary>
        /// 截面图形切换
        /// 添加缩略图和画图区域调用同一个show方法画图
        /// </summary>
        /// <param name="graphics0"></param>
        /// <param name="sScheme"></param>
        /// <param name="drawSteelTag"></param>
        /// <param name="drawSizeTag"></param>
        /// <param name="dZoomScaleX0"></param>
        /// <param name="dZoomScaleY0"></param>
        /// <param name="bolFilled"></param>
        /// <param name="dAngle"></param>
        /// <param name="dMoveX"></param>
        /// <param name="dMoveY"></param>
        public virtual void show(
            Graphics graphics0,
            SteelSchemeModel sScheme,
            bool drawSteelTag = false,
            bool drawSizeTag = false,
            double dZoomScaleX0 = -1e+99,
            double dZoomScaleY0 = -1e+99,
            bool bolFilled = false,
            double dAngle = 0,
            double dMoveX = 0, 
            double dMoveY = 0)
        {
            // The same path draws the thumbnail and the drawing area. The scales passed in decide
            // whether the geometry fits itself to the Graphics or uses the caller's scale.
            Pen pen1 = new Pen(Color.Black, 1);
            Font ValueFont = new Font("宋体", 9);
            SolidBrush brush1 = new SolidBrush(Color.Black);
            double dWidth, dHeight;
            dWidth = graphics0.VisibleClipBounds.Width;
            dHeight = graphics0.VisibleClipBounds.Height;
            double dmx, dmy;
            // centerDelta is refreshed before it is scaled into the pixel offsets below.
            getCenterDelta();
            
            GeometryModel s00 = getGeometry(null);
            if (s00 == null)
            {
                throw new Exception("内部错误：baseGeometry为空");
            }
            // -1e+99 is the default for "no scale given". A value below -1e+98 in either argument
            // makes the geometry compute its own scale from the Graphics; otherwise both caller
            // values are used.
            if(dZoomScaleX0 < -1e+98 || dZoomScaleY0 < -1e+98)
            {
                s00.getGraphScale(graphics0);
            }
            else
            {
                s00.dZoomScaleX = dZoomScaleX0;
                s00.dZoomScaleY = dZoomScaleY0;
            }
            // centerDelta in model units becomes a pixel shift added to both move offsets; the XY
            // axes and the section steel subtract it again.
            dmx = centerDelta.x * s00.dZoomScaleX;
            dmy = centerDelta.y * s00.dZoomScaleY;
            dMoveX += dmx;
            dMoveY += dmy;
            s00.show(graphics0, drawSizeTag, s00.dZoomScaleX, s00.dZoomScaleY, bolFilled, dAngle, dMoveX, dMoveY);

            if (!bolFilled)
            {
                // Only unfilled drawings show axes. calwc runs here so the centroid axes sit at
                // the current centroid, and it also rebuilds sParts as a side effect.
                calwc();

                Draw.drawXYAxes(graphics0, -dmx, -dmy);
                //"截面形心"
                Draw.drawM3M2Axes(graphics0, (float)(wc.x * s00.dZoomScaleX), (float)(wc.y * s00.dZoomScaleY));
            }

            if (sScheme != null)
            {
                //画截面纵筋；箍筋；马镫筋
                Draw.drawRebar(graphics0, sScheme, s00.dZoomScaleX, s00.dZoomScaleY, dAngle, dMoveX, dMoveY);

                if (drawSteelTag && sScheme.steel.Count > 0)
                {
                    double offH0 = 25;//额外增加的高度，可改
                    double offW0 = 13;
                    double off55 = 6;
                    double off55L = 50;

                    double x0 = sScheme.steel[0].steelCenter.x, x1 = sScheme.steel[0].steelCenter.x;
                    double y0 = sScheme.steel[0].steelCenter.y, y1 = sScheme.steel[0].steelCenter.y;

                    pen1 = new Pen(Color.Black, 1);
                    //画顶部钢筋的头
                    if ((sScheme.oBar.symbol == null || sScheme.aBar.symbol.Equals(sScheme.oBar.symbol)) && sScheme.eBarNum <= 0)
                    {
                        PointModel ss = null;
                        ss = Global.findSteelTagPoint(sScheme, 0, 0);
                        if (ss != null)
                        {
                            x0 = ss.x;
                            y0 = ss.y;
                            x0 *= s00.dZoomScaleX;
                            y0 *= s00.dZoomScaleY;
                            graphics0.DrawLine(pen1, (float)x0, (float)y0, (float)(x0 + off55), (float)(y0 - offH0));
                            graphics0.DrawLine(pen1, (float)(x0 + off55), (float)(y0 - offH0), (float)(x0 + off55L), (float)(y0 - offH0));
                            graphics0.DrawString(sScheme.aBar.symbol + "×" + (sScheme.aBarNum + sScheme.oBarNum), ValueFont, brush1, (float)(x0 + off55), (float)(y0 - offH0 - offW0));
                        }
                    }
                    else
                    {
                        // Otherwise aBar gets a leader to the left from one tag point, and oBar
                        // gets a leader to the right from another. The oBar leader is labelled
                        // with the larger of oBarNum and eBarNum and is drawn only when that is
                        // positive.
                        PointModel ss1 = null, ss2 = null;
                        ss1 = Global.findSteelTagPoint(sScheme, 0, 1);
                        ss2 = Global.findSteelTagPoint(sScheme, 2, 2);
                        
                        if (ss1 != null)
                        {
                            x0 = ss1.x;
                            y0 = ss1.y;
                            x0 *= s00.dZoomScaleX;
                            y0 *= s00.dZoomScaleY;
                            graphics0.DrawLine(pen1, (float)x0, (float)y0, (float)(x0 - off55), (float)(y0 - offH0));
                            graphics0.DrawLine(pen1, (float)(x0 - off55), (float)(y0 - offH0), (float)(x0 - off55L), (float)(y0 - offH0));
                            graphics0.DrawString(sScheme.aBar.symbol + "×" + (sScheme.aBarNum), ValueFont, brush1, (float)(x0 - off55L), (float)(y0 - offH0 - offW0));
                        }

                        if (ss2 != null)
                        {
                            x1 = ss2.x;
                            y1 = ss2.y;
                            x1 *= s00.dZoomScaleX;
                            y1 *= s00.dZoomScaleY;

                            double y11;
                            // When the two tag points are less than 20 px apart vertically, the
                            // second label reuses the first one's height so that the labels sit
                            // level. Example: scaled y values of 100 and 110 differ by 10, so both
                            // flat lines are drawn at 75.
                            if (ss1 != null && Math.Abs((ss2.y - ss1.y)*s00.dZoomScaleY) < 20)
                            {
                                y11 = y0 - offH0;
                            }
                            else
                            {
                                y11 = y1 - offH0;
                            }

                            int oeNum = Math.Max(sScheme.oBarNum, sScheme.eBarNum);
                            if (oeNum > 0)
                            {
                                graphics0.DrawLine(pen1, (float)x1, (float)y1, (float)(x1 + off55), (float)y11);
                                graphics0.DrawLine(pen1, (float)(x1 + off55), (float)y11, (float)(x1 + off55L), (float)y11);
                                graphics0.DrawString(sScheme.oBar.symbol + "×" + oeNum, ValueFont, brush1, (float)(x1 + off55), (float)(y11 - offW0));
                            }

                        }
                    }
                }

            }
            //"型钢显示"
            if (sectionType == SectionType.SectionSteelColumnSection || sectionType == SectionType.SectionSteelBeamSection)
            {
                // Section steel is drawn only for the two section-steel section types.
                if (sectionSteelModelList.Count > 0)
                {
                    GeometryModel s0;
                    int type;
                    foreach (SteelModel s1 in sectionSteelModelList)
                    {

                        s0 = s1.getGeometry(null);
                        type = s1.steelType;
                        // geometryAngle counts quarter turns and is turned into radians by π/2.
                        // Every drawer gets only the X scale and move offsets without the
                        // centerDelta shift; the ring drawer gets the smaller of width and height,
                        // while the others get both.
                        switch (type)
                        {
                            case 1:
                                Draw.drawSteelRing(graphics0, Math.Min(dWidth, dHeight), s1 as SteelRingModel, s00.dZoomScaleX, dMoveX - dmx, dMoveY - dmy, s0.geometryAngle * Math.PI * 0.5, false, true);
                                break;
                            case 2:
                                Draw.drawSteelRectangle(graphics0, dWidth, dHeight, s1 as SteelRectangleModel, s00.dZoomScaleX, dMoveX - dmx, dMoveY - dmy, s0.geometryAngle * Math.PI * 0.5, false, true);
                                break;
                            case 5:
                                Draw.drawSteelIshaped(graphics0, dWidth, dHeight, s1 as SteelIshapedModel, s00.dZoomScaleX, dMoveX - dmx, dMoveY - dmy, s0.geometryAngle * Math.PI * 0.5, false, true);
                                break;
                            case 7:
                                Draw.drawSteelCross(graphics0, dWidth, dHeight, s1 as SteelCrossModel, s00.dZoomScaleX, dMoveX - dmx, dMoveY - dmy, s0.geometryAngle * Math.PI * 0.5, false, true);
                                break;
                            case 8:
                                Draw.drawSteelPolygon(
                                graphics0,
                                dWidth, 
                                dHeight, 
                                s1 as SteelPolygonModel,
                                s00.dZoomScaleX,
                                dMoveX - dmx, 
                                dMoveY - dmy,
                                s0.geometryAngle * Math.PI * 0.5,
                                false,
                                true);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

    }
   
}
