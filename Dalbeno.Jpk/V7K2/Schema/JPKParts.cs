namespace Dalbeno.Jpk.V7K2.Schema
{
    using System.Xml.Serialization;

    // The four parts of the V7K2 schema root JPK. No file fills their elements: the document's
    // mapper writes into none of them, so each part is written as an empty element.

    [XmlType(AnonymousType = true, Namespace = JPK.Metadata.Namespace)]
    public class JPKNaglowek
    {
    }

    [XmlType(AnonymousType = true, Namespace = JPK.Metadata.Namespace)]
    public class JPKPodmiot1
    {
    }

    [XmlType(AnonymousType = true, Namespace = JPK.Metadata.Namespace)]
    public class JPKDeklaracja
    {
    }

    [XmlType(AnonymousType = true, Namespace = JPK.Metadata.Namespace)]
    public class JPKEwidencja
    {
    }
}
