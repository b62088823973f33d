// PELTAROFrame.cs : CIS构件类

using System.Collections.Generic;

namespace ValvoTec
{
    // PELTARO_Frame 类  ValvoTec的构件类，可生成UnitModel类供去柱脚根优化设计使用
    class PELTARO_Frame
    {
        // 构造函数
        public PELTARO_Frame(string _Name)
        {
            // The section and joints start as null. SetBaseData reads m_SectionModel.name, so a
            // section must be assigned before ToColumnModel or ToBeamModel.
            this.m_Name = _Name;
            this.m_Story = "";
            this.m_Label = "";
            this.m_Property = new Dictionary<string, string>();
            this.m_SectionModel = null;
            this.m_JointI = null;
            this.m_JointJ = null;
            this.m_Length = 0.0;
        }

        public string m_Name; // 构件名称
        public string m_Story;   // 层
        public string m_Label;   // 位置
        public Dictionary<string, string> m_Property; // 构件属性
        public SectionModel m_SectionModel; // 构件截面
        public PELTARO_Joint m_JointI;    // I端节点
        public PELTARO_Joint m_JointJ;    // J端节点
        public double m_Length; // 构件长度

        /// <summary>
        /// The base versions return null; PELTARO_Column overrides both.
        /// </summary>
        public virtual UnitModel ToColumnModel() // 转换为柱构件，柱为了优化设计
        {
            return null;
        }

        public virtual UnitModel ToBeamModel() // 转换为梁构件
        {
            return null;
        }


        // 值转构件基类成员
        public void SetBaseData(UnitModel pColModel)
        {
            pColModel.unitName = m_Name;
            // An empty story or label is not added to modelProperty.
            if (m_Story != "")
                pColModel.modelProperty.Add("层", m_Story);
            if (m_Label != "")
                pColModel.modelProperty.Add("位置", m_Label);
            pColModel.H = GetLength();
            // H keeps the double length, while columnLength truncates it, e.g. 3999.7 becomes
            // 3999.
            pColModel.columnLength = (int)GetLength();
            pColModel.secName = m_SectionModel.name;
            pColModel.section = m_SectionModel;            
        }

        // 获取构件长度
        public double GetLength()
        {
            // An explicit m_Length wins unless it is within 1E-7 of zero and both joints exist;
            // then the joint distance is used. A zero length with a missing joint returns 0.
            if (System.Math.Abs(m_Length) < 1E-7 && m_JointI != null && m_JointJ != null)
                return m_JointI.DistanceTo(m_JointJ);
            else
                return m_Length;
        }

        // 构件I与J是否需要调换
        public bool IsConvert()
        {
            return (m_JointI.m_Z > m_JointJ.m_Z);
        }

    }
}
