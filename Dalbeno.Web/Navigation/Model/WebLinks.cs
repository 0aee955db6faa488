/*
 * XML shape of the navigation map: a navigation root with an integer version attribute and a links
 * list of link elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dalbeno.Web.Navigation.Model
{
    [XmlRoot("navigation")]
    [System.Serializable]
    public class WebLinks
    {
        [XmlAttribute("version")]
        public int Version { get; set; }

        [XmlArray("links")]
        [XmlArrayItem("link")]
        public List<Link> Links { get; set; }
    }
}
