using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// Reads and writes XML files kept encrypted with an ISymmetricProvider. A file whose text is already
    /// XML (it starts with '&lt;') is read as it is.
    /// </summary>
    public class XmlCryptographyManager
    {
        private readonly ISymmetricProvider provider;

        public XmlCryptographyManager(ISymmetricProvider provider)
        {
            this.provider = provider;
        }

        private string ReadXml(string path)
        {
            string text = File.ReadAllText(path, Encoding.UTF8).Trim();
            return text.StartsWith("<") ? text : provider.Decrypt(text);
        }

        public XmlDocument LoadDocument(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ReadXml(path));
            return doc;
        }

        public T Load<T>(string path)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StringReader reader = new StringReader(ReadXml(path)))
            {
                return (T)serializer.Deserialize(reader);
            }
        }

        public void Save<T>(string path, T obj)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, obj);
                File.WriteAllText(path, provider.Encrypt(writer.ToString()), Encoding.UTF8);
            }
        }
    }
}
