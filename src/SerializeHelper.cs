/*
 * Wraps BinaryFormatter and XmlSerializer in static generic helpers. They make deep copies through
 * an in-memory round trip, take an MD5 digest of an object's binary form, save and load binary
 * data through an open FileStream or a file path, and convert objects to and from XML strings. The
 * binary file methods lock on their stream or path argument and catch every exception, so callers
 * get default(T) or nothing back instead of an exception. The XML methods let exceptions
 * propagate.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using BCGSoft.Visualization;

namespace ValvoTec
{
    /// <summary>
    /// 序列化和反序列化帮助类
    /// </summary>
    public class SerializeHelper
    {
        /// <summary>
        /// 序列化和反序列化深度复制对象
        /// </summary>
        /// <typeparam name="T">泛型类型</typeparam>
        /// <param name="oldObject">老数据对象</param>
        /// <returns></returns>
        public static T Clone<T>(T oldObject) where T : class, new()
        {
            using (var ms = new MemoryStream())
            {
                var bf = new BinaryFormatter();
                // Writes the whole object graph into memory and reads it back, so every object
                // reachable from oldObject is copied rather than shared; each of them must be
                // serializable.
                bf.Serialize(ms, oldObject);
                // Rewinds to the start of what Serialize wrote; without this Deserialize would
                // begin reading at the end of the stream.
                ms.Position = 0;
                // The as cast yields null rather than throwing if the result is not a T.
                return bf.Deserialize(ms) as T;
            }
        }

        /// <summary>
        /// 序列化获得MD5
        /// </summary>
        /// <typeparam name="T">泛型类型</typeparam>
        /// <param name="oldObject">老数据对象</param>
        /// <returns></returns>
        public static byte[] getHashCode<T>(T oldObject) where T : class, new()
        {
            using (var ms = new MemoryStream())
            {
                var bf = new BinaryFormatter();
                bf.Serialize(ms, oldObject);
                // Hashes the stream's underlying buffer without rewinding it and returns the
                // 16-byte MD5 digest.
                return MD5.Create().ComputeHash(ms.GetBuffer());
            }
        }

        /// <summary>
        /// 序列化到二进制文件
        /// </summary>
        /// <typeparam name="T"></typeparam> 
        /// <param name="obj">需要序列化的对象</param>
        /// <param name="fs">文件流</param>
        public static void Serialize<T>(T obj, FileStream fs)
        {
            //加锁，在程序使用过程中保证其线程安全
            lock(fs)
            {
                try
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    // Writes at the stream's current position, so several objects can be written
                    // to one stream in turn and read back in the same order by
                    // Deserialize(FileStream).
                    formatter.Serialize(fs, obj);
                    
                }
                catch (System.Exception e)
                {
                    // The error text and stack trace go to ValvoTec.stabpInfo.Text and the
                    // exception is swallowed, so the caller gets no failure signal.
                    var s = string.Format("\"{0}\"{1}", e.Message.ToString(), e.StackTrace.ToString());
                    ValvoTec.stabpInfo.Text = s;
                }
            }
            
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="fs">文件流</param>
        /// <returns></returns>
        public static T Deserialize<T>(FileStream fs)
        {
            lock(fs)
            {
                try
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    // Reads the next object from the current position; a stored object that is not
                    // a T throws InvalidCastException, which the catch turns into default(T).
                    var temp = (T)formatter.Deserialize(fs);
                    return temp;
                }
                catch (System.Exception e)
                {
                    var s = string.Format("\"{0}\"{1}", e.Message.ToString(), e.StackTrace.ToString());
                    // Any failure, including reaching the end of the stream, returns default(T),
                    // which is null for reference types.
                    return default(T);
                }
            }
        }

        /// <summary>
        /// 序列化到二进制文件
        /// </summary>
        /// <typeparam name="T"></typeparam> 
        /// <param name="obj">需要序列化的对象</param>
        /// <param name="fileName">序列化文件名</param>
        public static void Serialize<T>(T obj, string fileName)
        {
            //加锁，在程序使用过程中保证其线程安全
            lock(fileName)
            {
                try
                {
                    var filePath = Path.GetDirectoryName(fileName);
                    // GetDirectoryName gives an empty string for a bare file name, so no directory
                    // is created and the file goes to the current directory.
                    if (!string.IsNullOrEmpty(filePath) && !Directory.Exists(filePath))
                    {
                        Directory.CreateDirectory(filePath);
                    }
                    BinaryFormatter formatter = new BinaryFormatter();
                    // FileMode.Create truncates an existing file, so each call replaces the
                    // earlier contents instead of appending.
                    using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                    {
                        formatter.Serialize(fs, obj);
                    }
                }
                catch (System.Exception e)
                {
                    var s = string.Format("\"{0}\"{1}", e.Message.ToString(), e.StackTrace.ToString());
                    ValvoTec.stabpInfo.Text = s;
                }
            }
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="fileName">文件名字</param>
        /// <returns></returns>
        public static T Deserialize<T>(string fileName)
        {
            lock (fileName)
            {
                try
                {
                    // A missing file counts as no saved data: default(T) comes back and no error
                    // is reported.
                    if (File.Exists(fileName) == false)
                    {   
                        return default(T);
                    }
                    BinaryFormatter formatter = new BinaryFormatter();
                    using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                    {
                        var temp = (T)formatter.Deserialize(fs);
                        return temp;
                    }
                }
                catch (System.Exception e)
                {
                    var s = string.Format("\"{0}\"{1}", e.Message.ToString(), e.StackTrace.ToString());
                    // Read failures are reported through ValvoTec.stabpInfo.Text before default(T)
                    // is returned.
                    ValvoTec.stabpInfo.Text = s;
                    return default(T);
                }
            }
        }
        /// <summary>
        /// Xml序列化成字符串
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SerializeObjectToXML<T>(T obj)
        {
            // A null object yields an empty string instead of XML.
            if (obj != null)
            {
                using (StringWriter stringWriter = new StringWriter())
                {
                    System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                    serializer.Serialize(stringWriter, obj);
                    return stringWriter.ToString();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 将XMl转换成对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="xmlString">要转换的字符串</param>
        /// <returns></returns>
        public static T DeserializeObject<T>(string xmlString)
        {
            // Null or empty input returns default(T); malformed XML throws from Deserialize
            // because there is no catch here.
            if (!string.IsNullOrEmpty(xmlString))
            {
                using (StringReader reader = new StringReader(xmlString))
                {
                    System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                    return (T)serializer.Deserialize(reader);
                }
            }
            return default(T);
        }
    }
}
