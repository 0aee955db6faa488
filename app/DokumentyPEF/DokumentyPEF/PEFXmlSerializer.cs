/*
 * Converts the PEF invoice and credit-note object models to and from XML strings with
 * XmlSerializer. Deserialize reads a whole string into the requested type. Serialize first chooses
 * a set of namespace prefixes based on the generic type, then writes the instance through a
 * Utf8StringWriter and returns the text. No state is kept between calls, and each call builds a
 * new XmlSerializer.
 */
using System.IO;
using System.Xml.Serialization;
using Faktura_2_1 = Dalbeno.Pef.Faktura_2_1;
using FakturaKorekta_2_7 = Dalbeno.Pef.FakturaKorekta_2_7;
using Dalbeno.Pef.FakturaKorekta_2_7;
using Dalbeno.Pef.Faktura_2_1;

namespace DokumentyPEF
{
    public class PEFXmlSerializer
    {
        public T Deserialize<T>(string data) where T : class
        {
            var reader = new StringReader(data);
            // Malformed XML, or a root element that does not fit T, makes Deserialize throw
            // InvalidOperationException. The cast itself cannot fail, because the serializer was
            // built for T.
            var serializer = new XmlSerializer(typeof(T));
            return (T)serializer.Deserialize(reader);
        }

        public string Serialize<T>(T instance) where T : class
        {
            // These pairs decide which prefix is written for each namespace URI in the output.
            var nameSpace = new XmlSerializerNamespaces();
            // The branch is chosen from the static type T, not the runtime type. An InvoiceType
            // passed through a base or object type parameter therefore falls to the last branch.
            if (typeof(T) == typeof(Faktura_2_1.InvoiceType))
            {
                nameSpace.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/");
                nameSpace.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                nameSpace.Add("ddf", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeDokumenty/");
                nameSpace.Add("tns", "http://crd.gov.pl/wzor/2025/06/25/13775/");
                nameSpace.Add("kck", "http://crd.gov.pl/xml/slowniki/struktura/kodyKrajow/2009/02/16");
                nameSpace.Add("crd", "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/");
            }
            else if (typeof(T) == typeof(FakturaKorekta_2_7.CreditNoteType))
            {
                // Credit notes add the ddkf prefix and use a different tns URI from invoices.
                nameSpace.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/");
                nameSpace.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                nameSpace.Add("ddkf", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/09/20/eD/DefinicjeDokumenty/");
                nameSpace.Add("ddf", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeDokumenty/");
                nameSpace.Add("tns", "http://crd.gov.pl/wzor/2025/06/25/13773/");
                nameSpace.Add("kck", "http://crd.gov.pl/xml/slowniki/struktura/kodyKrajow/2009/02/16");
                nameSpace.Add("crd", "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/");
            }
            else
            {
                // Any other type gets exactly the same prefixes as a credit note.
                nameSpace.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/");
                nameSpace.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                nameSpace.Add("ddkf", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/09/20/eD/DefinicjeDokumenty/");
                nameSpace.Add("ddf", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeDokumenty/");
                nameSpace.Add("tns", "http://crd.gov.pl/wzor/2025/06/25/13773/");
                nameSpace.Add("kck", "http://crd.gov.pl/xml/slowniki/struktura/kodyKrajow/2009/02/16");
                nameSpace.Add("crd", "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/");
            }

            Utf8StringWriter writer = new Utf8StringWriter();
            // The serializer is built from the runtime type, so a derived instance is written with
            // its own members. A null instance throws at GetType.
            XmlSerializer serializer = new XmlSerializer(instance.GetType());
            serializer.Serialize(writer, instance, nameSpace);

            return writer.ToString();
        }
    }
}
