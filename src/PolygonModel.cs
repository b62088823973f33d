using System;
using System.Runtime.Serialization;

namespace ValvoTec
{
    /// <summary>
    /// Polygon outline given by the user's vertices (with optional arc bulges). Unlike the other
    /// shapes it has no dimensions to rebuild the outline from, so the inherited getPointList keeps
    /// pointList as entered, and splitFibre/findRect work on those vertices.
    /// </summary>
    [Serializable()]
    public class PolygonModel : GeometryModel, ISerializable
    {
        //反序列化调用的方法
        protected PolygonModel(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public PolygonModel()
        {
        }

        /// <summary>
        /// The vertices are the polygon itself, so they are copied, not shared with c0.
        /// </summary>
        public PolygonModel(PolygonModel c0)
            : base(c0)
        {
            pointList = SerializeHelper.Clone(c0.pointList);
        }

        public override GeometryModel clone()
        {
            return SerializeHelper.Clone<PolygonModel>(this);
        }
    }
}
