/*
 * Models a rectangular reinforced column section that holds tdStart/tdEnd and lrStart/lrEnd bar
 * counts, a sameCount value and an optional earlier section. clone and the serialization members
 * carry oldSection. show draws the old section filled beneath this one, with both drawings scaled
 * by baseGeometry's zoom values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

namespace ValvoTec
{
    [Serializable]
    public class ArchReinforceRectangleModel : ArchRectangleModel, ISerializable
    {
        /// <summary>
        /// new ArchReinforceRectangleModel() resolves to the parameterless constructor, so these
        /// 2/6 defaults apply only when an argument is given. This path leaves width and height as
        /// the base sets them.
        /// </summary>
        public ArchReinforceRectangleModel(int tdStartSBarCount_ = 2,
 int tdEndSBarCount_ = 6, int lrStartSBarCount_ = 2,
 int lrEndSBarCount_ = 6, int sameCount_ = 0)
        {
            this.tdStartSBarCount = tdStartSBarCount_;
            this.tdEndSBarCount = tdEndSBarCount_;
            this.lrStartSBarCount = lrStartSBarCount_;
            this.lrEndSBarCount = lrEndSBarCount_;
            this.sameCount = sameCount_;
            borderType = BorderType.ReinforcedRectangle;
            sectionType = SectionType.ReinforcedColumnSection;
        }
        public ArchReinforceRectangleModel(ArchReinforceRectangleModel c0):base(c0)
        {
            // oldSection is copied through its own clone, and a null oldSection stays null.
            oldSection = c0.oldSection?.clone();
        }
        public ArchReinforceRectangleModel()
        {
            tdStartSBarCount = 4;
            tdEndSBarCount = 8;
            lrStartSBarCount = 4;
            lrEndSBarCount = 8;
            sameCount = 0;
            oldSection = null;
            // The parameterless path uses 4/8 bar counts and a 700 by 700 outline, unlike the 2/6
            // defaults of the other overload.
            baseGeometry.width = 700;
            baseGeometry.height = 700;
            borderType = BorderType.ReinforcedRectangle;
            sectionType = SectionType.ReinforcedColumnSection;
        }
        public override SectionModel clone()
        {
            return SerializeHelper.Clone<ArchReinforceRectangleModel>(this);
        }

        public SectionModel oldSection { get; set; }

        public override SectionModel getOldSection()
        {
            return oldSection;
        }
        #region 序列化
        protected ArchReinforceRectangleModel(SerializationInfo info, StreamingContext context):base(info, context)
        {
            // Reads the same key that GetObjectData writes; renaming either side breaks reading of
            // saved data.
            this.oldSection = (SectionModel)info.GetValue("oldSection", typeof(SectionModel));
        }
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("oldSection", this.oldSection);
        }
        #endregion
        public override void show(System.Drawing.Graphics graphics0, SteelSchemeModel sScheme, bool drawSteelTag = false, bool drawSizeTag = false, double dZoomScaleX0 = -1E+99, double dZoomScaleY0 = -1E+99, bool bolFilled = false, double dAngle = 0, double dMoveX = 0, double dMoveY = 0)
        {
            // Must precede both show calls, which scale by baseGeometry.dZoomScaleX and
            // dZoomScaleY.
            this.baseGeometry.getGraphScale(graphics0);
            Project project = Project.getCurProject();
            Model model = Model.getCurModel();

            if (project != null && model != null && this.oldSection != null)
            {
                // A temporary UnitModel receives the old section's steel layout from getSteel. Its
                // first scheme is used to draw the old section filled and without tags.
                UnitModel uModel = new UnitModel();
                uModel.section = this.oldSection;

                GeometryModel geo0 = this.oldSection.getGeometry(null) ;

                geo0.getPointList();
                this.oldSection.getSteel(project, uModel, model, 0, -1E+99, 1E+99);

                if (uModel.sScheme.Count > 0)
                {
                    this.oldSection.show(graphics0, uModel.sScheme[0], false, false, this.baseGeometry.dZoomScaleX, this.baseGeometry.dZoomScaleY, true, dAngle, dMoveX, dMoveY);
                }

            }
            // Drawn after the old section and unfilled, so this outline sits on top.
            base.show(graphics0, sScheme, drawSteelTag, drawSizeTag, baseGeometry.dZoomScaleX, baseGeometry.dZoomScaleY, false, dAngle, dMoveX, dMoveY);
        }
    }
}
