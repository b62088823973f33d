// Stand-in for the SAP2000 and ETABS host programs' API (the SAP2000v1 and ETABSv1 assemblies),
// which only exist with those programs. This one file is compiled into both stand-in projects:
// ETABSv1.csproj defines ETABS, which picks the namespace and the few members only ETABS has.
// It has only the members the model import jobs call (ValvoTec.Sap2000Import.cs for SAP2000, ValvoTec.EtabsImport.cs
// for ETABS, and LoadPattern.cs). The "running program" is a model read from a plain text file
// named by an environment variable (VALVOTEC_SAP2000_MODEL or VALVOTEC_ETABS_MODEL); without one,
// GetObject finds no running program and returns null. Every answer comes from that file, and a
// call about something the file does not hold returns nonzero. The file format is described in
// ModelFile below.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

#if ETABS
namespace ETABSv1
#else
namespace SAP2000v1
#endif
{
    public enum eUnits
    {
        N_mm_C = 9
    }

    public enum eMatType
    {
        Concrete = 2,
        Rebar = 6
    }

    public enum eFramePropType
    {
        I = 1,
        Channel = 2,
        T = 3,
        Angle = 4,
        DblAngle = 5,
        Box = 6,
        Pipe = 7,
        Rectangular = 8,
        Circle = 9,
        DbChannel = 11,
        SD = 13,
#if ETABS
        Concrete_L = 28,
        ConcreteTee = 35,
        ConcreteCross = 38,
#endif
    }

    public enum eLoadPatternType
    {
        Dead = 1,
        SuperDead = 2,
        Live = 3,
        ReduceLive = 4,
        Quake = 5,
        Wind = 6,
        Snow = 7,
        Other = 8
    }

    public enum eLoadCaseType
    {
        LinearStatic = 1,
        NonlinearStatic = 2,
        Modal = 3,
        ResponseSpectrum = 4,
        Buckling = 10,
        LinearStaticMultiStep = 13,
        HyperStatic = 14
    }

    public enum eCNameType
    {
        LoadCase = 0,
        LoadCombo = 1
    }

    public enum eItemType
    {
        Objects = 0
    }

    public interface cHelper
    {
        cOAPI GetObject(string typeName);
    }

    public class Helper : cHelper
    {
#if ETABS
        private const string ProgId = "CSI.ETABS.API.ETABSObject";
        private const string ModelVariable = "VALVOTEC_ETABS_MODEL";
#else
        private const string ProgId = "CSI.SAP2000.API.SapObject";
        private const string ModelVariable = "VALVOTEC_SAP2000_MODEL";
#endif

        /// <summary>
        /// Attaches to the "running program": the model file named by the environment variable.
        /// Returns null when the variable is not set or names no file. A malformed file throws
        /// a FormatException that names the line.
        /// </summary>
        public cOAPI GetObject(string typeName)
        {
            string path = Environment.GetEnvironmentVariable(ModelVariable);
            if (typeName != ProgId || string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return null;
            }

            return new cOAPI(ModelFile.Read(path));
        }
    }

    public class cOAPI
    {
        internal cOAPI(ModelFile model)
        {
            SapModel = new cSapModel(model);
        }

        public cSapModel SapModel { get; }
    }

    public class cSapModel
    {
        private readonly ModelFile model;

        internal cSapModel(ModelFile model)
        {
            this.model = model;
            Analyze = new cAnalyze(model);
            PropMaterial = new cPropMaterial(model);
            PropFrame = new cPropFrame(model);
            PointObj = new cPointObj(model);
            DesignConcrete = new cDesignConcrete(model);
            LoadPatterns = new cLoadPatterns(model);
            LoadCases = new cLoadCases(model);
            RespCombo = new cCombo(model);
            FrameObj = new cFrameObj(model);
            DesignResults = new cDesignResults(model);
        }

        public cAnalyze Analyze { get; }

        public cPropMaterial PropMaterial { get; }

        public cPropFrame PropFrame { get; }

        public cPointObj PointObj { get; }

        public cDesignConcrete DesignConcrete { get; }

        public cLoadPatterns LoadPatterns { get; }

        public cLoadCases LoadCases { get; }

        public cCombo RespCombo { get; }

        public cFrameObj FrameObj { get; }

        public cDesignResults DesignResults { get; }

        /// <summary>The model file holds N, mm and °C values, so only those units can be set.</summary>
        public int SetPresentUnits(eUnits Units)
        {
            return Units == eUnits.N_mm_C ? 0 : 1;
        }

        public string GetModelFilename(bool IncludePath = true)
        {
            return IncludePath ? model.Path : System.IO.Path.GetFileName(model.Path);
        }
    }

    public class cAnalyze
    {
        private readonly ModelFile model;

        internal cAnalyze(ModelFile model)
        {
            this.model = model;
        }

        /// <summary>Every load case, with its run flag (run=, true when not given).</summary>
        public int GetRunCaseFlag(ref int NumberItems, ref string[] CaseName, ref bool[] Run)
        {
            List<Record> cases = model.All("CASE");
            NumberItems = cases.Count;
            CaseName = cases.Select(c => c.Name).ToArray();
            Run = cases.Select(c => c.Flag("run", true)).ToArray();
            return 0;
        }

        /// <summary>Every load case, with its status= (1 not run … 4 finished; 1 when not given).</summary>
        public int GetCaseStatus(ref int NumberItems, ref string[] CaseName, ref int[] Status)
        {
            List<Record> cases = model.All("CASE");
            NumberItems = cases.Count;
            CaseName = cases.Select(c => c.Name).ToArray();
            Status = cases.Select(c => (int)c.Number("status", 1)).ToArray();
            return 0;
        }
    }

    public class cPropMaterial
    {
        private readonly ModelFile model;

        internal cPropMaterial(ModelFile model)
        {
            this.model = model;
        }

        public int GetNameList(ref int NumberNames, ref string[] MyName, eMatType MatType)
        {
            return model.Names("MATERIAL", r => r.EnumValue<eMatType>("type") == MatType, ref NumberNames, ref MyName);
        }

        public int GetOConcrete_1(string Name, ref double Fc, ref bool IsLightweight, ref double FcsFactor, ref int SSType,
            ref int SSHysType, ref double StrainAtFc, ref double StrainUltimate, ref double FinalSlope,
            ref double FrictionAngle, ref double DilatationalAngle, double Temp = 0)
        {
            Record r = Material(Name, eMatType.Concrete);
            if (r == null || !r.Has("fc"))
            {
                return 1;
            }

            Fc = r.Number("fc");
            IsLightweight = r.Flag("lightweight", false);
            FcsFactor = r.Number("fcsfactor");
            SSType = (int)r.Number("sstype");
            SSHysType = (int)r.Number("sshystype");
            StrainAtFc = r.Number("strainatfc");
            StrainUltimate = r.Number("strainultimate");
            FinalSlope = r.Number("finalslope");
            FrictionAngle = r.Number("frictionangle");
            DilatationalAngle = r.Number("dilatationalangle");
            return 0;
        }

        /// <summary>E, U and A of a material that is not rebar; G is given or follows from E and U.</summary>
        public int GetMPIsotropic(string Name, ref double E, ref double U, ref double A, ref double G, double Temp = 0)
        {
            Record r = model.Find("MATERIAL", Name);
            if (r == null || r.EnumValue<eMatType>("type") == eMatType.Rebar || !r.Has("E"))
            {
                return 1;
            }

            E = r.Number("E");
            U = r.Number("U");
            A = r.Number("A");
            G = r.Number("G", E / (2 * (1 + U)));
            return 0;
        }

        /// <summary>Rebar strengths; the expected strengths efy/efu default to fy/fu.</summary>
        public int GetORebar_1(string Name, ref double Fy, ref double Fu, ref double EFy, ref double EFu, ref int SSType,
            ref int SSHysType, ref double StrainAtHardening, ref double StrainUltimate, ref double FinalSlope,
            ref bool UseCaltransSSDefaults, double Temp = 0)
        {
            Record r = Material(Name, eMatType.Rebar);
            if (r == null || !r.Has("fy") || !r.Has("fu"))
            {
                return 1;
            }

            Fy = r.Number("fy");
            Fu = r.Number("fu");
            EFy = r.Number("efy", Fy);
            EFu = r.Number("efu", Fu);
            SSType = (int)r.Number("sstype");
            SSHysType = (int)r.Number("sshystype");
            StrainAtHardening = r.Number("strainathardening");
            StrainUltimate = r.Number("strainultimate");
            FinalSlope = r.Number("finalslope");
            UseCaltransSSDefaults = r.Flag("usecaltransssdefaults", false);
            return 0;
        }

        public int GetMPUniaxial(string Name, ref double E, ref double A, double Temp = 0)
        {
            Record r = Material(Name, eMatType.Rebar);
            if (r == null || !r.Has("E"))
            {
                return 1;
            }

            E = r.Number("E");
            A = r.Number("A");
            return 0;
        }

        private Record Material(string name, eMatType type)
        {
            Record r = model.Find("MATERIAL", name);
            return r != null && r.EnumValue<eMatType>("type") == type ? r : null;
        }
    }

    public class cPropFrame
    {
        private readonly ModelFile model;

        internal cPropFrame(ModelFile model)
        {
            this.model = model;
            SDShape = new cPropFrameSDShape(model);
        }

        public cPropFrameSDShape SDShape { get; }

        public int GetNameList(ref int NumberNames, ref string[] MyName)
        {
            return model.Names("SECTION", r => true, ref NumberNames, ref MyName);
        }

        /// <summary>The section properties given on the SECTION line (area=, as2=, … r33=; 0 when not given).</summary>
        public int GetSectProps(string Name, ref double Area, ref double As2, ref double As3, ref double Torsion,
            ref double I22, ref double I33, ref double S22, ref double S33, ref double Z22, ref double Z33,
            ref double R22, ref double R33)
        {
            Record r = model.Find("SECTION", Name);
            if (r == null)
            {
                return 1;
            }

            Area = r.Number("area");
            As2 = r.Number("as2");
            As3 = r.Number("as3");
            Torsion = r.Number("torsion");
            I22 = r.Number("i22");
            I33 = r.Number("i33");
            S22 = r.Number("s22");
            S33 = r.Number("s33");
            Z22 = r.Number("z22");
            Z33 = r.Number("z33");
            R22 = r.Number("r22");
            R33 = r.Number("r33");
            return 0;
        }

        public int GetTypeOAPI(string Name, ref eFramePropType PropType)
        {
            Record r = model.Find("SECTION", Name);
            if (r == null || !r.Has("type"))
            {
                return 1;
            }

            PropType = r.EnumValue<eFramePropType>("type");
            return 0;
        }

        /// <summary>A section designer section: its SDSHAPE lines, in file order, are its shapes.</summary>
        public int GetSDSection(string Name, ref string MatProp, ref int NumberItems, ref string[] ShapeName,
            ref int[] MyType, ref int DesignType, ref int Color, ref string Notes, ref string GUID)
        {
            Record r = Section(Name, eFramePropType.SD);
            if (r == null)
            {
                return 1;
            }

            List<Record> shapes = model.All("SDSHAPE").Where(s => s.Name == Name).ToList();
            MatProp = r.Text("mat");
            NumberItems = shapes.Count;
            ShapeName = shapes.Select(s => s.Text("shape")).ToArray();
            MyType = shapes.Select(s => (int)s.EnumValue<eFramePropType>("type")).ToArray();
            DesignType = (int)r.Number("designtype");
            return Common(r, ref Color, ref Notes, ref GUID);
        }

        /// <summary>0 none, 1 column, 2 beam, from rebar= (none, column or beam).</summary>
        public int GetTypeRebar(string Name, ref int MyType)
        {
            Record r = model.Find("SECTION", Name);
            if (r == null)
            {
                return 1;
            }

            MyType = RebarType(r);
            return 0;
        }

#if ETABS
        public int GetRebarColumn_1(string Name, ref string MatPropLong, ref string MatPropConfine, ref int Pattern,
            ref int ConfineType, ref double Cover, ref int NumberCBars, ref int NumberR3Bars, ref int NumberR2Bars,
            ref string RebarSize, ref string TieSize, ref double TieSpacingLongit, ref int Number2DirTieBars,
            ref int Number3DirTieBars, ref bool ToBeDesigned, ref string ExtraRebarName, ref double ExtraRebarValue1,
            ref double ExtraRebarValue2)
        {
            int ret = GetRebarColumn(Name, ref MatPropLong, ref MatPropConfine, ref Pattern, ref ConfineType, ref Cover,
                ref NumberCBars, ref NumberR3Bars, ref NumberR2Bars, ref RebarSize, ref TieSize, ref TieSpacingLongit,
                ref Number2DirTieBars, ref Number3DirTieBars, ref ToBeDesigned);
            if (ret == 0)
            {
                Record r = model.Find("SECTION", Name);
                ExtraRebarName = r.Text("extrarebar");
                ExtraRebarValue1 = r.Number("extra1");
                ExtraRebarValue2 = r.Number("extra2");
            }

            return ret;
        }

        private int GetRebarColumn(string Name, ref string MatPropLong, ref string MatPropConfine, ref int Pattern,
#else
        public int GetRebarColumn(string Name, ref string MatPropLong, ref string MatPropConfine, ref int Pattern,
#endif
            ref int ConfineType, ref double Cover, ref int NumberCBars, ref int NumberR3Bars, ref int NumberR2Bars,
            ref string RebarSize, ref string TieSize, ref double TieSpacingLongit, ref int Number2DirTieBars,
            ref int Number3DirTieBars, ref bool ToBeDesigned)
        {
            Record r = model.Find("SECTION", Name);
            if (r == null || RebarType(r) != 1)
            {
                return 1;
            }

            MatPropLong = r.Text("matlong");
            MatPropConfine = r.Text("matconfine");
            Pattern = (int)r.Number("pattern");
            ConfineType = (int)r.Number("confinetype");
            Cover = r.Number("cover");
            NumberCBars = (int)r.Number("ncbars");
            NumberR3Bars = (int)r.Number("nr3bars");
            NumberR2Bars = (int)r.Number("nr2bars");
            RebarSize = r.Text("rebarsize");
            TieSize = r.Text("tiesize");
            TieSpacingLongit = r.Number("tiespacing");
            Number2DirTieBars = (int)r.Number("n2dirties");
            Number3DirTieBars = (int)r.Number("n3dirties");
            ToBeDesigned = r.Flag("tobedesigned", false);
            return 0;
        }

        public int GetRebarBeam(string Name, ref string MatPropLong, ref string MatPropConfine, ref double CoverTop,
            ref double CoverBot, ref double TopLeftArea, ref double TopRightArea, ref double BotLeftArea,
            ref double BotRightArea)
        {
            Record r = model.Find("SECTION", Name);
            if (r == null || RebarType(r) != 2)
            {
                return 1;
            }

            MatPropLong = r.Text("matlong");
            MatPropConfine = r.Text("matconfine");
            CoverTop = r.Number("covertop");
            CoverBot = r.Number("coverbot");
            TopLeftArea = r.Number("topleft");
            TopRightArea = r.Number("topright");
            BotLeftArea = r.Number("botleft");
            BotRightArea = r.Number("botright");
            return 0;
        }

        public int GetISection(string Name, ref string FileName, ref string MatProp, ref double T3, ref double T2,
            ref double Tf, ref double Tw, ref double T2b, ref double Tfb, ref int Color, ref string Notes, ref string GUID)
        {
            Record r = Shape(Name, eFramePropType.I, ref FileName, ref MatProp, ref T3, ref T2, ref Tf, ref Tw);
            if (r == null)
            {
                return 1;
            }

            T2b = r.Number("t2b");
            Tfb = r.Number("tfb");
            return Common(r, ref Color, ref Notes, ref GUID);
        }

        public int GetChannel(string Name, ref string FileName, ref string MatProp, ref double T3, ref double T2,
            ref double Tf, ref double Tw, ref int Color, ref string Notes, ref string GUID)
        {
            Record r = Shape(Name, eFramePropType.Channel, ref FileName, ref MatProp, ref T3, ref T2, ref Tf, ref Tw);
            return r == null ? 1 : Common(r, ref Color, ref Notes, ref GUID);
        }

        public int GetTee(string Name, ref string FileName, ref string MatProp, ref double T3, ref double T2,
            ref double Tf, ref double Tw, ref int Color, ref string Notes, ref string GUID)
        {
            Record r = Shape(Name, eFramePropType.T, ref FileName, ref MatProp, ref T3, ref T2, ref Tf, ref Tw);
            return r == null ? 1 : Common(r, ref Color, ref Notes, ref GUID);
        }

        public int GetAngle(string Name, ref string FileName, ref string MatProp, ref double T3, ref double T2,
            ref double Tf, ref double Tw, ref int Color, ref string Notes, ref string GUID)
        {
            Record r = Shape(Name, eFramePropType.Angle, ref FileName, ref MatProp, ref T3, ref T2, ref Tf, ref Tw);
            return r == null ? 1 : Common(r, ref Color, ref Notes, ref GUID);
        }

        public int GetDblAngle(string Name, ref string FileName, ref string MatProp, ref double T3, ref double T2,
            ref double Tf, ref double Tw, ref double Dis, ref int Color, ref string Notes, ref string GUID)
        {
            Record r = Shape(Name, eFramePropType.DblAngle, ref FileName, ref MatProp, ref T3, ref T2, ref Tf, ref Tw);
            if (r == null)
            {
                return 1;
            }

            Dis = r.Number("dis");
            return Common(r, ref Color, ref Notes, ref GUID);
        }

        public int GetTube(string Name, ref string FileName, ref string MatProp, ref double T3, ref double T2,
            ref double Tf, ref double Tw, ref int Color, ref string Notes, ref string GUID)
        {
            Record r = Shape(Name, eFramePropType.Box, ref FileName, ref MatProp, ref T3, ref T2, ref Tf, ref Tw);
            return r == null ? 1 : Common(r, ref Color, ref Notes, ref GUID);
        }

        public int GetPipe(string Name, ref string FileName, ref string MatProp, ref double T3, ref double Tw,
            ref int Color, ref string Notes, ref string GUID)
        {
            double t2 = 0, tf = 0;
            Record r = Shape(Name, eFramePropType.Pipe, ref FileName, ref MatProp, ref T3, ref t2, ref tf, ref Tw);
            return r == null ? 1 : Common(r, ref Color, ref Notes, ref GUID);
        }

        public int GetRectangle(string Name, ref string FileName, ref string MatProp, ref double T3, ref double T2,
            ref int Color, ref string Notes, ref string GUID)
        {
            double tf = 0, tw = 0;
            Record r = Shape(Name, eFramePropType.Rectangular, ref FileName, ref MatProp, ref T3, ref T2, ref tf, ref tw);
            return r == null ? 1 : Common(r, ref Color, ref Notes, ref GUID);
        }

        public int GetCircle(string Name, ref string FileName, ref string MatProp, ref double T3, ref int Color,
            ref string Notes, ref string GUID)
        {
            double t2 = 0, tf = 0, tw = 0;
            Record r = Shape(Name, eFramePropType.Circle, ref FileName, ref MatProp, ref T3, ref t2, ref tf, ref tw);
            return r == null ? 1 : Common(r, ref Color, ref Notes, ref GUID);
        }

        public int GetDblChannel(string Name, ref string FileName, ref string MatProp, ref double T3, ref double T2,
            ref double Tf, ref double Tw, ref double Dis, ref int Color, ref string Notes, ref string GUID)
        {
            Record r = Shape(Name, eFramePropType.DbChannel, ref FileName, ref MatProp, ref T3, ref T2, ref Tf, ref Tw);
            if (r == null)
            {
                return 1;
            }

            Dis = r.Number("dis");
            return Common(r, ref Color, ref Notes, ref GUID);
        }

#if ETABS
        public int GetConcreteTee(string Name, ref string FileName, ref string MatProp, ref double T3, ref double T2,
            ref double Tf, ref double Tw, ref double TwT, ref bool Mirror3, ref int Color, ref string Notes,
            ref string GUID)
        {
            Record r = Shape(Name, eFramePropType.ConcreteTee, ref FileName, ref MatProp, ref T3, ref T2, ref Tf, ref Tw);
            if (r == null)
            {
                return 1;
            }

            TwT = r.Number("twt");
            Mirror3 = r.Flag("mirror3", false);
            return Common(r, ref Color, ref Notes, ref GUID);
        }

        public int GetConcreteL(string Name, ref string FileName, ref string MatProp, ref double T3, ref double T2,
            ref double Tf, ref double Tw, ref double TwT, ref bool Mirror2, ref bool Mirror3, ref int Color,
            ref string Notes, ref string GUID)
        {
            Record r = Shape(Name, eFramePropType.Concrete_L, ref FileName, ref MatProp, ref T3, ref T2, ref Tf, ref Tw);
            if (r == null)
            {
                return 1;
            }

            TwT = r.Number("twt");
            Mirror2 = r.Flag("mirror2", false);
            Mirror3 = r.Flag("mirror3", false);
            return Common(r, ref Color, ref Notes, ref GUID);
        }
#endif

        private Record Section(string name, eFramePropType type)
        {
            Record r = model.Find("SECTION", name);
            return r != null && r.EnumValue<eFramePropType>("type") == type ? r : null;
        }

        /// <summary>The section when it has this shape type, with its file, material and dimensions.</summary>
        private Record Shape(string name, eFramePropType type, ref string fileName, ref string matProp, ref double t3,
            ref double t2, ref double tf, ref double tw)
        {
            Record r = Section(name, type);
            if (r != null)
            {
                fileName = r.Text("file");
                matProp = r.Text("mat");
                t3 = r.Number("t3");
                t2 = r.Number("t2");
                tf = r.Number("tf");
                tw = r.Number("tw");
            }

            return r;
        }

        internal static int Common(Record r, ref int color, ref string notes, ref string guid)
        {
            color = (int)r.Number("color");
            notes = r.Text("notes");
            guid = r.Text("guid");
            return 0;
        }

        internal static int RebarType(Record r)
        {
            switch (r.Text("rebar").ToLowerInvariant())
            {
                case "column":
                    return 1;
                case "beam":
                    return 2;
                default:
                    return 0;
            }
        }
    }

    public class cPropFrameSDShape
    {
        private readonly ModelFile model;

        internal cPropFrameSDShape(ModelFile model)
        {
            this.model = model;
        }

        public int GetTee(string Name, string ShapeName, ref string MatProp, ref string PropName, ref int Color,
            ref double XCenter, ref double YCenter, ref double H, ref double Bf, ref double Tf, ref double Tw,
            ref double Rotation)
        {
            return Get(Name, ShapeName, eFramePropType.T, ref MatProp, ref PropName, ref Color, ref XCenter, ref YCenter,
                ref H, ref Bf, ref Tf, ref Tw, ref Rotation);
        }

        public int GetAngle(string Name, string ShapeName, ref string MatProp, ref string PropName, ref int Color,
            ref double XCenter, ref double YCenter, ref double H, ref double Bf, ref double Tf, ref double Tw,
            ref double Rotation)
        {
            return Get(Name, ShapeName, eFramePropType.Angle, ref MatProp, ref PropName, ref Color, ref XCenter,
                ref YCenter, ref H, ref Bf, ref Tf, ref Tw, ref Rotation);
        }

        private int Get(string name, string shapeName, eFramePropType type, ref string matProp, ref string propName,
            ref int color, ref double xCenter, ref double yCenter, ref double h, ref double bf, ref double tf,
            ref double tw, ref double rotation)
        {
            Record r = model.All("SDSHAPE").FirstOrDefault(s => s.Name == name && s.Text("shape") == shapeName);
            if (r == null || r.EnumValue<eFramePropType>("type") != type)
            {
                return 1;
            }

            matProp = r.Text("mat");
            propName = r.Text("file");
            color = (int)r.Number("color");
            xCenter = r.Number("xc");
            yCenter = r.Number("yc");
            h = r.Number("t3");
            bf = r.Number("t2");
            tf = r.Number("tf");
            tw = r.Number("tw");
            rotation = r.Number("rotation");
            return 0;
        }
    }

    public class cPointObj
    {
        private readonly ModelFile model;

        internal cPointObj(ModelFile model)
        {
            this.model = model;
        }

        public int GetNameList(ref int NumberNames, ref string[] MyName)
        {
            return model.Names("JOINT", r => true, ref NumberNames, ref MyName);
        }

        /// <summary>The joint's x, y, z; the file holds global coordinates only.</summary>
        public int GetCoordCartesian(string Name, ref double X, ref double Y, ref double Z, string CSys = "Global")
        {
            Record r = model.Find("JOINT", Name);
            if (r == null || CSys != "Global" || !r.Has("x") || !r.Has("y") || !r.Has("z"))
            {
                return 1;
            }

            X = r.Number("x");
            Y = r.Number("y");
            Z = r.Number("z");
            return 0;
        }
    }

    public class cDesignConcrete
    {
        internal cDesignConcrete(ModelFile model)
        {
            Chinese_2010 = new cDCoChinese_2010(model);
        }

        public cDCoChinese_2010 Chinese_2010 { get; }
    }

    public class cDCoChinese_2010
    {
        private const string Code = "Chinese_2010";

        private readonly ModelFile model;

        internal cDCoChinese_2010(ModelFile model)
        {
            this.model = model;
        }

        /// <summary>The item's value from the PREFERENCE line of this code (keys are item numbers).</summary>
        public int GetPreference(int Item, ref double Value)
        {
            Record r = model.Find("PREFERENCE", Code);
            string key = Item.ToString(CultureInfo.InvariantCulture);
            if (r == null || !r.Has(key))
            {
                return 1;
            }

            Value = r.Number(key);
            return 0;
        }

#if !ETABS
        /// <summary>The item's value from an OVERWRITE line of this frame and code; such a value is not program-determined.</summary>
        public int GetOverwrite(string Name, int Item, ref double Value, ref bool ProgDet)
        {
            string key = Item.ToString(CultureInfo.InvariantCulture);
            Record r = model.All("OVERWRITE").FirstOrDefault(o => o.Name == Name && o.Text("code") == Code && o.Has(key));
            if (r == null)
            {
                return 1;
            }

            Value = r.Number(key);
            ProgDet = false;
            return 0;
        }
#endif
    }

    public class cLoadPatterns
    {
        private readonly ModelFile model;

        internal cLoadPatterns(ModelFile model)
        {
            this.model = model;
        }

        public int GetNameList(ref int NumberNames, ref string[] MyName)
        {
            return model.Names("PATTERN", r => true, ref NumberNames, ref MyName);
        }

        public int GetLoadType(string Name, ref eLoadPatternType MyType)
        {
            Record r = model.Find("PATTERN", Name);
            if (r == null || !r.Has("type"))
            {
                return 1;
            }

            MyType = r.EnumValue<eLoadPatternType>("type");
            return 0;
        }
    }

    public class cLoadCases
    {
        private readonly ModelFile model;

        internal cLoadCases(ModelFile model)
        {
            this.model = model;
            StaticLinear = new cCaseLoads(model, eLoadCaseType.LinearStatic);
            StaticNonlinear = new cCaseLoads(model, eLoadCaseType.NonlinearStatic);
#if !ETABS
            Buckling = new cCaseLoads(model, eLoadCaseType.Buckling);
            StaticLinearMultistep = new cCaseLoads(model, eLoadCaseType.LinearStaticMultiStep);
#endif
        }

        public cCaseLoads StaticLinear { get; }

        public cCaseLoads StaticNonlinear { get; }

#if !ETABS
        public cCaseLoads Buckling { get; }

        public cCaseLoads StaticLinearMultistep { get; }
#endif

        public int GetNameList(ref int NumberNames, ref string[] MyName)
        {
            return model.Names("CASE", r => true, ref NumberNames, ref MyName);
        }

        public int GetTypeOAPI_1(string Name, ref eLoadCaseType CaseType, ref int SubType, ref eLoadPatternType DesignType,
            ref int DesignTypeOption, ref int Auto)
        {
            Record r = model.Find("CASE", Name);
            if (r == null || !r.Has("type"))
            {
                return 1;
            }

            CaseType = r.EnumValue<eLoadCaseType>("type");
            SubType = (int)r.Number("subtype");
            if (r.Has("designtype"))
            {
                DesignType = r.EnumValue<eLoadPatternType>("designtype");
            }

            DesignTypeOption = (int)r.Number("designtypeoption");
            Auto = (int)r.Number("auto");
            return 0;
        }

        /// <summary>
        /// The loads of a case of this type: loads= names, loadtypes= ("Load" when not given) and
        /// sf= scale factors (1 when not given), each a comma list in the same order.
        /// </summary>
        internal static int GetLoads(ModelFile model, eLoadCaseType type, string name, ref int numberLoads,
            ref string[] loadType, ref string[] loadName, ref double[] sf)
        {
            Record r = model.Find("CASE", name);
            if (r == null || r.EnumValue<eLoadCaseType>("type") != type)
            {
                return 1;
            }

            loadName = r.List("loads");
            string[] types = r.List("loadtypes");
            string[] factors = r.List("sf");
            numberLoads = loadName.Length;
            loadType = loadName.Select((n, i) => i < types.Length ? types[i] : "Load").ToArray();
            sf = loadName.Select((n, i) => i < factors.Length ? Record.ParseNumber(factors[i]) : 1.0).ToArray();
            return 0;
        }
    }

    /// <summary>The loads of one kind of load case (StaticLinear, StaticNonlinear, ...).</summary>
    public class cCaseLoads
    {
        private readonly ModelFile model;
        private readonly eLoadCaseType caseType;

        internal cCaseLoads(ModelFile model, eLoadCaseType caseType)
        {
            this.model = model;
            this.caseType = caseType;
        }

        public int GetLoads(string Name, ref int NumberLoads, ref string[] LoadType, ref string[] LoadName, ref double[] SF)
        {
            return cLoadCases.GetLoads(model, caseType, Name, ref NumberLoads, ref LoadType, ref LoadName, ref SF);
        }
    }

    public class cCombo
    {
        private readonly ModelFile model;

        internal cCombo(ModelFile model)
        {
            this.model = model;
        }

        public int GetNameList(ref int NumberNames, ref string[] MyName)
        {
            return model.Names("COMBO", r => true, ref NumberNames, ref MyName);
        }

        /// <summary>The combination's cases= and sf= (1 when not given); a member that is itself a COMBO is a LoadCombo.</summary>
        public int GetCaseList(string Name, ref int NumberItems, ref eCNameType[] CNameType, ref string[] CName, ref double[] SF)
        {
            Record r = model.Find("COMBO", Name);
            if (r == null)
            {
                return 1;
            }

            string[] factors = r.List("sf");
            CName = r.List("cases");
            NumberItems = CName.Length;
            CNameType = CName.Select(n => model.Find("COMBO", n) != null ? eCNameType.LoadCombo : eCNameType.LoadCase).ToArray();
            SF = CName.Select((n, i) => i < factors.Length ? Record.ParseNumber(factors[i]) : 1.0).ToArray();
            return 0;
        }
    }

    public class cFrameObj
    {
        private readonly ModelFile model;

        internal cFrameObj(ModelFile model)
        {
            this.model = model;
        }

        public int GetNameList(ref int NumberNames, ref string[] MyName)
        {
            return model.Names("FRAME", r => true, ref NumberNames, ref MyName);
        }

        public int GetSelected(string Name, ref bool Selected)
        {
            Record r = model.Find("FRAME", Name);
            if (r == null)
            {
                return 1;
            }

            Selected = r.Flag("selected", false);
            return 0;
        }

        public int GetSection(string Name, ref string PropName, ref string SAuto)
        {
            Record r = model.Find("FRAME", Name);
            if (r == null || !r.Has("section"))
            {
                return 1;
            }

            PropName = r.Text("section");
            SAuto = r.Text("auto");
            return 0;
        }

        public int GetPoints(string Name, ref string Point1, ref string Point2)
        {
            Record r = model.Find("FRAME", Name);
            if (r == null || !r.Has("i") || !r.Has("j"))
            {
                return 1;
            }

            Point1 = r.Text("i");
            Point2 = r.Text("j");
            return 0;
        }

        public int GetLocalAxes(string Name, ref double Ang, ref bool Advanced)
        {
            Record r = model.Find("FRAME", Name);
            if (r == null)
            {
                return 1;
            }

            Ang = r.Number("angle");
            Advanced = r.Flag("advanced", false);
            return 0;
        }
    }

    public class cDesignResults
    {
        internal cDesignResults(ModelFile model)
        {
            DesignForces = new cDesignForces(model);
        }

        public cDesignForces DesignForces { get; }
    }

    public class cDesignForces
    {
        private readonly ModelFile model;

        internal cDesignForces(ModelFile model)
        {
            this.model = model;
        }

        public int BeamDesignForces(string Name, ref int NumberResults, ref string[] FrameName, ref string[] ComboName,
            ref double[] Station, ref double[] P, ref double[] V2, ref double[] V3, ref double[] T, ref double[] M2,
            ref double[] M3, eItemType ItemType = eItemType.Objects)
        {
            return Forces(Name, 2, ref NumberResults, ref FrameName, ref ComboName, ref Station, ref P, ref V2, ref V3,
                ref T, ref M2, ref M3);
        }

        public int ColumnDesignForces(string Name, ref int NumberResults, ref string[] FrameName, ref string[] ComboName,
            ref double[] Station, ref double[] P, ref double[] V2, ref double[] V3, ref double[] T, ref double[] M2,
            ref double[] M3, eItemType ItemType = eItemType.Objects)
        {
            return Forces(Name, 1, ref NumberResults, ref FrameName, ref ComboName, ref Station, ref P, ref V2, ref V3,
                ref T, ref M2, ref M3);
        }

        /// <summary>
        /// The FORCE lines of a frame whose section has this rebar type (1 column, 2 beam), in file
        /// order. A frame with no FORCE line has not been designed.
        /// </summary>
        private int Forces(string name, int rebarType, ref int numberResults, ref string[] frameName,
            ref string[] comboName, ref double[] station, ref double[] p, ref double[] v2, ref double[] v3,
            ref double[] t, ref double[] m2, ref double[] m3)
        {
            Record frame = model.Find("FRAME", name);
            Record section = frame == null ? null : model.Find("SECTION", frame.Text("section"));
            List<Record> rows = model.All("FORCE").Where(f => f.Name == name).ToList();
            if (section == null || cPropFrame.RebarType(section) != rebarType || rows.Count == 0)
            {
                return 1;
            }

            numberResults = rows.Count;
            frameName = rows.Select(f => f.Name).ToArray();
            comboName = rows.Select(f => f.Text("combo")).ToArray();
            station = rows.Select(f => f.Number("station")).ToArray();
            p = rows.Select(f => f.Number("P")).ToArray();
            v2 = rows.Select(f => f.Number("V2")).ToArray();
            v3 = rows.Select(f => f.Number("V3")).ToArray();
            t = rows.Select(f => f.Number("T")).ToArray();
            m2 = rows.Select(f => f.Number("M2")).ToArray();
            m3 = rows.Select(f => f.Number("M3")).ToArray();
            return 0;
        }
    }

    /// <summary>
    /// The model file of the stand-in program. Plain text, one record a line:
    /// <c>KIND name key=value key=value …</c>. A value or name with spaces is put in double quotes;
    /// lists are comma separated; lines that are empty or start with # are skipped. Kinds and keys
    /// are matched without regard to case, names exactly. Values are in N, mm and °C. The kinds are
    /// MATERIAL, SECTION, SDSHAPE, JOINT, PREFERENCE, OVERWRITE, PATTERN, CASE, COMBO, FRAME and
    /// FORCE; the keys each reads are those named in the members above.
    /// </summary>
    internal sealed class ModelFile
    {
        private readonly List<Record> records = new List<Record>();

        private ModelFile(string path)
        {
            Path = path;
        }

        public string Path { get; }

        public static ModelFile Read(string path)
        {
            var model = new ModelFile(System.IO.Path.GetFullPath(path));
            string[] lines = File.ReadAllLines(path);
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (line.Length == 0 || line[0] == '#')
                {
                    continue;
                }

                try
                {
                    model.records.Add(Record.Parse(line));
                }
                catch (FormatException e)
                {
                    throw new FormatException(string.Format("{0}, line {1}: {2}", path, i + 1, e.Message));
                }
            }

            return model;
        }

        public List<Record> All(string kind)
        {
            return records.Where(r => string.Equals(r.Kind, kind, StringComparison.OrdinalIgnoreCase)).ToList();
        }

        public Record Find(string kind, string name)
        {
            return All(kind).FirstOrDefault(r => r.Name == name);
        }

        /// <summary>The distinct names of the records of a kind that pass the filter, in file order.</summary>
        public int Names(string kind, Func<Record, bool> filter, ref int numberNames, ref string[] names)
        {
            names = All(kind).Where(filter).Select(r => r.Name).Distinct().ToArray();
            numberNames = names.Length;
            return 0;
        }
    }

    internal sealed class Record
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private Record(string kind, string name)
        {
            Kind = kind;
            Name = name;
        }

        public string Kind { get; }

        public string Name { get; }

        public static Record Parse(string line)
        {
            List<string> tokens = Tokens(line);
            if (tokens.Count < 2)
            {
                throw new FormatException("a record needs a kind and a name");
            }

            var record = new Record(tokens[0], tokens[1]);
            for (int i = 2; i < tokens.Count; i++)
            {
                int equals = tokens[i].IndexOf('=');
                if (equals <= 0)
                {
                    throw new FormatException(string.Format("\"{0}\" is not key=value", tokens[i]));
                }

                record.values[tokens[i].Substring(0, equals)] = tokens[i].Substring(equals + 1);
            }

            return record;
        }

        /// <summary>Splits at white space outside double quotes; the quotes themselves are dropped.</summary>
        private static List<string> Tokens(string line)
        {
            var tokens = new List<string>();
            var token = new StringBuilder();
            bool quoted = false, any = false;
            foreach (char c in line)
            {
                if (c == '"')
                {
                    quoted = !quoted;
                    any = true;
                }
                else if (!quoted && char.IsWhiteSpace(c))
                {
                    if (any)
                    {
                        tokens.Add(token.ToString());
                        token.Clear();
                        any = false;
                    }
                }
                else
                {
                    token.Append(c);
                    any = true;
                }
            }

            if (quoted)
            {
                throw new FormatException("unclosed quote");
            }

            if (any)
            {
                tokens.Add(token.ToString());
            }

            return tokens;
        }

        public bool Has(string key)
        {
            return values.ContainsKey(key);
        }

        public string Text(string key)
        {
            return values.TryGetValue(key, out string value) ? value : "";
        }

        public double Number(string key, double fallback = 0)
        {
            return values.TryGetValue(key, out string value) ? ParseNumber(value) : fallback;
        }

        public bool Flag(string key, bool fallback)
        {
            if (!values.TryGetValue(key, out string value))
            {
                return fallback;
            }

            switch (value.ToLowerInvariant())
            {
                case "true":
                case "yes":
                case "1":
                    return true;
                case "false":
                case "no":
                case "0":
                    return false;
                default:
                    throw new FormatException(string.Format("{0} {1}: {2}={3} is not true or false", Kind, Name, key, value));
            }
        }

        /// <summary>
        /// An enum value given by its name or its number. A name this stand-in does not know (a type
        /// the program never asks about, such as a steel material) and a missing key give 0.
        /// </summary>
        public TEnum EnumValue<TEnum>(string key) where TEnum : struct
        {
            return values.TryGetValue(key, out string value) && Enum.TryParse(value, true, out TEnum result)
                ? result
                : default(TEnum);
        }

        public string[] List(string key)
        {
            string value = Text(key);
            return value.Length == 0 ? new string[0] : value.Split(',').Select(s => s.Trim()).ToArray();
        }

        public static double ParseNumber(string value)
        {
            if (!double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out double number))
            {
                throw new FormatException(string.Format("\"{0}\" is not a number", value));
            }

            return number;
        }
    }
}
