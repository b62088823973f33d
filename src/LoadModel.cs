/*
 * Holds one load case for a member: the combination name, axial force Pu, end moments about both
 * axes at top and bottom and at the loaded and far ends, the resultant moment and its angle. It
 * also holds the factors Ksic, Cmx, Cmy, Etansx, Etansy and Etaa with slenderness and axial
 * compression ratio. Instances are built with defaults, by copying another LoadModel, or from
 * optional arguments. They are serialized property by property under matching keys and copied
 * through SerializeHelper.Clone.
 */
using System;
using System.Linq.Expressions;
using System.Windows;

using Microsoft.Win32;

using System.Data.OleDb;
using System.Data;
using BCGSoft.ControlBars;

using DataTable = System.Data.DataTable;
using BCGSoft.Shared;

namespace ValvoTec
{
    [Serializable()]
    public class LoadModel : System.Runtime.Serialization.ISerializable
    {
        public int Checked { get; set; }        // 是否考虑
        public bool antiseismic { get; set; }   // 抗震
        public string m_CaseCombo { get; set; } // 工况组合
        public double Pu { get; set; }   // kN
        public double MuxTop { get; set; }
        public double MuxDown { get; set; }
        public double MuyTop { get; set; }
        public double MuyDown { get; set; }
        public double ratio { get; set; } //轴压比
        public double Mx0 { get; set; } // kN•m，加荷端长边弯矩，按右手准则确定符号。
        public double Mx1 { get; set; } // kN•m，远荷端长边弯矩，按右手准则确定符号。
        public double My0 { get; set; } // kN•m，加荷端短边弯矩，按右手准则确定符号。
        public double My1 { get; set; } // kN•m，远荷端短边弯矩，按右手准则确定符号。
        public double M { get; set; } // kN＊m 合弯矩
        public double angle { get; set; }  // 按上一计算截面角度确定
        public double Ksic { get; set; }
        public double Cmx { get; set; }
        public double Cmy { get; set; }
        public double Etansx { get; set; }
        public double Etansy { get; set; }
        public double Etaa { get; set; }
        public double ra { get; set; }      // 压弯构件长细比
        public double axialCompressionRatio { get; set; }  // 轴压比

        /// <summary>
        /// Values are looked up by name, so read order does not matter. All 23 keys must be present
        /// in the stream, or GetValue throws SerializationException.
        /// </summary>
        protected LoadModel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            Checked = (int)info.GetValue("Checked", typeof(int));
            antiseismic = (bool)info.GetValue("antiseismic", typeof(bool));
            m_CaseCombo = (string)info.GetValue("m_CaseCombo", typeof(string));
            Pu = (double)info.GetValue("Pu", typeof(double));
            MuxTop = (double)info.GetValue("MuxTop", typeof(double));
            MuxDown = (double)info.GetValue("MuxDown", typeof(double));
            MuyTop = (double)info.GetValue("MuyTop", typeof(double));
            MuyDown = (double)info.GetValue("MuyDown", typeof(double));
            ratio = (double)info.GetValue("ratio", typeof(double));
            Mx0 = (double)info.GetValue("Mx0", typeof(double));
            Mx1 = (double)info.GetValue("Mx1", typeof(double));
            My0 = (double)info.GetValue("My0", typeof(double));
            My1 = (double)info.GetValue("My1", typeof(double));
            M = (double)info.GetValue("M", typeof(double));
            angle = (double)info.GetValue("angle", typeof(double));
            Ksic = (double)info.GetValue("Ksic", typeof(double));
            Cmx = (double)info.GetValue("Cmx", typeof(double));
            Cmy = (double)info.GetValue("Cmy", typeof(double));
            Etansx = (double)info.GetValue("Etansx", typeof(double));
            Etansy = (double)info.GetValue("Etansy", typeof(double));
            Etaa = (double)info.GetValue("Etaa", typeof(double));
            ra = (double)info.GetValue("ra", typeof(double));
            axialCompressionRatio = (double)info.GetValue("axialCompressionRatio", typeof(double));
        }

        // 序列化代码，若成员变量类型为复杂类型，则应自定义类型的 Serializable 序列化
        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("Checked", Checked);
            info.AddValue("antiseismic", antiseismic);
            info.AddValue("m_CaseCombo", m_CaseCombo);
            info.AddValue("Pu", Pu);
            info.AddValue("MuxTop", MuxTop);
            info.AddValue("MuxDown", MuxDown);
            info.AddValue("MuyTop", MuyTop);
            info.AddValue("MuyDown", MuyDown);
            info.AddValue("ratio", ratio);
            info.AddValue("Mx0", Mx0);
            info.AddValue("Mx1", Mx1);
            info.AddValue("My0", My0);
            info.AddValue("My1", My1);
            info.AddValue("M", M);
            info.AddValue("angle", angle);
            info.AddValue("Ksic", Ksic);
            info.AddValue("Cmx", Cmx);
            info.AddValue("Cmy", Cmy);
            info.AddValue("Etansx", Etansx);
            info.AddValue("Etansy", Etansy);
            info.AddValue("Etaa", Etaa);
            info.AddValue("ra", ra);
            info.AddValue("axialCompressionRatio", axialCompressionRatio);
        }



        /// <summary>
        /// Defaults: Checked is 1, every force and moment is zero, the six factors are 1, ratio
        /// starts at -1 and axialCompressionRatio at 0. A plain new LoadModel() binds to this
        /// constructor rather than the all-optional one below, because C# prefers the candidate
        /// needing no default arguments. Both produce the same values.
        /// </summary>
        public LoadModel()
        {
            Checked = 1;
            antiseismic = false;
            Pu = 0;
            m_CaseCombo = "";
            MuxTop = 0;
            MuxDown = 0;
            MuyTop = 0;
            MuyDown = 0;
            ratio = -1;
            Mx0 = 0;
            Mx1 = 0;
            My0 = 0;
            My1 = 0;
            M = 0;
            angle = 0;
            Ksic = 1;
            Cmx = 1;
            Cmy = 1;
            Etansx = 1;
            Etansy = 1;
            Etaa = 1;
            ra = 0;
            axialCompressionRatio = 0;
        }

        /// <summary>
        /// Copies field by field. Every property is a value type or a string, so the new object
        /// shares no mutable state with c0. A null c0 throws NullReferenceException.
        /// </summary>
        public LoadModel(LoadModel c0)
        {
            Checked = c0.Checked;
            antiseismic = c0.antiseismic;
            Pu = c0.Pu;
            MuxTop = c0.MuxTop;
            MuxDown = c0.MuxDown;
            MuyTop = c0.MuyTop;
            MuyDown = c0.MuyDown;
            ratio = c0.ratio;
            Mx0 = c0.Mx0;
            Mx1 = c0.Mx1;
            My0 = c0.My0;
            My1 = c0.My1;
            M = c0.M;
            angle = c0.angle;
            Ksic = c0.Ksic;
            Cmx = c0.Cmx;
            Cmy = c0.Cmy;
            Etansx = c0.Etansx;
            Etansy = c0.Etansy;
            Etaa = c0.Etaa;
            ra = c0.ra;
            m_CaseCombo = c0.m_CaseCombo;
            axialCompressionRatio = c0.axialCompressionRatio;
        }

        /// <summary>
        /// Each parameter defaults to the same value the parameterless constructor sets, so callers
        /// can name only what they change. For example, new LoadModel(Pu_: -800) gives a counted,
        /// non-seismic case with all moments zero. Note that Pu_ comes before m_CaseCombo_ in
        /// positional calls.
        /// </summary>
        public LoadModel(int Checked_ = 1, bool antiseismic_ = false, double Pu_ = 0, string m_CaseCombo_ = "", double MuxTop_ = 0, double MuxDown_ = 0, double MuyTop_ = 0, double MuyDown_ = 0,
            double ratio_ = -1, double Mx0_ = 0, double Mx1_ = 0, double My0_ = 0, double My1_ = 0, double M_ = 0, double angle_ = 0,
            double Ksic_ = 1, double Cmx_ = 1, double Cmy_ = 1, double Etansx_ = 1, double Etansy_ = 1, double Etaa_ = 1, double ra_ = 0, double axialCompressionRatio_ = 0)
        {
            Checked = Checked_;
            antiseismic = antiseismic_;
            Pu = Pu_;
            MuxTop = MuxTop_;
            MuxDown = MuxDown_;
            MuyTop = MuyTop_;
            MuyDown = MuyDown_;
            ratio = ratio_;
            Mx0 = Mx0_;
            Mx1 = Mx1_;
            My0 = My0_;
            My1 = My1_;
            M = M_;
            angle = angle_;
            Ksic = Ksic_;
            Cmx = Cmx_;
            Cmy = Cmy_;
            Etansx = Etansx_;
            Etansy = Etansy_;
            Etaa = Etaa_;
            ra = ra_;
            m_CaseCombo = m_CaseCombo_;
            axialCompressionRatio = axialCompressionRatio_;
        }

        /// <summary>
        /// Copying is delegated to SerializeHelper.Clone; the constructor taking a LoadModel copies
        /// field by field instead.
        /// </summary>
        public virtual LoadModel clone()
        {
            LoadModel c0 = SerializeHelper.Clone(this);
            return c0;
        }

        /// <summary>
        /// Merges one end's values into this case. Pu keeps whichever of the stored and incoming
        /// values has the larger magnitude, sign included; a tie keeps the stored one. The moments
        /// overwrite only the top pair or only the bottom pair. Example: with Pu = -500, _Pu = 300
        /// keeps -500, while _Pu = -800 replaces it.
        /// </summary>
        private void SetLoad(bool TopOrDown, double _Pu, double _Mux, double _Muy)  // TopOrDown: true 为顶部，false 为底部
        {
            Pu = Math.Abs(_Pu) > Math.Abs(Pu) ? _Pu : Pu;
            if (TopOrDown)
            {
                MuxTop = _Mux;
                MuyTop = _Muy;
            }
            else
            {
                MuxDown = _Mux;
                MuyDown = _Muy;
            }
        }
    }
}
