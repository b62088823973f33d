/*
 * Records a bar layout: per-line counts in lineBarNum, the aBar, oBar and eBar counts, and the
 * total bar area. Layouts compare by area alone through < and >. Copies come from clone or from
 * the copy constructor, which gives the copy its own array.
 */
using System;
using System.Linq.Expressions;
using System.Windows;

using Microsoft.Win32;

using System.Data.OleDb;
using System.Data;
using BCGSoft.ControlBars;

using DataTable = System.Data.DataTable;
using System.Security;

namespace ValvoTec
{
    [Serializable()]
    public class SteelNumberModel: System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Unlike in SteelBeamNumberModel, this is a property. Each new instance starts with a
        /// zeroed 1024-entry array, which deserialization replaces with the stored array, whatever
        /// its length.
        /// </summary>
        public int[] lineBarNum { get; set; } = new int[1024];   // 保存每根线上的排数
        public int aBar { get; set; }               // 一侧钢筋数量
        public int oBar { get; set; }               // 另一侧钢筋数量
        public int eBar { get; set; }               // 端部钢筋数量
        public double area { get; set; }       // 钢筋面积

        protected SteelNumberModel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            aBar = (int)info.GetValue("aBar", typeof(int));
            oBar = (int)info.GetValue("oBar", typeof(int));
            eBar = (int)info.GetValue("eBar", typeof(int));
            area = (double)info.GetValue("area", typeof(double));
            lineBarNum = (int[])info.GetValue("lineBarNum", typeof(int[]));
        }

        // 序列化代码，若成员变量类型为复杂类型，则应自定义类型的 Serializable 序列化
        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("aBar", aBar);
            info.AddValue("oBar", oBar);
            info.AddValue("eBar", eBar);
            info.AddValue("area", area);
            info.AddValue("lineBarNum", lineBarNum);

        }
        public SteelNumberModel() { }
        public virtual SteelNumberModel clone()
        {
            // Copying is delegated to SerializeHelper.Clone; the constructor below copies by hand.
            SteelNumberModel c0 = SerializeHelper.Clone(this);
            return c0;
        }

        /// <summary>
        /// Copies the three counts and area, then the first 1024 entries of snm0.lineBarNum into a
        /// new array. A shorter source array makes the loop throw IndexOutOfRangeException, and
        /// entries beyond 1024 are dropped.
        /// </summary>
        public SteelNumberModel(SteelNumberModel snm0)
        {
            aBar = snm0.aBar;
            oBar = snm0.oBar;
            eBar = snm0.eBar;
            area = snm0.area;
            lineBarNum = new int[1024];
            for (int i = 0; i < 1024; i++)
            {
                lineBarNum[i] = snm0.lineBarNum[i];
            }
        }

        /// <summary>
        /// Orders by area only, so equal areas are neither smaller nor larger. Null operands throw
        /// NullReferenceException, and == remains reference equality.
        /// </summary>
        public static bool operator < (SteelNumberModel a, SteelNumberModel b)
        {
            return (a.area < b.area);
        }

        public static bool operator >(SteelNumberModel a, SteelNumberModel b)
        {
            return (a.area > b.area);
        }
    }
}
