namespace Dalbeno.Jpk.Common
{
    /// <summary>
    /// The XML namespaces of the JPK files: the JPK structures (Jpk) and the tax office's
    /// dictionary of element types (Dic, the "etd" prefix), by version.
    /// </summary>
    public sealed class JpkNamespaces
    {
        public static JpkNamespaces Instance { get; } = new JpkNamespaces();

        public JpkNamespaceVersions Jpk { get; } = new JpkNamespaceVersions();

        public DicNamespaceVersions Dic { get; } = new DicNamespaceVersions();

        public sealed class JpkNamespaceVersions
        {
            /// <summary>
            /// JPK_V7K(1), the target namespace of its schema.
            /// </summary>
            public string V_11_2 => V7K.Schema.JPK.Metadata.Namespace;
        }

        public sealed class DicNamespaceVersions
        {
            /// <summary>
            /// The element type definitions JPK_V7K(1) imports.
            /// </summary>
            public string V_11_3 => "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/";
        }
    }
}
