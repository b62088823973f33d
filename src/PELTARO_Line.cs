/*
 * Stores a 2D segment between two PointModel ends, with its angle in degrees and its length. Both
 * are fixed at construction from x and y only. Serialization writes all four values, and clone
 * round-trips through SerializeHelper.
 */
using System;
using System.Runtime.Serialization;
using SAP2000v1;

namespace ValvoTec
{
    [Serializable]
    public class PELTARO_Line : ISerializable
    {
        public PointModel pStart { get; set; } = new PointModel();
        public PointModel pEnd { get; set; } = new PointModel();
        public double ang { get; set; }
        public double length { get; set; }
        protected PELTARO_Line(SerializationInfo info, StreamingContext context)
        {
            pStart = (PointModel)info.GetValue("pStart", typeof(PointModel));
            pEnd = (PointModel)info.GetValue("pEnd", typeof(PointModel));
            ang = (double)info.GetValue("ang", typeof(double));
            length = (double)info.GetValue("length", typeof(double));
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("pStart", pStart);
            info.AddValue("pEnd", pEnd);
            info.AddValue("ang", ang);
            info.AddValue("length", length);
        }

        public PELTARO_Line()
        {
        }

        public virtual PELTARO_Line clone()
        {
            return SerializeHelper.Clone<PELTARO_Line>(this);
        }

        public PELTARO_Line(PointModel pStart_, PointModel pEnd_)
        {
            pStart = pStart_;
            pEnd = pEnd_;
            // Atan of the slope gives an angle in (-90, 90) that ignores direction: (0,0) to (1,1)
            // and (1,1) to (0,0) both give 45.
            ang = Math.Atan((pEnd.y - pStart.y) / (pEnd.x - pStart.x)) / Math.PI * 180.0;
            // For a vertical segment (x within 1e-6) the slope above divides by near zero, so the
            // angle is forced to -90 and the ends are ordered top to bottom, swapping when the
            // start is below the end.
            if (Math.Abs(pStart_.x - pEnd_.x) < 0.000001)
            {
                if (pStart_.y < pEnd_.y)
                {
                    pStart = pEnd_;
                    pEnd = pStart_;
                }
                ang = -90;
            }
            // Uses the original arguments, so any swap has no effect; e.g. (0,0) to (3,4) gives 5.
            length = Math.Sqrt((pStart_.x - pEnd_.x) * (pStart_.x - pEnd_.x) + (pStart_.y - pEnd_.y) * (pStart_.y - pEnd_.y));
        }
    }
}
