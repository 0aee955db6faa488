// Members the header mapping of JpkFa2Document names that the published schema's TNaglowek and
// its KodFormularza lack; none is written to the XML.
using System.Xml.Serialization;

namespace Dalbeno.Jpk.Fa2.Schema
{
    public partial class TNaglowek
    {
        [XmlIgnore]
        public string NazwaSystemu { get; set; }

        /// <summary>
        /// The form's system code (the kodSystemowy attribute of KodFormularza).
        /// </summary>
        [XmlIgnore]
        public TNaglowekKodSystemowy KodSystemowy => new TNaglowekKodSystemowy { Value = KodFormularza?.kodSystemowy };
    }

    public partial class TNaglowekKodFormularza
    {
        /// <summary>
        /// The wersjaSchemy attribute.
        /// </summary>
        [XmlIgnore]
        public string WersjaSchemy
        {
            get { return wersjaSchemy; }
            set { wersjaSchemy = value; }
        }

        [XmlIgnore]
        public string WariantFormularza { get; set; }
    }

    public class TNaglowekKodSystemowy
    {
        public string Value { get; set; }
    }
}
