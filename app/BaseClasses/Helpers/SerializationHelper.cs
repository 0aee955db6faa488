/*
 * Converts DataSets and arbitrary objects to and from XML strings. DataSets are written by
 * DataSet.WriteXml with the schema inline and read back by ReadXml, while other objects go through
 * an XmlSerializer built for their type.
 */
using System.Data;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace BaseClasses.Helpers
{
    public static class SerializationHelper
    {
        /// <summary>
        /// Namespace dla XML-ów wysyłanych do serwisu sprawdzającego wersję programu.
        /// </summary>
        public static string TargetNamespace
        {
            get { return "http://www.dalbeno.info.pl/"; }
        }

        public static DataSet DeserializeDataSet(string seralizedDataSet)
        {
            using (StringReader reader = new StringReader(seralizedDataSet))
            {
                DataSet tempDataSet = new DataSet();           
                tempDataSet.ReadXml(reader);    
                return tempDataSet;
            }
        }

        public static T FromXml<T>(string data) where T : class
        {
            using (var stringWriter = new StringReader(data))
            {
                var serializer = new XmlSerializer(typeof(T));
                // The as cast yields null instead of throwing when the deserialized object is not
                // a T.
                return serializer.Deserialize(stringWriter) as T;
            }
        }

        public static string SerializeDataSet(DataSet set)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // WriteSchema embeds the table and column definitions, so DeserializeDataSet can
                // rebuild typed columns instead of inferring them from the data.
                set.WriteXml(ms, XmlWriteMode.WriteSchema);
                ms.Close();
                // ToArray still works on a closed MemoryStream, so the bytes can be read here
                // after Close.
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        public static string ToXml(object obj)
        {
            using (var stringWriter = new StringWriter())
            {
                var serializer = new XmlSerializer(obj.GetType());
                serializer.Serialize(stringWriter, obj);
                return stringWriter.ToString();
            }
        }
    }
}
