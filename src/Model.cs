/*
 * Holds one shared, serializable model of reinforced-concrete and steel section data: defaults and
 * settings, libraries of rebar, concrete, steel materials and section-steel shapes, sections and
 * loads, plus the file names used to store them. getCurModel creates the single instance on first
 * use. Its private constructor sets paths and defaults, creates the data folder, then fills each
 * library through its get…List method. Each of those reads a .dat file through getFile; for rebar,
 * concrete and materials it falls back to a built-in table that it saves with setFile. Lookup
 * helpers find entries by symbol, diameter, id or name; geometry helpers offset polygon edges and
 * arcs inward, and Newton/ChaShang evaluate divided-difference interpolation.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml.Serialization;
using static ValvoTec.Global;

namespace ValvoTec
{
  /// <summary>
  /// Custom ISerializable: the protected constructor and GetObjectData must use the same keys with
  /// the same types. SerializationInfo.GetValue throws when a key is absent, so a property added to
  /// only one side is either lost on save or makes loading fail.
  /// </summary>
  [Serializable]
  public class Model : ISerializable
  {
    /// <summary>
    /// Holds the instance that getCurModel hands out; it stays null until the first call, and the
    /// deserialization constructor never assigns it.
    /// </summary>
    private static Model curModel = null;
    public double maxStirrupBarDiameter { get; set; }
    public int minCircleSteelNum { get; set; }
    public int eslSplitNum { get; set; }
    public double minColBarDist { get; set; }
    public double maxColBarDist { get; set; }
    public double maxRange { get; set; }
    public double minRange { get; set; }
    public int secnum { get; set; }
    public int cursec { get; set; }
    public string calinfo { get; set; }
    public string errorInfo { get; set; }
    public double minSchemeScale { get; set; }
    public double maxSchemeScale { get; set; }
    public int calSchemeNum { get; set; }
    public double splitLength { get; set; }
    /// <summary>
    /// Written by ChaShang. After Newton runs, it is false if any divided difference met two
    /// abscissae within 1e-6 of each other.
    /// </summary>
    public Boolean hasChaShang { get; set; }
    /// <summary>
    /// These initializers run before either constructor body, so every list starts non-null and
    /// empty. The private constructor then replaces most of them with loaded libraries and sets
    /// sectionList to null. The deserialization constructor overwrites all of them with the stored
    /// values.
    /// </summary>
    public OptionModel optionModel { get; set; } = new OptionModel();
    public DefaultModel defaultModel { get; set; } = new DefaultModel();
    public List<SectionModel> sectionList { get; set; } = new List<SectionModel>();
    public List<RebarModel> steelBarList { get; set; } = new List<RebarModel>();
    public List<ConcreteModel> concreteList { get; set; } = new List<ConcreteModel>();
    public List<SteelMaterialModel> steelMaterialList { get; set; } = new List<SteelMaterialModel>();
    public List<SectionSteelMaterialModel> sectionSteelList { get; set; } = new List<SectionSteelMaterialModel>();
    public List<LoadModel> loadList { get; set; } = new List<LoadModel>();
    public QuadraticEffectModel qEffectModel { get; set; } = new QuadraticEffectModel();
    public List<SteelIshapedModel> steelIshapedList { get; set; } = new List<SteelIshapedModel>();
    public List<SteelRectangleModel> steelRectangleList { get; set; } = new List<SteelRectangleModel>();
    public List<SteelRingModel> steelRingList { get; set; } = new List<SteelRingModel>();
    public List<SteelCrossModel> steelCrossList { get; set; } = new List<SteelCrossModel>();
    public List<SteelPolygonModel> steelPolygonList { get; set; } = new List<SteelPolygonModel>();
    public Boolean isMaterialUseDesignValue { get; set; }
    public string steelCode { get; set; }
    /// <summary>
    /// Full section-steel table for every code, loaded once by getSectionSteelList;
    /// sectionSteelList holds only new objects built from the rows whose codename equals steelCode.
    /// </summary>
    public List<SectionSteelMaterialModel> AllsectionSteelList { get; set; } = new List<SectionSteelMaterialModel>();
    /// <summary>
    /// 应用程序路径
    /// </summary>
    public String appDir { get; set; }
     #region 文件保存
    /// <summary>
    /// Folder prefix that setFile and getFile join to a DAT name by plain string concatenation, so
    /// it keeps its trailing separator. Because it is serialized, a restored model keeps the folder
    /// that was saved with it.
    /// </summary>
    public string filePath { get; set; }
    public string pm3dPictureName { get; set; }
    public string secPictureName { get; set; }
    public string largestLoadPmPictureName { get; set; }

    public string myWordName { get; set; }
    /// <summary>
    /// Names relative to filePath; the library get…List methods pass them to getFile and setFile,
    /// one serialized list per file.
    /// </summary>
    public string optionDAT { get; set; }
    public string steelBarDAT { get; set; }
    public string steelMaterialDAT { get; set; }
    public string concreteDAT { get; set; }
    public string loadDAT { get; set; }
    public string sectionDAT { get; set; }
    public string qEffectDAT { get; set; }

    public string steelDAT { get; set; } 
    public string steelIshapedDAT { get; set; }
    
    public string sectionSteelDAT { get; set; }
    public string steelRectangleDAT { get; set; } 
    public string steelRingDAT { get; set; }   
    public string steelCrossDAT { get; set; } 
    public string steelPolygonDAT { get; set; }
    #endregion
    /// <summary>
    /// Rebuilds a model from SerializationInfo, and each cast must match the type that
    /// GetObjectData stored (minCircleSteelNum is unboxed as int, for example). It neither creates
    /// the data folder nor reloads any library, so a restored instance carries exactly the saved
    /// lists, paths and names.
    /// </summary>
    protected Model(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    {
      maxStirrupBarDiameter = (double)info.GetValue("maxStirrupBarDiameter", typeof(double));
      minCircleSteelNum = (int)info.GetValue("minCircleSteelNum", typeof(int));
      eslSplitNum = (int)info.GetValue("eslSplitNum", typeof(int));
      minColBarDist = (double)info.GetValue("minColBarDist", typeof(double));
      maxColBarDist = (double)info.GetValue("maxColBarDist", typeof(double));
      maxRange = (double)info.GetValue("maxRange", typeof(double));
      minRange = (double)info.GetValue("minRange", typeof(double));
      secnum = (int)info.GetValue("secnum", typeof(int));
      cursec = (int)info.GetValue("cursec", typeof(int));
      calinfo = (string)info.GetValue("calinfo", typeof(string));
      errorInfo = (string)info.GetValue("errorInfo", typeof(string));
      minSchemeScale = (double)info.GetValue("minSchemeScale", typeof(double));
      maxSchemeScale = (double)info.GetValue("maxSchemeScale", typeof(double));
      calSchemeNum = (int)info.GetValue("calSchemeNum", typeof(int));
      splitLength = (double)info.GetValue("splitLength", typeof(double));
      hasChaShang = (Boolean)info.GetValue("hasChaShang", typeof(Boolean));
      optionModel = (OptionModel)info.GetValue("optionModel", typeof(OptionModel));
      defaultModel = (DefaultModel)info.GetValue("defaultModel", typeof(DefaultModel));
      sectionList = (List<SectionModel>)info.GetValue("sectionList", typeof(List<SectionModel>));
      steelBarList = (List<RebarModel>)info.GetValue("steelBarList", typeof(List<RebarModel>));
      concreteList = (List<ConcreteModel>)info.GetValue("concreteList", typeof(List<ConcreteModel>));
      steelMaterialList = (List<SteelMaterialModel>)info.GetValue("steelMaterialList", typeof(List<SteelMaterialModel>));
      sectionSteelList = (List<SectionSteelMaterialModel>)info.GetValue("sectionSteelList", typeof(List<SectionSteelMaterialModel>));
      loadList = (List<LoadModel>)info.GetValue("loadList", typeof(List<LoadModel>));
      qEffectModel = (QuadraticEffectModel)info.GetValue("qEffectModel", typeof(QuadraticEffectModel));
      steelIshapedList = (List<SteelIshapedModel>)info.GetValue("steelIshapedList", typeof(List<SteelIshapedModel>));
      steelRectangleList = (List<SteelRectangleModel>)info.GetValue("steelRectangleList", typeof(List<SteelRectangleModel>));
      steelRingList = (List<SteelRingModel>)info.GetValue("steelRingList", typeof(List<SteelRingModel>));
      steelCrossList = (List<SteelCrossModel>)info.GetValue("steelCrossList", typeof(List<SteelCrossModel>));
      steelPolygonList = (List<SteelPolygonModel>)info.GetValue("steelPolygonList", typeof(List<SteelPolygonModel>));
      isMaterialUseDesignValue = (Boolean)info.GetValue("isMaterialUseDesignValue", typeof(Boolean));
      steelCode = (String)info.GetValue("steelCode", typeof(String));
      AllsectionSteelList = (List<SectionSteelMaterialModel>)info.GetValue("AllsectionSteelList", typeof(List<SectionSteelMaterialModel>));
      appDir = (string)info.GetValue("appDir", typeof(string));
      filePath = (string)info.GetValue("filePath", typeof(string));
      pm3dPictureName = (string)info.GetValue("pm3dPictureName", typeof(string));
      secPictureName = (string)info.GetValue("secPictureName", typeof(string));
      largestLoadPmPictureName = (string)info.GetValue("largestLoadPmPictureName", typeof(string));
      myWordName = (string)info.GetValue("myWordName", typeof(string));
      optionDAT = (string)info.GetValue("optionDAT", typeof(string));
      steelBarDAT = (string)info.GetValue("steelBarDAT", typeof(string));
      steelMaterialDAT = (string)info.GetValue("steelMaterialDAT", typeof(string));
      concreteDAT = (string)info.GetValue("concreteDAT", typeof(string));
      loadDAT = (string)info.GetValue("loadDAT", typeof(string));
      sectionDAT = (string)info.GetValue("sectionDAT", typeof(string));
      qEffectDAT = (string)info.GetValue("qEffectDAT", typeof(string));
      steelDAT = (string)info.GetValue("steelDAT", typeof(string));
      steelIshapedDAT = (string)info.GetValue("steelIshapedDAT", typeof(string));
      sectionSteelDAT = (string)info.GetValue("sectionSteelDAT", typeof(string));
      steelRectangleDAT = (string)info.GetValue("steelRectangleDAT", typeof(string));
      steelRingDAT = (string)info.GetValue("steelRingDAT", typeof(string));
      steelCrossDAT = (string)info.GetValue("steelCrossDAT", typeof(string));
      steelPolygonDAT = (string)info.GetValue("steelPolygonDAT", typeof(string));

    }

    /// <summary>
    /// Writes every property under a key equal to its name. Lists and nested models are handed to
    /// the formatter as object graphs, so their element types must also be serializable by
    /// whichever formatter is in use.
    /// </summary>
    public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    {
      info.AddValue("maxStirrupBarDiameter", maxStirrupBarDiameter);
      info.AddValue("minCircleSteelNum", minCircleSteelNum);
      info.AddValue("eslSplitNum", eslSplitNum);
      info.AddValue("minColBarDist", minColBarDist);
      info.AddValue("maxColBarDist", maxColBarDist);
      info.AddValue("maxRange", maxRange);
      info.AddValue("minRange", minRange);
      info.AddValue("secnum", secnum);
      info.AddValue("cursec", cursec);
      info.AddValue("calinfo", calinfo);
      info.AddValue("errorInfo", errorInfo);
      info.AddValue("minSchemeScale", minSchemeScale);
      info.AddValue("maxSchemeScale", maxSchemeScale);
      info.AddValue("calSchemeNum", calSchemeNum);
      info.AddValue("splitLength", splitLength);
      info.AddValue("hasChaShang", hasChaShang);
      info.AddValue("optionModel", optionModel);
      info.AddValue("defaultModel", defaultModel);
      info.AddValue("sectionList", sectionList);
      info.AddValue("steelBarList", steelBarList);
      info.AddValue("concreteList", concreteList);
      info.AddValue("steelMaterialList", steelMaterialList);
      info.AddValue("sectionSteelList", sectionSteelList);
      info.AddValue("loadList", loadList);
      info.AddValue("qEffectModel", qEffectModel);
      info.AddValue("steelIshapedList", steelIshapedList);
      info.AddValue("steelRectangleList", steelRectangleList);
      info.AddValue("steelRingList", steelRingList);
      info.AddValue("steelCrossList", steelCrossList);
      info.AddValue("steelPolygonList", steelPolygonList);
      info.AddValue("isMaterialUseDesignValue", isMaterialUseDesignValue);
      info.AddValue("steelCode", steelCode);
      info.AddValue("AllsectionSteelList", AllsectionSteelList);    
      info.AddValue("appDir", appDir);
      info.AddValue("filePath", filePath);
      info.AddValue("pm3dPictureName", pm3dPictureName);
      info.AddValue("secPictureName", secPictureName);
      info.AddValue("largestLoadPmPictureName", largestLoadPmPictureName);
      info.AddValue("myWordName", myWordName);
      info.AddValue("optionDAT", optionDAT);
      info.AddValue("steelBarDAT", steelBarDAT);
      info.AddValue("steelMaterialDAT", steelMaterialDAT);
      info.AddValue("concreteDAT", concreteDAT);
      info.AddValue("loadDAT", loadDAT);
      info.AddValue("sectionDAT", sectionDAT);
      info.AddValue("qEffectDAT", qEffectDAT);
      info.AddValue("steelDAT", steelDAT);
      info.AddValue("steelIshapedDAT", steelIshapedDAT);
      info.AddValue("sectionSteelDAT", sectionSteelDAT);
      info.AddValue("steelRectangleDAT", steelRectangleDAT);
      info.AddValue("steelRingDAT", steelRingDAT);
      info.AddValue("steelCrossDAT", steelCrossDAT);
      info.AddValue("steelPolygonDAT", steelPolygonDAT);
    }
    /// <summary>
    /// Reached only through getCurModel, and the order of steps matters. File names and filePath
    /// come first because every get…List call reads them. steelCode is assigned before
    /// getSectionSteelList, which filters by it.
    /// </summary>
    private Model()
    {

      // Application.StartupPath is the executable's folder without a trailing separator, so one is
      // appended; filePath becomes its File subfolder.
      appDir =Application.StartupPath + Path.DirectorySeparatorChar;
      filePath = appDir + "File" + Path.DirectorySeparatorChar;
      pm3dPictureName = "pm3dpic.png";
      secPictureName = "secpic.png";
      largestLoadPmPictureName = "largestpmpic.png";
      myWordName = "myWord.docx";

      optionDAT = "option.dat";
      steelBarDAT = "steelbar.dat";
      steelMaterialDAT = "steelmaterial.dat";
      concreteDAT = "concrete.dat";
      loadDAT = "load.dat";
      sectionDAT = "section.dat";
      qEffectDAT = "quadraticeffect.dat";

      steelDAT = "steel.dat";
      steelIshapedDAT = "steelishaped.dat";
     
      sectionSteelDAT = "sectionsteel.dat";
      steelRectangleDAT = "steelrectangle.dat";
      steelRingDAT = "steelring.dat";
      steelCrossDAT = "steelcross.dat";
      steelPolygonDAT = "steelpolygondat.dat";
       
      // Makes sure the data folder exists before the default tables below are written;
      // CreateDirectory does nothing when the folder is already there.
      Directory.CreateDirectory(filePath);

      // Defaults for a new model; maxSchemeScale is not assigned here and keeps the double default
      // of 0.
      maxStirrupBarDiameter = 16.0;
      eslSplitNum = 100;
      maxRange = 2.5;
      minRange = 0.6;
      secnum = 1;
      cursec = 0;
      calinfo = "";
      errorInfo = "";
      calSchemeNum = 100;
      minSchemeScale = 4.0;
      minColBarDist = 50.0;
      maxColBarDist = 300.0;
      
      splitLength = 5.0;
      minCircleSteelNum = 6;

      // Each call starts from the empty list left by the property initializer, so it goes to its
      // DAT file. For rebar, concrete and steel material, it writes the built-in table when the
      // read fails.
      steelBarList = getRebarList();
      concreteList = getConcreteList();
      steelMaterialList = getSteelMaterialList();
      steelCode = "GB50017-2017";
      sectionSteelList = getSectionSteelList(steelCode);
      steelIshapedList = getSteelIshapedList();
      steelRectangleList = getSteelRectangleList();
      steelRingList = getSteelRingList();
      steelCrossList = getSteelCrossList();
      steelPolygonList = getSteelPolygonList();
      // sectionList is null after construction. getSectionByID treats a null list as empty and
      // returns a default SectionModel.
      sectionList = null;
      isMaterialUseDesignValue = true;
    }
    /// <summary>
    /// 保存   
    /// </summary>
    /// <param name="fileName"></param>
    /// <param name="t"></param>
    /// <returns></returns>
    public Boolean setFile<T>(string fileName, T t)
    {
      // Serializes t into filePath + fileName, first creating any folder in that combined path, so
      // names with subfolders also work. FileMode.Create replaces an existing file. Any exception
      // from the folder, the stream or SerializeHelper is swallowed and reported as false.
      try
      {
        string directoryName = Path.GetDirectoryName(filePath + fileName);
        if (!Directory.Exists(directoryName))
        {
          Directory.CreateDirectory(directoryName);
        }
        FileStream fileStream = new FileStream(filePath + fileName, FileMode.Create, FileAccess.Write);
        if (fileStream != null)
        {
          SerializeHelper.Serialize(t, fileStream);
          fileStream.Close();
        }
        else
        {
          return false;
        }
        return true;
      }
      catch (Exception ex)
      {
        return false;
      }
    }
    /// <summary>
    /// 读取
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="fileName"></param>
    /// <param name="t"></param>
    /// <returns></returns>
    public Boolean getFile<T>(string fileName, ref T t)
    {
      // Replaces t with the value deserialized from filePath + fileName. A missing file makes
      // FileMode.Open throw, which returns false and leaves t untouched. A null result also
      // returns false, but by then t has already been set to null.
      try
      {
        FileStream fileStream = new FileStream(filePath + fileName, FileMode.Open, FileAccess.Read);
        if (fileStream != null)
        {
          t = SerializeHelper.Deserialize<T>(fileStream);
          fileStream.Close();
          if (t == null)
          {
            return false;
          }
        }
        else
        {
          return false;
        }

        return true;
      }
      catch (Exception ex)
      {
        return false;
      }
    }
    /// <summary>
    /// Fills steelBarList lazily. A null list becomes empty, and an empty list is loaded from
    /// steelBarDAT or, if that read fails, filled with the built-in bars and saved; a non-empty
    /// list is never reloaded. The result is a new list sorted by Diameter while the field keeps
    /// its own order, so d10 stays first in steelBarList but d6 comes first in the result.
    /// </summary>
    public List<RebarModel> getRebarList()
    {
      List<RebarModel> steelBarListTemp = new List<RebarModel>();
      if (steelBarList == null)
      {
        steelBarList = new List<RebarModel>();
      }
      if (steelBarList.Count <= 0)
      {
        // Reads into a separate temporary so that a failed or null read cannot replace the field;
        // only a successful read is assigned, and the fallback adds to the field directly.
        if (!getFile(steelBarDAT, ref steelBarListTemp))
        {
          // Built-in bars, listed with d10 first; the sorted return puts them into diameter order.
          steelBarList.Add(new RebarModel("d10", 10, 78.5));
          steelBarList.Add(new RebarModel("d6", 6, 28.3));
          steelBarList.Add(new RebarModel("d8", 8, 50.3));
          steelBarList.Add(new RebarModel("d12", 12, 113.1));
          steelBarList.Add(new RebarModel("d14", 14, 153.9));
          steelBarList.Add(new RebarModel("d16", 16, 201.1));
          steelBarList.Add(new RebarModel("d18", 18, 254.5));
          steelBarList.Add(new RebarModel("d20", 20, 314.2));
          steelBarList.Add(new RebarModel("d22", 22, 380.1));
          steelBarList.Add(new RebarModel("d25", 25, 490.9));
          steelBarList.Add(new RebarModel("d28", 28, 615.8));
          steelBarList.Add(new RebarModel("d32", 32, 804.2));
          steelBarList.Add(new RebarModel("d36", 36, 1017.9));
          steelBarList.Add(new RebarModel("d40", 40, 1256.6));
          steelBarList.Add(new RebarModel("d50", 50, 1963.5));
          // The result of setFile is ignored: if saving fails, the table still lives in memory,
          // and the next start rebuilds it because the file is still missing.
          setFile(steelBarDAT, steelBarList);
        }
        else
        {
          steelBarList = steelBarListTemp;
        }
      }
      // getRebarByDiameter depends on this ascending order; OrderBy keeps the original order among
      // equal diameters.
      return steelBarList.OrderBy(item => item.Diameter).ToList();
    }
    /// <summary>
    /// Same load-or-default pattern as getRebarList, but it returns the field itself unsorted, so
    /// edits to the returned list change the model's library.
    /// </summary>
    public List<SteelMaterialModel> getSteelMaterialList()
    {
      List<SteelMaterialModel> steelMaterialListTemp = new List<SteelMaterialModel>();
      if (steelMaterialList == null)
      {
        steelMaterialList = new List<SteelMaterialModel>();
      }
      if (steelMaterialList.Count <= 0)
      {
        if (!getFile(steelMaterialDAT, ref steelMaterialListTemp))
        {
          steelMaterialList.Add(new SteelMaterialModel("HPB300", 300, 420, 270, 270, 210000, 0.0012857142857142856, 0.0012857142857142856));
          steelMaterialList.Add(new SteelMaterialModel("HRB335", 335, 455, 300, 300, 200000, 0.0015, 0.0015));
          steelMaterialList.Add(new SteelMaterialModel("HRBF335", 335, 455, 300, 300, 200000, 0.0015, 0.0015));
          steelMaterialList.Add(new SteelMaterialModel("HRB400", 400, 540, 360, 360, 200000, 0.0018, 0.0018));
          steelMaterialList.Add(new SteelMaterialModel("HRBF400", 400, 540, 360, 360, 200000, 0.0018, 0.0018));
          steelMaterialList.Add(new SteelMaterialModel("RRB400", 400, 540, 360, 360, 200000, 0.0018, 0.0018));
          steelMaterialList.Add(new SteelMaterialModel("HRB500", 500, 630, 435, 435, 200000, 2.175e-3, 2.175e-3));
          steelMaterialList.Add(new SteelMaterialModel("HRBF500", 500, 630, 435, 435, 200000, 2.175e-3, 2.175e-3));
          setFile(steelMaterialDAT, steelMaterialList);
        }
        else
        {
          steelMaterialList = steelMaterialListTemp;
        }
      }
      return steelMaterialList;
    }
    /// <summary>
    /// Loads the full table into AllsectionSteelList once, from sectionSteelDAT or from the
    /// built-in rows for both codes, which are then saved. It then builds new objects from the rows
    /// whose codename equals codename, keeping table order. With the built-in table, GB50017-2017
    /// yields 20 rows, JGJ99-2015 yields 18, and any other code gives an empty list.
    /// </summary>
    public List<SectionSteelMaterialModel> getSectionSteelList(string codename)
    {
      List<SectionSteelMaterialModel> sectionSteelListTemp = new List<SectionSteelMaterialModel>();
      List<SectionSteelMaterialModel> sectionSteelListshow = new List<SectionSteelMaterialModel>();

      if (AllsectionSteelList == null)
      {
        AllsectionSteelList = new List<SectionSteelMaterialModel>();
      }
      if (AllsectionSteelList.Count <= 0)
      {

        if (!getFile(sectionSteelDAT, ref sectionSteelListTemp))
        {
            // Recreated because getFile may have set the temporary to null when the file held a
            // null value, and the defaults must start from an empty list.
            sectionSteelListTemp = new List<SectionSteelMaterialModel>();
            // Row names such as Q235-16 repeat between the two codes, so only the last argument,
            // the codename, tells the GB50017-2017 rows from the JGJ99-2015 rows.
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q235-16", "Q235", 16, 215, 125, 235, 215, 320, 206000, "GB50017-2017"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q235-40", "Q235", 40, 205, 120, 225, 210, 320, 206000, "GB50017-2017"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q235-100", "Q235", 100, 200, 115, 215, 200, 320, 206000, "GB50017-2017"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q355-16", "Q355", 16, 305, 175, 355, 305, 400, 206000, "GB50017-2017"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q355-40", "Q355", 40, 295, 170, 345, 295, 400, 206000, "GB50017-2017"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q355-63", "Q355", 63, 290, 165, 335, 290, 400, 206000, "GB50017-2017"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q355-80", "Q355", 80, 280, 160, 325, 280, 400, 206000, "GB50017-2017"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q355-100", "Q355", 100, 270, 155, 315, 270, 400, 206000, "GB50017-2017"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q390-16", "Q390", 16, 345, 200, 390, 345, 415, 206000, "GB50017-2017"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q390-40", "Q390", 40, 330, 190, 380, 330, 415, 206000, "GB50017-2017"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q390-63", "Q390", 63, 310, 180, 360, 310, 415, 206000, "GB50017-2017"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q390-100", "Q390", 100, 295, 170, 340, 295, 415, 206000, "GB50017-2017"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q420-16", "Q420", 16, 375, 215, 420, 375, 440, 206000, "GB50017-2017"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q420-40", "Q420", 40, 355, 205, 410, 355, 440, 206000, "GB50017-2017"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q420-63", "Q420", 63, 320, 185, 390, 320, 440, 206000, "GB50017-2017"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q420-100", "Q420", 100, 305, 175, 370, 305, 440, 206000, "GB50017-2017"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q460-16", "Q460", 16, 410, 235, 460, 410, 470, 206000, "GB50017-2017"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q460-40", "Q460", 40, 390, 225, 450, 390, 470, 206000, "GB50017-2017"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q460-63", "Q460", 63, 355, 205, 430, 355, 470, 206000, "GB50017-2017"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q460-100", "Q460", 100, 340, 195, 410, 340, 470, 206000, "GB50017-2017"));

            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q235-16", "Q235", 16, 215, 125, 235, 215, 320, 206000, "JGJ99-2015"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q235-40", "Q235", 40, 205, 120, 225, 210, 320, 206000, "JGJ99-2015"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q235-100", "Q235", 100, 200, 115, 215, 200, 320, 206000, "JGJ99-2015"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q345-16", "Q345", 16, 305, 175, 345, 305, 400, 206000, "JGJ99-2015"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q345-40", "Q345", 40, 295, 170, 335, 295, 400, 206000, "JGJ99-2015"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q345-63", "Q345", 63, 290, 165, 325, 285, 400, 206000, "JGJ99-2015"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q345-80", "Q345", 80, 280, 160, 315, 280, 400, 206000, "JGJ99-2015"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q345-100", "Q345", 100, 270, 155, 305, 270, 400, 206000, "JGJ99-2015"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q390-16", "Q390", 16, 345, 200, 390, 340, 415, 206000, "JGJ99-2015"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q390-40", "Q390", 40, 330, 190, 370, 330, 415, 206000, "JGJ99-2015"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q390-63", "Q390", 63, 310, 180, 350, 310, 415, 206000, "JGJ99-2015"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q390-100", "Q390", 100, 295, 170, 330, 295, 415, 206000, "JGJ99-2015"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q420-16", "Q420", 16, 375, 215, 420, 370, 440, 206000, "JGJ99-2015"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q420-40", "Q420", 40, 355, 205, 400, 355, 440, 206000, "JGJ99-2015"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q420-63", "Q420", 63, 320, 185, 380, 320, 440, 206000, "JGJ99-2015"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q420-100", "Q420", 100, 305, 175, 360, 305, 440, 206000, "JGJ99-2015"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q345GJ-50", "Q345GJ", 50, 325, 190, 345, 330, 415, 206000, "JGJ99-2015"));
            sectionSteelListTemp.Add(new SectionSteelMaterialModel("Q345GJ-100", "Q345GJ", 100, 300, 175, 335, 305, 415, 206000, "JGJ99-2015"));



            setFile(sectionSteelDAT, sectionSteelListTemp);
        }
        // Reached after either branch; once this list is non-empty, later calls skip the file and
        // only filter.
        AllsectionSteelList = sectionSteelListTemp;     
      }   
      for(int i = 0; i < AllsectionSteelList.Count; i++)
        {
        if(AllsectionSteelList[i].codename == codename)
        {
          // Each result entry is a new object made by the
          // SectionSteelMaterialModel(SectionSteelMaterialModel) constructor, placed in a new
          // list, rather than the table element itself.
          sectionSteelListshow.Add(new SectionSteelMaterialModel(AllsectionSteelList[i]));
        } 
      }
     sectionSteelListTemp = sectionSteelListshow;
      return sectionSteelListshow;
    }
    /// <summary>
    /// Same load-or-default pattern for concrete grades; it returns the field itself, in file or
    /// insertion order.
    /// </summary>
    public List<ConcreteModel> getConcreteList()
    {
      List<ConcreteModel> concreteListTemp = new List<ConcreteModel>();
      if (concreteList == null)
      {
        concreteList = new List<ConcreteModel>();
      }
      if (concreteList.Count <= 0)
      {
        if (!getFile(concreteDAT, ref concreteListTemp))
        {
          // Built-in concrete grades, saved below so that later runs load them from concreteDAT
          // instead.
          concreteList.Add(new ConcreteModel("C15", 1.27, 10, 15, 7.2, 0.91, 22000, 2, 0.002, 0.0033));
          concreteList.Add(new ConcreteModel("C20", 1.54, 13.4, 20, 9.6, 1.1, 25500, 2, 0.002, 0.0033));
          concreteList.Add(new ConcreteModel("C25", 1.78, 16.7, 25, 11.9, 1.27, 28000, 2, 0.002, 0.0033));
          concreteList.Add(new ConcreteModel("C30", 2.01, 20.1, 30, 14.3, 1.43, 30000, 2, 0.002, 0.0033));
          concreteList.Add(new ConcreteModel("C35", 2.2, 23.4, 35, 16.7, 1.57, 31500, 2, 0.002, 0.0033));
          concreteList.Add(new ConcreteModel("C40", 2.39, 26.8, 40, 19.1, 1.71, 32500, 2, 0.002, 0.0033));
          concreteList.Add(new ConcreteModel("C45", 2.51, 29.6, 45, 21.1, 1.8, 33500, 2, 0.002, 0.0033));
          concreteList.Add(new ConcreteModel("C50", 2.64, 32.4, 50, 23.1, 1.89, 34500, 2, 0.002, 0.0033));
          concreteList.Add(new ConcreteModel("C55", 2.74, 35.5, 55, 25.3, 1.96, 35500, 2, 0.002, 0.0033));
          concreteList.Add(new ConcreteModel("C60", 2.85, 38.5, 60, 27.5, 2.04, 36000, 2, 0.002, 0.0033));
          concreteList.Add(new ConcreteModel("C65", 2.93, 41.5, 65, 29.7, 2.09, 36500, 2, 0.002, 0.0033));
          concreteList.Add(new ConcreteModel("C70", 2.99, 44.5, 70, 31.8, 2.14, 37000, 2, 0.002, 0.0033));
          concreteList.Add(new ConcreteModel("C75", 3.05, 47.4, 75, 33.8, 2.18, 37500, 2, 0.002, 0.0033));
          concreteList.Add(new ConcreteModel("C80", 3.11, 50.2, 80, 35.9, 2.22, 38000, 2, 0.002, 0.0033));
          setFile(concreteDAT, concreteList);
        }
        else
        {
          concreteList = concreteListTemp;
        }
      }
      return concreteList;
    }
    /// <summary>
    /// Unlike the material tables, the shape libraries have no built-in fallback. When the field is
    /// empty and steelIshapedDAT cannot be read, the empty list stays and nothing is written.
    /// </summary>
    public List<SteelIshapedModel> getSteelIshapedList()
    {
      List<SteelIshapedModel> steelIshapedListTemp = new List<SteelIshapedModel>();
      if (steelIshapedList == null)
      {
        steelIshapedList = new List<SteelIshapedModel>();
      }
      if (steelIshapedList.Count <= 0)
      {
        // A read that returns an empty list is still accepted; the next call then tries the file
        // again because Count is 0.
        if (getFile(steelIshapedDAT, ref steelIshapedListTemp))
        {
          steelIshapedList = steelIshapedListTemp;
        }
      }
      return steelIshapedList;
    }

    /// <summary>
    /// Same load-once, no-fallback pattern as getSteelIshapedList, using steelRectangleDAT.
    /// </summary>
    public List<SteelRectangleModel> getSteelRectangleList()
    {
      List<SteelRectangleModel> steelRectangleListTemp = new List<SteelRectangleModel>();
      if (steelRectangleList == null)
      {
        steelRectangleList = new List<SteelRectangleModel>();
      }
      if (steelRectangleList.Count <= 0)
      {
        if (getFile(steelRectangleDAT, ref steelRectangleListTemp))
        {
          steelRectangleList = steelRectangleListTemp;
        }
      }
      return steelRectangleList;
    }
    /// <summary>
    /// Same pattern for ring shapes, using steelRingDAT.
    /// </summary>
    public List<SteelRingModel> getSteelRingList()
    {
      List<SteelRingModel> steelRingListTemp = new List<SteelRingModel>();
      if (steelRingList == null)
      {
        steelRingList = new List<SteelRingModel>();
      }
      if (steelRingList.Count <= 0)
      {
        if (getFile(steelRingDAT, ref steelRingListTemp))
        {
          steelRingList = steelRingListTemp;
        }
      }
      return steelRingList;
    }
    /// <summary>
    /// Same pattern for cross shapes, using steelCrossDAT.
    /// </summary>
    public List<SteelCrossModel> getSteelCrossList()
    {
      List<SteelCrossModel> steelCrossListTemp = new List<SteelCrossModel>();
      if (steelCrossList == null)
      {
        steelCrossList = new List<SteelCrossModel>();
      }
      if (steelCrossList.Count <= 0)
      {
        if (getFile(steelCrossDAT, ref steelCrossListTemp))
        {
          steelCrossList = steelCrossListTemp;
        }
      }
      return steelCrossList;
    }

    /// <summary>
    /// Same pattern for polygon shapes, using steelPolygonDAT.
    /// </summary>
    public List<SteelPolygonModel> getSteelPolygonList()
    {
      List<SteelPolygonModel> steelPolygonListTemp = new List<SteelPolygonModel>();
      if (steelPolygonList == null)
      {
        steelPolygonList = new List<SteelPolygonModel>();
      }
      if (steelPolygonList.Count <= 0)
      {
        if (getFile(steelPolygonDAT, ref steelPolygonListTemp))
        {
          steelPolygonList = steelPolygonListTemp;
        }
      }
      return steelPolygonList;
    }
    /// <summary>
    /// The first library entry whose symbol matches exactly (case-sensitive ==) is chosen; an
    /// unknown symbol falls back to a newly built C30 entry. Either way the caller receives clone()
    /// of it.
    /// </summary>
    public ConcreteModel getConcreteBySymbol(string symbol)
    {
      ConcreteModel concreteModel = new ConcreteModel();
      List<ConcreteModel> concreteListTemp = getConcreteList();
      Boolean findFlag = false;
      for (int i = 0; i < concreteListTemp.Count; i++)
      {
        if (concreteListTemp[i].symbol == symbol)
        {
          concreteModel = concreteListTemp[i];
          findFlag = true;
          break;
        }
      }
      if (!findFlag)
      {
        concreteModel = new ConcreteModel("C30", 2.01, 20.1, 30, 14.3, 1.43, 30000, 2, 0.002, 0.0033);
      }
      return concreteModel.clone();
    }
    /// <summary>
    /// Keeps the loads whose Checked is any nonzero value, in loadList order, each passed through
    /// the LoadModel(LoadModel) constructor. The result is empty when none are checked.
    /// </summary>
    public List<LoadModel> getSelectedLoadList()
    {
      List<LoadModel> loadListSelected = new List<LoadModel>();
      for (int i = 0; i < loadList.Count; i++)
      {
        if (loadList[i].Checked != 0)
        {
          loadListSelected.Add(new LoadModel(loadList[i]));
        }
      }
      return loadListSelected;
    }
    /// <summary>
    /// Picks the largest bar whose Diameter does not exceed diameter: the loop walks the ascending
    /// list and keeps overwriting the match. With the built-in table, 17 gives d16 and anything
    /// from 50 up gives d50. Below 6 nothing matches, and a default RebarModel is cloned.
    /// </summary>
    public RebarModel getRebarByDiameter(double diameter)
    {
      RebarModel rebarModel = new RebarModel();
      List<RebarModel> steelBarList = getRebarList();
      for (int i = 0; i < steelBarList.Count; i++)
      {
        if (steelBarList[i].Diameter <= diameter)
        {
          rebarModel = steelBarList[i];
        }
      }
      return rebarModel.clone();
    }
    /// <summary>
    /// There is no break, so when several bars share a symbol the last one in diameter order wins;
    /// with no match, a default RebarModel is cloned.
    /// </summary>
    public RebarModel getRebarBySymbol(string steelBarSymbol)
    {
      RebarModel steelBarModel = new RebarModel();
      List<RebarModel> steelBarListTemp = getRebarList();
      for (int i = 0; i < steelBarListTemp.Count; i++)
      {
        if (steelBarListTemp[i].symbol == steelBarSymbol)
        {
          steelBarModel = steelBarListTemp[i];
        }
      }
      return steelBarModel.clone();
    }

    /// <summary>
    /// The first exact symbol match wins; an unknown symbol falls back to a newly built HPB300
    /// entry before cloning.
    /// </summary>
    public SteelMaterialModel getSteelMateriaBySymbol(string steelMaterialSymbol)
    {
      SteelMaterialModel steelMaterialModel = new SteelMaterialModel();
      List<SteelMaterialModel> steelMaterialListTemp = getSteelMaterialList();
      Boolean findFlag = false;
      for (int i = 0; i < steelMaterialListTemp.Count; i++)
      {
        if (steelMaterialListTemp[i].symbol == steelMaterialSymbol)
        {
          steelMaterialModel = steelMaterialListTemp[i];
          findFlag = true;
          break;
        }
      }
      if (!findFlag)
      {
        steelMaterialModel = new SteelMaterialModel("HPB300", 300, 420, 270, 270, 210000, 0.0012857142857142856, 0.0012857142857142856);
      }

      return steelMaterialModel.clone();
    }
    /// <summary>
    /// Returns the stored SectionModel itself, so edits made through the result change sectionList;
    /// the first entry with the id wins. When no id matches, the new SectionModel returned is not
    /// added to the list.
    /// </summary>
    public SectionModel getSectionByID(int sectionID)
    {
      SectionModel sectionModel = new SectionModel();
      for (int i = 0; sectionList != null && i < sectionList.Count; i++)
      {
        if (sectionList[i].id == sectionID)
        {
          sectionModel = sectionList[i];
          break;
        }
      }
      return sectionModel;
    }
    /// <summary>
    /// Places barNum points evenly along the arc from p1 to p2, offset by shrink from the arc's
    /// circle. findCircle supplies the centre and radius, and p1.bulge gives the sweep. Fewer than
    /// 3 polygon points, barNum below 2, no circle, or a new radius under shrink throw internally;
    /// the throw is caught, and the method then returns an empty list.
    /// </summary>
    public List<PointModel> shrinkPolygonArch(List<PointModel> pointList, double shrink, PointModel p1, PointModel p2, int barNum)
    {
      List<PointModel> newPointList = new List<PointModel>();
      try
      {
        // The polygon is needed for the checkInner side test, and barNum of at least 2 keeps
        // barNum − 1 below from being zero.
        if (pointList.Count <= 2 || barNum < 2) { throw new Exception(); }
        PointModel pstart = p1.clone();
        PointModel pend = p2.clone();
        PointModel pc;
        double radius;
        if (!findCircle(pstart, pend, out pc, out radius))
        {
          throw new Exception();
        }
        // bulge is read in degrees and converted to radians; half of it gives the arc's midpoint
        // angle, which is used for the side test.
        double alph = pstart.bulge * Math.PI / 180.0;
        double newRadius = 0;
        // Start angle of p1 about the centre, moved from Atan2's (−π, π] into [0, 2π); the sweep
        // is added to it, so a negative bulge steps the angle downward.
        double beig = Math.Atan2(pstart.y - pc.y, pstart.x - pc.x);
        if (beig < 0) { beig += 2 * Math.PI; }
        double alpha = alph * 0.5;
        double x = 0;
        double y = 0;
        //测试半径是否合理
        double alpha2 = beig + alpha;
        x = pc.x + radius * Math.Cos(alpha2);
        y = pc.y + radius * Math.Sin(alpha2);
        // Arc midpoint at the original radius: if checkInner says it is outside the polygon the
        // points move toward the centre, otherwise away from it.
        if (!Global.checkInner(pointList, new PointModel(x, y, 0, 0)))
        {
          newRadius = radius - shrink;
        }
        else
        {
          newRadius = radius + shrink;
        }
        // Example: radius 100 and shrink 30 give 70 or 130, both accepted; radius 50 shrunk inward
        // gives 20, which is below 30, so the result is empty.
        if (newRadius < shrink) { throw new Exception(); }
        // Step size that puts the first point on the start angle and the last on beig + alph;
        // bulge 90 with barNum 4 gives 30° steps at +0°, +30°, +60° and +90°.
        alpha = alph / (barNum - 1);
        PointModel point;

        for (int iii = 0; iii < barNum; iii++)
        {
          alpha2 = beig + alpha * iii;
          x = pc.x + newRadius * Math.Cos(alpha2);
          y = pc.y + newRadius * Math.Sin(alpha2);
          point = new PointModel(x, y, 0, 0);
          newPointList.Add(point);
        }
      }
      catch (Exception ex)
      {

      }


      return newPointList;
    }
    /// <summary>
    /// Offsets every edge of the closed polygon inward by shrink and intersects consecutive offset
    /// edges, so output vertex i belongs to input vertex i. For the square
    /// (0,0),(10,0),(10,10),(0,10) with shrink 1, the result is (1,1),(9,1),(9,9),(1,9). With two
    /// or fewer points, the input list itself is returned.
    /// </summary>
    public List<PointModel> shrinkPolygon(List<PointModel> pointList, double shrink)
    {
      int pointCount = pointList.Count;
      if (pointCount <= 2)
      {
        return pointList;
      }
      List<PointModel> newPointList = new List<PointModel>();
      PointModel curPoint;
      PointModel nextPoint;
      // Seeds the previous line with the closing edge (last to first) so that the loop's first
      // intersection lands at pointList[0].
      curPoint = pointList[pointCount - 1];
      nextPoint = pointList[0];
      double curA = 0, curB = 0, curC = 0;
      getLine(curPoint, nextPoint, ref curA, ref curB, ref curC, pointList, shrink);
      double nextA = 0, nextB = 0, nextC = 0;
      for (int i = 0; i < pointCount; i++)
      {
        curPoint = nextPoint;
        nextPoint = pointList[(i + 1) % pointCount];
        getLine(curPoint, nextPoint, ref nextA, ref nextB, ref nextC, pointList, shrink);
        // Two consecutive collinear edges give parallel lines, and getPointByTwoLine then returns
        // a default PointModel for that vertex.
        PointModel point = getPointByTwoLine(curA, curB, curC, nextA, nextB, nextC);
        newPointList.Add(point.clone());
        curA = nextA;
        curB = nextB;
        curC = nextC;

      }
      return newPointList;
    }
    /// <summary>
    /// Same offset as the PointModel overload, but it first copies the ArchPoint list into clone()d
    /// PointModels. A null list gives an empty list, and two or fewer points return those copies
    /// unchanged.
    /// </summary>
    public List<PointModel> shrinkPolygon(List<ArchPoint> aPointList, double shrink)
    {
      PointModel point = new PointModel();
      List<PointModel> pointList = new List<PointModel>();
      List<PointModel> newPointList = new List<PointModel>();
      if(aPointList == null) { return newPointList; }   
      for(int iii = 0; iii < aPointList.Count; iii++)
      {
        point = aPointList[iii];
       pointList.Add(point.clone());  
      }
      int pointCount = pointList.Count;
      if (pointCount <= 2)
      {
        return pointList;
      }

      PointModel curPoint;
      PointModel nextPoint;
      curPoint = pointList[pointCount - 1];
      nextPoint = pointList[0];
      double curA = 0, curB = 0, curC = 0;
      getLine(curPoint, nextPoint, ref curA, ref curB, ref curC, pointList, shrink);
      double nextA = 0, nextB = 0, nextC = 0;
      for (int i = 0; i < pointCount; i++)
      {
        curPoint = nextPoint;
        nextPoint = pointList[(i + 1) % pointCount];
        getLine(curPoint, nextPoint, ref nextA, ref nextB, ref nextC, pointList, shrink);
        point = getPointByTwoLine(curA, curB, curC, nextA, nextB, nextC);
        newPointList.Add(point.clone());
        curA = nextA;
        curB = nextB;
        curC = nextC;

      }
      return newPointList;
    }

    /// <summary>
    /// Writes the edge's line as A·x + B·y + C = 0: x − x0 = 0 for a vertical edge (|Δx| ≤ 1e-6),
    /// otherwise −k·x + y − b = 0 from the slope form. It then picks a unit normal that points into
    /// the polygon and shifts C so the line moves exactly shrink along it.
    /// </summary>
    public void getLine(PointModel curPoint, PointModel nextPoint, ref double curA, ref double curB, ref double curC, List<PointModel> pointList, double shrink)
    {
      if (Math.Abs(curPoint.x - nextPoint.x) <= 1e-6)
      {
        curA = 1.0;
        curB = 0.0;
        curC = -curPoint.x;
      }
      else
      {
        double k = (curPoint.y - nextPoint.y) / (curPoint.x - nextPoint.x);
        double b = curPoint.y - k * curPoint.x;
        curA = -k;
        curB = 1.0;
        curC = -b;
      }
      PointModel normal = new PointModel();
      if (curB != 0.0)
      {
        double kk = 0;
        kk = -curA / curB;
        // With A = −k and B = 1, the vector (k, −1)/√(1+k²) is perpendicular to the edge direction
        // (1, k) and has length 1.
        normal.x = kk / Math.Sqrt(1 + kk * kk);
        normal.y = -1 / Math.Sqrt(1 + kk * kk);
      }
      else
      {
        normal.x = 1.0;
        normal.y = 0;
      }
      // Probe point 1e-4 from the edge midpoint along the normal; if checkInner finds it outside,
      // the normal points outward and is reversed.
      double a = 1e-4;
      PointModel aPoint = new PointModel();
      aPoint.x = a * normal.x + (curPoint.x + nextPoint.x) / 2;
      aPoint.y = a * normal.y + (curPoint.y + nextPoint.y) / 2;
      if (!checkInner(pointList, aPoint))
      {
        normal.x = -normal.x;
        normal.y = -normal.y;
      }
      // Moving the line by shrink·n changes C by −shrink·(A·nx + B·ny); since n is ±(A, B)/|(A,
      // B)|, the line moves exactly shrink. For the square's bottom edge, A=0, B=1, C=0, n flips
      // to (0, 1), and C becomes −1, which is the line y = 1.
      curC = curC - curA * shrink * normal.x - curB * shrink * normal.y;

    }
    /// <summary>
    /// Intersects A1·x + B1·y + C1 = 0 with A2·x + B2·y + C2 = 0 by Cramer's rule. Only a
    /// determinant of exactly zero skips the division; the default PointModel is then returned
    /// unchanged.
    /// </summary>
    public PointModel getPointByTwoLine(double curA, double curB, double curC, double nextA, double nextB, double nextC)
    {
      PointModel newPoint = new PointModel();
      if (curA * nextB - nextA * curB != 0)
      {
        newPoint.x = (curB * nextC - nextB * curC) / (curA * nextB - nextA * curB);
        newPoint.y = (curA * nextC - nextA * curC) / (nextA * curB - curA * nextB);
      }
      return newPoint;
    }
    /// <summary>
    /// Divided difference f[M0..Mn] of P over M for the first n+1 entries, summed as P_i /
    /// Π_{j≠i}(M_i − M_j). If two M values are within 1e-6, it clears hasChaShang and returns the
    /// partial sum so far. The list must hold at least n+1 entries.
    /// </summary>
    public double ChaShang(int n, List<ES> esList)
    {
      double fx = 0;
      double FXi = 0.0;
      for (int i = 0; i < n + 1; i++)
      {
        // Term i starts from P_i and is divided by each (M_i − M_j) with j ≠ i.
        FXi = esList[i].P;
        for (int j = 0; j < n + 1; j++)
        {
          if (i != j)
          {
            if (Math.Abs(esList[i].M - esList[j].M) > 1e-6)
            {
              FXi /= (esList[i].M - esList[j].M);
            }
            else
            {
              hasChaShang = false;
              return fx;
            }
          }
        }
        fx += FXi;
      }
      return fx;
    }
    /// <summary>
    /// Same divided difference over xList and yList; this overload sets hasChaShang to true first.
    /// For points (0,1),(1,3),(2,7), n=1 gives −1 + 3 = 2, and n=2 gives 0.5 − 3 + 3.5 = 1.
    /// </summary>
    public double ChaShang(int n, List<double> xList, List<double> yList)
    {
      double fx = 0;
      double FXi = 0.0;
      hasChaShang = true;
      for (int i = 0; i < n + 1; i++)
      {
        FXi = yList[i];
        for (int j = 0; j < n + 1; j++)
        {
          if (i != j)
          {
            if (Math.Abs(xList[i] - xList[j]) > 1e-6)
            {
              FXi /= (xList[i] - xList[j]);
            }
            else
            {
              hasChaShang = false;
              return fx;
            }
          }
        }
        fx += FXi;
      }
      return fx;
    }
    /// <summary>
    /// Newton form through at most the first five entries: N(M) = Σ f[M0..Mi]·Π_{j&lt;i}(M − Mj).
    /// Each term recomputes its divided difference from scratch, so a duplicate M among those
    /// entries clears hasChaShang and cuts that term short.
    /// </summary>
    public double Newton(double M, List<ES> esList)
    {
      double N = 0.0;
      // i ≤ 4 caps the polynomial at degree 4; with fewer entries, all of them are used.
      for (int i = 0; i < esList.Count && i <= 4; i++)
      {
        double p = 1;
        double Faa = ChaShang(i, esList);
        
        for (int j = 0; j < i; j++)
        {
          p *= (M - esList[j].M);
        }
        N += Faa * p;
      }

     
      return N;
    }
    /// <summary>
    /// Same Newton form over at most six points (i ≤ 5). Through (0,1),(1,3),(2,7) at x = 3, it
    /// gives 1 + 2·3 + 1·3·2 = 13, which matches x² + x + 1.
    /// </summary>
    public double Newton(double x, List<double> xList, List<double> yList)
    {
      double N = 0.0;
      for (int i = 0; i < xList.Count && i <= 5; i++)
      {
        double p = 1;
        double Faa = ChaShang(i, xList, yList);
        for (int j = 0; j < i; j++)
        {
          p *= x - xList[j];
        }
        N += Faa * p;
      }
      return N;
    }
    /// <summary>
    /// Distinct sectionSteelMaterialType values of the code-filtered sectionSteelList, in
    /// first-seen order.
    /// </summary>
    private List<string> getSectionMaterialType()
    {
      List<string> sectionTypeListTemp = new List<string>();
      int sectionSteelCount = sectionSteelList.Count;
      for (int i = 0; i < sectionSteelCount; i++)
      {
        if (!sectionTypeListTemp.Contains(sectionSteelList[i].sectionSteelMaterialType))
        {
          sectionTypeListTemp.Add(sectionSteelList[i].sectionSteelMaterialType);
        }
      }
      return sectionTypeListTemp;
    }

    /// <summary>
    /// Names from the five shape libraries in the order I-shaped, cross, polygon, rectangle, ring;
    /// duplicate names are kept.
    /// </summary>
    private List<string> getAllSteelNameList()
    {
      List<string> steelNameList = new List<string>();
     
      for (int i = 0; i < steelIshapedList.Count; i++)
      {
          steelNameList.Add(steelIshapedList[i].ishapedname);
      }
      for (int i = 0; i < steelCrossList.Count; i++)
      {
        steelNameList.Add(steelCrossList[i].crossName);
      }
      for (int i = 0; i < steelPolygonList.Count; i++)
      {
        steelNameList.Add(steelPolygonList[i].polygonName);
      }
      for (int i = 0; i < steelRectangleList.Count; i++)
      {
        steelNameList.Add(steelRectangleList[i].rectangleName);
      }
      for (int i = 0; i < steelRingList.Count; i++)
      {
        steelNameList.Add(steelRingList[i].ringName);
      }

      return steelNameList;
    }

    /// <summary>
    /// Searches I-shaped, cross, rectangle, ring, then polygon, and returns clone() of the first
    /// entry whose name equals ssName. A name shared between libraries therefore resolves to the
    /// earlier one. Null is returned when nothing matches.
    /// </summary>
    public SteelModel getSectionSteelModelByName(string ssName, int sectionSteelMaterialType = -1)
    {

      for (int i = 0; i < steelIshapedList.Count; i++)
      {
        if (steelIshapedList[i].ishapedname == ssName)
        {
          return steelIshapedList[i].clone();
        }
      }
      for (int i = 0; i < steelCrossList.Count; i++)
      {
        if (steelCrossList[i].crossName == ssName)
        {
          return steelCrossList[i].clone();

        }
      }
      for (int i = 0; i < steelRectangleList.Count; i++)
      {
        if (steelRectangleList[i].rectangleName == ssName)
        {
          return steelRectangleList[i].clone();
        }
      }
      for (int i = 0; i < steelRingList.Count; i++)
      {
        if (steelRingList[i].ringName == ssName)
        {
          return steelRingList[i].clone();
        }
      }
      for (int i = 0; i < steelPolygonList.Count; i++)
      {
        if (steelPolygonList[i].polygonName == ssName)
        {
          return steelPolygonList[i].clone();
        }
      }

      return null;
    }
    /// <summary>
    /// Creates the single shared Model on the first call, which reads and may write the DAT files;
    /// later calls return the same instance. A Model restored through the serialization constructor
    /// is a different object.
    /// </summary>
    public static Model getCurModel()
    {
      if (curModel == null)
      {
        curModel = new Model();
      }
      return curModel;
    }
  }
}
