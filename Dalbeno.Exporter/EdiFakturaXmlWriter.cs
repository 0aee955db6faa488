/*
 * Validation half of an XML invoice writer: it parses the buyer, recipient and seller address
 * strings and reports one message per address that fails to parse. XML building and serialization
 * come from the generic XML writer base.
 */
using Dalbeno.Exporter.Attributes;
using Dalbeno.Exporter.Models.Invoice;
using System.Collections.Generic;

[Format("EDI Faktura XML", "xml")]
internal sealed partial class EdiFakturaXmlWriter : XmlDataWriter<Faktura, Dalbeno.Exporter.DataWriters.Edi.Schema.DocumentInvoice>
{
    public override string[] Validate(Faktura faktura)
    {
        Adres nabywca = Adres.Parse(faktura.NabywcaAdres);
        Adres odbiorca = Adres.Parse(faktura.OdbiorcaAdres);
        Adres sprzedawca = Adres.Parse(faktura.SprzedawcaAdres);

        List<string> errors = new List<string>();

        // sprawdzanie czy adres nabywcy i sprzedawcy jest poprawny
        if (nabywca == null)
            errors.Add("Adres nabywcy jest niepoprawny.");
        if (sprzedawca == null)
            errors.Add("Adres sprzedawcy jest niepoprawny.");
        // The recipient address is optional, so it is reported only when a non-empty string fails
        // to parse. Buyer and seller must always parse.
        if (odbiorca == null && !string.IsNullOrEmpty(faktura.OdbiorcaAdres))
            errors.Add("Adres odbiorcy jest niepoprawny.");

        // An empty array means the invoice passed.
        return errors.ToArray();
    }
}
