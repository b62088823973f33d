/*
 * Holds one candidate steel arrangement: section parameters, parts, steel pieces, bar counts and
 * bar models, the load list, and result values such as area and ratio. Every property is
 * serialized through ISerializable by name, and clone makes a deep copy through SerializeHelper. A
 * copy constructor gives a shallower copy instead. getBottomPoint rotates the steel centres and
 * picks the lowest one. The < and > operators rank schemes by area first and then by ratio.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.Serialization;

namespace ValvoTec
{
    /// <summary>
    /// 钢结构方案
    /// </summary>
    [Serializable]
    public class SteelSchemeModel : ISerializable
    {
        public bool isUsed { get; set; }
        public bool isPassed { get; set; }
        public double area { get; set; }
        public double maxP { get; set; }
        public double minP { get; set; }
        public double ratio { get; set; }
        public double As { get; set; }
        public double As1 { get; set; }

        public List<SectionParameterModel> sPara { get; set; } = new List<SectionParameterModel>();
        public List<SteelParts> sParts { get; set; } = new List<SteelParts>();
        public List<SteelModel> steel { get; set; } = new List<SteelModel>();
        public int aBarNum { get; set; }
        public int oBarNum { get; set; }
        public int eBarNum { get; set; }
        public RebarModel aBar { get; set; } = new RebarModel();
        public RebarModel oBar { get; set; } = new RebarModel();
        public List<LoadModel> loadList { get; set; } = new List<LoadModel>();
        public int maxLoadNo { get; set; }
        public double phx { get; set; }
        public double phx2 { get; set; }
        public bool isok { get; set; }
        /// <summary>
        /// Each key read here must have been written by GetObjectData; SerializationInfo.GetValue
        /// throws SerializationException for a missing name.
        /// </summary>
        protected SteelSchemeModel(SerializationInfo info, StreamingContext context)
        {
            isUsed = (bool)info.GetValue("isUsed", typeof(bool));
            isPassed = (bool)info.GetValue("isPassed", typeof(bool));
            area = (double)info.GetValue("area", typeof(double));
            maxP = (double)info.GetValue("maxP", typeof(double));
            minP = (double)info.GetValue("minP", typeof(double));
            ratio = (double)info.GetValue("ratio", typeof(double));
            // Lists and bar models come back as whole object graphs, so their element types must
            // be serializable as well.
            sPara = (List<SectionParameterModel>)info.GetValue("sPara", typeof(List<SectionParameterModel>));
            sParts = (List<SteelParts>)info.GetValue("sParts", typeof(List<SteelParts>));
            steel = (List<SteelModel>)info.GetValue("steel", typeof(List<SteelModel>));
            aBarNum = (int)info.GetValue("aBarNum", typeof(int));
            oBarNum = (int)info.GetValue("oBarNum", typeof(int));
            eBarNum = (int)info.GetValue("eBarNum", typeof(int));
            aBar = (RebarModel)info.GetValue("aBar", typeof(RebarModel));
            oBar = (RebarModel)info.GetValue("oBar", typeof(RebarModel));
            loadList = (List<LoadModel>)info.GetValue("loadList", typeof(List<LoadModel>));
            maxLoadNo = (int)info.GetValue("maxLoadNo", typeof(int));
            phx = (double)info.GetValue("phx", typeof(double));
            phx2 = (double)info.GetValue("phx2", typeof(double));
            isok = (bool)info.GetValue("isok", typeof(bool));
            As = (double)info.GetValue("As", typeof(double));
            As1 = (double)info.GetValue("As1", typeof(double));
        }
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("isUsed", isUsed);
            info.AddValue("isPassed", isPassed);
            info.AddValue("area", area);
            info.AddValue("maxP", maxP);
            info.AddValue("minP", minP);
            info.AddValue("ratio", ratio);
            info.AddValue("sPara", sPara);
            info.AddValue("sParts", sParts);
            info.AddValue("steel", steel);
            info.AddValue("aBarNum", aBarNum);
            info.AddValue("oBarNum", oBarNum);
            info.AddValue("eBarNum", eBarNum);
            info.AddValue("aBar", aBar);
            info.AddValue("oBar", oBar);
            info.AddValue("loadList", loadList);
            info.AddValue("maxLoadNo", maxLoadNo);
            info.AddValue("phx", phx);
            info.AddValue("phx2", phx2);
            info.AddValue("isok", isok);
            info.AddValue("As", As);
            info.AddValue("As1", As1);
        }
        public SteelSchemeModel()
        {
            // Starts at -1, outside any index of loadList.
            maxLoadNo = -1;
            sPara = new List<SectionParameterModel>();
            sParts = new List<SteelParts>();
            steel = new List<SteelModel>();
            aBar = new RebarModel();
            oBar = new RebarModel();
            loadList = new List<LoadModel>();
        }
        public virtual SteelSchemeModel clone()
        {
            // A deep copy, unlike the copy constructor below, which shares most references with
            // its source.
            return SerializeHelper.Clone<SteelSchemeModel>(this);
        }
        /// <summary>
        /// sPara, sParts, aBar, oBar and loadList are assigned by reference, so the new scheme
        /// shares those objects with sScheme. Only steel entries of type SteelType.Normal are
        /// rebuilt as SteelCircleModel and cloned into the new list.
        /// </summary>
        public SteelSchemeModel(SteelSchemeModel sScheme)
        {
            isUsed = sScheme.isUsed;
            isPassed = sScheme.isPassed;
            area = sScheme.area;
            maxP = sScheme.maxP;
            minP = sScheme.minP;
            ratio = sScheme.ratio;
            sPara = sScheme.sPara;
            sParts = sScheme.sParts;
            SteelModel sModel = null;
            // The new list starts empty from the property initializer, so a source with no Normal
            // entries yields an empty steel list.
            for (int i = 0; i < sScheme.steel.Count; i++)
            {
                sModel = null;
                switch (sScheme.steel[i].steelType)
                {
                    case (int)SteelType.Normal:
                        // Converted and then cloned, so the new entry shares no object with the
                        // source's steel item.
                        sModel = new SteelCircleModel(sScheme.steel[i]);
                        break;
                    default:
                        sModel = null;
                        break;
                }
                if (sModel != null)
                {
                    // The cast to SteelCircleModel holds because only the SteelType.Normal
                    // branch produces a non-null sModel.
                    steel.Add(((SteelCircleModel)sModel.clone()));
                }
            }
            aBarNum = sScheme.aBarNum;
            oBarNum = sScheme.oBarNum;
            eBarNum = sScheme.eBarNum;
            aBar = sScheme.aBar;
            oBar = sScheme.oBar;
            loadList = sScheme.loadList;
            maxLoadNo = sScheme.maxLoadNo;
            phx = sScheme.phx;
            phx2 = sScheme.phx2;
            isok = sScheme.isok;
            As = sScheme.As;
            As1 = sScheme.As1;
        }
        public PointModel getBottomPoint(double dAngle)
        {
            PointModel lowest = new PointModel();
            List<PointModel> pointList = new List<PointModel>();
            foreach (SteelModel temp in steel)
                pointList.Add(temp.steelCenter.clone());
            pointList = Global.rotateCoordinate(pointList, dAngle);
            if (pointList.Count > 0)
            {
                // Lowest y wins and ties go to the larger x, e.g. among (1,0), (3,0) and (2,5) the
                // result is (3,0).
                pointList = pointList.OrderBy(o => o.y).ThenByDescending(o => o.x).ToList();
                lowest = pointList[0].clone();
            }
            // With no steel, a fresh default PointModel is returned.
            return lowest;
        }

        /// <summary>
        /// 通过钢结构方案类的比较来返回优先级较高的类（优先级：面积小--含钢率低）
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        public static bool operator <(SteelSchemeModel a, SteelSchemeModel b)
        {
            // The tie test is relative: 100 and 100.000000001 differ by 1e-9, below 1e-10 ×
            // 200.000000001, so the lower ratio decides; 100 against 101 is decided by area.
            if (Math.Abs(a.area - b.area) <= 1e-10 * Math.Abs(b.area + a.area))
                return (a.ratio < b.ratio);
            else
                return a.area < b.area;
        }

        /// <summary>
        /// 通过钢结构方案类的比较来返回优先级较高的类（优先级：面积小--含钢率低）
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        public static bool operator >(SteelSchemeModel a, SteelSchemeModel b)
        {
            // Mirrors < exactly; when both area and ratio are equal, < and > both return false.
            if (Math.Abs(a.area - b.area) <= 1e-10 * Math.Abs(b.area + a.area))
                return (a.ratio > b.ratio);
            else
                return a.area > b.area;
        }
    }
}
