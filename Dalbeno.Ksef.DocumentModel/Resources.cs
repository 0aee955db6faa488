using System.Globalization;
using System.IO;
using System.Resources;

namespace Dalbeno.Ksef.DocumentModel
{
    /// <summary>
    /// The XML schemas of the e-invoice forms, embedded from Schemas/*.xsd and looked up by the
    /// schema file's name (OfflineXmlSchemaResolver asks for the files a schema imports).
    /// </summary>
    public class Resources
    {
        public static ResourceManager ResourceManager { get; } = new SchemaResourceManager();

        public static string Fa_1_v1_0E => ResourceManager.GetString("Fa_1_v1_0E");

        public static string Fa_2_v1_0e => ResourceManager.GetString("Fa_2_v1_0e");

        private sealed class SchemaResourceManager : ResourceManager
        {
            public override string GetString(string name, CultureInfo culture)
            {
                using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("Schemas." + name + ".xsd"))
                {
                    if (stream == null)
                        return null;
                    using (var reader = new StreamReader(stream))
                        return reader.ReadToEnd();
                }
            }
        }
    }
}
