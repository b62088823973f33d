// LoadDef.cs: 荷载定义类

using System.Collections.Generic;

namespace ValvoTec
{
    // 荷载定义
    class LoadDef
    {
        /// <summary>
        /// Patterns, cases and combinations are searched by exact name with the Get...ByName
        /// methods below.
        /// </summary>
        public List<LoadPattern> m_LoadPatterns;    // 荷载模式集
        public List<LoadCase> m_LoadCases;  // 荷载工况集
        public List<LoadComb> m_LoadCombs;  // 荷载组合集

        public List<FrameLoad> m_FrameLoads;    // 框架单元载荷

        //载荷单元格值转工程，导入CIS载荷到Project
        public void FrameLoadToProject(Project pProject)
        {
           // Each frame load writes into the unit model of the same name. The list is then
           // cleared, so a second call does nothing and GetFrameLoadByName returns null
           // afterwards.
           foreach (FrameLoad tempFrameLoad in m_FrameLoads)
            {
                tempFrameLoad.ToProject(pProject);
            }
           // 清空载荷结构体
           m_FrameLoads.Clear();
        }
    
        // 构造函数
        public LoadDef()
        {
            m_LoadPatterns = new List<LoadPattern>();
            m_LoadCases = new List<LoadCase>();
            m_LoadCombs = new List<LoadComb>();
            m_FrameLoads = new List<FrameLoad>();
        }

        // 通过工况名称获取荷载分组
        public LoadPattern GetLoadPatternByName(string sName)
        {
            // Linear search that returns the first exact name match or null; the three lookups
            // below follow the same rule.
            LoadPattern pLoadPattern = null;

            foreach (LoadPattern tempLoadPattern in m_LoadPatterns)
            {
                if (tempLoadPattern.m_Name == sName)
                {
                    pLoadPattern = tempLoadPattern;
                    break;
                }
            }

            return pLoadPattern;
        }

        // 通过工况名称获取荷载工况
        public LoadCase GetLoadCaseByName(string sName)
        {
            LoadCase pLoadCase = null;

            foreach (LoadCase tempLoadCase in m_LoadCases)
            {
                if (tempLoadCase.m_Name == sName)
                {
                    pLoadCase = tempLoadCase;
                    break;
                }
            }

            return pLoadCase;
        }

        // 通过工况名称获取荷载组合
        public LoadComb GetLoadCombByName(string sName)
        {
            LoadComb pLoadComb = null;

            foreach (LoadComb tempLoadComb in m_LoadCombs)
            {
                if (tempLoadComb.m_Name ==sName)
                {
                    pLoadComb = tempLoadComb;
                    break;
                }
            }

            return pLoadComb;
        }

        // 通过工况名称获取杆件载荷
        public FrameLoad GetFrameLoadByName(string sName)
        {
            FrameLoad pFrameLoad = null;

            foreach (FrameLoad tempFrameLoad in m_FrameLoads)
            {
                if (tempFrameLoad.m_Name == sName)
                {
                    pFrameLoad = tempFrameLoad;
                    break;
                }
            }

            return pFrameLoad;
        }

        // 判断荷载组合是否为地震工况
        public bool IsLCombSeismic(string sName)
        {
            bool isSeismic = false;
            // 检查荷载组合
            string combName = sName;
            // If the full name matches no combination, the text after the last '-' is dropped and
            // the rest trimmed. Example: "COMB1 - Max" becomes "COMB1". Without a '-', the name
            // stays as it is.
            LoadComb pLComb = GetLoadCombByName(combName);  // 检查Loadcomb
            if (pLComb == null)
            {
                int n = sName.LastIndexOf('-');
                if (n >= 0)
                    combName = sName.Substring(0, n).Trim();
            }

            // Runs even when the first lookup succeeded, giving the same combination again.
            pLComb = GetLoadCombByName(combName);
            if (pLComb != null)
            {
                // Passes this LoadDef so that the combination can look up its cases.
                isSeismic = pLComb.IsContainSeismicCase(this);
                if (!pLComb.IsContainResponseSpectrum())
                {
                    sName = combName;
                }
            }

            // False when no combination is found under either name.
            return isSeismic;
        }
    }
}
