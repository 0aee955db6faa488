using System.IO;
using System.Xml.Serialization;

namespace BaseClasses.Helpers
{
    /// <summary>
    /// XML text of any object by its own runtime type, and back; used for the document history and
    /// the settings kept as XML.
    /// </summary>
    public class UniversalXmlSerializer
    {
        public string Serialize(object obj)
        {
            var serializer = new XmlSerializer(obj.GetType());
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, obj);
                return writer.ToString();
            }
        }

        public T Deserialize<T>(string xml)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var reader = new StringReader(xml))
            {
                return (T)serializer.Deserialize(reader);
            }
        }
    }
}
