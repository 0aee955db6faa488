/*
 * Turns a LoginType into UBL XML text and back, and persists or restores that text through a file.
 * A static, lazily created serializer is shared by all conversions. SaveToFile calls Serialize and
 * writes the result, and LoadFromFile reads the file into a string and hands it to Deserialize.
 * Alongside each throwing method there are bool-returning overloads that catch exceptions and
 * report them instead.
 */
namespace Dalbeno.Pef.Faktura_2_1
{
    /// <summary>
    /// The data members come from the TextType1 base. The XmlType attribute binds the type to the
    /// UBL CommonBasicComponents-2 namespace.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.19371")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LoginType : TextType1 
    {
        
        /// <summary>
        /// Shared by all instances and static members of LoginType. The Serializer getter assigns
        /// it on first access.
        /// </summary>
        private static global::System.Xml.Serialization.XmlSerializer serializer;

        private static global::System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {     
                // Constructing the serializer is deferred until needed and then kept, because
                // creating an XmlSerializer is the expensive part of the work.
                if ((serializer == null))
                {
                    serializer = new global::System.Xml.Serialization.XmlSerializer(typeof(LoginType));
                }
                return serializer;
            }
        }
        
        public virtual string Serialize()
        {
            global::System.IO.StreamReader streamReader = null;
            global::System.IO.MemoryStream memoryStream = null;
            try
            {
                memoryStream = new global::System.IO.MemoryStream();
                Serializer.Serialize(memoryStream, this);
                // Once serialization finishes, the position is at the end of the stream. Rewinding
                // makes the written bytes readable, and skipping it gives an empty result.
                memoryStream.Seek(0, global::System.IO.SeekOrigin.Begin);
                streamReader = new global::System.IO.StreamReader(memoryStream);
                return streamReader.ReadToEnd();
            }
            finally
            {
                // Disposing the reader also closes the stream beneath it. The stream Dispose still
                // runs when Serialize failed before the reader was created.
                if ((streamReader != null))
                {
                    streamReader.Dispose();
                }
                if ((memoryStream != null))
                {
                    memoryStream.Dispose();
                }
            }
        }
        
        /// <summary>
        /// This overload catches everything. It returns false with obj null and the exception
        /// passed out, or true with exception null.
        /// </summary>
        public static bool Deserialize(string xml, out LoginType obj, out global::System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = Deserialize(xml);
                return true;
            }
            catch (global::System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }
        
        public static bool Deserialize(string xml, out LoginType obj)
        {
            global::System.Exception exception = null;
            return Deserialize(xml, out obj, out exception);
        }
        
        /// <summary>
        /// StringReader rejects null with ArgumentNullException. The serializer throws
        /// InvalidOperationException for text that is not well-formed or does not have the expected
        /// root.
        /// </summary>
        public static LoginType Deserialize(string xml)
        {
            global::System.IO.StringReader stringReader = null;
            try
            {
                stringReader = new global::System.IO.StringReader(xml);
                return ((LoginType)(Serializer.Deserialize(global::System.Xml.XmlReader.Create(stringReader))));
            }
            finally
            {
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }
        
        public virtual bool SaveToFile(string fileName, out global::System.Exception exception)
        {
            exception = null;
            try
            {
                SaveToFile(fileName);
                return true;
            }
            catch (global::System.Exception e)
            {
                exception = e;
                return false;
            }
        }
        
        /// <summary>
        /// The XML is built before the file is opened, so an error while serializing leaves an
        /// existing file intact. CreateText overwrites any file at that path.
        /// </summary>
        public virtual void SaveToFile(string fileName)
        {
            global::System.IO.StreamWriter streamWriter = null;
            try
            {
                string xmlString = Serialize();
                global::System.IO.FileInfo xmlFile = new global::System.IO.FileInfo(fileName);
                streamWriter = xmlFile.CreateText();
                // WriteLine puts a newline after the XML, and trailing whitespace after the root
                // element still parses on reload.
                streamWriter.WriteLine(xmlString);
                streamWriter.Close();
            }
            finally
            {
                if ((streamWriter != null))
                {
                    streamWriter.Dispose();
                }
            }
        }
        
        public static bool LoadFromFile(string fileName, out LoginType obj, out global::System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (global::System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out LoginType obj)
        {
            global::System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        /// <summary>
        /// The file is read in full and closed, and only then is the string parsed, so the file
        /// handle is released before Deserialize runs.
        /// </summary>
        public static LoginType LoadFromFile(string fileName)
        {
            global::System.IO.FileStream file = null;
            global::System.IO.StreamReader sr = null;
            try
            {
                // The file is opened read-only; it must already exist, or FileMode.Open throws
                // FileNotFoundException.
                file = new global::System.IO.FileStream(fileName, global::System.IO.FileMode.Open, global::System.IO.FileAccess.Read);
                sr = new global::System.IO.StreamReader(file);
                string xmlString = sr.ReadToEnd();
                sr.Close();
                file.Close();
                return Deserialize(xmlString);
            }
            finally
            {
                // These run after the explicit Close calls without further effect. They close the
                // handles when reading fails before those calls.
                if ((file != null))
                {
                    file.Dispose();
                }
                if ((sr != null))
                {
                    sr.Dispose();
                }
            }
        }
    }
}
