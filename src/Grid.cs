/*
 * Stores one grid axis line by its start and end points, plus text for its grid system, axis, ID
 * and which end carries the bubble, and computes where that bubble is drawn. getMarkPosition reads
 * m_Start, m_End and m_BubbleLoc and writes m_p1, m_p2, p_circle, p_mark and D_circle. It must
 * therefore run after the end points and m_BubbleLoc are set, and again whenever they change. All
 * points are PointModel objects, serialized by property name alongside the strings and D_circle.
 */
using System;
using System.Linq.Expressions;
using System.Windows;

using System.Data.OleDb;
using System.Data;
using BCGSoft.ControlBars;

using DataTable = System.Data.DataTable;
using BCGSoft.Shared;

namespace ValvoTec
{
    [Serializable()]
    public class Grid : System.Runtime.Serialization.ISerializable
    {
        public PointModel m_Start { get; set; } = new PointModel();
        public PointModel m_End { get; set; } = new PointModel();
        public string m_GridSys { get; set; }
        public string m_Axis { get; set; }
        public string m_ID { get; set; }
        public string m_BubbleLoc { get; set; }

        public PointModel m_p1  { get; set; } = new PointModel();
        public PointModel m_p2  { get; set; } = new PointModel();
        
        public PointModel p_circle  { get; set; } = new PointModel();
        public PointModel p_mark  { get; set; } = new PointModel();

        public double D_circle { get; set; }
        
        protected Grid(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            m_GridSys = (string)info.GetValue("m_GridSys", typeof(string));
            m_Axis = (string)info.GetValue("m_Axis", typeof(string));
            m_ID = (string)info.GetValue("m_ID", typeof(string));
            m_BubbleLoc = (string)info.GetValue("m_BubbleLoc", typeof(string));
            m_Start = (PointModel)info.GetValue("m_Start", typeof(PointModel));
            m_End = (PointModel)info.GetValue("m_End", typeof(PointModel));
            m_p1 = (PointModel)info.GetValue("m_p1", typeof(PointModel));
            m_p2 = (PointModel)info.GetValue("m_p2", typeof(PointModel));
            p_circle = (PointModel)info.GetValue("p_circle", typeof(PointModel));
            p_mark = (PointModel)info.GetValue("p_mark", typeof(PointModel));
            D_circle = (double)info.GetValue("D_circle", typeof(double));
        }

        // 序列化代码，若成员变量类型为复杂类型，则应自定义类型的 Serializable 序列化
        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("m_GridSys", m_GridSys);
            info.AddValue("m_Axis", m_Axis);
            info.AddValue("m_ID", m_ID);
            info.AddValue("m_BubbleLoc", m_BubbleLoc);
            info.AddValue("m_Start", m_Start);
            info.AddValue("m_End", m_End);
            info.AddValue("m_p1", m_p1);
            info.AddValue("m_p2", m_p2);
            info.AddValue("p_circle", p_circle);
            info.AddValue("p_mark", p_mark);
            info.AddValue("D_circle", D_circle);
        }

        /// <summary>
        /// A new Grid has six distinct PointModel objects and null strings; D_circle stays 0 until
        /// getMarkPosition sets it.
        /// </summary>
        public Grid()
        {
            m_Start = new PointModel();
            m_End = new PointModel();
            m_p1 = new PointModel();
            m_p2 = new PointModel();
            p_circle = new PointModel();
            p_mark = new PointModel();
        }

        public virtual Grid clone()
        {
            Grid c0 = SerializeHelper.Clone(this);
            return c0;
        }

        /// <summary>
        /// Picks the end named by m_BubbleLoc, compared case-sensitively with "Start" and "End".
        /// The axis counts as vertical when the x coordinates differ by less than 10, otherwise as
        /// horizontal when the y coordinates differ by less than 10, otherwise as slanted; the
        /// vertical test wins when both hold. In every branch m_p2 lands r = 1200 beyond the chosen
        /// end, away from the other end. For any other m_BubbleLoc, m_p1, m_p2 and p_circle keep
        /// their previous values.
        /// </summary>
        public void getMarkPosition()
{
    double r = 1200; // 气泡扫过空间
    // D_circle is overwritten on every call, so a value set or deserialized beforehand does not
    // survive this method.
    D_circle = 600;   // 气泡直径
    double h = 300;  // 构件尺寸

    if (m_BubbleLoc == "Start")
    {
        // m_p1 now refers to the same PointModel object as m_Start, not a copy, so a later change
        // made through either is seen by both.
        m_p1 = m_Start;
        if (Math.Abs(m_Start.x - m_End.x) < 10)                 // 说明是y方向上
        {
            m_p2.x = m_p1.x;
            if (m_Start.y > m_End.y)
            {
                m_p2.y = m_p1.y + r;
                // Going up, p_circle sits one diameter above m_p2. Going down (the else branch),
                // it sits at m_p2.y. In both cases x is half a diameter left of the axis.
                p_circle.x = m_p2.x - 0.5 * D_circle;
                p_circle.y = m_p2.y + D_circle;           // 气泡位置圆点的位置
            }
            else
            {
                m_p2.y = m_p1.y - r;
                p_circle.x = m_p2.x - 0.5 * D_circle;
                p_circle.y = m_p2.y;           // 气泡位置圆点的位置
            }
        }
        else if (Math.Abs(m_Start.y - m_End.y) < 10)                 // 说明是x方向上
        {
            m_p2.y = m_p1.y;
            if (m_Start.x > m_End.x)
            {
                m_p2.x = m_p1.x + r;
                p_circle.x = m_p2.x;           // 气泡位置圆点的位置
                p_circle.y = m_p2.y + 0.5 * D_circle;
            }
            else
            {
                // Example with Start=(0,0) and End=(6000,0): |Δx| = 6000 fails the vertical test
                // and |Δy| = 0 passes the horizontal one. Start.x is not greater, so m_p2 =
                // (-1200, 0) and p_circle = (-1800, 300). At the end, p_mark = (-1800 + 0.5 × (600
                // − 300), 300) = (-1650, 300).
                m_p2.x = m_p1.x - r;
                p_circle.x = m_p2.x - D_circle;           // 气泡位置圆点的位置
                p_circle.y = m_p2.y + 0.5 * D_circle;
            }

        }
        else                                                // 说明是斜轴
        {
            double lengthX, lengthY;
            double x1 = m_Start.x;
            double y1 = m_Start.y;
            double x2 = m_End.x;
            double y2 = m_End.y;
            // 线的总长
            double lengthAll = Math.Sqrt((x1 - x2) * (x1 - x2) + (y1 - y2) * (y1 - y2));

            // (ratioX, ratioY) is the unit vector from End toward Start, so m_p2 lands r past
            // Start on the extended axis. Example: Start=(3000,4000) and End=(0,0) give lengthAll
            // 5000, ratios 0.6 and 0.8, and m_p2 = (3720, 4960).
            double ratioX = (m_Start.x - m_End.x) / lengthAll;
            double ratioY = (m_Start.y - m_End.y) / lengthAll;

            // 线的受影响长度
            double R = r;
            lengthX = R * ratioX;
            lengthY = R * ratioY;

            m_p2.x = m_p1.x + lengthX;
            m_p2.y = m_p1.y + lengthY;
            // p_circle moves half a diameter further along the axis, then half a diameter left in
            // x and up in y. Continuing the example: p_circle = (3720 + 180 − 300, 4960 + 240 +
            // 300) = (3600, 5500).
            p_circle.x = m_p2.x + 0.5 * D_circle * ratioX - 0.5 * D_circle;           // 气泡位置圆点的位置
            p_circle.y = m_p2.y + 0.5 * D_circle * ratioY + 0.5 * D_circle;

        }
    }

    
    if (m_BubbleLoc == "End")
    {
        // Mirrors the Start case. Each sign test is the same, but the direction of m_p2 is
        // reversed, so m_p2 again lies r beyond the chosen end, away from the other one.
        m_p1 = m_End;
        if (Math.Abs(m_Start.x - m_End.x) < 10)                 // 说明是y方向上
        {
            m_p2.x = m_p1.x;
            if (m_Start.y > m_End.y)
            {
                m_p2.y = m_p1.y - r;
                p_circle.x = m_p2.x - 0.5 * D_circle;
                p_circle.y = m_p2.y;           // 气泡位置圆点的位置

            }
            else
            {
                m_p2.y = m_p1.y + r;
                p_circle.x = m_p2.x - 0.5 * D_circle;
                p_circle.y = m_p2.y + D_circle;           // 气泡位置圆点的位置

            }
        }
        else if (Math.Abs(m_Start.y - m_End.y) < 10)                 // 说明是x方向上
        {
            m_p2.y = m_p1.y;
            if (m_Start.x > m_End.x)         // 在轴线的左边显示
            {
                m_p2.x = m_p1.x - r;
                p_circle.x = m_p2.x - D_circle;           // 气泡位置圆点的位置
                p_circle.y = m_p2.y + 0.5 * D_circle;
            }
            else
            {
                m_p2.x = m_p1.x + r;
                p_circle.x = m_p2.x;           // 气泡位置圆点的位置
                p_circle.y = m_p2.y + 0.5 * D_circle;
            }
        }
        else                                                // 说明是斜轴
        {
            double lengthX, lengthY;
            double x1 = m_Start.x;
            double y1 = m_Start.y;
            double x2 = m_End.x;
            double y2 = m_End.y;
            // 线的总长
            double lengthAll = Math.Sqrt((x1 - x2) * (x1 - x2) + (y1 - y2) * (y1 - y2));

            // Opposite direction to the Start case. Here it points from Start to End, so m_p2
            // extends past the end by r.
            double ratioX = (m_End.x - m_Start.x) / lengthAll;
            double ratioY = (m_End.y - m_Start.y) / lengthAll;

            // 线的受影响长度
            double R = r;
            lengthX = R * ratioX;
            lengthY = R * ratioY;

            m_p2.x = m_p1.x + lengthX;
            m_p2.y = m_p1.y + lengthY;
            p_circle.x = m_p2.x + 0.5 * D_circle * ratioX - 0.5 * D_circle;           // 气泡位置圆点的位置
            p_circle.y = m_p2.y + 0.5 * D_circle * ratioY + 0.5 * D_circle;
        }
    }

    // Runs for every m_BubbleLoc value. p_mark is p_circle shifted right by half of (D_circle −
    // h), which is 150 with the fixed 600 and 300, and keeps the same y.
    p_mark.x = p_circle.x + 0.5 * (D_circle - h);
    p_mark.y = p_circle.y;
}

    }
}
