/*
 * Records one bar layout: per-line counts in lineBarNum, four side counts and the resulting bar
 * area. Layouts are ordered by area alone through the < and > operators. Copies come from clone or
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
    public class SteelBeamNumberModel : System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// This is a public field, not a property. Every instance starts with a zeroed 1024-entry
        /// array, and deserialization replaces it with the stored array, whatever its length.
        /// </summary>
        public int[] lineBarNum = new int[1024];   // 保存每根线上的排数
        public int taBar { get; set; }               // 一侧钢筋数量
        public int toBar { get; set; }               // 另一侧钢筋数量
        public int daBar { get; set; }               // 一侧钢筋数量
        public int doBar { get; set; }               // 另一侧钢筋数量
        public double area { get; set; }       // 钢筋面积

        protected SteelBeamNumberModel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            taBar = (int)info.GetValue("taBar", typeof(int));
            toBar = (int)info.GetValue("toBar", typeof(int));
            daBar = (int)info.GetValue("daBar", typeof(int));
            doBar = (int)info.GetValue("doBar", typeof(int));
            area = (double)info.GetValue("area", typeof(double));
            lineBarNum = (int[])info.GetValue("lineBarNum", typeof(int[]));
        }

        // 序列化代码，若成员变量类型为复杂类型，则应自定义类型的 Serializable 序列化
        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("taBar", taBar);
            info.AddValue("toBar", toBar);
            info.AddValue("daBar", daBar);
            info.AddValue("doBar", doBar);
            info.AddValue("area", area);
            info.AddValue("lineBarNum", lineBarNum);

        }
        public SteelBeamNumberModel() { }
        public virtual SteelBeamNumberModel clone()
        {
            SteelBeamNumberModel c0 = SerializeHelper.Clone(this);
            return c0;
        }

        /// <summary>
        /// Allocates a new 1024-entry array and copies element by element, so changing the copy's
        /// lineBarNum does not touch snm0's. snm0.lineBarNum must hold at least 1024 entries, or
        /// the loop throws IndexOutOfRangeException.
        /// </summary>
        public SteelBeamNumberModel(SteelBeamNumberModel snm0)
        {
            taBar = snm0.taBar;
            toBar = snm0.toBar;
            daBar = snm0.daBar;
            doBar = snm0.doBar;
            area = snm0.area;
            lineBarNum = new int[1024];
            for (int i = 0; i < 1024; i++)
            {
                lineBarNum[i] = snm0.lineBarNum[i];
            }
        }

        /// <summary>
        /// Compares area only, so two layouts with equal area are neither &lt; nor &gt;. A null
        /// operand throws NullReferenceException. == is not overloaded, so it still compares
        /// references.
        /// </summary>
        public static bool operator <(SteelBeamNumberModel a, SteelBeamNumberModel b)
        {
            return (a.area < b.area);
        }

        public static bool operator >(SteelBeamNumberModel a, SteelBeamNumberModel b)
        {
            return (a.area > b.area);
        }
    }
}
