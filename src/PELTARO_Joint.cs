/*
 * Represents a named point in 3D space. It serializes through ISerializable under its property
 * names and can be copied with the copy constructor or with clone via SerializeHelper. Equality
 * needs both the position, within a distance of 1e-10, and the exact name, so two joints at the
 * same spot with different names are unequal.
 */
using System;
using System.Runtime.Serialization;
using SAP2000v1;

namespace ValvoTec
{

    /// <summary>
    /// 空间结构的点
    /// </summary>

    [Serializable]
    public class PELTARO_Joint : ISerializable
    {
        //结点名
        public string m_Name { get; set; }

        //X坐标
        public double m_X { get; set; }

        //Y坐标
        public double m_Y { get; set; }

        //Z坐标
        public double m_Z { get; set; }
        protected PELTARO_Joint(SerializationInfo info, StreamingContext context)
        {
            m_Name = (string)info.GetValue("m_Name", typeof(string));
            m_X = (double)info.GetValue("m_X", typeof(double));
            m_Y = (double)info.GetValue("m_Y", typeof(double));
            m_Z = (double)info.GetValue("m_Z", typeof(double));
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("m_Name", m_Name);
            info.AddValue("m_X", m_X);
            info.AddValue("m_Y", m_Y);
            info.AddValue("m_Z", m_Z);
        }

        public PELTARO_Joint()
        {

        }
        public virtual PELTARO_Joint clone()
        {
            return SerializeHelper.Clone<PELTARO_Joint>(this);
        }
        public PELTARO_Joint(PELTARO_Joint c0)
        {
            m_Name = c0.m_Name;
            m_X = c0.m_X;
            m_Y = c0.m_Y;
            m_Z = c0.m_Z;
        }

        //判断点是否相同，可加tolerance
        public static bool operator ==(PELTARO_Joint a, PELTARO_Joint b)
        {
            // Both operands must be non-null here; the result is true only when the distance is at
            // most 1e-10 and the names match exactly.
            return !((a.DistanceTo(b) > 0.0000000001)||
                     !(a.m_Name.Equals(b.m_Name)));
        }

        //判断点是否相同，可加tolerance
        public virtual bool Equals(PELTARO_Joint a)
        {
            // Applies the same rule as ==, with the argument compared against this joint.
            return !((a.DistanceTo(this) > 0.0000000001) ||
                     !(a.m_Name.Equals(m_Name)));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        //判断点是否相同
        public static bool operator !=(PELTARO_Joint a, PELTARO_Joint b)
        {
            // For non-null operands this is the negation of ==, with the same tolerance and name check;
            // a null operand differs from any joint and equals another null.
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return !ReferenceEquals(a, b);
            return ((a.DistanceTo(b) > 0.0000000001) ||
                     !(a.m_Name.Equals(b.m_Name)));
        }

        //求两点距离
        public double DistanceTo(PELTARO_Joint c0)
        {
            double _dx = m_X - c0.m_X;
            double _dy = m_Y - c0.m_Y;
            double _dz = m_Z - c0.m_Z;
            // Plain Euclidean distance, e.g. (0,0,0) to (3,4,0) gives 5.
            return Math.Sqrt(_dx * _dx + _dy * _dy + _dz * _dz);
        }
    }
}
