/*
 * Models a steel section shaped as a polygon, adding a name and PolygonModel geometry to
 * SteelModel. Custom serialization stores polygonName and baseGeometry after the base data, and
 * clone depends on this. splitFibre rebuilds the geometry's fibre grid and turns each part into a
 * SectionSteelParts entry that carries the section's material.
 */
using System;
using BCGSoft.Visualization;
using SAP2000v1;
using System.IO;
using IOPath = System.IO.Path;
using System.Windows.Forms;
using System.Runtime.Serialization;
using BCGSoft.ControlBars.Ribbon;

using System.Windows;

using System.Drawing.Drawing2D;

namespace ValvoTec
{
    [Serializable]
    public class SteelPolygonModel : SteelModel, ISerializable
    {
        public string polygonName { get; set; }

        public PolygonModel baseGeometry { get; set; } = new PolygonModel();

        /// <summary>
        /// Restores the base data first, then the two entries under the same names GetObjectData
        /// writes.
        /// </summary>
        protected SteelPolygonModel(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.polygonName = (string)info.GetValue("polygonName", typeof(string));
            this.baseGeometry = (PolygonModel)info.GetValue("baseGeometry", typeof(PolygonModel));
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("polygonName", polygonName);
            info.AddValue("baseGeometry", baseGeometry);
        }

        public SteelPolygonModel(string polygonName_ = "") : base()
        {
            this.polygonName = polygonName_;
            this.baseGeometry = new PolygonModel();
            this.steelType = (int)SteelType.Polygon;
        }

        public virtual string getName()
        {
            return polygonName;
        }

        public SteelPolygonModel() : base()
        {
            this.baseGeometry = new PolygonModel();
            this.steelType = (int)SteelType.Polygon;
        }

        public override SteelModel clone()
        {
            // Makes a deep copy through a binary round trip; the copy constructor below copies
            // fields by hand instead.
            return SerializeHelper.Clone<SteelPolygonModel>(this);
        }

        public SteelPolygonModel(SteelPolygonModel c0) : base(c0)
        {
            this.polygonName = c0.polygonName;
            // Copies the geometry so the two sections never share one PolygonModel.
            this.baseGeometry = new PolygonModel(c0.baseGeometry);
        }

        public override string getSectionSteelName()
        {
            return polygonName;
        }

        public virtual bool getPointList()
        {
            return true;
        }

        public override bool splitFibre(int splitLength, Model curModel)
        {
            SectionSteelMaterialModel sectionSteelMaterial = new SectionSteelMaterialModel();
            SectionSteelParts c1 = new SectionSteelParts();

            this.getPointList();


            // Clears old parts so repeated splits don't pile up; gridLength must be set before
            // baseGeometry.splitFibre runs.
            baseGeometry.parts.Clear();
            sParts.Clear();
            baseGeometry.gridLength = splitLength;
            baseGeometry.splitFibre();

            // Parts are added only when the material lookup succeeds; otherwise sParts stays
            // empty.
            var msgFlag = getSteelMaterialModel(curModel.sectionSteelList, this.sectionSteelMaterial.sectionSteelMaterialType,
                splitLength, ref sectionSteelMaterial, curModel);
            if (msgFlag)
            {
                for (int i = 0; i < baseGeometry.parts.Count; i++)
                {
                    c1.sectionSteelMaterial = sectionSteelMaterial;
                    c1.area = baseGeometry.parts[i].area;
                    c1.center = baseGeometry.parts[i].center;
                    // c1 is reused on every pass, so a clone is added each time. With three grid
                    // parts, sParts ends up holding three separate objects instead of one object
                    // holding the last part's values.
                    sParts.Add((SectionSteelParts)c1.clone());
                }
            }
            
            return true;
        }

    }
}
