/*
 * Base type for bar and section-steel shapes: a shape code steelType, a center point, two line
 * indices, materials for ordinary bars and for section steel, a list of section-steel parts, and a
 * name. getGeometry uses steelType to cast to the matching subclass and return its baseGeometry.
 * getSteelMaterialModel picks a section-steel material by type and length from a given list,
 * falling back to the model's full list. The methods are virtual so subclasses can replace them;
 * SteelCircleModel does so for clone and serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;

using Microsoft.Win32;

using System.Data.OleDb;
using System.Data;
using BCGSoft.ControlBars;

using DataTable = System.Data.DataTable;
using System.Security;
using System.Runtime.Remoting;


namespace ValvoTec
{
    [Serializable()]
    public class SteelModel : System.Runtime.Serialization.ISerializable
    {
        [System.Runtime.Serialization.OptionalField()] public string name;
        public int steelType { get; set; }     // 钢筋形状类型
        public PointModel steelCenter { get; set; } = new PointModel();
        public int lineNum1 { get; set; }
        public int lineNum2 { get; set; }
        public bool IsABar { get; set; }    // 是否为角钢，只有焊接网片型钢使用
        public SteelMaterialModel steelMaterial { get; set; } = new SteelMaterialModel();    // 普通钢筋的材料强度属性
        public SectionSteelMaterialModel sectionSteelMaterial { get; set; } = new SectionSteelMaterialModel();    // 型钢的材料强度属性
        public List<SectionSteelParts> sParts { get; set; } = new List<SectionSteelParts>();  // 型钢分段

        protected SteelModel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            steelType = (int)info.GetValue("steelType", typeof(int));
            lineNum1 = (int)info.GetValue("lineNum1", typeof(int));
            lineNum2 = (int)info.GetValue("lineNum2", typeof(int));
            IsABar = (bool)info.GetValue("IsABar", typeof(bool));
            steelCenter = (PointModel)info.GetValue("steelCenter", typeof(PointModel));
            steelMaterial = (SteelMaterialModel)info.GetValue("steelMaterial", typeof(SteelMaterialModel));
            sectionSteelMaterial = (SectionSteelMaterialModel)info.GetValue("sectionSteelMaterial", typeof(SectionSteelMaterialModel));
            sParts = (List<SectionSteelParts>)info.GetValue("sParts", typeof(List<SectionSteelParts>));

            // Only name is read under a guard, so data without a "name" key still loads and
            // receives the same "steel9999" the constructors use. Every other key must be present.
            try
            {
                name = (string)info.GetValue("name", typeof(string));
            }
            catch(System.Runtime.Serialization.SerializationException)
            {
                name = "steel9999";
            }
        }

        // 序列化代码，若成员变量类型为复杂类型，则应自定义类型的 Serializable 序列化
        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("steelType", steelType);
            info.AddValue("lineNum1", lineNum1);
            info.AddValue("lineNum2", lineNum2);
            info.AddValue("IsABar", IsABar);
            info.AddValue("steelCenter", steelCenter);
            info.AddValue("steelMaterial", steelMaterial);
            info.AddValue("sectionSteelMaterial", sectionSteelMaterial);
            info.AddValue("sParts", sParts);
            info.AddValue("name", name);
        }


        /// <summary>
        /// new SteelModel() binds to the parameterless constructor below. This one is used once an
        /// argument is given, and gives the same result for any parameters left at their defaults.
        /// </summary>
        public SteelModel(int steelType_ = 0, int lineNum1_ = -1, int lineNum2_ = -1, bool IsABar_ = false)
        {
            steelType = steelType_;
            lineNum1 = lineNum1_;
            lineNum2 = lineNum2_;
            IsABar = IsABar_;
            steelCenter = new PointModel();
            steelMaterial = new SteelMaterialModel();
            sectionSteelMaterial = new SectionSteelMaterialModel();
            sParts = new List<SectionSteelParts>();
            name = "steel9999";
        }

        public SteelModel()
        {
            steelType = 0;
            lineNum1 = -1;
            lineNum2 = -1;
            IsABar = false;
            steelCenter = new PointModel();
            steelMaterial = new SteelMaterialModel();
            sectionSteelMaterial = new SectionSteelMaterialModel();
            sParts = new List<SectionSteelParts>();
            name = "steel9999";
        }

        public virtual SteelModel clone()
        {
            SteelModel c0 = SerializeHelper.Clone(this);
            return c0;
        }

        /// <summary>
        /// Builds fresh PointModel and material objects from c0's through their copy constructors,
        /// plus a new list holding the entries of c0.sParts. Adding or removing parts on the copy
        /// therefore does not change c0's list.
        /// </summary>
        public SteelModel(SteelModel c0)
        {
            steelType = c0.steelType;
            lineNum1 = c0.lineNum1;
            lineNum2 = c0.lineNum2;
            IsABar = c0.IsABar;
            steelCenter = new PointModel(c0.steelCenter);
            steelMaterial = new SteelMaterialModel(c0.steelMaterial);
            sectionSteelMaterial = new SectionSteelMaterialModel(c0.sectionSteelMaterial);
            sParts = new List<SectionSteelParts>(c0.sParts);
            name = c0.name;
        }
        public virtual string getName()
        {
            return name;
        }
    

        /// <summary>
        /// With no argument the method inspects this object. Codes 1, 2, 5, 7 and 8 cast to
        /// SteelRingModel, SteelRectangleModel, SteelIshapedModel, SteelCrossModel and
        /// SteelPolygonModel. If the runtime type does not match the code, the as cast yields null
        /// and reading baseGeometry throws NullReferenceException. Code 0 and every unlisted code
        /// return null.
        /// </summary>
        public GeometryModel getGeometry(SteelModel s0 = null) 
        {
            GeometryModel curGeometry = null;
            if (s0 == null)
            {
                s0 = this;
            }
            switch (s0.steelType)
            {
                case 1:  // 圆环形钢筋
                    curGeometry = (s0 as SteelRingModel).baseGeometry;
                    break;
                case 2:
                    curGeometry = (s0 as SteelRectangleModel).baseGeometry;
                    break;
                case 5:  // i型钢
                    curGeometry = (s0 as SteelIshapedModel).baseGeometry;
                    break;
                case 7:  // 十字形
                    curGeometry = (s0 as SteelCrossModel).baseGeometry;
                    break;
                case 8:  // 多边形
                    curGeometry = (s0 as SteelPolygonModel).baseGeometry;
                    break;
                case 0:  // 单根钢筋
                    break;
            }
            return curGeometry;
        }

        /// <summary>
        /// Scans sectionSteelList for entries whose sectionSteelMaterialType equals steelType,
        /// storing each match in ssm. The scan stops at the first match whose radius is at least
        /// length, so if none is large enough, ssm ends as the last match. Example: matches with
        /// radius 16, 40 and 60 give the 40 entry for length 30, and the 60 entry for length 100.
        /// The fallback list is searched the same way only when the first has no match at all.
        /// </summary>
        public bool getSteelMaterialModel(List<SectionSteelMaterialModel> sectionSteelList, string steelType, int length, ref SectionSteelMaterialModel ssm, Model curModel)
        {
            bool found = false;
            for (int i = 0; i < (sectionSteelList.Count()); i++)
            {
                if (sectionSteelList[i].sectionSteelMaterialType == steelType)
                {
                    found = true;
                    ssm = sectionSteelList[i];
                    if (length <= sectionSteelList[i].radius) break; //若能找到半径大于length的，赋值后跳出
                }
            }
            if (!found)
            {
                for (int i = 0; i < (curModel.AllsectionSteelList.Count()); i++)
                {
                    if (curModel.AllsectionSteelList[i].sectionSteelMaterialType == steelType)
                    {
                        found = true;
                        ssm = curModel.AllsectionSteelList[i];
                        if (length <= curModel.AllsectionSteelList[i].radius) break; //若能找到半径大于length的，赋值后跳出
                    }
                }
            }
            // When design values are not used, a found material is copied first so the list entry
            // stays untouched. The copy's ey, f and fv then take the characteristic values eyk, fk
            // and fvk. If nothing was found, the ssm the caller passed is changed in place
            // instead, and a null ssm throws NullReferenceException.
            if (curModel.isMaterialUseDesignValue == false)
            {
                if (found) ssm = new SectionSteelMaterialModel(ssm);
                ssm.ey = ssm.eyk;
                ssm.f = ssm.fk;
                ssm.fv = ssm.fvk;
            }
            return found;
        }

        /// <summary>
        /// The base version does no work and reports true.
        /// </summary>
        public virtual bool splitFibre(int splitLength, Model curModel) {
            return true;
        }

        /// <summary>
        /// In the base class this and getName both return name.
        /// </summary>
        public virtual string getSectionSteelName() {
            return this.name;
        }
    }
}
