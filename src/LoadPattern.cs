/*
 * Stores a load pattern's name, type string, self-weight multiplier, auto-load text and integer
 * pattern type. The constructor applies SetData's defaults, so a new pattern starts as type "DEAD"
 * with multiplier 0 and integer type 0.
 */
using System;
using System.Windows;
using SAP2000v1;

namespace ValvoTec
{
    /// <summary>
    /// 荷载转递文件中的 Load Pattern 荷载模式
    /// </summary>
    class LoadPattern
    {
        //荷载模式名称
        public string m_Name;
        //荷载类型
        public string m_Type;
        //自重系数
        public double m_SelfWtMult;
        //自动荷载类型
        public string m_AutoLoad;

        //荷载模式类型
        public int m_LoadPatternType;

        public LoadPattern(string _Name)
        {
            m_Name = _Name;

            m_LoadPatternType = 0;
            SetData();
        }

        public void SetData(string _Type = "DEAD", double _SelfWtMult = 0, string _AutoLoad = "")
        {
            m_Type = _Type;
            m_SelfWtMult = _SelfWtMult;
            m_AutoLoad = _AutoLoad;
        }

        public void SetType(int _Type)
        {
            m_LoadPatternType = _Type;
        }

        /// <summary>
        /// 判断荷载模式是否为地震
        /// </summary>
        /// <returns></returns>
        public bool IsSeismic()
        {
            // Either source alone makes the pattern seismic: the type string "SEISMIC" or "QUAKE"
            // in any letter case, or the integer type equal to the SAP2000 Quake enum value.
            return ((m_Type.ToUpper() == "SEISMIC") || (m_Type.ToUpper() == "QUAKE") || (m_LoadPatternType == ((int)SAP2000v1.eLoadPatternType.Quake)));           
        }
    }
}
