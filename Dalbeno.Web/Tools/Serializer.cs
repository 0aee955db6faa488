/*
 * ISerializer built on XmlSerializer: Serialize writes any object as an XML string, and
 * Deserialize reads XML text back into an instance of T.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Dalbeno.Web.Tools
{
    public class Serializer : ISerializer
    {
        #region ISerializer Members

        public string Serialize(object obj)
        {
            string retVal;
            var serializer = new XmlSerializer(obj.GetType());

            using (var tw = new StringWriter())
            {
                // Passing a namespace list holding only the empty name stops XmlSerializer from
                // adding the default xsi and xsd declarations to the root element.
                serializer.Serialize(tw, obj, new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty }));
                retVal = tw.ToString();
            }

            return retVal;
        }

        public T Deserialize<T>(string message)
        {
            T retVal;
            var serializer = new XmlSerializer(typeof(T));

            using (var tw = new StringReader(message))
            {
                retVal = (T)serializer.Deserialize(tw);
            }

            return retVal;
        }

        #endregion
    }
}
