/*
 * Models a circular reinforced column section that can carry an earlier section and draw it
 * underneath. Constructors set bar counts, stirrup data and radius either from defaults or by
 * copying another model, and clone and the serialization members carry oldSection along. show
 * computes baseGeometry's zoom scale first and draws both sections at that scale.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

namespace ValvoTec
{
    [Serializable]
    public class ArchReinforceCircleModel : ArchCircleModel, ISerializable
    {
        /// <summary>
        /// This overload tags the section with the reinforced types, like the parameterless
        /// constructor.
        /// </summary>
        public ArchReinforceCircleModel(double startAngle_=0,
            int startSBarCount_ = 16, int endSBarCount_ = 32,
            int stirrupMethod_ = 0, int s_ = 20, SteelMaterialModel stirrupModel_=null)
        {
            // new ArchReinforceCircleModel() resolves to the parameterless constructor, so these
            // defaults apply only when an argument is passed. Here stirrupModel stays null unless
            // one is given.
            this.startAngle = startAngle_;
            this.startSBarCount = startSBarCount_;
            this.endSBarCount = endSBarCount_;
            this.stirrupMethod = stirrupMethod_;
            this.s = s_;
            this.stirrupModel = stirrupModel_;
            borderType = BorderType.ReinforcedCircle;
            sectionType = SectionType.ReinforcedColumnSection;

            this.baseGeometry.radius = 400;
        }
        public ArchReinforceCircleModel(ArchCircleModel cModel):base(cModel)
        {
            this.startAngle = cModel.startAngle;
            this.startSBarCount = cModel.startSBarCount;
            this.endSBarCount = cModel.endSBarCount;
            this.stirrupMethod = cModel.stirrupMethod;
            this.s = cModel.s;
            this.stirrupModel = cModel.stirrupModel;
            // oldSection is not taken from cModel and stays null.
            this.baseGeometry = (CircleModel)cModel.baseGeometry.clone();

        }
        public ArchReinforceCircleModel(ArchReinforceCircleModel c0):base(c0)
        {
            // A null oldSection stays null through ?.; otherwise the copy gets its own clone.
            oldSection = c0.oldSection?.clone();
        }
        public ArchReinforceCircleModel()
        {
            this.startAngle = 0;
            this.startSBarCount = 16;
            this.endSBarCount = 32;
            this.stirrupMethod = 0;
            this.s = 20;
            this.baseGeometry.radius =400;
            
            this.stirrupModel=new SteelMaterialModel();
            borderType = BorderType.ReinforcedCircle;
            sectionType = SectionType.ReinforcedColumnSection;
        }
        public override SectionModel clone()
        {
            return SerializeHelper.Clone<ArchReinforceCircleModel>(this);
        }

        public SectionModel oldSection { get; set; }

        public override SectionModel getOldSection()
        {
            return oldSection;
        }

        #region 序列化
        protected ArchReinforceCircleModel(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Must use the key written in GetObjectData; GetValue throws when the entry is absent.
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

            // Must run first, because both show calls below take their scale from
            // baseGeometry.dZoomScaleX and dZoomScaleY.
            this.baseGeometry.getGraphScale(graphics0);
            Project project = Project.getCurProject();
            Model model = Model.getCurModel();
            // getCurProject creates a project when none is set, so in practice this guard depends
            // on the model and on oldSection.
            if (project != null &&model!=null && this.oldSection != null)
            {
                // A temporary UnitModel receives the old section's steel schemes from getSteel.
                // The first one is drawn filled, and the old section is skipped when there are
                // none.
                UnitModel uModel = new UnitModel();
                uModel.section = this.oldSection;
                GeometryModel geo0 = this.oldSection.getGeometry(null);
                geo0.getPointList();
                this.oldSection.getSteel(project, uModel, model, 0, -1E+99, 1E+99);

                if (uModel.sScheme.Count > 0)
                {
                    this.oldSection.show(graphics0, uModel.sScheme[0], false, false, this.baseGeometry.dZoomScaleX, this.baseGeometry.dZoomScaleY, true, dAngle, dMoveX, dMoveY);
                }

            }
            // Drawn last and unfilled, so this outline lies over the old section.
            base.show(graphics0, sScheme, drawSteelTag, drawSizeTag, baseGeometry.dZoomScaleX, baseGeometry.dZoomScaleY, false, dAngle, dMoveX, dMoveY);
        }
    }
}
