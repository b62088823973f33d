// FrameLoad.cs: 杆件载荷类

using System.Collections.Generic;
using System;

namespace ValvoTec
{
    // 杆件载荷
    class FrameLoad
    {
        // 测站载荷
        public struct StationLoad
        {
            /// <summary>
            /// Position along the member; GetBeamLoad compares it with 0.25 and 0.75 times the unit
            /// model's columnLength, so as the code stands it is in the same unit as that length.
            /// </summary>
            public double m_Station;	// 测站
            /// <summary>
            /// In ToLoadModel the start and end axial forces are added and compared with 0.002 *
            /// halfPu to choose which of the two is passed on.
            /// </summary>
            public double m_P;	// 轴力
            public double m_M2;	// 弯矩M2
            /// <summary>
            /// M3 is the moment that GetBeamLoad extracts, and ToLoadModel passes it as the major
            /// moment, while M2 is passed negated.
            /// </summary>
            public double m_M3;	// 弯矩M3

            // 构造函数
            public StationLoad(double _Station = 0.0, double _P = 0.0, double _M2 = 0.0, double _M3 = 0.0)
            {
                // Every parameter defaults to 0.0, so new StationLoad() and a default struct value
                // both give a zero load at station 0.
                m_Station = _Station;
                m_P = _P;
                m_M2 = _M2;
                m_M3 = _M3;
            }
        }

        // 单工况载荷
        public class FCombLoad
        {
            /// <summary>
            /// GetFCombLoadByName matches this name exactly; the beam path in GetBeamLoad sets it
            /// to "Comb1" or "Comb2".
            /// </summary>
            public string m_ComboName;  // 工况名称
            public bool m_IsSeismic; // 地震工况标志
            /// <summary>
            /// The two lists are paired by index in ToLoadModel: element i of each list forms one
            /// LoadModel, and extra elements in the longer list are dropped.
            /// </summary>
            public List<StationLoad> m_StartLoadList; // 起始端载荷列表
            public List<StationLoad> m_EndLoadList; // 结束端载荷列表
            /// <summary>
            /// SetLoad replaces these two when stations fall outside them. In GetBeamLoad their
            /// m_M3 fields instead collect the largest positive and most negative moment of a
            /// region.
            /// </summary>
            public StationLoad m_StartLoad;  // 起始端载荷
            public StationLoad m_EndLoad; // 结束端载荷

            public double m_MMFTop; // 动力放大系数，用于楼面梁是恒载和活载比值
            public double m_MMFBot; // 动力放大系数，用于楼面梁是恒载和活载比值
            public double m_SMF;    // 动力放大系数，用于吊车梁和屋面梁
            public double m_AFMF;    // 动力放大系数，用于吊车梁，校核稳定时取10%，按材料强度验算时取50%

            // 构造函数
            public FCombLoad(string _ComboName = "", bool _IsSeismic = false)
            {
                m_ComboName = _ComboName;
                m_IsSeismic = _IsSeismic;
                m_StartLoadList = new List<StationLoad>();
                m_EndLoadList = new List<StationLoad>();

                // The start is seeded at station 1000.0 and the end at 0.0, so the first SetLoad
                // call with a station between them replaces both. Example: after a call at 500,
                // both hold that load. A station of exactly 0 never replaces the end, and a
                // station above 1000 never becomes the start.
                m_StartLoad = new StationLoad(1000.0, 0.0, 0.0, 0.0);
                m_EndLoad = new StationLoad(0.0, 0.0, 0.0, 0.0);
                // All four factors start at 1.0 until SetSF overwrites them together.
                m_MMFTop = 1.0;
                m_MMFBot = 1.0;
                m_SMF = 1.0;
                m_AFMF = 1.0;
            }

            // 设置载荷数组
            public void SetLoad(StationLoad _LoadValue)
            {
                // 按照起始端终止端分别计算载荷
                if (_LoadValue.m_Station > m_EndLoad.m_Station)
                    m_EndLoad = _LoadValue;
                // This is a separate if, not else-if, so one load can become both start and end.
                // Example: after 500, a call at 200 fails 200 > 500 but passes 200 < 500, so only
                // the start moves.
                if (_LoadValue.m_Station < m_StartLoad.m_Station)
                    m_StartLoad = _LoadValue;
            }

            /// <summary>
            /// Overwrites all four factors at once, with no range check.
            /// </summary>
            public void SetSF(double _MMFTop, double _MMFBot, double _SMF, double _AFMF)
            {
                m_MMFTop = _MMFTop;
                m_MMFBot = _MMFBot;
                m_SMF = _SMF;
                m_AFMF = _AFMF;
            }

            // 转换成Midas载荷
            public List<LoadModel> ToLoadModel(double halfPu)
            {
                LoadModel pLoad = new LoadModel();
                List<LoadModel> pMidasLoad = new List<LoadModel>();

                // Only complete start/end pairs are converted; if either list is empty, the result
                // is an empty list.
                int iSize = Math.Min(m_StartLoadList.Count, m_EndLoadList.Count);
                double tempP;

                for (int i = 0; i < iSize; ++i)
                {
                    // If the summed axial force exceeds 0.002 * halfPu, the member is treated as
                    // compressed and the larger value is used; otherwise the smaller one is.
                    // Example: with halfPu 1000 the threshold is 2. P values 3 and 1 sum to 4,
                    // giving 3. P values -3 and 1 sum to -2, giving -3.
                    if (m_StartLoadList[i].m_P + m_EndLoadList[i].m_P > 0.002 * halfPu) // 轴压
                        tempP = Math.Max(m_StartLoadList[i].m_P, m_EndLoadList[i].m_P);
                    else
                        tempP = Math.Min(m_StartLoadList[i].m_P, m_EndLoadList[i].m_P);

                    // 弯矩 剪切 载荷比 动力系数 载荷组合号 控制内容
                    pLoad = new LoadModel(1,
                                        m_IsSeismic,   //载荷要不要参与组合
                                        tempP,   // 轴力
                                        m_ComboName,  // 载荷组合号 工况名
                                        m_EndLoadList[i].m_M3,  // Top主弯矩
                                        m_StartLoadList[i].m_M3,  // Bot主弯矩 
                                        -m_EndLoadList[i].m_M2,   // Top次弯矩
                                        -m_StartLoadList[i].m_M2,    // Bot次弯矩
                                        -1.0,    //剪切
                                        0, 0, 0, 0, 0, 0,
                                        1.0,    // 主弯矩相关载荷系数
                                        1.0,    // 主弯矩相关载荷系数
                                        1.0, 1.0, 1.0, 1.0,
                                        0, 0
                                        );
                    // One LoadModel per index pair, kept in list order. The end station's moments
                    // go to Top and the start station's to Bot.
                    pMidasLoad.Add(pLoad);
                }

                return pMidasLoad;
            }
        }

        // 构件名称
        public string m_Name;

        // 组合载荷组
        public List<FCombLoad> m_CombLoads;
        /// <summary>
        /// Raw station samples, non-seismic and seismic. GetBeamLoad reduces them to the Comb1 and
        /// Comb2 combinations, and GetBeamStartEnd scans them for BeamLocI/BeamLocJ.
        /// </summary>
        public List<StationLoad> m_BLoads;  // 梁等截面载荷
        public List<StationLoad> m_BSeisLoads;  // 梁地震载荷
        public bool mBeamLoad; // 梁载荷标志
        public double BeamLocI;
        public double BeamLocJ;

        // 构造函数
        public FrameLoad(string _Name)
        {
            m_Name = _Name;
            m_CombLoads = new List<FCombLoad>();
            m_BLoads = new List<StationLoad>();
            m_BSeisLoads = new List<StationLoad>();
            // With mBeamLoad false, ToProject takes the column path. BeamLocI and BeamLocJ stay 0
            // until GetBeamStartEnd runs.
            mBeamLoad = false;
        }

        // 通过名称获取组合
        public FCombLoad GetFCombLoadByName(string sName)
        {
            // Returns the first combination with an exact name match, or null; later duplicates
            // are never returned.
            FCombLoad pComb = null;

            foreach (FCombLoad tempComb in m_CombLoads)
            {
                if (tempComb.m_ComboName == sName)
                {
                    pComb = tempComb;
                    break;
                }
            }

            return pComb;
        }

        // 转换载荷为列表
        public List<LoadModel> ToLoadModelList(double halfPu)
        {
            // Concatenates every combination's LoadModels in m_CombLoads order.
            List<LoadModel> pMidasLoad = new List<LoadModel>();

            foreach (FCombLoad comb in m_CombLoads)
            {
                pMidasLoad.AddRange(comb.ToLoadModel(halfPu));
            }

            return pMidasLoad;
        }

        // 转换为Project
        public void ToProject(Project pProject)
        {
            if (mBeamLoad == false)
            {
                // If no unit model with this name exists in the ETABSMDB set, the method returns
                // and nothing is changed.
                UnitModel pModel = pProject.GetUnitModelByName(m_Name, MDBType.ETABSMDB);
                if (pModel == null)
                    return;

                // 统计短柱LoadModel
                pModel.section.calArea();
                // calArea runs first so that area is current. Example: fc 20 and area 100000 give
                // halfPu 1,000,000, and a compression threshold in ToLoadModel of 2000.
                double halfPu = pModel.section.concreteModel.fc * pModel.section.area * 0.5;

                // The column path replaces the whole loadList, whereas the beam path below appends
                // to it.
                pModel.loadList = ToLoadModelList(halfPu);
            }
            else // 梁载荷重写
            {
                UnitModel pModel = pProject.GetUnitModelByName(m_Name, MDBType.ETABSMDB);
                if (pModel == null)
                    return;

                // GetBeamLoad appends Comb1/Comb2 to m_CombLoads, so it must run before this loop.
                // Any combinations already in the list are emitted too.
                GetBeamLoad(pProject);

                for (int i = 0; i < m_CombLoads.Count; i++)
                {
                    FCombLoad comb = (FCombLoad)m_CombLoads[i];
                    LoadModel load = new LoadModel();

                    load.m_CaseCombo = comb.m_ComboName;
                    // MuxTop takes the positive maximum gathered in m_StartLoad, and MuxDown the
                    // negative minimum gathered in m_EndLoad. Other LoadModel fields keep their
                    // parameterless-constructor values.
                    load.MuxTop = comb.m_StartLoad.m_M3;
                    load.MuxDown = comb.m_EndLoad.m_M3;

                    load.antiseismic = comb.m_IsSeismic;
                    pModel.loadList.Add(load);
                }
            }
        }

        // 获取梁的起始端和终止端
        public void GetBeamStartEnd()
        {
            // With both lists empty, the result is BeamLocI 1000000 and BeamLocJ 0. A negative
            // station can never become BeamLocJ.
            double startStation = 1000000.0, endStation = 0.0;

            for (int i = 0; i < m_BLoads.Count; i++)
            {
                startStation = Math.Min(startStation, ((StationLoad)m_BLoads[i]).m_Station);
                endStation = Math.Max(endStation, ((StationLoad)m_BLoads[i]).m_Station);
            }
            for (int i = 0; i < m_BSeisLoads.Count; i++)
            {
                startStation = Math.Min(startStation, ((StationLoad)m_BSeisLoads[i]).m_Station);
                endStation = Math.Max(endStation, ((StationLoad)m_BSeisLoads[i]).m_Station);
            }

            BeamLocI = startStation;
            BeamLocJ = endStation;
        }

        // 扫描抽取柱构件梁载荷
        public void GetBeamLoad(Project pProject)
        {
            GetBeamStartEnd(); // 获取梁起始端和终止端
            // Dereferences the unit model without a null check; ToProject has already confirmed it
            // exists before calling here.
            double lLength = pProject.GetUnitModelByName(m_Name, MDBType.ETABSMDB).columnLength;

            if (m_Name.Contains("_I")) // I端
            {
                // These placeholders are replaced whenever the matching list is non-empty, which
                // is exactly when its loop runs. A placeholder therefore never receives values and
                // is never added to m_CombLoads.
                FCombLoad mfComb = new FCombLoad("", false);
                FCombLoad szComb = new FCombLoad("", false);

                if (m_BLoads.Count > 0)
                {
                    mfComb = new FCombLoad("Comb1", false);
                    mfComb.m_IsSeismic = false;
                    m_CombLoads.Add(mfComb);
                }
                if (m_BSeisLoads.Count > 0)
                {
                    szComb = new FCombLoad("Comb2", false);
                    szComb.m_IsSeismic = true;
                    m_CombLoads.Add(szComb);
                }


                for (int i = 0; i < m_BLoads.Count; i++) // 防风
                {
                    StationLoad station = (StationLoad)m_BLoads[i];
                    if (station.m_Station < 0.25 * lLength)  // I端载荷
                    {
                        if (station.m_M3 > 0)// I端正弯矩为提取对象
                            mfComb.m_StartLoad.m_M3 = Math.Max(station.m_M3, mfComb.m_StartLoad.m_M3);
                        else if (station.m_M3 < 0)
                            mfComb.m_EndLoad.m_M3 = Math.Min(station.m_M3, mfComb.m_EndLoad.m_M3);// 负弯矩，获取绝对值最大的         
                    }
                }

                // Same extraction for seismic samples into Comb2. Since the accumulators start at
                // 0, a region with no negative moment leaves MuxDown at 0.
                for (int i = 0; i < m_BSeisLoads.Count; i++) // 地震
                {
                    StationLoad station = (StationLoad)m_BSeisLoads[i];
                    if (station.m_Station < 0.25 * lLength)  // I端载荷
                    {
                        if (station.m_M3 > 0)// I端正弯矩为提取对象
                            szComb.m_StartLoad.m_M3 = Math.Max(station.m_M3, szComb.m_StartLoad.m_M3);
                        else if (station.m_M3 < 0)
                            szComb.m_EndLoad.m_M3 = Math.Min(station.m_M3, szComb.m_EndLoad.m_M3);// 负弯矩，获取绝对值最大的         
                    }
                }
            }
            else if (m_Name.Contains("_J")) // J端
            {
                FCombLoad mfComb = new FCombLoad("", false);
                FCombLoad szComb = new FCombLoad("", false);
                if (m_BLoads.Count > 0)
                {
                    mfComb = new FCombLoad("Comb1", false);
                    mfComb.m_IsSeismic = false;
                    m_CombLoads.Add(mfComb);
                }
                if (m_BSeisLoads.Count > 0)
                {
                    szComb = new FCombLoad("Comb2", false);
                    szComb.m_IsSeismic = true;
                    m_CombLoads.Add(szComb);
                }

                for (int i = 0; i < m_BLoads.Count; i++) // 防风
                {
                    StationLoad station = (StationLoad)m_BLoads[i];
                    // Example: with a length of 4000 only stations above 3000 count; a station
                    // exactly at 3000 is excluded.
                    if (station.m_Station > 0.75 * lLength)  // J端载荷
                    {
                        if (station.m_M3 > 0)// J端正弯矩为提取对象
                            mfComb.m_StartLoad.m_M3 = Math.Max(station.m_M3, mfComb.m_StartLoad.m_M3);
                        else if (station.m_M3 < 0)
                            mfComb.m_EndLoad.m_M3 = Math.Min(station.m_M3, mfComb.m_EndLoad.m_M3);// 负弯矩，获取绝对值最大的         
                    }
                }
                for (int i = 0; i < m_BSeisLoads.Count; i++) // 地震
                {
                    StationLoad station = (StationLoad)m_BSeisLoads[i];
                    if (station.m_Station > 0.75 * lLength)  // J端载荷
                    {
                        if (station.m_M3 > 0)// J端正弯矩为提取对象
                            szComb.m_StartLoad.m_M3 = Math.Max(station.m_M3, szComb.m_StartLoad.m_M3);
                        else if (station.m_M3 < 0)
                            szComb.m_EndLoad.m_M3 = Math.Min(station.m_M3, szComb.m_EndLoad.m_M3);// 负弯矩，获取绝对值最大的         
                    }
                }
            }
            else if (m_Name.Contains("_M"))
            {
                FCombLoad mfComb = new FCombLoad("", false);
                FCombLoad szComb = new FCombLoad("", false);
                if (m_BLoads.Count > 0)
                {
                    mfComb = new FCombLoad("Comb1", false);
                    mfComb.m_IsSeismic = false;
                    m_CombLoads.Add(mfComb);
                }
                if (m_BSeisLoads.Count > 0)
                {
                    szComb = new FCombLoad("Comb2", false);
                    szComb.m_IsSeismic = true;
                    m_CombLoads.Add(szComb);
                }

                for (int i = 0; i < m_BLoads.Count; i++) // 防风
                {
                    StationLoad station = (StationLoad)m_BLoads[i];
                    // The bounds are strict, so stations exactly at 25% or 75% of the length (1000
                    // and 3000 for 4000) fall in no region.
                    if (station.m_Station > 0.25 * lLength
                        && station.m_Station < 0.75 * lLength)  // 跨中载荷
                    {
                        if (station.m_M3 > 0)// 正弯矩，获取最大的
                            mfComb.m_StartLoad.m_M3 = Math.Max(station.m_M3, mfComb.m_StartLoad.m_M3);
                        if (station.m_M3 < 0)
                            mfComb.m_EndLoad.m_M3 = Math.Min(station.m_M3, mfComb.m_EndLoad.m_M3);// 负弯矩，获取绝对值最大的         
                    }
                }
                for (int i = 0; i < m_BSeisLoads.Count; i++) // 地震
                {
                    StationLoad station = (StationLoad)m_BSeisLoads[i];
                    if (station.m_Station > 0.25 * lLength
                        && station.m_Station < 0.75 * lLength)  // 跨中载荷
                    {
                        if (station.m_M3 > 0)// 正弯矩，获取最大的
                            szComb.m_StartLoad.m_M3 = Math.Max(station.m_M3, szComb.m_StartLoad.m_M3);
                        if (station.m_M3 < 0)
                            szComb.m_EndLoad.m_M3 = Math.Min(station.m_M3, szComb.m_EndLoad.m_M3);// 负弯矩，获取绝对值最大的         
                    }
                }
            }
        }

    }
}
