using System.Xml.Serialization;

namespace Dalbeno.Web.Navigation.Model
{
    /// <summary>
    /// One named address of the navigation file, read from a "link" element.
    /// </summary>
    [System.Serializable]
    public class Link
    {
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("value")]
        public string Value { get; set; }
    }
}
