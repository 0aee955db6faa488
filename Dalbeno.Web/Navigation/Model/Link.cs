using System.Xml.Serialization;

namespace Dalbeno.Web.Navigation.Model
{
    /// <summary>
    /// One "link" element of the navigation file: its name attribute and its address as the text.
    /// </summary>
    [System.Serializable]
    public class Link
    {
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlText]
        public string Value { get; set; }
    }
}
