/*
 * Holds one project's design settings, material and bar-diameter defaults, and its lists of units,
 * sections and grids. Both constructors that take no SerializationInfo store the new instance in
 * the static curProject. getCurProject, setCurProject, delCurProject and Dispose all work on that
 * shared value, and the section models read it while drawing. Saving and loading go through
 * GetObjectData and the protected constructor, which write and read each setting under a named
 * key. The lookup methods scan unitList or sectionList in order and return the first name match.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ValvoTec
{
    [Serializable]
    public class Project: ISerializable,IDisposable
    {
        public string project_Version { get; set; }
        public int save_Version { get; set; }
        public int curUnit { get; set; }
        public double maxRatio { get; set; }
        public double tensionStrain { get; set; }
        public int PMCount { get; set; }
        public int maxSchemeNum { get; set; }
        public int maxBarLevel { get; set; }
        public int partitionType { get; set; }
        public double stripHeight { get; set; }
        public int gridLength { get; set; }
        public int dcMethod { get; set; }
        public int standard { get; set; }
        public int unRegularStandard { get; set; }
        public int sectionSteelStandard { get; set; }
        public int unRegularSteelType { get; set; }
        public bool isRemoveSteelArea { get; set; }
        public bool isCheckStability { get; set; }
        public bool isComputing { get; set; }
        public bool isMaterialUseDesignValue { get; set; }
        public bool ismdb { get; set; }
        public string steelCode { get; set; }
        public string concreteName { get; set; }
        public string steelName { get; set; }
        public string steelStartDia { get; set; }
        public string steelEndDia { get; set; }
        public string USteelStartDia { get; set; }
        public string USteelEndDia { get; set; }
        public string stirrupDia { get; set; }
        public int maskant { get; set; }
        public double gama0 { get; set; }
        public double l0scale { get; set; }
        public string StructuralType { get; set; }
        public string TallBuilding { get; set; }
        public string FieldType { get; set; }
        /// <summary>
        /// GetObjectData does not write isSaved, so a deserialized project gets true from this
        /// initializer.
        /// </summary>
        public bool isSaved { get; set; } = true;
        /// <summary>
        /// These initializers also run before the serialization constructor's body, which then
        /// replaces the lists with the stored ones.
        /// </summary>
        public List<UnitModel> unitList { get; set; } = new List<UnitModel>();
        public List<SectionModel> sectionList { get; set; } = new List<SectionModel>();
        public RebarModel extraBar { get; set; } = new RebarModel();
        public List<Grid> m_grids { get; set; } = new List<Grid>();

        #region 序列化
        protected Project(SerializationInfo info, StreamingContext context)
        {
            // Each value is read under the key that GetObjectData writes and cast to the exact
            // stored type, and a missing key makes GetValue throw, so a new setting needs a line
            // in both methods. This constructor never assigns curProject, so a loaded project
            // becomes current only through setCurProject.
            project_Version = (string)info.GetValue("project_Version", typeof(string));
            save_Version = (int)info.GetValue("save_Version", typeof(int));
            curUnit = (int)info.GetValue("curUnit", typeof(int));
            unitList = (List<UnitModel>)info.GetValue("unitList", typeof(List<UnitModel>));
            sectionList = (List<SectionModel>)info.GetValue("sectionList", typeof(List<SectionModel>));
            maxRatio = (double)info.GetValue("maxRatio", typeof(double));
            tensionStrain = (double)info.GetValue("tensionStrain", typeof(double));
            PMCount = (int)info.GetValue("PMCount", typeof(int));
            maxSchemeNum = (int)info.GetValue("maxSchemeNum", typeof(int));
            extraBar = (RebarModel)info.GetValue("extraBar", typeof(RebarModel));
            maxBarLevel = (int)info.GetValue("maxBarLevel", typeof(int));
            partitionType = (int)info.GetValue("partitionType", typeof(int));
            stripHeight = (double)info.GetValue("stripHeight", typeof(double));
            gridLength = (int)info.GetValue("gridLength", typeof(int));
            dcMethod = (int)info.GetValue("dcMethod", typeof(int));
            standard = (int)info.GetValue("standard", typeof(int));
            unRegularStandard = (int)info.GetValue("unRegularStandard", typeof(int));
            sectionSteelStandard = (int)info.GetValue("sectionSteelStandard", typeof(int));
            unRegularSteelType = (int)info.GetValue("unRegularSteelType", typeof(int));
            isRemoveSteelArea = (bool)info.GetValue("isRemoveSteelArea", typeof(bool));
            isCheckStability = (bool)info.GetValue("isCheckStability", typeof(bool));
            isComputing = (bool)info.GetValue("isComputing", typeof(bool));
            isMaterialUseDesignValue = (bool)info.GetValue("isMaterialUseDesignValue", typeof(bool));
            ismdb = (bool)info.GetValue("ismdb", typeof(bool));
            m_grids = (List<Grid>)info.GetValue("m_grids", typeof(List<Grid>));
            steelCode = (string)info.GetValue("steelCode", typeof(string));
            concreteName = (string)info.GetValue("concreteName", typeof(string));
            steelName = (string)info.GetValue("steelName", typeof(string));
            steelStartDia = (string)info.GetValue("steelStartDia", typeof(string));
            steelEndDia = (string)info.GetValue("steelEndDia", typeof(string));
            USteelStartDia = (string)info.GetValue("USteelStartDia", typeof(string));
            USteelEndDia = (string)info.GetValue("USteelEndDia", typeof(string));
            stirrupDia = (string)info.GetValue("stirrupDia", typeof(string));
            maskant = (int)info.GetValue("maskant", typeof(int));
            gama0 = (double)info.GetValue("gama0", typeof(double));
            l0scale = (double)info.GetValue("l0scale", typeof(double));
            StructuralType = (string)info.GetValue("StructuralType", typeof(string));
            TallBuilding = (string)info.GetValue("TallBuilding", typeof(string));
            FieldType = (string)info.GetValue("FieldType", typeof(string));
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The key names are what ties this method to the serialization constructor. The order
            // of the AddValue calls does not matter, but each setting added here must also be read
            // back there.
            info.AddValue("project_Version", project_Version);
            info.AddValue("save_Version", save_Version);
            info.AddValue("curUnit", curUnit);
            info.AddValue("unitList", unitList);
            info.AddValue("sectionList", sectionList);
            info.AddValue("maxRatio", maxRatio);
            info.AddValue("tensionStrain", tensionStrain);
            info.AddValue("PMCount", PMCount);
            info.AddValue("maxSchemeNum", maxSchemeNum);
            info.AddValue("extraBar", extraBar);
            info.AddValue("maxBarLevel", maxBarLevel);
            info.AddValue("partitionType", partitionType);
            info.AddValue("stripHeight", stripHeight);
            info.AddValue("gridLength", gridLength);
            info.AddValue("dcMethod", dcMethod);
            info.AddValue("standard", standard);
            info.AddValue("unRegularStandard", unRegularStandard);
            info.AddValue("sectionSteelStandard", sectionSteelStandard);
            info.AddValue("unRegularSteelType", unRegularSteelType);
            info.AddValue("isRemoveSteelArea", isRemoveSteelArea);
            info.AddValue("isCheckStability", isCheckStability);
            info.AddValue("isComputing", isComputing);
            info.AddValue("isMaterialUseDesignValue", isMaterialUseDesignValue);
            info.AddValue("ismdb", ismdb);
            info.AddValue("m_grids", m_grids);
            info.AddValue("steelCode", steelCode);
            info.AddValue("concreteName", concreteName);
            info.AddValue("steelName", steelName);
            info.AddValue("steelStartDia", steelStartDia);
            info.AddValue("steelEndDia", steelEndDia);
            info.AddValue("USteelStartDia", USteelStartDia);
            info.AddValue("USteelEndDia", USteelEndDia);
            info.AddValue("stirrupDia", stirrupDia);
            info.AddValue("maskant", maskant);
            info.AddValue("gama0", gama0);
            info.AddValue("l0scale", l0scale);
            info.AddValue("StructuralType", StructuralType);
            info.AddValue("TallBuilding", TallBuilding);
            info.AddValue("FieldType", FieldType);
        }
        #endregion

        /// <summary>
        /// Private, so only code inside Project can pass these arguments. A plain new Project()
        /// picks the public parameterless constructor, whose stripHeight of 20 and gridLength of 50
        /// differ from the 10 and 20 defaults here.
        /// </summary>
        private Project(double maxRatio_=1,
            double tensionStrain_=0.01,
            int PMCount_=36,int maxSchemeNum_=10,
            RebarModel extraBar_ = null ,
            int maxBarLevel_=1,
            PartitionType partitionType_= PartitionType.Fiber,
            double stripHeight_=10,
            int gridLength_=20,
            int dcMethod_=2,
            int standard_=0,
            int unRegularStandard_ = 0,
            int sectionSteelStandard_ = 0,
            bool isRemoveSteelArea_=true,
            bool isCheckStability_ = true, bool isComputing_=false)
        {
            this.maxRatio = maxRatio_;
            this.tensionStrain = tensionStrain_;
            this.PMCount = PMCount_;
            this.maxSchemeNum = maxSchemeNum_;
            // A null extraBar argument is replaced by the same d12 bar that the public constructor
            // uses.
            this.extraBar = extraBar_;
            if (extraBar == null)
            {
                extraBar = new RebarModel("d12", 12, 113.1);
            }
            this.maxBarLevel = maxBarLevel_;
            // Stored as the enum's integer value, because the property is an int.
            this.partitionType = (int) partitionType_;
            this.stripHeight = stripHeight_;
            this.gridLength = gridLength_;
            this.dcMethod = dcMethod_;
            this.standard = standard_;
            this.unRegularStandard = unRegularStandard_;
            this.sectionSteelStandard = sectionSteelStandard_;
            this.isRemoveSteelArea = isRemoveSteelArea_;
            this.isCheckStability = isCheckStability_;
            this.isComputing = isComputing_;

            // ToString("F3") formats with three decimals, which gives "182.000" under a culture
            // with a period separator, while save_Version keeps the plain 182.
            project_Version = 182.ToString("F3");
            save_Version = 182;
            // curUnit starts at -1, which is not a valid unitList index.
            curUnit = -1;

            concreteName = "C30";
            steelName = "HRB335";
            steelStartDia = "d12";
            steelEndDia = "d32";
            USteelStartDia = "d14";
            USteelEndDia = "d25";
            stirrupDia = "d6";
            maskant = 35;
            gama0 = 1;
            l0scale = 1.25;
            // Constructing any Project this way replaces the shared current project, so even a
            // project built only as a temporary value becomes the one getCurProject returns.
            curProject = this;
            isMaterialUseDesignValue = true;
            unRegularSteelType = 0;
        }

        ///<summary>
        ///构造函数
        ///</summary>
        public Project()
        {
            maxRatio = 1;
            tensionStrain = 0.01;
            PMCount = 36;
            maxSchemeNum = 10;
            extraBar = new RebarModel("d12", 12, 113.1);
            maxBarLevel = 1;
            partitionType = 1;
            stripHeight = 20;
            gridLength =50;
            dcMethod = 2;
            standard = 0;
            unRegularStandard = 0;
            sectionSteelStandard = 0;
            isRemoveSteelArea = true;
            isCheckStability = true;
            isComputing = false;

            project_Version = 182.ToString("F3");
            save_Version = 182;
            curUnit = -1;

            concreteName = "C30";
            steelName = "HRB335";
            steelStartDia = "d12";
            steelEndDia = "d32";
            USteelStartDia = "d14";
            USteelEndDia = "d25";
            stirrupDia = "d6";
            maskant = 35;
            gama0 = 1;
            l0scale = 1.25;
            // As in the private constructor, creating the project makes it current, and
            // getCurProject relies on this even though it also assigns the result itself.
            curProject = this;
            isMaterialUseDesignValue = true;
            unRegularSteelType = 0;
        }

        ///<summary>
        ///本身克隆
        ///</summary>
        public virtual Project clone()
        {
            // Copies through SerializeHelper.Clone, and this method does not make the copy
            // current.
            return SerializeHelper.Clone<Project>(this);
        }
        ///<summary>
        ///获取或设置 当前的项目 
        ///</summary>
        private static Project curProject { get; set; }

        ///<summary>
        ///获得工程的信息 
        ///</summary>
        public static Project getCurProject()
        {
            // Creates a default project on first use, so callers never get null. new Project()
            // already sets curProject, and the assignment below repeats that.
            if (curProject == null)
            {
                curProject = new Project();
            }
            return curProject;
        }

        /// <summary>
        /// Makes an opened project the one getCurProject returns.
        /// </summary>
        public static void setCurProject(Project project)
        {
            // Accepts null, in which case the next getCurProject call creates a fresh default
            // project.
            curProject = project;
        }

        ///<summary>
        ///删除工程的信息 
        ///</summary>
        public static Project delCurProject()
        {
            if (curProject != null)
            {
                // The result is always null, so callers can clear their own reference in the same
                // statement, for example p = Project.delCurProject().
                curProject = null;
            }
            return null;
        }

        ///<summary>
        ///根据截面名得截面
        ///</summary>
        public SectionModel getSectionByName(string secName)
        {
            // Returns the first section whose name matches exactly and case-sensitively, or null
            // when none does. A null secName throws when Equals is called on it.
            for (int i = 0; i < sectionList.Count; i++)
            {
                if (secName.Equals(sectionList[i].name))
                {
                    return sectionList[i];
                }
            }
            return null;
        }

        ///<summary>
        ///根据截面名得索引值
        ///</summary>
        public int getSectionIndexByName(string secName)
        {
            // i starts at -1 and is incremented before the comparison, so the first section
            // reports 0. The method returns -1 when nothing matches, and duplicate names give the
            // earliest index.
            int i = -1;
            foreach (SectionModel m in this.sectionList)
            {
                i++;
                if (secName.Equals(m.name))
                {
                    return i;
                }
            }
            return -1;
        }

        ///<summary>
        ///根据构件名得索引值
        ///</summary>
        public int getUnitIndexByName(string colName)
        {
            // Uses the same counting as getSectionIndexByName, applied to unitList and unitName.
            int i = -1;
            foreach (UnitModel m in this.unitList)
            {
                i++;
                if (colName.Equals(m.unitName))
                {
                    return i;
                }
            }
            return -1;
        }

        ///<summary>
        ///根据构件名得UnitModel
        ///</summary>
        public UnitModel getUnitByName(string colName)
        {
            // Returns the first unit whose unitName equals colName, or null; colName must not be
            // null.
            for (int i = 0; i < this.unitList.Count; i++)
            {
                if (colName.Equals(this.unitList[i].unitName))
                {
                    return this.unitList[i];
                }
            }
            return null ;
        }

        public UnitModel GetUnitModelByName(string sName, MDBType mdbType = MDBType.ETABSMDB)
        {
            foreach (UnitModel unit in this.unitList)
            {
                string sName2 = unit.unitName;
                // For SAP2000MDB the stored name is cut after its first underscore before
                // comparing, so "12_C1" becomes "C1". A name with no underscore gives IndexOf -1
                // and then Substring(0), so the whole name is compared.
                if (mdbType == MDBType.SAP2000MDB)
                {
                    int n = sName2.IndexOf("_");
                    sName2 = sName2.Substring(n + 1);
                }
                // The == comparison is ordinal and case-sensitive, and the first matching unit
                // wins.
                if (sName2 == sName)
                {
                    return unit;
                }
            }
            return null;
        }

        public void Dispose()
        {
            // Clears the shared current project whether or not this instance is the current one,
            // and leaves the instance's own lists as they are.
            if (curProject != null) curProject = null;
        }

    }
}
