/*
 * Converts objects to and from XML, either as an in-memory string or as a file, and converts
 * objects to a Base64 string of their binary-formatted bytes. Writing builds an XmlSerializer from
 * the object's runtime type, while reading builds one from the type argument T. A file written
 * from an object can therefore be read back by passing that object's class as T. The XML methods
 * catch every exception and report failure as false, an empty string or null, but the binary
 * method lets exceptions propagate.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// 序列化辅助类
    /// </summary>
    public class SerializerHelper
    {
        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="obj">对象</param>
        /// <param name="serializeText">序列化文本</param>
        /// <returns>序列化是否成功</returns>
        public static bool Serialize(object obj, out string serializeText)
        {
            // The out parameter must be assigned on every path, so it starts empty; a null obj
            // throws at GetType and is caught below.
            serializeText = "";
            try
            {
                using (StringWriter sw = new StringWriter())
                {
                    XmlSerializer serializer = new XmlSerializer(obj.GetType());
                    serializer.Serialize(sw, obj);
                    serializeText = sw.ToString();
                }
            }
            catch (Exception ex)
            {
                serializeText = "";
                return false;
            }

            return true;
        }

        /// <summary>
        /// 序列化对象到文件路径
        /// </summary>
        /// <param name="obj">可序列化对象</param>
        /// <param name="filePath">目标路径</param>
        /// <returns>序列化成功否</returns>
        public static bool SerializeToFile(object obj, string filePath)
        {
            // These inputs are rejected before any file work, so no directory or file is created
            // for them.
            if (string.IsNullOrEmpty(filePath) || obj == null)
                return false;

            try
            {
                string dirName = Path.GetDirectoryName(filePath);
                // Missing parent directories are created first so the StreamWriter can open the
                // path.
                if (!Directory.Exists(dirName))
                {
                    Directory.CreateDirectory(dirName);
                }

                // Opening with this constructor replaces any existing file at the path rather than
                // appending to it.
                using (StreamWriter sw = new StreamWriter(filePath))
                {
                    XmlSerializer serializer = new XmlSerializer(obj.GetType());
                    serializer.Serialize(sw, obj);
                }
            }
            catch (Exception ex)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 反序列化为对象
        /// </summary>
        /// <typeparam name="T">对象模型</typeparam>
        /// <param name="xmlText">Xml文本</param>
        /// <returns>对象</returns>
        public static T Deserialize<T>(string xmlText) where T : class
        {
            T result = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                using (StringReader sr = new StringReader(xmlText))
                {
                    result = (T)serializer.Deserialize(sr);
                }
            }
            catch (Exception ex)
            {
                // Malformed XML, a root element that does not match T, and a null xmlText all end
                // here as null, the same value a caller sees for each of them.
                return null;
            }

            return result;


        }

        /// <summary>
        /// 从文件读取并反序列化为对象
        /// </summary>
        /// <typeparam name="T">对象类型</typeparam>
        /// <param name="filePath">对象序列化之后的文件路径</param>
        /// <returns>对象实例</returns>
        public static T DeserializeFromFile<T>(string filePath) where T : class
        {
            T result = null;

            // A missing file returns null before any serializer is built.
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
                return null;

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                // The reader uses UTF-8, matching the default encoding of the file writer.
                using (StreamReader sr = new StreamReader(filePath, Encoding.UTF8))
                {
                    result = (T)serializer.Deserialize(sr);
                }
            }
            catch (Exception ex)
            {
                return null;
            }

            return result;
        }

        /// <summary>
        /// 转换为二进制字符串
        /// </summary>
        /// <param name="obj">可序列化的对象实例</param>
        /// <returns>二进制字符串</returns>
        public static string BinarySerialize(object obj)
        {
            BinaryFormatter binary = new BinaryFormatter();
            using (MemoryStream ms = new MemoryStream())
            {
                binary.Serialize(ms, obj);
                // Serialize leaves the position at the end of the stream, so without rewinding,
                // Read would copy nothing into the buffer.
                ms.Position = 0;
                byte[] buffer = new byte[ms.Length];
                ms.Read(buffer, 0, buffer.Length);
                ms.Flush();
                ms.Close();

                // Every 3 bytes become 4 characters, so a 10-byte buffer yields 16 characters
                // including padding.
                return Convert.ToBase64String(buffer);
            }
        }

    }
}
