// PELTAROColumn.cs : 构件类
using System;

namespace ValvoTec
{
    // PELTARO_Column 类
    class PELTARO_Column : PELTARO_Frame
    {
        /// <summary>
        /// m_l0scale, m_LMajor and m_LMinor start at 1.0. The two lengths multiply the column
        /// length in ToColumnModel.
        /// </summary>
        public double m_l0scale; // 有效长度系数
        public double m_LMajor; // 强轴计算长度
        public double m_LMinor; // 弱轴计算长度
        public double m_MMFTop; // 动力放大系数，用于楼面梁是恒载和活载比值
        public double m_MMFBot; // 动力放大系数，用于楼面梁是恒载和活载比值
        public double m_SMF;    // 动力放大系数，用于吊车梁和屋面梁
        public double m_AFMF;    // 动力放大系数，用于吊车梁，校核稳定时取10%，按材料强度验算时取50%
        public string m_SDGrade;  // 地震烈度
        public string m_ColLoc; // 柱位置: 边柱/中柱
        public int m_bSDGrade; // 梁构件抗震等级

        // 计算参数
        public double m_Ang; // 柱轴线与Z轴的夹角
        /// <summary>
        /// Not set in the constructor, so it is 0 unless assigned. The same holds for m_bSDGrade,
        /// while m_SDGrade and m_ColLoc stay null.
        /// </summary>
        public double m_gama0; // 结构构件重要性系数

        // 是否为边屋面柱
        public bool isTransCol;

        public PELTARO_Column(string _Name)
            : base(_Name)
        {
            m_l0scale = 1.0;
            m_LMajor = 1.0;
            m_LMinor = 1.0;
            m_MMFTop = 1.0;
            m_MMFBot = 1.0;
            m_SMF = 1.0;
            m_AFMF = 1.0;
            m_Ang = 0.0;

            isTransCol = false;
        }

        // 转换为柱构件UnitModel
        public override UnitModel ToColumnModel()
        {
            UnitModel pColModel = new UnitModel();
            // 基类构件属性
            SetBaseData(pColModel);

            // 柱子特有属性
            pColModel.l0scale = this.m_l0scale;
            // columnLength was set by SetBaseData as a truncated int. Example: a length of 3999.7
            // with m_LMajor 0.7 gives 0.7 * 3999 = 2799.3.
            pColModel.effect.lux = this.m_LMajor * pColModel.columnLength;
            pColModel.effect.luy = this.m_LMinor * pColModel.columnLength;
            pColModel.seismicGrade = this.m_SDGrade;
            pColModel.ColLoc = this.m_ColLoc;
            // Uses m_JointI, so the joint must be assigned before conversion. ToBeamModel also
            // needs m_JointJ.
            pColModel.cpoint = new PointModel(m_JointI.m_X, m_JointI.m_Y, m_JointI.m_Z, 0);
            pColModel.storyLocation = this.m_Story;
            pColModel.eLabel = this.m_Label;
            pColModel.schemeIndex = 0;

            pColModel.AxeAng = m_Ang;
            pColModel.gama0 = m_gama0;

            pColModel.antiseismicLevel = m_bSDGrade;

            pColModel.isTransCol = isTransCol;

            // Both conversions set these two flags the same way on the new model.
            pColModel.isModify = true;
            pColModel.caled = false;

            return pColModel;
        }

        // 转换为梁构件UnitModel
        public override UnitModel ToBeamModel()
        {
            UnitModel pBeamModel = new UnitModel();
            // 基类构件属性
            SetBaseData(pBeamModel);

            // 梁子特有属性
            pBeamModel.beamseismicLevel = m_bSDGrade;
            pBeamModel.bipoint = new PointModel(m_JointI.m_X, m_JointI.m_Y, m_JointI.m_Z, 0);
            pBeamModel.bjpoint = new PointModel(m_JointJ.m_X, m_JointJ.m_Y, m_JointJ.m_Z, 0);
            pBeamModel.storyLocation = this.m_Story;
            pBeamModel.eLabel = this.m_Label;
            pBeamModel.schemeIndex = 0;
            // unitName comes from m_Name through SetBaseData, and the suffixes are checked in the
            // order _I, _M, _J. The ends get beamSecLoc 1 and the middle 0, with beamStation 0, 1
            // and 2. A name with no suffix keeps the UnitModel defaults.
            if (pBeamModel.unitName.Contains("_I"))
            {
                pBeamModel.beamSecLoc = 1;
                pBeamModel.beamStation = 0;
            }
            else if (pBeamModel.unitName.Contains("_M"))
            {
                pBeamModel.beamSecLoc = 0;
                pBeamModel.beamStation = 1;
            }
            else if (pBeamModel.unitName.Contains("_J"))
            {
                pBeamModel.beamSecLoc = 1;
                pBeamModel.beamStation = 2;
            }

            pBeamModel.AxeAng = m_Ang;
            pBeamModel.gama0 = m_gama0;

            pBeamModel.isModify = true;
            pBeamModel.caled = false;

            return pBeamModel;
        }
    }
}
