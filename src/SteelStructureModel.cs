/*
 * Describes four steel cross-section shapes as SteelModel subclasses: an I-shape, a hollow
 * rectangle, a ring and a cross. They can be serialized, copied and cut into fibres. The four
 * getPointList methods build an outline in local coordinates, then shift it by
 * baseGeometry.geometryCenter and then by the inherited steelCenter. The splitFibre methods
 * rebuild the inherited sParts list; the ring does so only after its dimension checks pass. The
 * rectangle-based shapes lay out RectangleModel pieces and let rec.steelSplitFibre cut them, while
 * the ring computes annular-sector fibres itself. Every piece looks up its material through
 * getSteelMaterialModel using a thickness truncated to int, and it adds fibres only when that
 * lookup succeeds.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace ValvoTec
{
    /// <summary>
    /// 工字形
    /// </summary>
    [Serializable]
    public class SteelIshapedModel : SteelModel, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// 工字形名称
        /// </summary>
        public string ishapedname { get; set; }

        /// <summary>
        /// 工字形
        /// </summary>
        public IshapedModel baseGeometry { get; set; } = new IshapedModel();

        /// <summary>
        /// Deserialization constructor used through ISerializable. The base constructor restores
        /// the SteelModel fields first, then the two I-shape fields are read back under the keys
        /// GetObjectData writes. A key renamed in only one of the two places makes
        /// SerializationInfo.GetValue throw SerializationException.
        /// </summary>
        protected SteelIshapedModel(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // 反序列化时：为字段赋值 
            this.ishapedname = (String)info.GetValue("ishapedname", typeof(String));
            this.baseGeometry = (IshapedModel)info.GetValue("baseGeometry", typeof(IshapedModel));
        }

        /// <summary>
        /// Writes the base fields first, then the name and the whole IshapedModel object, so
        /// IshapedModel must itself be serializable for the formatter to succeed.
        /// </summary>
        public override void GetObjectData(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ishapedname", this.ishapedname);
            info.AddValue("baseGeometry", this.baseGeometry);
        }



        /// <summary>
        /// Name constructor. A call with no arguments binds to the parameterless constructor below
        /// instead of this one, so new SteelIshapedModel() leaves ishapedname null rather than
        /// empty.
        /// </summary>
        public SteelIshapedModel(string ishapedname_ = "")
        {
            ishapedname = ishapedname_;
            // Both non-copy public constructors set steelType to 5; any added constructor would
            // have to set it too to be recognised as this shape.
            steelType = 5;
        }

        /// <summary>
        /// Returns the stored name as is, which is null after the parameterless constructor.
        /// </summary>
        public virtual string getName()
        {
            return ishapedname;
        }

        /// <summary>
        /// Copy constructor: the SteelModel part comes from the base copy constructor, and a new
        /// IshapedModel is built from c0's geometry, so the copy does not hold c0's geometry
        /// object.
        /// </summary>
        public SteelIshapedModel(SteelIshapedModel c0)
            : base((SteelModel)c0)
        {
            ishapedname = c0.ishapedname;
            baseGeometry = new IshapedModel(c0.baseGeometry);
        }

        /// <summary>
        /// Leaves ishapedname null; baseGeometry keeps the instance created by the property
        /// initializer.
        /// </summary>
        public SteelIshapedModel()
        {
            steelType = 5;
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public override SteelModel clone()
        {
            // Delegates to SerializeHelper.Clone with this concrete type; the copy constructor
            // above is not used by clone.
            return SerializeHelper.Clone<SteelIshapedModel>(this);
        }

        /// <summary>
        /// 获取形状主点坐标
        /// </summary>
        /// <returns></returns>
        public virtual bool getPointList()
        {
            // Builds the I-section outline as 12 vertices in local coordinates whose origin is the
            // centre of the web (the bwidth by bheight part), with the top flange stacked on it
            // and the bottom flange below it. curP is reused and a clone is added for each vertex,
            // because adding curP itself would put one object into the list twelve times.
            PointModel curP = new PointModel();
            // Clearing first means a repeated call replaces the outline instead of appending a
            // second set of twelve points.
            baseGeometry.pointList.Clear();
            // The walk starts at the upper right corner of the top flange and runs anticlockwise;
            // with ufwidth 200, bheight 400 and ufheight 20 the first point is (100, 220).
            curP.x = baseGeometry.ufwidth * 0.5;
            curP.y = baseGeometry.bheight * 0.5 + baseGeometry.ufheight;
            baseGeometry.pointList.Add(curP.clone());

            // Across the top of the flange, then down its left edge to the flange underside at y =
            // bheight/2.
            curP.x = -baseGeometry.ufwidth * 0.5;
            curP.y = baseGeometry.bheight * 0.5 + baseGeometry.ufheight;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = -baseGeometry.ufwidth * 0.5;
            curP.y = baseGeometry.bheight * 0.5;
            baseGeometry.pointList.Add(curP.clone());
            // Steps in from the flange's left edge to the web's left face, then runs down the web
            // to its lower end.
            curP.x = -baseGeometry.bwidth * 0.5;
            curP.y = baseGeometry.bheight * 0.5;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = -baseGeometry.bwidth * 0.5;
            curP.y = -baseGeometry.bheight * 0.5;
            baseGeometry.pointList.Add(curP.clone());
            // Steps out to the bottom flange, whose width and thickness come from dfwidth and
            // dfheight and need not equal the top flange's.
            curP.x = -baseGeometry.dfwidth * 0.5;
            curP.y = -baseGeometry.bheight * 0.5;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = -baseGeometry.dfwidth * 0.5;
            curP.y = -baseGeometry.bheight * 0.5 - baseGeometry.dfheight;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = baseGeometry.dfwidth * 0.5;
            curP.y = -baseGeometry.bheight * 0.5 - baseGeometry.dfheight;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = baseGeometry.dfwidth * 0.5;
            curP.y = -baseGeometry.bheight * 0.5;
            baseGeometry.pointList.Add(curP.clone());
            // The last three vertices climb the web's right face and step out to the top flange's
            // lower right corner; the loop closes back to the first point.
            curP.x = baseGeometry.bwidth * 0.5;
            curP.y = -baseGeometry.bheight * 0.5;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = baseGeometry.bwidth * 0.5;
            curP.y = baseGeometry.bheight * 0.5;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = baseGeometry.ufwidth * 0.5;
            curP.y = baseGeometry.bheight * 0.5;
            baseGeometry.pointList.Add(curP.clone());

            // alternateBoundaryCoordinate is applied to the local, untranslated points, before any
            // centre offset is added.
            baseGeometry.alternateBoundaryCoordinate();
            //坐标变换
            for (int i = 0; i < baseGeometry.pointList.Count; i++)
            {
                // Each vertex is shifted by the shape's geometryCenter and then by the section's
                // steelCenter. For example, (100, 220) with geometryCenter (0, 0) and steelCenter
                // (50, -30) is stored as (150, 190).
                baseGeometry.pointList[i].x += baseGeometry.geometryCenter.x;
                baseGeometry.pointList[i].x = baseGeometry.pointList[i].x + steelCenter.x;
                baseGeometry.pointList[i].y += baseGeometry.geometryCenter.y;
                baseGeometry.pointList[i].y = baseGeometry.pointList[i].y + steelCenter.y;
            }
            // Returns true whatever the dimensions are.
            return true;
        }

        /// <summary>
        /// 纤维单元划分
        /// </summary>
        /// <param name="splitLength">纤维长度</param>
        /// <returns></returns>
        public override bool splitFibre(int splitLength, Model curModel)
        {
            // curSteelMaterial is filled by reference on each successful lookup, curPart is a
            // template reused for every fibre, and rec is reused for the three pieces in turn.
            SectionSteelMaterialModel curSteelMaterial = new SectionSteelMaterialModel();
            SectionSteelParts curPart = new SectionSteelParts();
            PointModel maxPt = new PointModel();
            RectangleModel rec = new RectangleModel();
            // The outline is rebuilt first, so after splitFibre baseGeometry.pointList always
            // matches the current dimensions.
            getPointList();
            baseGeometry.parts.Clear();
            // sParts is cleared so a second call replaces the fibres instead of accumulating them.
            sParts.Clear();
            // First piece: the web, centred on steelCenter. The piece centres here are built from
            // steelCenter alone; baseGeometry.geometryCenter, which getPointList adds to the
            // outline, is not included.
            rec.height = baseGeometry.bheight;
            rec.width = baseGeometry.bwidth;
            rec.geometryCenter.x = 0 + steelCenter.x;
            rec.geometryCenter.y = 0 + steelCenter.y;
            // The loop below reads the fibres of this piece from rec.parts after this call.
            rec.steelSplitFibre(splitLength);
            // The material is chosen by the thinner side of the piece, truncated to int before the
            // lookup, so a web 12.7 thick is looked up as 12.
            double resultA = Math.Min(rec.height, rec.width);
            // If no material matches, this piece adds no fibres and the method still goes on to
            // the flanges.
            if (getSteelMaterialModel(curModel.sectionSteelList, sectionSteelMaterial.sectionSteelMaterialType, (int)resultA, ref curSteelMaterial, curModel))
            {
                // Every fibre of one piece gets the material found for that piece, with its own
                // area and centre.
                for (int i = 0; i < rec.parts.Count; i++)
                {
                    curPart.sectionSteelMaterial = curSteelMaterial;
                    curPart.area = rec.parts[i].area;
                    curPart.center = rec.parts[i].center;
                    // A clone of the template is stored, not curPart itself; otherwise every entry
                    // in sParts would be the same object holding the last fibre's values.
                    sParts.Add((SectionSteelParts)curPart.clone());
                }
            }

            // Second piece: the top flange, resting on the web. With bheight 400 and ufheight 20
            // its centre is 200 + 10 = 210 above steelCenter.
            rec.height = baseGeometry.ufheight;
            rec.width = baseGeometry.ufwidth;
            rec.geometryCenter.x = 0 + steelCenter.x;
            rec.geometryCenter.y = baseGeometry.bheight * 0.5 + baseGeometry.ufheight * 0.5 + steelCenter.y;
            rec.steelSplitFibre(splitLength);
            resultA = Math.Min(rec.height, rec.width);
            if (getSteelMaterialModel(curModel.sectionSteelList, sectionSteelMaterial.sectionSteelMaterialType, (int)resultA, ref curSteelMaterial, curModel))
            {
                for (int i = 0; i < rec.parts.Count; i++)
                {
                    curPart.sectionSteelMaterial = curSteelMaterial;
                    curPart.area = rec.parts[i].area;
                    curPart.center = rec.parts[i].center;
                    sParts.Add((SectionSteelParts)curPart.clone());
                }
            }
            // Third piece: the bottom flange, mirrored below the web using dfheight. With bheight
            // 400 and dfheight 30 its centre is at -(200 + 15) = -215.
            rec.height = baseGeometry.dfheight;
            rec.width = baseGeometry.dfwidth;
            rec.geometryCenter.x = 0 + steelCenter.x;
            rec.geometryCenter.y = baseGeometry.bheight * (-0.5) + baseGeometry.dfheight * (-0.5) + steelCenter.y;
            rec.steelSplitFibre(splitLength);
            resultA = Math.Min(rec.height, rec.width);
            if (getSteelMaterialModel(curModel.sectionSteelList, sectionSteelMaterial.sectionSteelMaterialType, (int)resultA, ref curSteelMaterial, curModel))
            {
                for (int i = 0; i < rec.parts.Count; i++)
                {
                    curPart.sectionSteelMaterial = curSteelMaterial;
                    curPart.area = rec.parts[i].area;
                    curPart.center = rec.parts[i].center;
                    sParts.Add((SectionSteelParts)curPart.clone());
                }
            }
            // Returns true even when some or all lookups failed and sParts is partly or wholly
            // empty.
            return true;
        }

        /// <summary>
        /// 获取截面钢结构名称
        /// </summary>
        /// <returns></returns>
        public override string getSectionSteelName()
        {

            // Returns the same value as getName.
            return ishapedname;
        }
    }


    /// <summary>
    /// 矩形
    /// </summary>
    [Serializable]
    public class SteelRectangleModel : SteelModel, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// 矩形钢结构名称
        /// </summary>
        public string rectangleName { get; set; } 
        /// <summary>
        /// 左右边缘厚度
        /// </summary>
        public double lrThick { get; set; } 
        /// <summary>
        /// 上下边缘厚度
        /// </summary>
        public double udThick { get; set; } 
        /// <summary>
        /// 矩形
        /// </summary>
        public RectangleModel baseGeometry { get; set; } = new RectangleModel();

        /// <summary>
        /// Deserialization constructor: base fields first, then name, both wall thicknesses and the
        /// geometry, read under the keys GetObjectData writes; a key missing from the stream makes
        /// GetValue throw.
        /// </summary>
        protected SteelRectangleModel(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // 反序列化时：为字段赋值 
            this.rectangleName = (String)info.GetValue("rectangleName", typeof(String));
            this.lrThick = (double)info.GetValue("lrThick", typeof(double));
            this.udThick = (double)info.GetValue("udThick", typeof(double)); this.baseGeometry = (RectangleModel)info.GetValue("baseGeometry", typeof(RectangleModel));
        }

        /// <summary>
        /// The four keys written here must match the reads in the protected constructor one for
        /// one, after the base class has written its own.
        /// </summary>
        public override void GetObjectData(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("rectangleName", this.rectangleName);
            info.AddValue("lrThick", this.lrThick);
            info.AddValue("udThick", this.udThick);
            info.AddValue("baseGeometry", this.baseGeometry);
        }

        /// <summary>
        /// The defaults of 20 for both walls apply only when at least one argument is passed. A
        /// call with no arguments binds to the parameterless constructor below, which leaves
        /// lrThick and udThick at 0.
        /// </summary>
        public SteelRectangleModel(string rectangleName_ = "", double lrThick_ = 20, double udThick_ = 20)
        {
            rectangleName = rectangleName_;
            lrThick = lrThick_;
            udThick = udThick_;
            baseGeometry = new RectangleModel();
            // Both non-copy public constructors set steelType to 2.
            steelType = 2;
        }

        /// <summary>
        /// Leaves rectangleName null and both thicknesses at 0 until they are set.
        /// </summary>
        public SteelRectangleModel()
        {
            baseGeometry = new RectangleModel();
            steelType = 2;
        }

        public virtual string getName()
        {
            return rectangleName;
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public override SteelModel clone()
        {
            // Delegates to SerializeHelper.Clone with this concrete type; the copy constructor is
            // not used by clone.
            return SerializeHelper.Clone<SteelRectangleModel>(this);
        }

        /// <summary>
        /// Copy constructor: base fields via the base copy constructor, the thicknesses as values,
        /// and a new RectangleModel built from c0's geometry.
        /// </summary>
        public SteelRectangleModel(SteelRectangleModel c0)
            : base((SteelModel)c0)
        {
            rectangleName = c0.rectangleName;
            lrThick = c0.lrThick;
            udThick = c0.udThick;
            baseGeometry = new RectangleModel(c0.baseGeometry);
        }

        /// <summary>
        /// 获取形状主点坐标
        /// </summary>
        /// <returns></returns>
        public bool getPointList()
        {
            // Builds only the four outer corners, anticlockwise from the upper right. The wall
            // thicknesses play no part, so the outline is the outer boundary of the box; for width
            // 200 and height 300 the first corner is (100, 150).
            PointModel curP = new PointModel();
            baseGeometry.pointList.Clear();
            curP.x = baseGeometry.width * 0.5;
            curP.y = baseGeometry.height * 0.5;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = baseGeometry.width * (-0.5);
            curP.y = baseGeometry.height * 0.5;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = baseGeometry.width * (-0.5);
            curP.y = baseGeometry.height * (-0.5);
            baseGeometry.pointList.Add(curP.clone());
            curP.x = baseGeometry.width * 0.5;
            curP.y = baseGeometry.height * (-0.5);
            baseGeometry.pointList.Add(curP.clone());
            // alternateBoundaryCoordinate runs on the local corners before the centre offsets are
            // added.
            baseGeometry.alternateBoundaryCoordinate();
            //坐标变换
            for (int i = 0; i < baseGeometry.pointList.Count; i++)
            {
                // Same shift as the I-shape: first geometryCenter, then steelCenter.
                baseGeometry.pointList[i].x += baseGeometry.geometryCenter.x;
                baseGeometry.pointList[i].x = baseGeometry.pointList[i].x + steelCenter.x;
                baseGeometry.pointList[i].y += baseGeometry.geometryCenter.y;
                baseGeometry.pointList[i].y = baseGeometry.pointList[i].y + steelCenter.y;
            }
            // Returns true for any dimensions.
            return true;
        }
        /// <summary>
        /// 纤维单元划分
        /// </summary>
        /// <param name="splitLength">纤维长度</param>
        /// <returns></returns>
        public override bool splitFibre(int splitLength, Model curModel)
        {
            // The hollow box is cut into four wall pieces in the order top, right, bottom, left.
            // The top and bottom walls span the full width, and the side walls fit between them,
            // so no corner area is counted twice.
            SectionSteelMaterialModel curSteelMaterial = new SectionSteelMaterialModel();
            SectionSteelParts curPart = new SectionSteelParts();
            PointModel maxPt = new PointModel();
            RectangleModel rec = new RectangleModel();
            // The outline is rebuilt first so that pointList agrees with the fibres.
            getPointList();
            baseGeometry.parts.Clear();
            // sParts is cleared so a repeated call replaces the previous fibres.
            sParts.Clear();
            // Top wall: udThick high, full width, centred (height - udThick)/2 above steelCenter.
            // For width 200, height 300 and udThick 20 it sits at y = 140 and covers 130 to 150.
            rec.height = udThick;
            rec.width = baseGeometry.width;
            rec.geometryCenter.x = 0 + steelCenter.x;
            rec.geometryCenter.y = (baseGeometry.height - udThick) * 0.5 + steelCenter.y;
            rec.steelSplitFibre(splitLength);
            // The material is chosen by the thinner side of the wall, truncated to int; a failed
            // lookup drops this wall's fibres and the method carries on.
            double resultA = Math.Min(rec.height, rec.width);
            if (getSteelMaterialModel(curModel.sectionSteelList, sectionSteelMaterial.sectionSteelMaterialType, (int)resultA, ref curSteelMaterial, curModel))
            {
                for (int i = 0; i < rec.parts.Count; i++)
                {
                    curPart.sectionSteelMaterial = curSteelMaterial;
                    curPart.area = rec.parts[i].area;
                    curPart.center = rec.parts[i].center;
                    // A clone of the reused template is stored so each entry is a separate object.
                    sParts.Add((SectionSteelParts)curPart.clone());
                }
            }

            // Right wall: its height excludes both horizontal walls. With height 300 and udThick
            // 20 it is 260 high, and with width 200 and lrThick 10 its centre is at x = 95,
            // covering 90 to 100.
            rec.height = baseGeometry.height - 2 * udThick;
            rec.width = lrThick;
            baseGeometry.parts.Clear();
            rec.geometryCenter.x = (baseGeometry.width - lrThick) * 0.5 + steelCenter.x;
            rec.geometryCenter.y = 0 + steelCenter.y;
            rec.steelSplitFibre(splitLength);
            resultA = Math.Min(rec.height, rec.width);
            if (getSteelMaterialModel(curModel.sectionSteelList, sectionSteelMaterial.sectionSteelMaterialType, (int)resultA, ref curSteelMaterial, curModel))
            {
                for (int i = 0; i < rec.parts.Count; i++)
                {
                    curPart.sectionSteelMaterial = curSteelMaterial;
                    curPart.area = rec.parts[i].area;
                    curPart.center = rec.parts[i].center;
                    sParts.Add((SectionSteelParts)curPart.clone());
                }
            }


            // Bottom wall: the top wall mirrored, centred at y = -140 in the same example.
            rec.height = udThick;
            rec.width = baseGeometry.width;
            rec.geometryCenter.x = 0 + steelCenter.x;
            rec.geometryCenter.y = -(baseGeometry.height - udThick) * 0.5 + steelCenter.y;
            rec.steelSplitFibre(splitLength);
            resultA = Math.Min(rec.height, rec.width);
            if (getSteelMaterialModel(curModel.sectionSteelList, sectionSteelMaterial.sectionSteelMaterialType, (int)resultA, ref curSteelMaterial, curModel))
            {
                for (int i = 0; i < rec.parts.Count; i++)
                {
                    curPart.sectionSteelMaterial = curSteelMaterial;
                    curPart.area = rec.parts[i].area;
                    curPart.center = rec.parts[i].center;
                    sParts.Add((SectionSteelParts)curPart.clone());
                }
            }

            // Left wall: the right wall mirrored, centred at x = -95 in the same example.
            rec.height = baseGeometry.height - 2 * udThick;
            rec.width = lrThick;
            baseGeometry.parts.Clear();
            rec.geometryCenter.x = -(baseGeometry.width - lrThick) * 0.5 + steelCenter.x;
            rec.geometryCenter.y = 0 + steelCenter.y;
            rec.steelSplitFibre(splitLength);
            resultA = Math.Min(rec.height, rec.width);
            if (getSteelMaterialModel(curModel.sectionSteelList, sectionSteelMaterial.sectionSteelMaterialType, (int)resultA, ref curSteelMaterial, curModel))
            {
                for (int i = 0; i < rec.parts.Count; i++)
                {
                    curPart.sectionSteelMaterial = curSteelMaterial;
                    curPart.area = rec.parts[i].area;
                    curPart.center = rec.parts[i].center;
                    sParts.Add((SectionSteelParts)curPart.clone());
                }
            }
            // Returns true whether or not any material lookup matched.
            return true;
        }

        /// <summary>
        /// 获取截面钢结构名称
        /// </summary>
        /// <returns></returns>
        public override string getSectionSteelName()
        {
            // Returns the same value as getName.
            return rectangleName;
        }
    }
    /// <summary>
    /// 圆环
    /// </summary>
    [Serializable]
    public class SteelRingModel : SteelModel, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// 圆钢结构名称
        /// </summary>
        public string ringName { get; set; } 
        /// <summary>
        /// 钢管厚度
        /// </summary>
        public double thick { get; set; } 

        /// <summary>
        /// 钢管
        /// </summary>
        public CircleModel baseGeometry { get; set; } = new CircleModel();

        /// <summary>
        /// Deserialization constructor: base fields first, then name, wall thickness and circle,
        /// under the keys GetObjectData writes.
        /// </summary>
        protected SteelRingModel(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // 反序列化时：为字段赋值 
            this.ringName = (String)info.GetValue("ringName", typeof(String));
            this.thick = (double)info.GetValue("thick", typeof(double));
            this.baseGeometry = (CircleModel)info.GetValue("baseGeometry", typeof(CircleModel));
        }

        /// <summary>
        /// Keys written here must match the reads in the protected constructor.
        /// </summary>
        public override void GetObjectData(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ringName", this.ringName);
            info.AddValue("thick", this.thick);
            info.AddValue("baseGeometry", this.baseGeometry);
        }

        /// <summary>
        /// A call with no arguments binds to the parameterless constructor below, which leaves
        /// thick at 0 rather than 10. splitFibre then returns false until thick is set.
        /// </summary>
        public SteelRingModel(string ringName_ = "", double thick_ = 10)
        {
            ringName = ringName_;
            thick = thick_;
            baseGeometry = new CircleModel();
            // Both non-copy public constructors set steelType to 1.
            steelType = 1;
        }

        public SteelRingModel()
        {
            // Leaves ringName null and thick at 0.
            baseGeometry = new CircleModel();
            steelType = 1;
        }

        public virtual string getName()
        {
            return ringName;
        }

        public override SteelModel clone()
        {
            // Delegates to SerializeHelper.Clone with this concrete type.
            return SerializeHelper.Clone<SteelRingModel>(this);
        }

        /// <summary>
        /// Copy constructor: base fields via the base copy constructor, and a new CircleModel built
        /// from c0's circle.
        /// </summary>
        public SteelRingModel(SteelRingModel c0)
            : base((SteelModel)c0)
        {
            ringName = c0.ringName;
            thick = c0.thick;
            baseGeometry = new CircleModel(c0.baseGeometry);
        }

        /// <summary>
        /// 获取形状主点坐标
        /// </summary>
        /// <returns></returns>
        public bool getPointList()
        {
            // Stores only the four points where the outer circle meets the local axes,
            // anticlockwise from (radius, 0). The wall thickness is not used, and unlike the
            // polygon shapes no alternateBoundaryCoordinate step follows.
            PointModel curP = new PointModel();
            baseGeometry.pointList.Clear();
            curP.x = baseGeometry.radius;
            curP.y = 0;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = 0;
            curP.y = baseGeometry.radius;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = -baseGeometry.radius;
            curP.y = 0;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = 0;
            curP.y = -baseGeometry.radius;
            baseGeometry.pointList.Add(curP.clone());
            //坐标变换
            for (int i = 0; i < baseGeometry.pointList.Count; i++)
            {
                // Same shift as the other shapes: geometryCenter, then steelCenter.
                baseGeometry.pointList[i].x += baseGeometry.geometryCenter.x;
                baseGeometry.pointList[i].x = baseGeometry.pointList[i].x + steelCenter.x;
                baseGeometry.pointList[i].y += baseGeometry.geometryCenter.y;
                baseGeometry.pointList[i].y = baseGeometry.pointList[i].y + steelCenter.y;
            }
            return true;
        }

        /// <summary>
        /// 纤维单元划分
        /// </summary>
        /// <param name="splitLength">纤维长度</param>
        /// <returns></returns>
        public override bool splitFibre(int splitLength, Model curModel)
        {
            // Cuts the ring wall into concentric layers splitLength thick, working outward from
            // the inner surface. Each layer is cut into equal annular sectors, whose areas and
            // centroids are computed here directly instead of through RectangleModel.
            SectionSteelMaterialModel curSteelMaterial = new SectionSteelMaterialModel();
            SectionSteelParts curPart = new SectionSteelParts();
            double tempSplitLength;
            int tempNumber;
            double radius0, radius1;
            PointModel tempPt1 = new PointModel(), tempPt0 = new PointModel();
            Parts curPt = new Parts();
            tempSplitLength = splitLength;
            // A non-positive radius, or a thickness not strictly between 0 and the radius, returns
            // false before baseGeometry.parts or sParts are cleared, so fibres from an earlier
            // call stay in place.
            if (baseGeometry.radius <= 0)//非环形
            {
                return false;
            }
            else if (thick <= 0 || thick >= baseGeometry.radius)
            {
                return false;
            }
            else
            {
                baseGeometry.parts.Clear();
                sParts.Clear();
                // The first layer starts at the inner surface, radius minus thick.
                double curRadius = (baseGeometry.radius - thick);
                // The 0.001 tolerance ends the loop once curRadius equals the outer radius up to
                // rounding, so floating error cannot add a near-zero extra layer. Example: radius
                // 100, thick 10 and splitLength 5 give layers 90–95 and 95–100; then curRadius is
                // 100 and the loop stops.
                while (curRadius < baseGeometry.radius && Math.Abs(curRadius - baseGeometry.radius) > 0.001)
                {

                    radius0 = curRadius;//内半径
                    radius1 = curRadius + tempSplitLength;//外半径
                    // Clamping only matters when thick is not a multiple of splitLength: radius
                    // 100, thick 12 and splitLength 5 give layers 88–93, 93–98 and a clamped
                    // 98–100.
                    if (radius1 > baseGeometry.radius)//只有最外层需要进行以下处理，可能就剩一点（不足一个间距，但还需要划分，否则会出现白线）
                    {
                        radius1 = baseGeometry.radius;
                    }
                    // The sector count is the outer circumference of the layer divided by
                    // splitLength, rounded up. radius1 95 gives ceil(596.9 / 5) = 120 sectors, and
                    // radius1 100 gives ceil(628.3 / 5) = 126.
                    tempNumber = (int)Math.Ceiling(radius1 * Math.PI * 2 / tempSplitLength); //纤维个数
                    // However small the ring, each layer is cut into at least eight sectors.
                    if (tempNumber < 8)//纤维个数太少计算复杂度不够
                    {
                        tempNumber = 8;
                    }
                    // area1 and area0 are the areas of one circular sector of angle chordAngle at
                    // the outer and at the inner radius; their difference is the area of one
                    // annular sector.
                    double area1 = Math.PI * radius1 * radius1 / (tempNumber);//总的纤维截面积
                    double area0 = Math.PI * radius0 * radius0 / (tempNumber);//总的纤维截面积
                    double chordAngle = Math.PI * 2 / tempNumber;
                    for (int i = 0; i < tempNumber; i++)
                    {
                        // A circular sector of radius r and angle θ has its centroid on its
                        // bisector at 4·r·sin(θ/2)/(3θ) from the centre. Sector i's bisector lies
                        // at angle (i + 0.5)·θ, so the sectors start at angle 0 and run
                        // anticlockwise.
                        tempPt0.x = baseGeometry.geometryCenter.x + Math.Sin(chordAngle / 2) * 4 * (radius0) / (3 * chordAngle) * Math.Cos(chordAngle * (i + 0.5));
                        tempPt0.y = baseGeometry.geometryCenter.y + Math.Sin(chordAngle / 2) * 4 * (radius0) / (3 * chordAngle) * Math.Sin(chordAngle * (i + 0.5));

                        tempPt1.x = baseGeometry.geometryCenter.x + Math.Sin(chordAngle / 2) * 4 * radius1 / (3 * chordAngle) * Math.Cos(chordAngle * (i + 0.5));
                        tempPt1.y = baseGeometry.geometryCenter.y + Math.Sin(chordAngle / 2) * 4 * radius1 / (3 * chordAngle) * Math.Sin(chordAngle * (i + 0.5));
                        // The annular sector's area and centroid are those of the outer sector
                        // minus the inner one, each point weighted by its area. For radius0 90,
                        // radius1 95 and 120 sectors, the area is π·(9025 − 8100)/120 ≈ 24.2.
                        curPt.area = (area1 - area0);
                        curPt.center.x = (area1 * tempPt1.x - area0 * tempPt0.x) / (area1 - area0);
                        curPt.center.y = (area1 * tempPt1.y - area0 * tempPt0.y) / (area1 - area0);
                        // curPt is reused, so a clone is stored for each sector.
                        baseGeometry.parts.Add(curPt.clone());
                    }
                    // Advances by the full splitLength even after clamping; after the clamped
                    // layer curRadius passes the outer radius, which ends the loop.
                    curRadius = curRadius + tempSplitLength;
                }
                // The sector centroids already include geometryCenter from above, and steelCenter
                // is added here. This matches the two offsets getPointList applies to the outline.
                for (int i = 0; i < baseGeometry.parts.Count; i++)
                {
                    baseGeometry.parts[i].center.x += steelCenter.x;
                    baseGeometry.parts[i].center.y += steelCenter.y;
                }
                // The ring picks its material by the wall thickness, like the rectangle-based
                // shapes. If no material is found, no fibres are added,
                // but the method still returns true.
                if (getSteelMaterialModel(curModel.sectionSteelList, sectionSteelMaterial.sectionSteelMaterialType, (int)thick, ref curSteelMaterial, curModel))
                {
                    // Every sector in every layer shares the one material found for the whole
                    // wall.
                    for (int i = 0; i < baseGeometry.parts.Count; i++)
                    {
                        curPart.sectionSteelMaterial = curSteelMaterial;
                        curPart.area = baseGeometry.parts[i].area;
                        curPart.center = baseGeometry.parts[i].center;
                        // A clone of the reused template is stored so each entry is a separate
                        // object.
                        sParts.Add((SectionSteelParts)curPart.clone());
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// 获取截面钢结构名称
        /// </summary>
        /// <returns></returns>
        public override string getSectionSteelName()
        {

            // Returns the same value as getName.
            return ringName;
        }
    }
    /// <summary>
    /// 十字形
    /// </summary>
    [Serializable]
    public class SteelCrossModel : SteelModel, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// 十字形钢结构名称
        /// </summary>
        public string crossName { get; set; }

        /// <summary>
        /// Cross dimensions read by getPointList and splitFibre. There is a central vertical body
        /// (udb) and a central horizontal body (lrb). End pieces sit above and below the vertical
        /// body (udh) and beyond both ends of the horizontal body (lrh).
        /// </summary>
        public SCrossModel baseGeometry { get; set; } = new SCrossModel();

        /// <summary>
        /// Deserialization constructor: base fields first, then name and cross geometry, under the
        /// keys GetObjectData writes.
        /// </summary>
        protected SteelCrossModel(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // 反序列化时：为字段赋值 
            this.crossName = (String)info.GetValue("crossName", typeof(String));
            this.baseGeometry = (SCrossModel)info.GetValue("baseGeometry", typeof(SCrossModel));

        }

        /// <summary>
        /// Keys written here must match the reads in the protected constructor.
        /// </summary>
        public override void GetObjectData(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("crossName", this.crossName);
            info.AddValue("baseGeometry", this.baseGeometry);
        }


        /// <summary>
        /// A call with no arguments binds to the parameterless constructor below, which leaves
        /// crossName null.
        /// </summary>
        public SteelCrossModel(string crossName_ = "")
        {
            crossName = crossName_;
            baseGeometry = new SCrossModel();
            // Both non-copy public constructors set steelType to 7.
            steelType = 7;
        }
        public SteelCrossModel()
        {
            baseGeometry = new SCrossModel();
            steelType = 7;
        }

        public override SteelModel clone()
        {
            // Delegates to SerializeHelper.Clone with this concrete type.
            return SerializeHelper.Clone<SteelCrossModel>(this);
        }

        public virtual string getName()
        {
            return crossName;
        }

        /// <summary>
        /// Copy constructor: base fields via the base copy constructor, and a new SCrossModel built
        /// from c0's geometry.
        /// </summary>
        public SteelCrossModel(SteelCrossModel c0)
            : base((SteelModel)c0)
        {
            crossName = c0.crossName;
            baseGeometry = new SCrossModel(c0.baseGeometry);
        }


        /// <summary>
        /// 获取形状主点坐标
        /// </summary>
        /// <returns></returns>
        public bool getPointList()
        {
            // Builds the cross outline as 28 vertices derived from the eight width and height
            // fields. Each tmpDouble pair is the x and y of one vertex in walking order, and most
            // later vertices are earlier ones mirrored in x or y.
            PointModel curP = new PointModel();

            // Vertex 1 is the lower right corner of the vertical body, (udbwidth/2, -udbheight/2);
            // from there the walk goes up the right side.
            double tmpDouble1 = baseGeometry.udbwidth / 2;
            double tmpDouble2 = -(baseGeometry.udbheight / 2);

            // Vertex 2 stays on the vertical body's right face and rises to the underside of the
            // horizontal body.
            double tmpDouble3 = tmpDouble1;
            double tmpDouble4 = -(baseGeometry.lrbheight / 2);

            // Vertices 3 and 4 run out along that underside to the body's right end, then down to
            // the lower edge of the right end piece.
            double tmpDouble5 = baseGeometry.lrbwidth / 2;
            double tmpDouble6 = tmpDouble4;

            double tmpDouble7 = tmpDouble5;
            double tmpDouble8 = -(baseGeometry.lrhheight / 2);

            // Vertex 5 is the outer lower corner of the right end piece, lrhwidth beyond the
            // body's end; lrbwidth 300 and lrhwidth 20 put it at x = 170.
            double tmpDouble9 = tmpDouble7 + baseGeometry.lrhwidth;
            double tmpDouble10 = tmpDouble8;

            // Vertices 6 to 10 mirror vertices 5 back to 1 in y, climbing to the upper right
            // corner of the vertical body.
            double tmpDouble11 = tmpDouble9;
            double tmpDouble12 = -tmpDouble10;

            double tmpDouble13 = tmpDouble7;
            double tmpDouble14 = -tmpDouble8;

            double tmpDouble15 = tmpDouble5;
            double tmpDouble16 = -tmpDouble6;

            double tmpDouble17 = tmpDouble3;
            double tmpDouble18 = -tmpDouble4;

            double tmpDouble19 = tmpDouble1;
            double tmpDouble20 = -tmpDouble2;

            // Vertices 11 and 12 step out to the top end piece and up to its top edge at
            // udbheight/2 + udhheight.
            double tmpDouble21 = baseGeometry.udhwidth / 2;
            double tmpDouble22 = tmpDouble20;

            double tmpDouble23 = tmpDouble21;
            double tmpDouble24 = tmpDouble22 + baseGeometry.udhheight;

            // Vertices 13 to 24 mirror vertices 12 back to 1 in x, walking down the left half of
            // the cross.
            double tmpDouble25 = -tmpDouble23;
            double tmpDouble26 = tmpDouble24;

            double tmpDouble27 = -tmpDouble21;
            double tmpDouble28 = tmpDouble22;

            double tmpDouble29 = -tmpDouble19;
            double tmpDouble30 = tmpDouble20;

            double tmpDouble31 = -tmpDouble17;
            double tmpDouble32 = tmpDouble18;

            double tmpDouble33 = -tmpDouble15;
            double tmpDouble34 = tmpDouble16;

            double tmpDouble35 = -tmpDouble13;
            double tmpDouble36 = tmpDouble14;

            double tmpDouble37 = -tmpDouble11;
            double tmpDouble38 = tmpDouble12;

            double tmpDouble39 = -tmpDouble9;
            double tmpDouble40 = tmpDouble10;

            double tmpDouble41 = -tmpDouble7;
            double tmpDouble42 = tmpDouble8;

            double tmpDouble43 = -tmpDouble5;
            double tmpDouble44 = tmpDouble6;

            double tmpDouble45 = -tmpDouble3;
            double tmpDouble46 = tmpDouble4;

            double tmpDouble47 = -tmpDouble1;
            double tmpDouble48 = tmpDouble2;

            // Vertices 25 to 28 mirror vertices 14 back to 11 in y, tracing the bottom end piece
            // and ending next to vertex 1, which closes the loop.
            double tmpDouble49 = tmpDouble27;
            double tmpDouble50 = -tmpDouble28;

            double tmpDouble51 = tmpDouble25;
            double tmpDouble52 = -tmpDouble26;

            double tmpDouble53 = tmpDouble23;
            double tmpDouble54 = -tmpDouble24;

            double tmpDouble55 = tmpDouble21;
            double tmpDouble56 = -tmpDouble22;

            // Clearing first means a repeated call replaces the outline instead of appending a
            // second set.
            baseGeometry.pointList.Clear();

            //添加前12个坐标点
            curP.x = tmpDouble1;
            curP.y = tmpDouble2;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = tmpDouble3;
            curP.y = tmpDouble4;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = tmpDouble5;
            curP.y = tmpDouble6;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = tmpDouble7;
            curP.y = tmpDouble8;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = tmpDouble9;
            curP.y = tmpDouble10;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = tmpDouble11;
            curP.y = tmpDouble12;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = tmpDouble13;
            curP.y = tmpDouble14;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = tmpDouble15;
            curP.y = tmpDouble16;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = tmpDouble17;
            curP.y = tmpDouble18;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = tmpDouble19;
            curP.y = tmpDouble20;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = tmpDouble21;
            curP.y = tmpDouble22;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = tmpDouble23;
            curP.y = tmpDouble24;
            baseGeometry.pointList.Add(curP.clone());

            //添加13~24坐标点
            curP.x = tmpDouble25;
            curP.y = tmpDouble26;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = tmpDouble27;
            curP.y = tmpDouble28;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = tmpDouble29;
            curP.y = tmpDouble30;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = tmpDouble31;
            curP.y = tmpDouble32;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = tmpDouble33;
            curP.y = tmpDouble34;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = tmpDouble35;
            curP.y = tmpDouble36;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = tmpDouble37;
            curP.y = tmpDouble38;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = tmpDouble39;
            curP.y = tmpDouble40;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = tmpDouble41;
            curP.y = tmpDouble42;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = tmpDouble43;
            curP.y = tmpDouble44;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = tmpDouble45;
            curP.y = tmpDouble46;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = tmpDouble47;
            curP.y = tmpDouble48;
            baseGeometry.pointList.Add(curP.clone());

            //添加25~36坐标点
            curP.x = tmpDouble49;
            curP.y = tmpDouble50;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = tmpDouble51;
            curP.y = tmpDouble52;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = tmpDouble53;
            curP.y = tmpDouble54;
            baseGeometry.pointList.Add(curP.clone());
            curP.x = tmpDouble55;
            curP.y = tmpDouble56;
            baseGeometry.pointList.Add(curP.clone());

            // alternateBoundaryCoordinate runs on the local vertices before the centre offsets are
            // added.
            baseGeometry.alternateBoundaryCoordinate();
            //坐标变换
            for (int i = 0; i < baseGeometry.pointList.Count; i++)
            {
                // Same shift as the other shapes: geometryCenter, then steelCenter.
                baseGeometry.pointList[i].x += baseGeometry.geometryCenter.x;
                baseGeometry.pointList[i].x = baseGeometry.pointList[i].x + steelCenter.x;
                baseGeometry.pointList[i].y += baseGeometry.geometryCenter.y;
                baseGeometry.pointList[i].y = baseGeometry.pointList[i].y + steelCenter.y;
            }
            // Returns true for any dimensions.
            return true;
        }

        /// <summary>
        /// 纤维单元划分
        /// </summary>
        /// <param name="splitLength">纤维长度</param>
        /// <returns></returns>
        public override bool splitFibre(int splitLength, Model curModel)
        {
            // Splits the cross into seven rectangles in order: top end, vertical body, bottom end,
            // right end, right arm, left end, left arm. The vertical body covers the central
            // overlap, so the horizontal body is taken only as two arms outside it. Unlike the
            // I-shape and rectangle versions, this method does not call getPointList.
            SectionSteelMaterialModel curSteelMaterial = new SectionSteelMaterialModel();
            SectionSteelParts curPart = new SectionSteelParts();
            PointModel maxPt = new PointModel();
            RectangleModel rec = new RectangleModel();
            baseGeometry.parts.Clear();
            // sParts is cleared so a repeated call replaces the previous fibres.
            sParts.Clear();
            // Top end piece, resting on the vertical body: udhheight 20 and udbheight 400 put its
            // centre at (20 + 400)/2 = 210 above steelCenter.
            rec.height = baseGeometry.udhheight;
            rec.width = baseGeometry.udhwidth;
            rec.geometryCenter.x = 0 + steelCenter.x;
            rec.geometryCenter.y = (baseGeometry.udhheight + baseGeometry.udbheight) * 0.5 + steelCenter.y;
            rec.steelSplitFibre(splitLength);
            double resultA = Math.Min(rec.height, rec.width);
            // The material is chosen per piece by its thinner side, truncated to int; a failed
            // lookup drops only that piece's fibres.
            if (getSteelMaterialModel(curModel.sectionSteelList, sectionSteelMaterial.sectionSteelMaterialType, (int)resultA, ref curSteelMaterial, curModel))
            {
                for (int i = 0; i < rec.parts.Count; i++)
                {
                    curPart.sectionSteelMaterial = curSteelMaterial;
                    curPart.area = rec.parts[i].area;
                    curPart.center = rec.parts[i].center;
                    // A clone of the reused template is stored so each entry is a separate object.
                    sParts.Add((SectionSteelParts)curPart.clone());
                }
            }

            // The vertical body, centred on steelCenter at its full height, including the part
            // crossed by the horizontal body.
            rec.height = baseGeometry.udbheight;
            rec.width = baseGeometry.udbwidth;
            rec.geometryCenter.x = 0 + steelCenter.x;
            rec.geometryCenter.y = 0 + steelCenter.y;
            rec.steelSplitFibre(splitLength);
            resultA = Math.Min(rec.height, rec.width);
            if (getSteelMaterialModel(curModel.sectionSteelList, sectionSteelMaterial.sectionSteelMaterialType, (int)resultA, ref curSteelMaterial, curModel))
            {
                for (int i = 0; i < rec.parts.Count; i++)
                {
                    curPart.sectionSteelMaterial = curSteelMaterial;
                    curPart.area = rec.parts[i].area;
                    curPart.center = rec.parts[i].center;
                    sParts.Add((SectionSteelParts)curPart.clone());
                }
            }
            // Bottom end piece, the top one mirrored below the vertical body.
            rec.height = baseGeometry.udhheight;
            rec.width = baseGeometry.udhwidth;
            rec.geometryCenter.x = 0 + steelCenter.x;
            rec.geometryCenter.y = -(baseGeometry.udhheight + baseGeometry.udbheight) * 0.5 + steelCenter.y;
            rec.steelSplitFibre(splitLength);
            resultA = Math.Min(rec.height, rec.width);
            if (getSteelMaterialModel(curModel.sectionSteelList, sectionSteelMaterial.sectionSteelMaterialType, (int)resultA, ref curSteelMaterial, curModel))
            {
                for (int i = 0; i < rec.parts.Count; i++)
                {
                    curPart.sectionSteelMaterial = curSteelMaterial;
                    curPart.area = rec.parts[i].area;
                    curPart.center = rec.parts[i].center;
                    sParts.Add((SectionSteelParts)curPart.clone());
                }
            }

            // Right end piece just beyond the horizontal body: lrhwidth 20 and lrbwidth 300 give x
            // = 160, spanning 150 to 170.
            rec.height = baseGeometry.lrhheight;
            rec.width = baseGeometry.lrhwidth;
            rec.geometryCenter.x = (baseGeometry.lrhwidth + baseGeometry.lrbwidth) * 0.5 + steelCenter.x;
            rec.geometryCenter.y = 0 + steelCenter.y;
            rec.steelSplitFibre(splitLength);
            resultA = Math.Min(rec.height, rec.width);
            if (getSteelMaterialModel(curModel.sectionSteelList, sectionSteelMaterial.sectionSteelMaterialType, (int)resultA, ref curSteelMaterial, curModel))
            {
                for (int i = 0; i < rec.parts.Count; i++)
                {
                    curPart.sectionSteelMaterial = curSteelMaterial;
                    curPart.area = rec.parts[i].area;
                    curPart.center = rec.parts[i].center;
                    sParts.Add((SectionSteelParts)curPart.clone());
                }
            }
            // Right arm: only the part of the horizontal body to the right of the vertical body.
            // With lrbwidth 300 and udbwidth 100 it is 100 wide and centred at x = (300 + 100)/4 =
            // 100, spanning 50 to 150.
            rec.height = baseGeometry.lrbheight;
            rec.width = (baseGeometry.lrbwidth - baseGeometry.udbwidth) * 0.5;
            rec.geometryCenter.x = (baseGeometry.lrbwidth + baseGeometry.udbwidth) * 0.25 + steelCenter.x;
            rec.geometryCenter.y = 0 + steelCenter.y;
            rec.steelSplitFibre(splitLength);
            resultA = Math.Min(rec.height, rec.width);
            if (getSteelMaterialModel(curModel.sectionSteelList, sectionSteelMaterial.sectionSteelMaterialType, (int)resultA, ref curSteelMaterial, curModel))
            {
                for (int i = 0; i < rec.parts.Count; i++)
                {
                    curPart.sectionSteelMaterial = curSteelMaterial;
                    curPart.area = rec.parts[i].area;
                    curPart.center = rec.parts[i].center;
                    sParts.Add((SectionSteelParts)curPart.clone());
                }
            }

            // Left end piece, the right one mirrored in x.
            rec.height = baseGeometry.lrhheight;
            rec.width = baseGeometry.lrhwidth;
            rec.geometryCenter.x = -(baseGeometry.lrhwidth + baseGeometry.lrbwidth) * 0.5 + steelCenter.x;
            rec.geometryCenter.y = 0 + steelCenter.y;
            rec.steelSplitFibre(splitLength);
            resultA = Math.Min(rec.height, rec.width);
            if (getSteelMaterialModel(curModel.sectionSteelList, sectionSteelMaterial.sectionSteelMaterialType, (int)resultA, ref curSteelMaterial, curModel))
            {
                for (int i = 0; i < rec.parts.Count; i++)
                {
                    curPart.sectionSteelMaterial = curSteelMaterial;
                    curPart.area = rec.parts[i].area;
                    curPart.center = rec.parts[i].center;
                    sParts.Add((SectionSteelParts)curPart.clone());
                }
            }
            // Left arm, the right arm mirrored in x, spanning -150 to -50 in the example above.
            rec.height = baseGeometry.lrbheight;
            rec.width = (baseGeometry.lrbwidth - baseGeometry.udbwidth) * 0.5;
            rec.geometryCenter.x = -(baseGeometry.lrbwidth + baseGeometry.udbwidth) * 0.25 + steelCenter.x;
            rec.geometryCenter.y = 0 + steelCenter.y;
            rec.steelSplitFibre(splitLength);
            resultA = Math.Min(rec.height, rec.width);
            if (getSteelMaterialModel(curModel.sectionSteelList, sectionSteelMaterial.sectionSteelMaterialType, (int)resultA, ref curSteelMaterial, curModel))
            {
                for (int i = 0; i < rec.parts.Count; i++)
                {
                    curPart.sectionSteelMaterial = curSteelMaterial;
                    curPart.area = rec.parts[i].area;
                    curPart.center = rec.parts[i].center;
                    sParts.Add((SectionSteelParts)curPart.clone());
                }
            }
            // Returns true whether or not any material lookup matched.
            return true;
        }

        /// <summary>
        /// 获取截面钢结构名称
        /// </summary>
        /// <returns></returns>
        public override string getSectionSteelName()
        {
            // Returns the same value as getName.
            return crossName;
        }


    }
}
