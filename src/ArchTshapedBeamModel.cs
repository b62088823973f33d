using System;
using System.Runtime.Serialization;

namespace ValvoTec
{
    /// <summary>
    /// T形梁截面 (border types TshapedBeam / TsectionSteelBeam): the TshapedModel flange on top,
    /// centred on the origin, with the web below it.
    /// </summary>
    [Serializable]
    public class ArchTshapedBeamModel : ArchBeamModel, ISerializable
    {
        public TshapedModel baseGeometry { get; set; } = new TshapedModel();

        protected ArchTshapedBeamModel(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            baseGeometry = (TshapedModel)info.GetValue("baseGeometry", typeof(TshapedModel));
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("baseGeometry", baseGeometry);
        }

        public ArchTshapedBeamModel()
        {
            borderType = BorderType.TshapedBeam;
        }

        public override SectionModel clone()
        {
            return SerializeHelper.Clone<ArchTshapedBeamModel>(this);
        }

        protected override double webWidth { get { return baseGeometry.bwidth; } }
        protected override double flangeWidth { get { return baseGeometry.lfwidth + baseGeometry.bwidth + baseGeometry.rfwidth; } }
        protected override double flangeHeight { get { return baseGeometry.fheight; } }
        protected override double beamHeight { get { return baseGeometry.bheight + baseGeometry.fheight; } }

        /// <summary>
        /// Shift from the geometry origin (middle of the flange) to the middle of the bounding box,
        /// as for ArchTshapedModel: shown coordinates are model coordinates plus centerDelta.
        /// </summary>
        public override bool getCenterDelta()
        {
            centerDelta.x = 0.5 * (baseGeometry.lfwidth - baseGeometry.rfwidth);
            centerDelta.y = 0.5 * baseGeometry.bheight;
            centerDelta.z = 0;
            return true;
        }
    }
}
