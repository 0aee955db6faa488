using System.Xml.Schema;

namespace Dalbeno.Jpk.Common.DocumentModel {
    /// <summary>
    /// The XSD files the JPK documents are validated against, one per document kind; the
    /// application sets each Uri before it validates or exports a document of that kind.
    /// </summary>
    public class JpkSchemas {
        public static JpkSchemas Instance { get; } = new JpkSchemas();

        public JpkSchema JpkEwp { get; } = new JpkSchema();
        public JpkSchema JpkFa { get; } = new JpkSchema();
        public JpkSchema JpkFa2 { get; } = new JpkSchema();
        public JpkSchema JpkFa3 { get; } = new JpkSchema();
        public JpkSchema JpkFa4 { get; } = new JpkSchema();
        public JpkSchema JpkMag { get; } = new JpkSchema();
        public JpkSchema JpkV7K { get; } = new JpkSchema();
        public JpkSchema JpkV7K2 { get; } = new JpkSchema();
        public JpkSchema JpkV7M { get; } = new JpkSchema();
        public JpkSchema JpkV7M2 { get; } = new JpkSchema();
        public JpkSchema JpkVat2 { get; } = new JpkSchema();
        public JpkSchema JpkVat3 { get; } = new JpkSchema();
        public JpkSchema JpkWb { get; } = new JpkSchema();
    }

    /// <summary>
    /// One schema's location; with no Uri set there is nothing to validate against (null).
    /// </summary>
    public class JpkSchema {
        public string? Uri { get; set; }

        public XmlSchemaSet? GetXmlSchemaSet() {
            if (string.IsNullOrEmpty(Uri)) {
                return null;
            }
            var set = new XmlSchemaSet();
            set.Add(null, Uri);
            return set;
        }
    }
}
