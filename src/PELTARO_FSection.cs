/*
 * Converts imported concrete frame section descriptions into SectionModel objects. Each subclass
 * holds its own dimensions and, in ToSectionModel, builds a shape-specific model and fills its
 * geometry. It then calls the shared SetBaseData, which copies the name, material, rebar steel and
 * cover, and assigns bar models looked up in the current Model. The Tee, L and Cross subclasses
 * call SetBaseData first, then replace its bars with their own symbols and recount, so that order
 * matters. Where a subclass supports both outputs, the int argument selects a column (0) or a beam
 * (1).
 */
using System;
using SAP2000v1;

namespace ValvoTec
{
    class PELTARO_FSection
    {
        public string m_Name;
        public string m_RebarL;
        public string m_RebarC;
        /// <summary>
        /// Both constructors default the cover to 20; SetBaseData subtracts 16 from it for beam
        /// sections.
        /// </summary>
        public double m_Cover;
        public int m_SectionType;
        /// <summary>
        /// The parameterless constructor leaves this null, and SetBaseData copies it as is.
        /// </summary>
        public ConcreteModel m_Material;

        public PELTARO_FSection()
        {
            m_Name = "";
            m_RebarL = "";
            m_RebarC = "";
            m_Cover = 20.0;
            m_SectionType = 0;
        }

        public PELTARO_FSection(string _Name, ConcreteModel _Material)
        {
            m_Name = _Name;
            m_Material = _Material;
            m_RebarL = "";
            m_RebarC = "";
            m_Cover = 20.0;
            m_SectionType = 0;
        }

        public void SetBaseData(SectionModel pSecModel)
        {
            // Steel materials and rebar models are looked up by symbol in the current model.
            Model pModel = Model.getCurModel();
            pSecModel.name = m_Name;
            pSecModel.concreteModel = m_Material;
            pSecModel.steelMaterial = pModel.getSteelMateriaBySymbol(m_RebarL);
            pSecModel.maskant = m_Cover;
            // This reads sectionType, so callers must set it before calling; with the default
            // cover a beam gets maskant 20 - 16 = 4.
            if (pSecModel.sectionType == SectionType.BeamSection)
            {
                pSecModel.maskant = m_Cover - 16;

            }
            pSecModel.startSBarModel = pModel.getRebarBySymbol("d16");
            pSecModel.endSBarModel = pModel.getRebarBySymbol("d32");
            //钢筋暂时统一处理为d16 d32
            pSecModel.stirrupSBarModel = pModel.getRebarBySymbol("d8");
            // Called after the bar models are assigned; subclasses that swap bars afterwards call
            // it again.
            pSecModel.setRebarCount(pModel);
        }
         public virtual SectionModel ToSectionModel(int type)
        {
            // Without an override, every type value yields null.
            return null;
        }
    }


    /// <summary>
    /// Rectangle with depth m_t3 and width m_t2: type 0 gives a column model, 1 a beam model, and
    /// any other value null.
    /// </summary>
    class PELTARO_CRectangle : PELTARO_FSection
    {
        public double m_t3;
        public double m_t2;
        public PELTARO_CRectangle() : base()
        {
            m_t3 = 1;
            m_t2 = 1;
        }
        public PELTARO_CRectangle(string _Name, ConcreteModel _Material, double _t3, double _t2) : base(_Name, _Material)
        {
            m_t3 = _t3;
            m_t2 = _t2;
        }
        public override SectionModel ToSectionModel(int type)
        {
            if (type == 0)
            {
                ArchRectangleModel pSection = new ArchRectangleModel();
                pSection.borderType = BorderType.Rectangle;
                pSection.sectionType = SectionType.NormalColumnSection;
                // t3 maps to height and t2 to width, e.g. t3 = 600 and t2 = 300 give a section 600
                // high and 300 wide.
                pSection.baseGeometry.height = m_t3;
                pSection.baseGeometry.width = m_t2;
                // sectionType was set just above, so SetBaseData applies the column cover
                // unchanged.
                SetBaseData(pSection);
                return pSection;
            }
            else if (type == 1)
            {
                ArchRectangleBeamModel pSection = new ArchRectangleBeamModel();
                pSection.sectionType = SectionType.BeamSection;
                pSection.borderType = BorderType.RectangleBeam;
                pSection.baseGeometry.height = m_t3;
                pSection.baseGeometry.width = m_t2;
                // This branch set BeamSection first, so SetBaseData applies the beam cover
                // reduction.
                SetBaseData(pSection);
                return pSection;
            }
            return null;
        }
    }

    /// <summary>
    /// Ignores the type argument and always produces a column model.
    /// </summary>
    class PELTARO_CCircle : PELTARO_FSection
    {
        public double m_t3;
        public PELTARO_CCircle() : base()
        {
            m_t3 = 1;
        }
        public PELTARO_CCircle(string _Name, ConcreteModel _Material, double _t3) : base(_Name, _Material)
        {
            m_t3 = _t3;
        }
        public override SectionModel ToSectionModel(int type)
        {
            ArchCircleModel pSection = new ArchCircleModel();
            pSection.borderType = BorderType.Circle;
            pSection.sectionType = SectionType.NormalColumnSection;
            // m_t3 is taken as the diameter, e.g. 500 gives radius 250.
            pSection.baseGeometry.radius = m_t3 / 2;
            SetBaseData(pSection);
            return pSection;
        }
    }

    class PELTARO_CTee : PELTARO_FSection
    {
        public double m_t3;
        public double m_t2;
        public double m_tf;
        public double m_tw;
        public double m_twb;
        public bool m_mir3;

        public PELTARO_CTee() : base()
        {
            m_t3 = 200; m_t2 = 200; m_tf = 50; m_tw = 50; m_twb = 50; m_mir3 = false;
        }
        public PELTARO_CTee(string _Name, ConcreteModel _Material, double _t3, double _t2, double _tf, double _tw, double _twb, bool _mir3) : base(_Name, _Material)
        {
            m_t3 = _t3;
            m_t2 = _t2;
            m_tf = _tf;
            m_tw = _tw;
            m_twb = _twb;
            m_mir3 = _mir3;
        }
        public override SectionModel ToSectionModel(int type)
        {
            SectionModel pSection=null;
            if (type == 0)
            {
                ArchTshapedModel pSection1 = new ArchTshapedModel();
                pSection1.borderType = BorderType.Tshaped;
                pSection1.baseGeometry.bwidth = m_tw;
                // Web height is total depth minus flange thickness, e.g. t3 = 600 and tf = 150
                // give 450.
                pSection1.baseGeometry.bheight = m_t3 - m_tf;

                // Each flange overhang is half of the width beyond the web, e.g. t2 = 800 and tw =
                // 300 give 250 per side, which is why lrSame is set.
                pSection1.baseGeometry.lfwidth = pSection1.baseGeometry.rfwidth = (m_t2 - m_tw) / 2;
                pSection1.baseGeometry.fheight = m_tf;
                pSection1.baseGeometry.lrSame = true;
                pSection = pSection1;
            }
            else if (type == 1)
            {
                ArchTshapedBeamModel pSection2 = new ArchTshapedBeamModel();
                pSection2.sectionType = SectionType.BeamSection;
                pSection2.borderType = BorderType.TshapedBeam;
                pSection2.baseGeometry.bwidth = m_tw;
                pSection2.baseGeometry.bheight = m_t3 - m_tf;

                pSection2.baseGeometry.lfwidth = pSection2.baseGeometry.rfwidth = (m_t2 - m_tw) / 2;
                pSection2.baseGeometry.rfwidth = pSection2.baseGeometry.rfwidth = (m_t2 - m_tw) / 2;
                pSection2.baseGeometry.fheight = m_tf;
                pSection2.baseGeometry.lrSame = true;
                pSection = pSection2;
            }
            // Any type other than 0 or 1 leaves pSection null, and null is returned without
            // SetBaseData.
            if (pSection != null)
            {
                SetBaseData(pSection);
                //配筋不是同一级
                pSection.startSBarModel = Model.getCurModel().getRebarBySymbol("d14");
                pSection.endSBarModel = Model.getCurModel().getRebarBySymbol("d25");
                pSection.stirrupSBarModel = Model.getCurModel().getRebarBySymbol("d6");
                pSection.setRebarCount(Model.getCurModel());
            }
        
            return pSection;
        }
    }

    class PELTARO_CL : PELTARO_FSection
    {
        public double m_t3;
        public double m_t2;
        public double m_tf;
        public double m_tw;
        public double m_twb;
        public bool m_mir2;
        public bool m_mir3;
        public PELTARO_CL() : base()
        {
            m_t3 = 200; m_t2 = 200; m_tf = 50; m_tw = 50; m_twb = 50; m_mir2 = false; m_mir3 = false;
        }
        public PELTARO_CL(string _Name, ConcreteModel _Material, double _t3, double _t2, double _tf, double _tw, double _twb, bool _mir2, bool _mir3) : base(_Name, _Material)
        {
            m_t3 = _t3;
            m_t2 = _t2;
            m_tf = _tf;
            m_tw = _tw;
            m_twb = _twb;
            m_mir2 = _mir2;
            m_mir3 = _mir3;
        }
        public override SectionModel ToSectionModel(int type)
        {
            ArchLshapedModel pSection = new ArchLshapedModel();
            pSection.borderType = BorderType.Lshaped;
            // Default mapping: leg height from t3, leg width from tw, bottom height from tf,
            // bottom width from t2.
            pSection.baseGeometry.lheight = m_t3;
            pSection.baseGeometry.lwidth = m_tw;
            pSection.baseGeometry.dheight = m_tf;
            pSection.baseGeometry.dwidth = m_t2;

            // Both legs must match within 0.1, e.g. t3 = t2 = 200 and tf = tw = 50 give lrSame
            // true.
            if ((Math.Abs(m_t3 - m_t2) < 0.1) && (Math.Abs(m_tf - m_tw) < 0.1))
            {
                pSection.baseGeometry.lrSame = true;
            }
            else
            {
                pSection.baseGeometry.lrSame = false;
            }
            // The two mirror flags pick one of four geometryAngle values, 0 to 3; only angles 1
            // and 3 swap the dimensions.
            if (m_mir2)//在SAP2000里 转动90度
            {
                if (m_mir3)
                {
                    pSection.baseGeometry.geometryAngle = 2;//ABAQUS方向与SAP选中方向相差180
                }
                else
                {
                    pSection.baseGeometry.geometryAngle = 1;
                    //三个参数都对换
                    pSection.baseGeometry.lheight = m_t2;
                    pSection.baseGeometry.dwidth = m_t3;

                    pSection.baseGeometry.lwidth = m_tf;
                    pSection.baseGeometry.dheight = m_tw;
                }
            }
            else
            {
                if (m_mir3)
                {//只反转T2 就意味着L型大面对SAP 内侧 转90度
                    // Uses the same dimension swap as angle 1.
                    pSection.baseGeometry.geometryAngle = 3;//ABAQUS方向与SAP选中方向相差180
                                                            //三个参数都对换
                    pSection.baseGeometry.lheight = m_t2;
                    pSection.baseGeometry.dwidth = m_t3;

                    pSection.baseGeometry.lwidth = m_tf;
                    pSection.baseGeometry.dheight = m_tw;

                }
                else
                    pSection.baseGeometry.geometryAngle = 0;
            }
            SetBaseData(pSection);
            //配筋不是同一级
            pSection.startSBarModel = Model.getCurModel().getRebarBySymbol("d14");
            pSection.endSBarModel = Model.getCurModel().getRebarBySymbol("d25");
            pSection.stirrupSBarModel = Model.getCurModel().getRebarBySymbol("d6");
            pSection.setRebarCount(Model.getCurModel());
            return pSection;
        }
    }

    class PELTARO_CCross : PELTARO_FSection
    {
        public double m_t3;
        public double m_t2;
        public double m_tf;
        public double m_tw;
        public PELTARO_CCross() : base()
        {
            m_t3 = 200; m_t2 = 200; m_tf = 50; m_tw = 50;
        }
        public PELTARO_CCross(string _Name, ConcreteModel _Material, double _t3, double _t2, double _tf, double _tw) : base(_Name, _Material)
        {
            m_t3 = _t3;
            m_t2 = _t2;
            m_tf = _tf;
            m_tw = _tw;
        }
        public override SectionModel ToSectionModel(int type)
        {
            ArchCrossModel pSection = new ArchCrossModel();
            pSection.borderType = BorderType.Cross;
            // Arm length is half of the size beyond the crossing band, e.g. t3 = 600 and tf = 200
            // give 200 for the up and down arms.
            pSection.baseGeometry.upflength = pSection.baseGeometry.downflength = (m_t3 - m_tf) / 2;
            pSection.baseGeometry.leftflength = pSection.baseGeometry.rightflength = (m_t2 - m_tw) / 2;
            // A negative arm means the band is wider than the overall size; null is returned
            // before any base data is set.
            if (pSection.baseGeometry.upflength < 0 || pSection.baseGeometry.leftflength < 0)
            {
                return null;
            }
            pSection.baseGeometry.updownwidth = m_tw;
            // The bands cross over: the vertical arms take width tw and the horizontal arms take
            // tf.
            pSection.baseGeometry.leftrightwidth = m_tf;
            // allSame holds when the vertical and horizontal arm lengths agree within 0.1.
            pSection.baseGeometry.allSame = Math.Abs(pSection.baseGeometry.upflength - pSection.baseGeometry.leftflength) < 0.1;


            pSection.baseGeometry.lrSame = true;
            pSection.baseGeometry.tdSame = true;
            SetBaseData(pSection);

            //配筋不是同一级
            pSection.startSBarModel = Model.getCurModel().getRebarBySymbol("d14");
            // Replaces the bars set by SetBaseData, then recounts with the new bars.
            pSection.endSBarModel = Model.getCurModel().getRebarBySymbol("d25");
            pSection.stirrupSBarModel = Model.getCurModel().getRebarBySymbol("d6");
            pSection.setRebarCount(Model.getCurModel());
            return pSection;
        }
    }
}
