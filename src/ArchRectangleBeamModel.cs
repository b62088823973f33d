/*
 * Describes a rectangular beam section whose size lives in a RectangleModel, 300 by 600 by
 * default, and hands that width and height to the base class as web width and beam height.
 */
using System;
using System.Runtime.Serialization;

namespace ValvoTec
{
    /// <summary>
    /// 矩形梁截面 (border types RectangleBeam / RectangleSteelBeam), width × height centred on the
    /// origin.
    /// </summary>
    [Serializable]
    public class ArchRectangleBeamModel : ArchBeamModel, ISerializable
    {
        public RectangleModel baseGeometry { get; set; } = new RectangleModel(300, 600);

        protected ArchRectangleBeamModel(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            baseGeometry = (RectangleModel)info.GetValue("baseGeometry", typeof(RectangleModel));
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Written under the key baseGeometry, which the protected constructor reads back; both
            // must use the same key, and base data goes first to mirror the base constructor.
            info.AddValue("baseGeometry", baseGeometry);
        }

        public ArchRectangleBeamModel()
        {
            borderType = BorderType.RectangleBeam;
        }

        public override SectionModel clone()
        {
            return SerializeHelper.Clone<ArchRectangleBeamModel>(this);
        }

        protected override double webWidth { get { return baseGeometry.width; } }
        protected override double beamHeight { get { return baseGeometry.height; } }
    }
}
