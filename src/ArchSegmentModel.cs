using System;

namespace ValvoTec
{
    /// <summary>
    /// One edge of a polyline: a straight line, or an arc when the start point carries a bulge
    /// (the arc's central angle in degrees, as in PointModel.bulge).
    /// </summary>
    public class ArchSegmentModel
    {
        public PointModel startPoint { get; set; } = new PointModel();
        public PointModel midPoint { get; set; } = new PointModel();
        public PointModel endPoint { get; set; } = new PointModel();
        /// <summary>
        /// Arc radius; 0 for a straight segment.
        /// </summary>
        public double archR { get; set; }
        /// <summary>
        /// Central angle in degrees, signed like the bulge; 0 for a straight segment.
        /// </summary>
        public double archAngle { get; set; }

        public ArchSegmentModel()
        {
        }

        /// <summary>
        /// Builds the segment from ps to pe. The arc is taken from ps.bulge through Global's
        /// bulge helpers; the middle point is the arc's middle, or the chord's for a line.
        /// </summary>
        public ArchSegmentModel(PointModel ps, PointModel pe)
        {
            startPoint = new PointModel(ps);
            endPoint = new PointModel(pe);
            PointModel center;
            double r;
            if (Global.findCircle(ps, pe, out center, out r))
            {
                archR = r;
                archAngle = ps.bulge;
                midPoint = Global.getArchMidPoint(ps, pe);
            }
            else
            {
                archR = 0;
                archAngle = 0;
                midPoint = new PointModel((ps.x + pe.x) * 0.5, (ps.y + pe.y) * 0.5, (ps.z + pe.z) * 0.5, 0);
            }
        }
    }
}
