using System;
using System.Collections.Generic;

namespace ValvoTec
{
    /// <summary>
    /// The vertices of a closed polyline, each carrying the bulge of the edge that starts at it.
    /// </summary>
    public class PointValueList
    {
        public List<PointModel> pointList { get; set; } = new List<PointModel>();

        public PointValueList(List<PointModel> pointList_)
        {
            if (pointList_ != null)
            {
                pointList = pointList_;
            }
        }

        /// <summary>
        /// Returns one segment per edge, closing the outline from the last vertex back to the
        /// first. Fewer than two vertices give an empty list.
        /// </summary>
        public List<ArchSegmentModel> getArcSegmentList()
        {
            List<ArchSegmentModel> segmentList = new List<ArchSegmentModel>();
            if (pointList.Count < 2)
            {
                return segmentList;
            }
            for (int i = 0; i < pointList.Count; i++)
            {
                segmentList.Add(new ArchSegmentModel(pointList[i], pointList[(i + 1) % pointList.Count]));
            }
            return segmentList;
        }
    }
}
