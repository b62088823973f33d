/*
 * Defines serializable records for a structural section model: concrete, reinforcing steel and
 * section-steel material values, rebar sizes, points, area parts placed at a centre point, and ES
 * result records kept in lists by SectionParameterModel. Each class implements ISerializable by
 * hand: GetObjectData writes named values, and a protected constructor reads the same names back.
 * Derived classes (SteelParts, SectionSteelParts, ArchPoint) chain both steps to the base class
 * before adding their own keys. Every class also has a copy constructor and a clone method that
 * delegates to SerializeHelper.Clone. SteelMaterialModel adds a fixed-order binary Write/Read pair
 * on EndianBinaryWriter and EndianBinaryReader.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace ValvoTec
{
    /// <summary>
    /// Concrete material values under a symbol. The ten properties are all that is serialized,
    /// copied or set by the full constructor.
    /// </summary>
    [Serializable]
    public class ConcreteModel:ISerializable
    {
        public string symbol { get; set; }

        public double ftk { get; set; }
        public double fck { get; set; }
        public double fcuk { get; set; }
        public double fc { get; set; }
        public double ft { get; set; }
        public double Ec { get; set; }
        public double n { get; set; }
        public double e0 { get; set; }
        public double ecu { get; set; }

        /// <summary>
        /// Uses the same n, e0 and ecu values as the optional parameters of the full constructor.
        /// The strengths and Ec stay 0, and symbol is empty rather than null.
        /// </summary>
        public ConcreteModel()
        {
            symbol = "";
            n = 2.0;
            e0 = 0.002;
            ecu = 0.0033;
        }

        /// <summary>
        /// Delegates to SerializeHelper.Clone, which goes through the GetObjectData and
        /// serialization-constructor pair below rather than the copy constructor.
        /// </summary>
        public virtual ConcreteModel clone()
        {
            return SerializeHelper.Clone(this);
        }

        /// <summary>
        /// Each key must match a name written in GetObjectData. SerializationInfo.GetValue throws
        /// SerializationException when a key is absent, so data without one of these ten names
        /// cannot be loaded.
        /// </summary>
        protected ConcreteModel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            symbol = (string)info.GetValue("symbol", typeof(string));
            ftk = (double)info.GetValue("ftk", typeof(double));
            fck = (double)info.GetValue("fck", typeof(double));
            fcuk = (double)info.GetValue("fcuk", typeof(double));
            fc = (double)info.GetValue("fc", typeof(double));
            ft = (double)info.GetValue("ft", typeof(double));
            Ec = (double)info.GetValue("Ec", typeof(double));
            n = (double)info.GetValue("n", typeof(double));
            e0 = (double)info.GetValue("e0", typeof(double));
            ecu = (double)info.GetValue("ecu", typeof(double));
        }

        /// <summary>
        /// Virtual so that a subclass can add its own keys after calling this method.
        /// </summary>
        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("symbol", symbol);
            info.AddValue("ftk", ftk);
            info.AddValue("fck", fck);
            info.AddValue("fcuk", fcuk);
            info.AddValue("fc", fc);
            info.AddValue("ft", ft);
            info.AddValue("Ec", Ec);
            info.AddValue("n", n);
            info.AddValue("e0", e0);
            info.AddValue("ecu", ecu);
        }

        /// <summary>
        /// Copies field by field. Sharing the symbol string is harmless because strings are
        /// immutable.
        /// </summary>
        public ConcreteModel(ConcreteModel c0)
        {
            symbol = c0.symbol;
            ftk = c0.ftk;
            fck = c0.fck;
            fcuk = c0.fcuk;
            fc = c0.fc;
            ft = c0.ft;
            Ec = c0.Ec;
            n = c0.n;
            e0 = c0.e0;
            ecu = c0.ecu;
        }

        /// <summary>
        /// All strength values and Ec are required. Only n, e0 and ecu have defaults, and these
        /// match the parameterless constructor.
        /// </summary>
        public ConcreteModel(string symbol_, double Ftk_, double Fck_, double Fcuk_, double Fc_, double Ft_, double Ec_, double n_ = 2.0, double e0_ = 0.002, double ecu_ = 0.0033)
        {
            symbol = symbol_;
            ftk = Ftk_;
            fck = Fck_;
            fcuk = Fcuk_;
            fc = Fc_;
            ft = Ft_;
            Ec = Ec_;
            n = n_;
            e0 = e0_;
            ecu = ecu_;
        }
    }

    /// <summary>
    /// Steel material values under a symbol. This is the only class here that also has an explicit
    /// binary Write/Read format alongside ISerializable.
    /// </summary>
    [Serializable]
    public class SteelMaterialModel:ISerializable
    {
        public string symbol { get; set; }

        public double fyk { get; set; }
        public double fstk { get; set; }
        public double fy { get; set; }
        public double fy1 { get; set; }
        public double Es { get; set; }
        public double ey0 { get; set; }
        public double ey1 { get; set; }

        /// <summary>
        /// Leaves symbol null and every numeric value at 0.
        /// </summary>
        public SteelMaterialModel() { }

        public virtual SteelMaterialModel clone()
        {
            return SerializeHelper.Clone(this);
        }

        protected SteelMaterialModel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            symbol = (string)info.GetValue("symbol", typeof(string));
            fyk = (double)info.GetValue("fyk", typeof(double));
            fstk = (double)info.GetValue("fstk", typeof(double));
            fy = (double)info.GetValue("fy", typeof(double));
            fy1 = (double)info.GetValue("fy1", typeof(double));
            Es = (double)info.GetValue("Es", typeof(double));
            ey0 = (double)info.GetValue("ey0", typeof(double));
            ey1 = (double)info.GetValue("ey1", typeof(double));
        }

        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("symbol", symbol);
            info.AddValue("fyk", fyk);
            info.AddValue("fstk", fstk);
            info.AddValue("fy", fy);
            info.AddValue("fy1", fy1);
            info.AddValue("Es", Es);
            info.AddValue("ey0", ey0);
            info.AddValue("ey1", ey1);
        }

        public SteelMaterialModel(SteelMaterialModel c0)
        {
            symbol = c0.symbol;
            fyk = c0.fyk;
            fstk = c0.fstk;
            fy = c0.fy;
            fy1 = c0.fy1;
            Es = c0.Es;
            ey0 = c0.ey0;
            ey1 = c0.ey1;
        }

        /// <summary>
        /// Only the symbol is required, so a call with just a name gives a material whose values
        /// are all 0.
        /// </summary>
        public SteelMaterialModel(string symbol_, double fyk_=0, double fstk_=0, double fy_=0, double fy1_=0, double Es_=0, double ey0_=0, double ey1_=0)
        {
            symbol=symbol_;
            fyk=fyk_;
            fstk=fstk_;
            fy=fy_;
            fy1=fy1_;
            Es=Es_;
            ey0=ey0_;
            ey1=ey1_;
        }

        /// <summary>
        /// The order of these writes is the binary layout: symbol first, then seven doubles. Read
        /// must consume them in the same order, so any new field has to be added at the same
        /// position in both methods.
        /// </summary>
        public void Write(EndianBinaryWriter fout)
        {
            fout.Write(symbol, false);
            fout.Write(fyk);
            fout.Write(fstk);
            fout.Write(fy);
            fout.Write(fy1);
            fout.Write(Es);
            fout.Write(ey0);
            fout.Write(ey1);
        }

        /// <summary>
        /// Overwrites this instance in place instead of building a new one. A reordering here that
        /// is not matched in Write would shift every later double into the wrong property.
        /// </summary>
        public void Read(EndianBinaryReader fin)
        {
            symbol = fin.ReadString(true);
            fyk = fin.ReadDouble();
            fstk = fin.ReadDouble();
            fy = fin.ReadDouble();
            fy1 = fin.ReadDouble();
            Es = fin.ReadDouble();
            ey0 = fin.ReadDouble();
            ey1 = fin.ReadDouble();
        }
    }

    /// <summary>
    /// A rebar size given by diameter and area. The comparison operators order bars by diameter
    /// first and then by area.
    /// </summary>
    [Serializable]
    public class RebarModel:ISerializable
    {
        public string symbol { get; set; }

        public double Diameter { get; set; }
        public double Area { get; set; }

        /// <summary>
        /// Defaults to the symbol "d6" with Diameter 6.0 and Area 28.3, so a new instance is never
        /// empty.
        /// </summary>
        public RebarModel()
        {
            symbol="d6";
            Diameter=6.0;
            Area=28.3;
        }
        public virtual RebarModel clone()
        {
            return SerializeHelper.Clone(this);
        }
        protected RebarModel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            symbol = (string)info.GetValue("symbol", typeof(string));
            Diameter = (double)info.GetValue("Diameter", typeof(double));
            Area = (double)info.GetValue("Area", typeof(double));
        }

        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("symbol", symbol);
            info.AddValue("Diameter", Diameter);
            info.AddValue("Area", Area);
        }

        public RebarModel(RebarModel c0)
        {
            symbol = c0.symbol;
            Diameter = c0.Diameter;
            Area = c0.Area;
        }

        public RebarModel(string symbol_,double Diameter_,double Area_)
        {
            symbol=symbol_;
            Diameter=Diameter_;
            Area=Area_;
        }
        /// <summary>
        /// Diameters count as equal when their difference is within 1e-10 of their sum. For 12 and
        /// 12.0000000001 the difference is 1e-10 and the allowed difference is about 2.4e-9, so the
        /// areas decide. When both diameters are 0, the allowed difference is 0, the difference is
        /// 0, and the areas still decide.
        /// </summary>
        public static bool operator <(RebarModel a, RebarModel b)
        {
            if (Math.Abs(a.Diameter - b.Diameter) <= 1e-10 * Math.Abs(b.Diameter + a.Diameter))
            {
                return a.Area < b.Area;
            }
            else
            {
                return a.Diameter < b.Diameter;
            }
        }
        /// <summary>
        /// Mirrors operator &lt; with the same tolerance. When both diameter and area are equal,
        /// both operators return false.
        /// </summary>
        public static bool operator >(RebarModel a, RebarModel b)
        {
            if (Math.Abs(a.Diameter - b.Diameter) <= 1e-10 * Math.Abs(b.Diameter + a.Diameter))
            {
                return a.Area > b.Area;
            }
            else
            {
                return a.Diameter > b.Diameter;
            }
        }
    }

    /// <summary>
    /// A point with x, y, z and a bulge value. Only bulge has an explicit backing field, so that it
    /// can be serialized under the name "m_bulge".
    /// </summary>
    [Serializable]
    public class PointModel:ISerializable
    {
        /// <summary>
        /// Marked OptionalField. The deserialization constructor also treats a missing "m_bulge"
        /// entry as 0.
        /// </summary>
        [OptionalField] private double m_bulge;
        
        public double x { get; set; }
        public double y { get; set; }
        public double z { get; set; }
        public double bulge
        {
            get { return m_bulge; }
            set { m_bulge = value; }
        }


        /// <summary>
        /// Every parameter is optional, yet a plain new PointModel() still calls the parameterless
        /// overload, because C# prefers a candidate that needs no default arguments.
        /// </summary>
        public PointModel(double x_ = 0.0f, double y_ = 0.0f, double z_ = 0.0f, double bulge_ = 0.0f)
        {
            x = x_;
            y = y_;
            z = z_;
            bulge = bulge_;
        }
        public PointModel()
        {
            x = 0;
            y = 0;
            z = 0;
            bulge = 0;
        }
        public virtual PointModel clone()
        {
            return SerializeHelper.Clone(this);
        }
        /// <summary>
        /// x, y and z are required keys. bulge is read inside a try block, so older data that has
        /// no "m_bulge" entry still loads.
        /// </summary>
        protected PointModel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            x = (double)info.GetValue("x", typeof(double));
            y = (double)info.GetValue("y", typeof(double));
            z = (double)info.GetValue("z", typeof(double));
            // GetValue throws SerializationException for a missing name. Catching that exception
            // and setting 0 gives the same result as the parameterless constructor.
            try
            {
                m_bulge = (double)info.GetValue("m_bulge", typeof(double));
            }
            catch (System.Runtime.Serialization.SerializationException)
            {
                m_bulge = 0;
            }
        }

        /// <summary>
        /// Always writes "m_bulge", so data produced here never takes the fallback path in the
        /// constructor.
        /// </summary>
        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("x", x);
            info.AddValue("y", y);
            info.AddValue("z", z);
            info.AddValue("m_bulge", m_bulge);
        }

        public PointModel(PointModel p0)
        {
            x = p0.x;
            y = p0.y;
            z = p0.z;
            bulge = p0.bulge;
        }

        /// <summary>
        /// Adds x, y and z as vector components. The result's bulge is always 0, whatever the bulge
        /// of either operand.
        /// </summary>
        public static PointModel operator +(PointModel a, PointModel b)
        {
            return new PointModel {x = a.x + b.x, y = a.y + b.y, z = a.z + b.z, bulge = 0 };
        }
        /// <summary>
        /// Subtracts x, y and z component-wise. As with +, the result's bulge is reset to 0.
        /// </summary>
        public static PointModel operator -(PointModel a, PointModel b)
        {
            return new PointModel { x = a.x - b.x, y = a.y - b.y, z = a.z - b.z, bulge = 0};
        }

        /// <summary>
        /// Orders by y first and then by x, using exact double equality. For example, (5,1) &lt;
        /// (0,2) is true because 1 &lt; 2, and (1,3) &lt; (2,3) is true through x. Neither z nor
        /// bulge is compared.
        /// </summary>
        public static bool operator <(PointModel a, PointModel b)
        {
            if (a.y == b.y) return a.x < b.x;
            else return a.y < b.y;
        }

        /// <summary>
        /// The reverse ordering, also y first then x. Two points with equal x and y are neither
        /// less nor greater.
        /// </summary>
        public static bool operator >(PointModel a, PointModel b)
        {
            if (a.y == b.y) return a.x > b.x;
            else return a.y > b.y;
        }

        /// <summary>
        /// A planar distance that ignores z. For example, (0,0,9) to (3,4,0) gives 5.
        /// </summary>
        public double distanceTo(PointModel p0)
        {
            return Math.Sqrt((p0.x - x) * (p0.x - x) + (p0.y - y) * (p0.y - y));
        }

        /// <summary>
        /// Direction of the line from p0 to p1 in radians, measured from the +x axis as Math.Atan2
        /// does, so the result lies in (-π, π]. For example (0,0) to (0,1) gives π/2.
        /// </summary>
        public static double calculateAngle(System.Drawing.PointF p0, System.Drawing.PointF p1)
        {
            return Math.Atan2(p1.Y - p0.Y, p1.X - p0.X);
        }
    }

    /// <summary>
    /// A piece of a section with a centre point and an area. isOld and epl0 are plain values
    /// carried along for the caller.
    /// </summary>
    [Serializable]
    public class Parts:ISerializable
    {
        /// <summary>
        /// The inline initializer and the parameterless constructor each create a new point. This
        /// means center is non-null after any constructor that runs the initializers.
        /// </summary>
        public PointModel center { get; set; }= new PointModel();
        public double area { get; set; }
        public bool isOld { get; set; }
        public double epl0 { get; set; }

        public Parts()
        {
            center = new PointModel();
        }

        /// <summary>
        /// Virtual so that the subclasses return their own runtime type, even though the static
        /// return type stays Parts.
        /// </summary>
        public virtual Parts clone()
        {
            return SerializeHelper.Clone(this);
        }

        /// <summary>
        /// center is stored as a nested PointModel and is rebuilt by PointModel's own serialization
        /// constructor.
        /// </summary>
        protected Parts(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            center = (PointModel)info.GetValue("center", typeof(PointModel));
            area = (double)info.GetValue("area", typeof(double));
            isOld = (bool)info.GetValue("isOld", typeof(bool));
            epl0 = (double)info.GetValue("epl0", typeof(double));
        }

        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("center", center);
            info.AddValue("area", area);
            info.AddValue("isOld", isOld);
            info.AddValue("epl0", epl0);
        }

        /// <summary>
        /// Clones center so that the copy and the source never share a mutable point.
        /// </summary>
        public Parts(Parts c0)
        {
            center = c0.center.clone();
            area = c0.area;
            isOld = c0.isOld;
            epl0 = c0.epl0;
        }

        /// <summary>
        /// Clones the given point, so later changes to the caller's point do not move this part.
        /// isOld stays false and epl0 stays 0.
        /// </summary>
        public Parts(PointModel center_,double area_)
        {
            center = center_.clone();
            area = area_;
        }
    }

    /// <summary>
    /// A Parts whose material is a SteelMaterialModel.
    /// </summary>
    [Serializable]
    public class SteelParts : Parts, ISerializable
    {
        public SteelMaterialModel steel { get; set; } = new SteelMaterialModel();

        public SteelParts() : base()
        {
            steel = new SteelMaterialModel();
        }

        /// <summary>
        /// Returns the result typed as Parts, so callers must cast it to SteelParts to reach steel.
        /// </summary>
        public override Parts clone()
        {
            return SerializeHelper.Clone(this);
        }

        /// <summary>
        /// The base constructor reads center, area, isOld and epl0 first. This constructor then
        /// adds only the "steel" key.
        /// </summary>
        protected SteelParts(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            steel = (SteelMaterialModel)info.GetValue("steel", typeof(SteelMaterialModel));
        }

        /// <summary>
        /// The base keys must be written before "steel" is added. Leaving out the base call would
        /// drop center and area from the stored data.
        /// </summary>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("steel", steel);
        }

        /// <summary>
        /// Builds a new material and a new point from the source, so neither object is shared with
        /// c0.
        /// </summary>
        public SteelParts(SteelParts c0)
        {
            steel = new SteelMaterialModel(c0.steel);
            center = new PointModel(c0.center);
            area = c0.area;
        }

        /// <summary>
        /// Copies the given material. The implicit base() call leaves center at the origin and area
        /// at 0.
        /// </summary>
        public SteelParts(SteelMaterialModel c0)
        {
            steel = new SteelMaterialModel(c0);
        }
    }

    /// <summary>
    /// Section-steel material values. ey and eyk are derived only by the full constructor; the
    /// other constructors copy them or leave them at 0.
    /// </summary>
    [Serializable]
    public class SectionSteelMaterialModel:ISerializable
    {
        public string symbol { get; set; }
        public string sectionSteelMaterialType { get; set; }
        public double radius { get; set; }
        public double f { get; set; }
        public double fv { get; set; }
        public double fk { get; set; }
        public double fvk { get; set; }
        public double fce { get; set; }
        public double Es { get; set; }
        public double ey { get; set; }
        public double eyk { get; set; }
        public string codename { get; set; }

        /// <summary>
        /// Leaves all strings null and all numbers 0, including ey and eyk.
        /// </summary>
        public SectionSteelMaterialModel(){}

        public virtual SectionSteelMaterialModel clone()
        {
            return SerializeHelper.Clone(this);
        }

        protected SectionSteelMaterialModel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            symbol = (string)info.GetValue("symbol", typeof(string));
            sectionSteelMaterialType = (string)info.GetValue("sectionSteelMaterialType", typeof(string));
            radius = (double)info.GetValue("radius", typeof(double));
            f = (double)info.GetValue("f", typeof(double));
            fv = (double)info.GetValue("fv", typeof(double));
            fk = (double)info.GetValue("fk", typeof(double));
            fvk = (double)info.GetValue("fvk", typeof(double));
            fce = (double)info.GetValue("fce", typeof(double));
            Es = (double)info.GetValue("Es", typeof(double));
            ey = (double)info.GetValue("ey", typeof(double));
            eyk = (double)info.GetValue("eyk", typeof(double));
            codename = (string)info.GetValue("codename", typeof(string));
        }

        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("symbol", symbol);
            info.AddValue("sectionSteelMaterialType", sectionSteelMaterialType);
            info.AddValue("radius", radius);
            info.AddValue("f", f);
            info.AddValue("fv", fv);
            info.AddValue("fk", fk);
            info.AddValue("fvk", fvk);
            info.AddValue("fce", fce);
            info.AddValue("Es", Es);
            info.AddValue("ey", ey);
            info.AddValue("eyk", eyk);
            info.AddValue("codename", codename);
        }

        public SectionSteelMaterialModel(SectionSteelMaterialModel c0)
        {
            symbol=c0.symbol;
            sectionSteelMaterialType = c0.sectionSteelMaterialType;
            radius = c0.radius;
            f = c0.f;
            fv = c0.fv;
            fk = c0.fk;
            fvk = c0.fvk;
            fce = c0.fce;
            Es = c0.Es;
            ey = c0.ey;
            eyk = c0.eyk;
            codename=c0.codename;
        }

        /// <summary>
        /// Sets ey and eyk from f, fk and Es instead of taking them as arguments.
        /// </summary>
        public SectionSteelMaterialModel(string symbol_, string type_, double radius_, double f_, double fv_, double fk_, double fvk_, double fce_, double Es_, string codename_)
        {
            symbol = symbol_;
            sectionSteelMaterialType = type_;
            radius = radius_;
            f = f_;
            fv = fv_;
            fk = fk_;
            fvk = fvk_;
            fce = fce_;
            Es = Es_;
            // The division runs only when Es exceeds 1e-6, which avoids dividing by zero or by a
            // near-zero modulus. For example, f = 215 and Es = 206000 give ey ≈ 0.001044. With Es
            // = 0, both ey and eyk become 0.
            if (Es > 1e-6)
            {
                ey = f / Es;
                eyk = fk / Es;
            }
            else
            {
                ey = 0.0f;
                eyk = 0.0f;
            }
            codename = codename_;
        }
    }

    /// <summary>
    /// A Parts whose material is a SectionSteelMaterialModel.
    /// </summary>
    [Serializable]
    public class SectionSteelParts : Parts, ISerializable
    {
        public SectionSteelMaterialModel sectionSteelMaterial { get; set; } = new SectionSteelMaterialModel();

        public SectionSteelParts() : base()
        {
            sectionSteelMaterial = new SectionSteelMaterialModel();    
        }

        public override Parts clone()
        {
            return SerializeHelper.Clone(this);
        }

        /// <summary>
        /// Reads the base keys through the Parts constructor, then reads the nested material stored
        /// under "sectionSteelMaterial".
        /// </summary>
        protected SectionSteelParts(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            sectionSteelMaterial = (SectionSteelMaterialModel)info.GetValue("sectionSteelMaterial", typeof(SectionSteelMaterialModel));
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("sectionSteelMaterial", sectionSteelMaterial);
        }

        /// <summary>
        /// The Parts(center, area) base constructor clones the centre point, and the material is
        /// copied into a new object. isOld and epl0 are left at their defaults.
        /// </summary>
        public SectionSteelParts(SectionSteelParts c0):base(c0.center,c0.area)
        {
            sectionSteelMaterial = new SectionSteelMaterialModel(c0.sectionSteelMaterial);
        }
    }
    
    /// <summary>
    /// A result record holding M, P, Mx, My, fi and several angles plus a flag. Its operators and
    /// static predicates define the orderings used when lists of ES are sorted.
    /// </summary>
    [Serializable]
    public class ES:ISerializable
    {
        public double estc { get; set; }
        public double esds { get; set; }
        public double M { get; set; }
        public double P { get; set; }
        public double Mx { get; set; }
        public double My { get; set; }
        public double fi { get; set; }
        public double angle { get; set; }
        public double sectionAngle { get; set; }
        public bool mark { get; set; }

        public ES() { }

        public virtual ES clone()
        {
            return SerializeHelper.Clone(this);
        }
        protected ES(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            estc = (double)info.GetValue("estc", typeof(double));
            esds = (double)info.GetValue("esds", typeof(double));
            M = (double)info.GetValue("M", typeof(double));
            P = (double)info.GetValue("P", typeof(double));
            Mx = (double)info.GetValue("Mx", typeof(double));
            My = (double)info.GetValue("My", typeof(double));
            fi = (double)info.GetValue("fi", typeof(double));
            angle = (double)info.GetValue("angle", typeof(double));
            sectionAngle = (double)info.GetValue("sectionAngle", typeof(double));
            mark = (bool)info.GetValue("mark", typeof(bool));
        }

        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("estc", estc);
            info.AddValue("esds", esds);
            info.AddValue("M", M);
            info.AddValue("P", P);
            info.AddValue("Mx", Mx);
            info.AddValue("My", My);
            info.AddValue("fi", fi);
            info.AddValue("angle", angle);
            info.AddValue("sectionAngle", sectionAngle);
            info.AddValue("mark", mark);
        }

        public ES(ES c0)
        {
            estc = c0.estc;
            esds = c0.esds;
            M = c0.M;
            P = c0.P;
            Mx = c0.Mx;
            My = c0.My;
            fi = c0.fi;
            angle = c0.angle;
            sectionAngle = c0.sectionAngle;
            mark = c0.mark;
        }

        public ES(double estc_, double esds_, double M_, double P_, double Mx_, double My_, double fi_, double angle_, double sectionAngle_, bool mark_)
        {
            estc = estc_;
            esds = esds_;
            M = M_;
            P = P_;
            Mx = Mx_;
            My = My_;
            fi = fi_;
            angle = angle_;
            sectionAngle = sectionAngle_;
            mark = mark_;
        }

        /// <summary>
        /// All four relational operators compare M alone. Two records with equal M are neither less
        /// nor greater, even if P or fi differ.
        /// </summary>
        public static bool operator <= (ES a, ES b)
        {
            return a.M <= b.M;
        }

        public static bool operator >= (ES a, ES b)
        {
            return a.M >= b.M;
        }

        public static bool operator <(ES a, ES b)
        {
            return a.M < b.M;
        }

        public static bool operator >(ES a, ES b)
        {
            return a.M > b.M;
        }

        /// <summary>
        /// Static predicates that order by P, kept separate from the operators, which compare M.
        /// </summary>
        public static bool qLessP(ES es0, ES es1)
        {
            return es0.P < es1.P;
        }

        public static bool qGreaterP(ES es0, ES es1)
        {
            return es0.P > es1.P;
        }

        /// <summary>
        /// Has no access modifier, so it is private and can be called only inside ES.
        /// </summary>
        static bool qLessM(ES es0, ES es1)
        {
            return es0.M < es1.M;
        }

        public static bool qGreaterM(ES es0, ES es1)
        {
            return es0.M > es1.M;
        }

        /// <summary>
        /// Orders by fi. When fi values are exactly equal, the smaller M comes first. For example,
        /// (fi=1, M=5) comes before (fi=1, M=7).
        /// </summary>
        public static bool qLessFi(ES es0, ES es1)
        {
            if (es0.fi == es1.fi) return es0.M < es1.M;
            else return es0.fi<es1.fi;//fi小的放在最前
        }

        /// <summary>
        /// The reverse of qLessFi. For example, (fi=2, M=3) comes before (fi=1, M=9), and at equal
        /// fi the larger M comes first.
        /// </summary>
        public static bool qGreaterFi(ES es0, ES es1)
        {
            if (es0.fi == es1.fi) return es0.M > es1.M;//弯矩大的放在最前
            else return es0.fi > es1.fi;//fi大的放在最前
        }
    }

    /// <summary>
    /// Section data holding a centre point, angle, h, h0 and maxLength, together with two lists of
    /// ES results.
    /// </summary>
    [Serializable]
    public class SectionParameterModel:ISerializable
    {
        public int Checked { get; set; }
        public PointModel cup { get; set; } = new PointModel();
        public double angle { get; set; }
        public double h0 { get; set; }
        public double h { get; set; }
        /// <summary>
        /// Initialized inline and again in the constructor, so both lists start empty and never
        /// null after the parameterless constructor.
        /// </summary>
        public List<ES> esl { get; set; } = new List<ES>();
        public List<ES> splitEsl { get; set; } = new List<ES>();
        public double maxLength { get; set; }

        public SectionParameterModel()
        {
            cup = new PointModel();
            esl = new List<ES>();
            splitEsl = new List<ES>();
        }

        public virtual SectionParameterModel clone()
        {
            return SerializeHelper.Clone(this);
        }
        /// <summary>
        /// SerializationInfo looks up values by name, so the order of reads here does not have to
        /// follow the order of writes in GetObjectData.
        /// </summary>
        protected SectionParameterModel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            Checked = (int)info.GetValue("Checked", typeof(int));
            angle = (double)info.GetValue("angle", typeof(double));
            h0 = (double)info.GetValue("h0", typeof(double));
            h = (double)info.GetValue("h", typeof(double));
            maxLength = (double)info.GetValue("maxLength", typeof(double));
            cup = (PointModel)info.GetValue("cup", typeof(PointModel));
            esl = (List<ES>)info.GetValue("esl", typeof(List<ES>));
            splitEsl = (List<ES>)info.GetValue("splitEsl", typeof(List<ES>));
        }

        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("Checked", Checked);
            info.AddValue("angle", angle);
            info.AddValue("h0", h0);
            info.AddValue("h", h);
            info.AddValue("maxLength", maxLength);
            info.AddValue("cup", cup);
            info.AddValue("esl", esl);
            info.AddValue("splitEsl", splitEsl);
        }

        /// <summary>
        /// cup is deep-copied. The lists are new List instances but hold the same ES objects, so
        /// changing an element through the copy also changes it in c0.
        /// </summary>
        public SectionParameterModel(SectionParameterModel c0)
        {
            Checked = c0.Checked;
            angle = c0.angle;
            h0 = c0.h0;
            h = c0.h;
            maxLength = c0.maxLength;
            cup = new PointModel(c0.cup);
            esl = new List<ES>(c0.esl);
            splitEsl = new List<ES>(c0.splitEsl);
        }
    }
    
    /// <summary>
    /// A point that also carries start and end rebar counts.
    /// </summary>
    [Serializable]
    public class ArchPoint : PointModel, ISerializable
    {
        public int startRebarCount { get; set; }
        public int endRebarCount { get; set; }
        public ArchPoint() :base() { }

        /// <summary>
        /// Overrides PointModel.clone. The static type is PointModel, so callers must cast to reach
        /// the rebar counts.
        /// </summary>
        public override PointModel clone()
        {
            return SerializeHelper.Clone(this);
        }

        /// <summary>
        /// The PointModel constructor reads x, y, z and the optional "m_bulge" entry. The two rebar
        /// counts here are required keys.
        /// </summary>
        protected ArchPoint(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            startRebarCount = (int)info.GetValue("startRebarCount", typeof(int));
            endRebarCount = (int)info.GetValue("endRebarCount", typeof(int));
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("startRebarCount", startRebarCount);
            info.AddValue("endRebarCount", endRebarCount);
        }
        /// <summary>
        /// Passes 0 as bulge to the base constructor, so the copy always has bulge 0 regardless of
        /// c0.bulge.
        /// </summary>
        public ArchPoint(ArchPoint c0) :base(c0.x,c0.y,c0.z,0d)
        {
            startRebarCount = c0.startRebarCount;
            endRebarCount = c0.endRebarCount;
        }

        /// <summary>
        /// Takes position from any PointModel but sets bulge to 0 instead of copying it.
        /// </summary>
        public ArchPoint(PointModel c0,int startRebarCount_,int endRebarCount_) :base(c0.x, c0.y,c0.z,0d)
        {
            startRebarCount = startRebarCount_;
            endRebarCount = endRebarCount_;
        }
    }
}
