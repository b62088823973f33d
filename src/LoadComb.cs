/*
 * Represents a named load combination that maps load cases to scale factors, with a combination
 * type and auto flag filled in while reading. Its seismic checks scan the case keys using each
 * case's type tag and IsContainsSeismic, so they only see cases already added through AddCase.
 */
using System.Collections.Generic;
using System.Windows;
using SAP2000v1;


namespace ValvoTec
{
    /// <summary>
    /// 荷载转递文件中的Load Combination 荷载组合
    /// </summary>
    class LoadComb
    {
        //荷载组合名称
        public string m_Name;
        //荷载工况组合类型
        public string m_Type;
        //是否自动组合
        public bool m_Auto;
        //荷载工况和荷载工况对应的比例系数
        public Dictionary<LoadCase, double> m_CaseComboSF;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_Name">荷载工况组合名称</param>
        public LoadComb(string _Name)
        {
            m_Name = _Name;

            m_Type = "Linear Add";
            m_Auto = false;

            //取得指定荷载组合对应的所有的荷载工况 
            m_CaseComboSF = new Dictionary<LoadCase, double>();            
        }

        /// <summary>
        /// 在读取荷载工况组合时为组合赋值
        /// </summary>
        /// <param name="_Type">工况类型</param>
        /// <param name="_Auto">是否自动组合</param>
        public void SetType(string _Type, bool _Auto)
        {
            // An empty string keeps the current type, so the default "Linear Add" survives; a null
            // is not empty and is stored as is.
            m_Type = (_Type != "") ? _Type : m_Type;
            // OR-ing makes the flag sticky: once true, a later SetType(..., false) cannot clear
            // it.
            m_Auto |= _Auto;
        }

        /// <summary>
        /// 在读取生成工况组合对应的所有荷载工况和其比例系数
        /// </summary>
        /// <param name="_Case"></param>
        /// <param name="_SF"></param>
        public void AddCase(LoadCase _Case, double _SF)
        {
            // Dictionary.Add throws ArgumentException if the same LoadCase object is added twice;
            // LoadCase does not override Equals, so keys match by reference.
            m_CaseComboSF.Add(_Case, _SF);
        }

        /// <summary>
        /// 每一个荷载工况调用判断不同类型的工况组合中是否包含有地震（反应谱这种...）类型的工况，在ReadData调用
        /// </summary>
        /// <param name="pLoadDef"></param>
        /// <returns></returns>
        public bool IsContainSeismicCase(LoadDef pLoadDef)
        {
            bool isContain = false;
            foreach (LoadCase temp in m_CaseComboSF.Keys)
            {
                // An empty combination returns false; the spectrum test runs first and skips the
                // virtual call for spectrum cases.
                if (temp.IsResponseSpectrum() || temp.IsContainsSeismic(pLoadDef))
                {
                    isContain = true;
                    break;
                }
            }
            return isContain;
        }

        /// <summary>
        /// 判断是否含有反应谱荷载工况
        /// </summary>
        /// <returns></returns>
        public bool IsContainResponseSpectrum()
        {
            bool IsContain = false;
            foreach (LoadCase temp in m_CaseComboSF.Keys)
            {
                if (temp.IsResponseSpectrum())
                {
                    IsContain = true;
                    break;
                }
            }
            return IsContain;
        }
    }
}
