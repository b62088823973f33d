/*
 * Models load cases and answers whether a case carries seismic action. The base LoadCase stores a
 * name and a type tag, and each subclass sets that tag in its own constructor. LinearStaticCase
 * keeps a list of scaled load entries and asks the LoadDef to resolve each entry's load pattern by
 * name. ResponseSpectrumCase reports seismic unconditionally.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using SAP2000v1;
namespace ValvoTec
{
    /// <summary>
    /// 基类
    /// </summary>
    class LoadCase
    {
        //荷载工况名称
        public string m_Name;

        /// <summary>
        /// 用枚举表示的荷载工况类型，添加时更新 -- Linear Static Case
        /// </summary>
        public enum eType
        {
            /// <summary>
            /// 线性静力荷载工况
            /// </summary>
            LinearStatic = 0,

            /// <summary>
            /// 反应谱荷载工况
            /// </summary>
            ResponseSpectrum = 1,

            /// <summary>
            /// 其他荷载工况
            /// </summary>
            Other = 2,
        }

        /// <summary>
        /// 荷载工况类型
        /// </summary>
        public eType m_eType;

        /// <summary>
        /// 判断工况是否含有地震作用，添加时更新
        /// (LinearStatic、ResponseSpectrum需要在其子类中独立继承重写)
        /// </summary>
        /// <param name="pLoadDef">该工况所在的荷载定义类</param>
        /// <returns></returns>
        public virtual bool IsContainsSeismic(LoadDef pLoadDef)
        {
            // Base answer for cases not covered by the two subclasses, which override it.
            return false;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_Name"></param>
        public LoadCase(string _Name)
        {
            // m_eType is not set here, so a plain LoadCase keeps the enum default 0, LinearStatic,
            // until a subclass constructor overwrites it.
            m_Name = _Name;
        }

        /// <summary>
        /// 判断荷载工况是否为反应谱工况
        /// </summary>
        /// <returns></returns>
        public bool IsResponseSpectrum()
        {
            // Reads the public tag only, so the answer reflects whatever was last written to
            // m_eType, not the runtime class.
            return m_eType == eType.ResponseSpectrum;
        }
        
    }


    /// <summary>
    /// 线性静力荷载工况
    /// </summary>
    class LinearStaticCase: LoadCase
    {
        //线性静力荷载工况的加载内容
        public List<LCaseSF> m_LCaseSF = new List<LCaseSF>();

        public LinearStaticCase(string _Name) : base(_Name)
        {
            m_eType = eType.LinearStatic;

        }

        public void AddLCaseSF(LCaseSF _LCaseSF)
        {
            // Appends without checking for duplicates; repeated entries are each scanned by
            // IsContainsSeismic.
            m_LCaseSF.Add(_LCaseSF);
        }

        /// <summary>
        /// 线性静力荷载工况的加载内容
        /// </summary>
        public struct LCaseSF
        {
            //荷载类型
            public string m_LoadType;

            //荷载名称
            public string m_LoadName;

            //比例系数
            public double m_ScaleFactor;

            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="_LoadName">荷载名称</param>
            /// <param name="_LoadType">荷载类型</param>
            /// <param name="_ScaleFactor">比例系数</param>
            public LCaseSF(string _LoadName, string _LoadType = "Load Pattern", double _ScaleFactor = 1)
            {
                // With the defaults, LCaseSF("EQX") gets type "Load Pattern" and scale factor 1.
                m_LoadName = _LoadName;
                m_LoadType = _LoadType;
                m_ScaleFactor = _ScaleFactor;
            }

            /// <summary>
            /// 判断线性静荷载工况中的加载内容是否为地震作用
            /// </summary>
            /// <param name="pLoadDef">线性静荷载工况所在的荷载定义类</param>
            /// <returns></returns>
            public bool IsSeismic(LoadDef pLoadDef)
            {
                bool isContainSeismic = false;
                // ToUpper makes the match case-insensitive, so "load pattern" also qualifies; any
                // other load type is never seismic here. m_LoadType must be non-null, which a
                // default-constructed struct does not satisfy.
                if (m_LoadType.ToUpper() == "LOAD PATTERN")
                {
                    //调用LoadDef类中的方法  以名称获得LoadPattern类
                    LoadPattern pLoadPattern = pLoadDef.GetLoadPatternByName(m_LoadName);
                    // An unknown pattern name yields null and is treated as not seismic rather
                    // than as an error.
                    if (pLoadPattern != null)
                    {
                        //调用LoadPattern类中的方法 判断是否为地震作用
                        isContainSeismic = pLoadPattern.IsSeismic();
                    }
                }
                return isContainSeismic;
            }
        }

        /// <summary>
        /// 判断线性静力荷载工况是否含有地震作用
        /// </summary>
        /// <param name="pLoadDef"></param>
        /// <returns></returns>
        public override bool IsContainsSeismic(LoadDef pLoadDef)
        {
            // Stops at the first seismic entry; an empty list falls through to false.
            foreach (LCaseSF temp in m_LCaseSF)
            {
                //添加地震作用类型的判断语句
                if (temp.IsSeismic(pLoadDef))
                {
                    return true;
                }
            }
            return false;
        }

    }

    /// <summary>
    /// 反应谱荷载工况
    /// </summary>
    class ResponseSpectrumCase : LoadCase
    {

        public ResponseSpectrumCase(string _Name): base(_Name)
        {
            m_eType = eType.ResponseSpectrum;
        }

        public override bool IsContainsSeismic(LoadDef pLoadDef)
        {
            // A response spectrum case always counts as seismic, whatever pLoadDef holds.
            return true;
        }
    }

}
