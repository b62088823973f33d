/*
 * Stores, for the x and y directions, whether the effect is considered and the related length lux
 * or luy. The four values are serialized by name, and copies come from clone or the copy
 * constructor.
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
    public class QuadraticEffectModel : System.Runtime.Serialization.ISerializable
    {
        public bool xEffect { get; set; }
        public double lux { get; set; }
        public bool yEffect { get; set; }
        public double luy { get; set; }
        protected QuadraticEffectModel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            xEffect = (bool)info.GetValue("xEffect", typeof(bool));
            lux = (double)info.GetValue("lux", typeof(double));
            yEffect = (bool)info.GetValue("yEffect", typeof(bool));
            luy = (double)info.GetValue("luy", typeof(double));
        }

        // 序列化代码，若成员变量类型为复杂类型，则应自定义类型的 Serializable 序列化
        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("xEffect", xEffect);
            info.AddValue("lux", lux);
            info.AddValue("yEffect", yEffect);
            info.AddValue("luy", luy);
        }


        /// <summary>
        /// These defaults differ from the parameterless constructor's. new QuadraticEffectModel()
        /// binds to the parameterless one and sets both lengths to 3000. Passing any argument lands
        /// here instead and leaves unspecified lengths at 0. Example: new
        /// QuadraticEffectModel(true) gives xEffect true, lux 0, yEffect false and luy 0.
        /// </summary>
        public QuadraticEffectModel(bool xEffect_ = false, double lux_ = 0, bool yEffect_ = false, double luy_ = 0)
        {
            xEffect = xEffect_;
            lux = lux_;
            yEffect = yEffect_;
            luy = luy_;
        }

        /// <summary>
        /// Both effects off, both lengths 3000.
        /// </summary>
        public QuadraticEffectModel()
        {
            xEffect = false;
            lux = 3000;
            yEffect = false;
            luy = 3000;
        }

        public virtual QuadraticEffectModel clone()
        {
            QuadraticEffectModel c0 = SerializeHelper.Clone(this);
            return c0;
        }

        /// <summary>
        /// Copies the four values; all are value types, so nothing is shared with c0.
        /// </summary>
        public QuadraticEffectModel(QuadraticEffectModel c0)
        {
            xEffect = c0.xEffect;
            lux = c0.lux;
            yEffect = c0.yEffect;
            luy = c0.luy;
        }
    }
}
