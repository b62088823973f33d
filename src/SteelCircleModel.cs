/*
 * Extends SteelModel with one RebarModel held in sbm. The serialization constructor and
 * GetObjectData let SteelModel handle its own keys first and then read or add "sbm", so all keys
 * share one SerializationInfo.
 */
namespace ValvoTec
{
    using System;
    using System.Linq.Expressions;
    using System.Windows;

    using System.Data.OleDb;
    using System.Data;
    using BCGSoft.ControlBars;

    using DataTable = System.Data.DataTable;
    using BCGSoft.Shared;

    [Serializable()]
    public class SteelCircleModel : SteelModel, System.Runtime.Serialization.ISerializable
    {
        // 单根独立钢筋数据
        public RebarModel sbm { get; set; } = new RebarModel();

        protected SteelCircleModel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
        {
            sbm = (RebarModel)info.GetValue("sbm", typeof(RebarModel));
        }

        // 序列化代码，若成员变量类型为复杂类型，则应自定义类型的 Serializable 序列化
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("sbm", sbm);
        }

        public SteelCircleModel() : base() 
        {
            sbm = new RebarModel();

        }

        /// <summary>
        /// Passes this object, typed as SteelCircleModel, to SerializeHelper.Clone and returns the
        /// result through the base return type.
        /// </summary>
        public override SteelModel clone()
        {
            SteelCircleModel c0 = SerializeHelper.Clone(this);
            return c0;
        }

        public SteelCircleModel(SteelCircleModel c0) : base(c0)
        {
            sbm = new RebarModel(c0.sbm);
        }
        /// <summary>
        /// Implicitly calls SteelModel's parameterless constructor, so steelType is 0, both line
        /// numbers are -1 and name is "steel9999"; only the bar comes from c0.
        /// </summary>
        public SteelCircleModel(RebarModel c0)
        {
            sbm = new RebarModel(c0);
        }
        /// <summary>
        /// c0 must be a SteelCircleModel at run time, or the cast throws InvalidCastException. When
        /// c0's static type is SteelCircleModel, the copy constructor above is chosen instead.
        /// </summary>
        public SteelCircleModel(SteelModel c0) : base(c0) {
            sbm = new RebarModel( ((SteelCircleModel)c0).sbm);
        }


    }
}
