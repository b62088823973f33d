/*
 * Keeps the calculation options as five values that are serialized under their own names. Copies
 * come from SerializeHelper.Clone or from the copy constructor.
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
    public class OptionModel : System.Runtime.Serialization.ISerializable
    {
        public int Concrete { get; set; } //混凝土柱配筋类型
        public int Antiseismic { get; set; } // 抗震等级
        public int PatialSize { get; set; } // 精细计算的步长
        public double maxRatio { get; set; } // 两侧纵筋的最大偏近率
        public double minRatio { get; set; } //两侧纵筋的最小偏近率
        protected OptionModel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            Concrete = (int)info.GetValue("Concrete", typeof(int));
            Antiseismic = (int)info.GetValue("Antiseismic", typeof(int));
            PatialSize = (int)info.GetValue("PatialSize", typeof(int));
            maxRatio = (double)info.GetValue("maxRatio", typeof(double));
            minRatio = (double)info.GetValue("minRatio", typeof(double));
        }

        // 序列化代码，若成员变量类型为复杂类型，则应自定义类型的 Serializable 序列化
        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("Concrete", Concrete);
            info.AddValue("Antiseismic", Antiseismic);
            info.AddValue("PatialSize", PatialSize);
            info.AddValue("maxRatio", maxRatio);
            info.AddValue("minRatio", minRatio);
        }

        /// <summary>
        /// The defaults match the parameterless constructor: 0, 0, step 20, maxRatio 1 and minRatio
        /// 0.8. new OptionModel() binds to the parameterless one, so these defaults take effect
        /// only when at least one argument is passed. Values are stored exactly as given.
        /// </summary>
        public OptionModel(int c = 0, int a = 0, int s = 20, double maxRatio_ = 1, double minRatio_ = 0.8)
        {
            Concrete = c;
            Antiseismic = a;
            PatialSize = s;
            maxRatio = maxRatio_;
            minRatio = minRatio_;
        }

        public OptionModel()
        {
            Concrete = 0;
            Antiseismic = 0;
            PatialSize = 20;
            maxRatio = 1;
            minRatio = 0.8;
        }


        /// <summary>
        /// Copying is delegated to SerializeHelper.Clone; the constructor below copies the five
        /// values directly.
        /// </summary>
        public virtual OptionModel clone()
        {
            OptionModel c0 = SerializeHelper.Clone(this);
            return c0;
        }

        /// <summary>
        /// Copies the five values; all are value types, so nothing is shared with c0.
        /// </summary>
        public OptionModel(OptionModel c0)
        {
            Concrete = c0.Concrete;
            Antiseismic = c0.Antiseismic;
            PatialSize = c0.PatialSize;
            maxRatio = c0.maxRatio;
            minRatio = c0.minRatio;
        }
    }
}
