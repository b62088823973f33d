/*
 * Holds a hole's id and border type, and writes and reads both through ISerializable under the
 * keys "id" and "borderType". clone makes a copy by round-tripping through SerializeHelper.
 * getGeometry works on the given model, or on this instance when none is passed.
 */
using System;
using System.Runtime.Serialization;

using ValvoTec;

namespace ValvoTec
{
    /// <summary>
    /// 孔的参数模型
    /// </summary>
    [Serializable]
    public class HoleModel : ISerializable
    {
        public int id { get; set; }

        public int borderType { get; set; }
        protected HoleModel(SerializationInfo info, StreamingContext context)
        {
            id = (int)info.GetValue("id", typeof(int));
            borderType = (int)info.GetValue("borderType", typeof(int));
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("id", id);
            info.AddValue("borderType", borderType);
        }

        public HoleModel(int id_ = 0, int borderType_ = -1)
        {
            id = id_;
            borderType = borderType_;
        }

        /// <summary>
        /// new HoleModel() binds to this parameterless overload rather than the one with optional
        /// arguments, so borderType stays 0 here instead of -1.
        /// </summary>
        public HoleModel()
        {
        }
        public virtual HoleModel clone()
        {
            return SerializeHelper.Clone<HoleModel>(this);
        }
        public GeometryModel getGeometry(HoleModel s0 = null)
        {
            GeometryModel ret = null;

            if (s0 == null)
            {
                s0 = this;
            }
            switch (s0.borderType)
            {
                default:
                    break;
            }

            return ret;
        }
    }
}
