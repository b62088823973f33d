/*
 * Holds the default design settings for a member: concrete and steel grade names, two ranges of
 * bar diameters and a stirrup diameter kept as text such as "d18", and three numeric factors. The
 * class saves and restores itself through ISerializable. GetObjectData writes each property under
 * its own name, and the protected constructor reads the same names back, so the two key lists must
 * stay in step. Copies come from SerializeHelper.Clone.
 */
using System;
using System.Linq.Expressions;
using System.Windows;

using Microsoft.Win32;

using System.Data.OleDb;
using System.Data;
using BCGSoft.ControlBars;

using DataTable = System.Data.DataTable;
using System.Security;

namespace ValvoTec
{
    [Serializable()]
    public class DefaultModel : System.Runtime.Serialization.ISerializable
    {
        public string concreteName { get; set; }
        public string steelName { get; set; }
        public string steelStartDia { get; set; }
        public string steelEndDia { get; set; }
        public string USteelStartDia { get; set; }
        public string USteelEndDia { get; set; }
        public string stirrupDia { get; set; }
        public int maskant { get; set; } // 对内力的屏蔽层数
        public double gama0 { get; set; } // 结构或者构件的安全等级系数
        public double l0scale { get; set; } // 将墙肢看作梁或悬臂构件时l0计算系数，可取1.2-1.4
        /// <summary>
        /// The formatter calls this when deserializing. Values are looked up by key, so read order
        /// does not matter, but each GetValue throws SerializationException if its key is absent.
        /// Data lacking any one of these ten keys therefore cannot be loaded.
        /// </summary>
        protected DefaultModel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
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

        }

        // 序列化代码，若成员变量类型为复杂类型，则应自定义类型的 Serializable 序列化
        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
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
        }


        /// <summary>
        /// Factory defaults: C30 and HRB335, d18–d32 for steelStartDia/steelEndDia, d14–d25 for
        /// USteelStartDia/USteelEndDia, and d8 stirrups. maskant is 30, gama0 is 1, and l0scale is
        /// 1.25, which lies inside the 1.2–1.4 range noted on the property.
        /// </summary>
        public DefaultModel()
        {
            concreteName = "C30";
            steelName = "HRB335";
            steelStartDia = "d18";
            steelEndDia = "d32";
            USteelStartDia = "d14";
            USteelEndDia = "d25";
            stirrupDia = "d8";
            maskant = 30;
            gama0 = 1;
            l0scale = 1.25;
        }

        /// <summary>
        /// Copying is delegated to SerializeHelper.Clone instead of copying the ten properties by
        /// hand.
        /// </summary>
        public virtual DefaultModel clone()
        {
            DefaultModel c0 = SerializeHelper.Clone(this);
            return c0;
        }

    }
}
