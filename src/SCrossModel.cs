/*
 * Holds eight size values and an allSame flag for a section model, with defaults, custom
 * serialization, a copy constructor and a SerializeHelper-based clone. It overrides none of the
 * outline, splitting or drawing methods, so only its data is defined here.
 */
using System;
using System.Runtime.Serialization;

namespace ValvoTec
{
    [Serializable()]
    public class SCrossModel : GeometryModel, ISerializable
    {
        public double udbheight { set; get; }  //行高
        public double udbwidth { set; get; }   //行宽
        public double udhheight { set; get; }  
        public double udhwidth { set; get; }  
        public double lrbheight { set; get; }  
        public double lrbwidth { set; get; }   
        public double lrhheight { set; get; }  
        public double lrhwidth { set; get; }   

        /// <summary>
        /// Only stored, serialized and copied; nothing here checks that the eight sizes actually
        /// agree.
        /// </summary>
        public Boolean allSame { set; get; }    //所有参数一样

        //反序列化调用的方法
        protected SCrossModel(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Every one of the nine values is read back by the exact key used in GetObjectData; a
            // missing key makes GetValue throw a SerializationException.
            udbheight = (double)info.GetValue("udbheight", typeof(double));
            udbwidth = (double)info.GetValue("udbwidth", typeof(double));
            udhheight = (double)info.GetValue("udhheight", typeof(double));

            udhwidth = (double)info.GetValue("udhwidth", typeof(double));
            lrbheight = (double)info.GetValue("lrbheight", typeof(double));
            lrbwidth = (double)info.GetValue("lrbwidth", typeof(double));

            lrhheight = (double)info.GetValue("lrhheight", typeof(double));
            lrhwidth = (double)info.GetValue("lrhwidth", typeof(double));

            allSame = (Boolean)info.GetValue("allSame", typeof(Boolean));
        }

        //序列化调用的方法
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("udbheight", udbheight);
            info.AddValue("udbwidth", udbwidth);
            info.AddValue("udhheight", udhheight);
            info.AddValue("udhwidth", udhwidth);
            info.AddValue("lrbheight", lrbheight);

            info.AddValue("lrbwidth", lrbwidth);
            info.AddValue("lrhheight", lrhheight);
            info.AddValue("lrhwidth", lrhwidth);

            info.AddValue("allSame", allSame);
        }

        public SCrossModel()
        {
            // The ud defaults are a 20-wide × 200-tall piece and a 100 × 20 piece; the lr defaults
            // are the same two shapes turned 90°, 200 × 20 and 20 × 100.
            udbheight = 200;
            udbwidth = 20;
            udhheight = 20;
            udhwidth = 100;

            lrbheight = 20;
            lrbwidth = 200;

            lrhheight=100;
            lrhwidth = 20;

 


            allSame =true;
        }

        public override GeometryModel clone()
        {
            return SerializeHelper.Clone<SCrossModel>(this);

        }
        /// <summary>
        /// Copies all nine values after the base copy; clone does not use this constructor.
        /// </summary>
        public SCrossModel(SCrossModel c0)
            : base(c0)
        {
            udbheight = c0.udbheight;
            udbwidth = c0.udbwidth;
            udhheight = c0.udhheight;
            udhwidth = c0.udhwidth;

            lrbheight = c0.lrbheight;
            lrbwidth = c0.lrbwidth;
            lrhheight = c0.lrhheight;
            lrhwidth = c0.lrhwidth;

            allSame = c0.allSame;

        }
    }
}
