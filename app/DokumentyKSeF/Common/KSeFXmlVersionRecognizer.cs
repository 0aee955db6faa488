using System.Xml.Linq;

namespace DokumentyKSeF.Common
{
    public enum KSeFStructureVersion
    {
        Nieznana,
        FA1,
        FA2
    }

    /// <summary>
    /// Tells an invoice XML's structure by its header's form code: kodSystemowy "FA (1)" or "FA (2)".
    /// </summary>
    public class KSeFXmlVersionRecognizer
    {
        public KSeFStructureVersion GetVersion(string xml)
        {
            XElement root;
            try { root = XDocument.Parse(xml).Root; }
            catch (System.Xml.XmlException) { return KSeFStructureVersion.Nieznana; }

            var kod = root?.Element(root.Name.Namespace + "Naglowek")?.Element(root.Name.Namespace + "KodFormularza");
            switch ((string)kod?.Attribute("kodSystemowy"))
            {
                case "FA (1)": return KSeFStructureVersion.FA1;
                case "FA (2)": return KSeFStructureVersion.FA2;
                default: return KSeFStructureVersion.Nieznana;
            }
        }
    }
}
